/*
 * Answers path queries against the single tile that a dtNavMesh holds, and every result is a
 * status bit set from Globals. init must run first: until then Tile() and Poly() return null and
 * every query fails with DT_INVALID_PARAM. The tile is re-read through the mesh on each call, so a
 * tile loaded into the mesh after init is picked up. A typical chain is findNearestPoly for the
 * start and end references, then findPath for a list of polygon references, then findStraightPath
 * to turn that list into corner points. raycast walks neighbour links on its own, using ExitEdge
 * to find where the segment leaves each polygon.
 */
using System;
using System.Collections.Generic;

namespace detour
{
	/// <summary>
	/// Queries on a dtNavMesh: nearest polygon, height, A* polygon path, straight (string-pulled)
	/// path and walkability raycast. Positions are float[3] (x, y, z) with y up; polygons are
	/// walked in the x-z plane.
	/// </summary>
	public class dtNavMeshQuery
	{
		/// <summary>
		/// Bits written to straightPathFlags: START marks the first point, and END marks the last
		/// one.
		/// </summary>
		public const byte DT_STRAIGHTPATH_START = 0x01;
		public const byte DT_STRAIGHTPATH_END = 0x02;
		/// <summary>
		/// findPath node states. A node is open while it sits in the open list and closed once
		/// popped. A closed node is reopened when a cheaper total reaches it.
		/// </summary>
		private const uint DT_NODE_OPEN = 0x01;
		private const uint DT_NODE_CLOSED = 0x02;
		/// <summary>
		/// Scales the straight-line distance used as the A* heuristic slightly below the real
		/// distance; for example, 10 units becomes 9.99.
		/// </summary>
		private const float H_SCALE = 0.999f;

		private dtNavMesh mNav;
		/// <summary>
		/// Cap on the number of distinct polygons findPath may create nodes for. Neighbours past
		/// the cap are skipped and DT_BUFFER_TOO_SMALL is set.
		/// </summary>
		private int mMaxNodes;

		public uint init(dtNavMesh nav, int maxNodes)
		{
			if (nav == null || maxNodes <= 0)
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}
			mNav = nav;
			mMaxNodes = maxNodes;
			return Globals.DT_SUCCESS;
		}

		/// <summary>
		/// The polygon closest to center among those overlapping the box center +- extents. Succeeds
		/// with nearestRef 0 when there is none. nearestPt (may be null) gets the closest point.
		/// </summary>
		public uint findNearestPoly(float[] center, float[] extents, dtQueryFilter filter, out uint nearestRef, float[] nearestPt)
		{
			// Set before validation, so every failing return leaves nearestRef at 0.
			nearestRef = 0;
			dtMeshTile tile = Tile();
			if (tile == null || center == null || extents == null || filter == null)
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}

			// best holds a squared distance. A polygon replaces the current one only when it is
			// strictly closer, so on a tie the lower index wins.
			float best = float.MaxValue;
			float[] closest = new float[3];
			for (int i = 0; i < tile.polyCount; i++)
			{
				dtPoly poly = tile.polys[i];
				uint polyRef = (uint)(i + 1);
				if (poly.getType() != dtPoly.DT_POLYTYPE_GROUND || !filter.passFilter(polyRef, tile, poly))
				{
					continue;
				}
				// A cheap bounding-box rejection that runs before the more costly closest-point
				// search.
				if (!OverlapsBox(tile, poly, center, extents))
				{
					continue;
				}
				// When center lies over the polygon in x-z, closest is center lifted to the
				// polygon's height, so d is just the squared vertical gap.
				ClosestPointOnPoly(tile, poly, center, closest);
				float d = DistSqr(center, closest);
				if (d < best)
				{
					best = d;
					nearestRef = polyRef;
					if (nearestPt != null)
					{
						Globals.dtVcopy(nearestPt, closest);
					}
				}
			}
			return Globals.DT_SUCCESS;
		}

		/// <summary>
		/// Height of the polygon at pos (x, z); fails when pos lies outside it.
		/// </summary>
		public uint getPolyHeight(uint polyRef, float[] pos, ref float height)
		{
			dtPoly poly = Poly(polyRef);
			if (poly == null || pos == null)
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}
			float h;
			// Tile() cannot be null here, because Poly only returns a polygon when the mesh has a
			// valid tile.
			if (!HeightOnPoly(Tile(), poly, pos, out h))
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}
			height = h;
			return Globals.DT_SUCCESS;
		}

		public uint closestPointOnPoly(uint polyRef, float[] pos, float[] closest)
		{
			dtPoly poly = Poly(polyRef);
			if (poly == null || pos == null || closest == null)
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}
			ClosestPointOnPoly(Tile(), poly, pos, closest);
			return Globals.DT_SUCCESS;
		}

		/// <summary>
		/// A* over polygon neighbours from startRef to endRef. When the end cannot be reached the
		/// path leads to the polygon closest to it and the status carries DT_PARTIAL_RESULT.
		/// </summary>
		public uint findPath(uint startRef, uint endRef, float[] startPos, float[] endPos, dtQueryFilter filter, uint[] path, ref int pathCount, int maxPath)
		{
			pathCount = 0;
			dtMeshTile tile = Tile();
			if (tile == null || Poly(startRef) == null || Poly(endRef) == null || path == null || maxPath <= 0 || filter == null)
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}

			// A start and end in the same polygon give a one-element path without any search; the
			// positions are not used in that case.
			if (startRef == endRef)
			{
				path[0] = startRef;
				pathCount = 1;
				return Globals.DT_SUCCESS;
			}

			// nodes holds every node created, keyed by polygon reference, so each polygon has at
			// most one node. open is an unsorted list scanned in full at each pop.
			Dictionary<uint, dtNode> nodes = new Dictionary<uint, dtNode>();
			List<dtNode> open = new List<dtNode>();

			dtNode startNode = new dtNode();
			startNode.id = startRef;
			Globals.dtVcopy(startNode.pos, startPos);
			startNode.cost = 0;
			// The start's total is the heuristic alone, since its cost is 0. Later nodes sit at
			// the midpoint of the edge crossed to enter their polygon, not at startPos.
			startNode.total = (float)Math.Sqrt(DistSqr(startPos, endPos)) * H_SCALE;
			startNode.flags = DT_NODE_OPEN;
			nodes.Add(startRef, startNode);
			open.Add(startNode);

			// lastBest tracks the node with the smallest heuristic, which is the one nearest
			// endPos. It becomes the path's end when endRef is never reached.
			dtNode lastBest = startNode;
			float lastBestCost = startNode.total;
			uint status = Globals.DT_SUCCESS;

			while (open.Count > 0)
			{
				// Linear search for the smallest total; on a tie, the node added earliest wins.
				int bestIndex = 0;
				for (int i = 1; i < open.Count; i++)
				{
					if (open[i].total < open[bestIndex].total)
					{
						bestIndex = i;
					}
				}
				dtNode best = open[bestIndex];
				open.RemoveAt(bestIndex);
				best.flags = DT_NODE_CLOSED;

				if (best.id == endRef)
				{
					lastBest = best;
					break;
				}

				dtPoly bestPoly = tile.polys[best.id - 1];
				for (int j = 0; j < bestPoly.vertCount; j++)
				{
					uint neiRef = NeighbourRef(bestPoly, j);
					// Skips missing edges, tile-border links, and the edge back to the polygon
					// this node was reached from.
					if (neiRef == 0 || neiRef == best.pidx)
					{
						continue;
					}
					dtPoly neiPoly = tile.polys[neiRef - 1];
					if (neiPoly.getType() != dtPoly.DT_POLYTYPE_GROUND || !filter.passFilter(neiRef, tile, neiPoly))
					{
						continue;
					}

					dtNode nei;
					if (!nodes.TryGetValue(neiRef, out nei))
					{
						if (nodes.Count >= mMaxNodes)
						{
							status |= Globals.DT_BUFFER_TOO_SMALL;
							continue;
						}
						nei = new dtNode();
						nei.id = neiRef;
						// The node position is fixed when the node is created. A later, cheaper
						// parent updates its cost but does not move it.
						EdgeMid(tile, bestPoly, j, nei.pos);
						nodes.Add(neiRef, nei);
					}

					float heuristic = 0;
					float cost;
					// For the end polygon, the leg to endPos is added as real cost weighted by the
					// end polygon's area cost, and the heuristic stays 0. Example: cost 5, then 3
					// units at area cost 1, then 2 units at area cost 2, gives 5 + 3 + 4 = 12.
					if (neiRef == endRef)
					{
						cost = best.cost
							+ (float)Math.Sqrt(DistSqr(best.pos, nei.pos)) * filter.getAreaCost(bestPoly.getArea())
							+ (float)Math.Sqrt(DistSqr(nei.pos, endPos)) * filter.getAreaCost(neiPoly.getArea());
					}
					else
					{
						// The step from best.pos to the edge midpoint lies inside bestPoly, so it
						// is weighted by bestPoly's area cost.
						cost = best.cost + (float)Math.Sqrt(DistSqr(best.pos, nei.pos)) * filter.getAreaCost(bestPoly.getArea());
						heuristic = (float)Math.Sqrt(DistSqr(nei.pos, endPos)) * H_SCALE;
					}
					float total = cost + heuristic;

					// An already open or closed node keeps its values unless the new total is
					// strictly lower.
					if ((nei.flags & (DT_NODE_OPEN | DT_NODE_CLOSED)) != 0 && total >= nei.total)
					{
						continue;
					}

					nei.pidx = best.id;
					nei.cost = cost;
					nei.total = total;
					// A node still in the open list is updated in place rather than added twice. A
					// closed node that gets a better total goes back into the list.
					if ((nei.flags & DT_NODE_OPEN) == 0)
					{
						open.Add(nei);
					}
					nei.flags = DT_NODE_OPEN;

					// The end polygon's heuristic is 0, so once it is reached it becomes lastBest
					// unless a zero heuristic was already seen.
					if (heuristic < lastBestCost)
					{
						lastBestCost = heuristic;
						lastBest = nei;
					}
				}
			}

			if (lastBest.id != endRef)
			{
				status |= Globals.DT_PARTIAL_RESULT;
			}

			List<uint> reversed = new List<uint>();
			// Follows parent links back to the start node, whose pidx is 0. Example: start -> A ->
			// end gives reversed = [end, A, start].
			for (dtNode n = lastBest; n != null; n = n.pidx != 0 ? nodes[n.pidx] : null)
			{
				reversed.Add(n.id);
			}
			// Written start first. When maxPath is too small, the polygons nearest the end are the
			// ones dropped.
			for (int i = reversed.Count - 1; i >= 0 && pathCount < maxPath; i--)
			{
				path[pathCount++] = reversed[i];
			}
			if (pathCount < reversed.Count)
			{
				status |= Globals.DT_BUFFER_TOO_SMALL;
			}
			return status;
		}

		/// <summary>
		/// Pulls the string through the portals of the polygon path: start, the corners where the
		/// path turns, and end (clamped onto the last polygon).
		/// </summary>
		public uint findStraightPath(float[] startPos, float[] endPos, uint[] path, int pathSize, float[] straightPath, byte[] straightPathFlags, uint[] straightPathRefs, ref int straightPathCount, int maxStraightPath)
		{
			straightPathCount = 0;
			dtMeshTile tile = Tile();
			if (tile == null || path == null || pathSize <= 0 || straightPath == null || maxStraightPath <= 0)
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}

			float[] closestStart = new float[3];
			float[] closestEnd = new float[3];
			// Clamps both positions onto the first and last polygons. A null position fails here
			// with DT_INVALID_PARAM.
			if (Globals.dtStatusFailed(closestPointOnPoly(path[0], startPos, closestStart))
				|| Globals.dtStatusFailed(closestPointOnPoly(path[pathSize - 1], endPos, closestEnd)))
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}

			uint status = Globals.DT_SUCCESS;
			int count = 0;
			if (!AppendVertex(closestStart, DT_STRAIGHTPATH_START, path[0], straightPath, straightPathFlags, straightPathRefs, ref count, maxStraightPath))
			{
				straightPathCount = count;
				return status | Globals.DT_BUFFER_TOO_SMALL;
			}

			// Funnel state. apex is the last corner emitted, and left and right are the current
			// funnel sides. The indexes are the path positions where each was set, used to restart
			// the scan. The refs are the polygon entered after that portal, stored with a corner
			// when it is emitted.
			float[] apex = (float[])closestStart.Clone();
			float[] left = (float[])closestStart.Clone();
			float[] right = (float[])closestStart.Clone();
			int apexIndex = 0, leftIndex = 0, rightIndex = 0;
			uint leftRef = path[0], rightRef = path[0];

			for (int i = 0; i < pathSize; i++)
			{
				float[] pl = new float[3];
				float[] pr = new float[3];
				// Each portal is the shared edge between consecutive polygons. The final step uses
				// a zero-width portal at closestEnd, so the funnel closes onto the end point.
				if (i + 1 < pathSize)
				{
					// GetPortal fails when path[i + 1] is not an in-tile neighbour of path[i].
					if (!GetPortal(tile, path[i], path[i + 1], pl, pr))
					{
						// The path is broken here; finish at the closest point of this polygon.
						float[] clamped = new float[3];
						closestPointOnPoly(path[i], endPos, clamped);
						// This point is appended with flags 0, so it carries no END mark.
						AppendVertex(clamped, 0, path[i], straightPath, straightPathFlags, straightPathRefs, ref count, maxStraightPath);
						straightPathCount = count;
						return status | Globals.DT_PARTIAL_RESULT;
					}
				}
				else
				{
					Globals.dtVcopy(pl, closestEnd);
					Globals.dtVcopy(pr, closestEnd);
				}

				// Right side of the funnel.
				if (TriArea2D(apex, right, pr) <= 0.0f)
				{
					// The right side narrows to pr when the funnel has just been reset (apex
					// equals right) or pr stays inside the left side. Otherwise pr crosses the
					// left side, and the left point becomes a new corner.
					if (VEqual(apex, right) || TriArea2D(apex, left, pr) > 0.0f)
					{
						Globals.dtVcopy(right, pr);
						rightRef = i + 1 < pathSize ? path[i + 1] : 0;
						rightIndex = i;
					}
					else
					{
						Globals.dtVcopy(apex, left);
						apexIndex = leftIndex;
						// Skips a corner that equals the last point already written.
						if (!VEqual(apex, straightPath, count - 1))
						{
							if (!AppendVertex(apex, 0, leftRef, straightPath, straightPathFlags, straightPathRefs, ref count, maxStraightPath))
							{
								straightPathCount = count;
								return status | Globals.DT_BUFFER_TOO_SMALL;
							}
						}
						// Collapses the funnel onto the new apex. Setting i to apexIndex makes the
						// loop's increment resume at the portal after the one that produced this
						// corner.
						Globals.dtVcopy(left, apex);
						Globals.dtVcopy(right, apex);
						leftIndex = rightIndex = apexIndex;
						i = apexIndex;
						continue;
					}
				}

				// Left side of the funnel.
				if (TriArea2D(apex, left, pl) >= 0.0f)
				{
					// Mirror of the right-side test: widen left to pl, or emit the right point as
					// a corner when pl crosses the right side.
					if (VEqual(apex, left) || TriArea2D(apex, right, pl) < 0.0f)
					{
						Globals.dtVcopy(left, pl);
						leftRef = i + 1 < pathSize ? path[i + 1] : 0;
						leftIndex = i;
					}
					else
					{
						Globals.dtVcopy(apex, right);
						apexIndex = rightIndex;
						if (!VEqual(apex, straightPath, count - 1))
						{
							if (!AppendVertex(apex, 0, rightRef, straightPath, straightPathFlags, straightPathRefs, ref count, maxStraightPath))
							{
								straightPathCount = count;
								return status | Globals.DT_BUFFER_TOO_SMALL;
							}
						}
						Globals.dtVcopy(left, apex);
						Globals.dtVcopy(right, apex);
						leftIndex = rightIndex = apexIndex;
						i = apexIndex;
						continue;
					}
				}
			}

			// The end point is appended with ref 0 and the END flag. When it equals the last
			// corner, that corner is flagged END instead of being duplicated.
			if (!VEqual(closestEnd, straightPath, count - 1))
			{
				if (!AppendVertex(closestEnd, DT_STRAIGHTPATH_END, 0, straightPath, straightPathFlags, straightPathRefs, ref count, maxStraightPath))
				{
					status |= Globals.DT_BUFFER_TOO_SMALL;
				}
			}
			else if (straightPathFlags != null && count > 0)
			{
				straightPathFlags[count - 1] |= DT_STRAIGHTPATH_END;
			}
			straightPathCount = count;
			return status;
		}

		/// <summary>
		/// Walks from startPos toward endPos through neighbouring polygons. t is float.MaxValue when
		/// the end is reached without leaving the mesh; otherwise the fraction (0..1) of the segment
		/// where a wall was hit, with hitNormal the wall's normal. path gets the polygons visited.
		/// </summary>
		public uint raycast(uint startRef, float[] startPos, float[] endPos, dtQueryFilter filter, ref float t, float[] hitNormal, uint[] path, ref int pathCount, int maxPath)
		{
			t = 0;
			pathCount = 0;
			dtMeshTile tile = Tile();
			if (tile == null || Poly(startRef) == null || startPos == null || endPos == null || filter == null)
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}
			if (hitNormal != null)
			{
				hitNormal[0] = hitNormal[1] = hitNormal[2] = 0;
			}

			uint status = Globals.DT_SUCCESS;
			uint curRef = startRef;
			uint prevRef = 0;
			// Bounds the walk to polyCount + 1 steps, so cyclic neighbour links cannot loop
			// forever.
			int guard = tile.polyCount + 1;
			while (curRef != 0 && guard-- > 0)
			{
				dtPoly poly = tile.polys[curRef - 1];
				// When path has no room, the visited polygon goes unrecorded and
				// DT_BUFFER_TOO_SMALL is added, but the walk continues.
				if (path != null && pathCount < maxPath)
				{
					path[pathCount++] = curRef;
				}
				else
				{
					status |= Globals.DT_BUFFER_TOO_SMALL;
				}

				float tmax;
				int segMax;
				// If the segment misses this polygon, t stays 0.
				if (!ExitEdge(tile, poly, startPos, endPos, out tmax, out segMax))
				{
					// The segment does not cross this polygon (start outside it).
					return status;
				}
				// segMax is -1, or tmax is at least 1, when the segment ends inside this polygon,
				// meaning the end is reached.
				if (segMax < 0 || tmax >= 1.0f)
				{
					t = float.MaxValue;
					return status;
				}

				uint nextRef = NeighbourRef(poly, segMax);
				if (nextRef != 0)
				{
					dtPoly next = tile.polys[nextRef - 1];
					// A non-ground or filtered neighbour counts as a wall. So does the polygon
					// just left, which stops the walk from bouncing back across the edge it
					// crossed.
					if (next.getType() != dtPoly.DT_POLYTYPE_GROUND || !filter.passFilter(nextRef, tile, next) || nextRef == prevRef)
					{
						nextRef = 0;
					}
				}

				if (nextRef == 0)
				{
					// Example: tmax 0.4 on a 10-unit segment puts the hit 4 units from startPos.
					t = tmax;
					if (hitNormal != null)
					{
						// The normal is the exit edge rotated in x-z, (dz, 0, -dx) / len. An edge
						// from (0,0,0) to (1,0,0) gives (0, 0, -1).
						int va = poly.verts[segMax] * 3;
						int vb = poly.verts[(segMax + 1) % poly.vertCount] * 3;
						float dx = tile.verts[vb] - tile.verts[va];
						float dz = tile.verts[vb + 2] - tile.verts[va + 2];
						float len = (float)Math.Sqrt(dx * dx + dz * dz);
						if (len > 0)
						{
							hitNormal[0] = dz / len;
							hitNormal[1] = 0;
							hitNormal[2] = -dx / len;
						}
					}
					return status;
				}

				prevRef = curRef;
				curRef = nextRef;
			}
			return status;
		}

		// ---------------------------------------------------------------------------------------

		private dtMeshTile Tile()
		{
			// Read through the mesh on every call, so a reload of the mesh after init is seen.
			return mNav == null ? null : mNav.getTile();
		}

		private dtPoly Poly(uint polyRef)
		{
			if (mNav == null || !mNav.isValidPolyRef(polyRef))
			{
				return null;
			}
			return mNav.getTile().polys[polyRef - 1];
		}

		/// <summary>
		/// neis stores index + 1, which is already a polygon reference. Tile-border links count as
		/// no neighbour; for example, 0x8001 gives 0.
		/// </summary>
		private static uint NeighbourRef(dtPoly poly, int edge)
		{
			ushort nei = poly.neis[edge];
			if (nei == 0 || (nei & dtPoly.DT_EXT_LINK) != 0)
			{
				return 0;
			}
			return nei;
		}

		private static float DistSqr(float[] a, float[] b)
		{
			float dx = a[0] - b[0], dy = a[1] - b[1], dz = a[2] - b[2];
			return dx * dx + dy * dy + dz * dz;
		}

		/// <summary>
		/// Compares the polygon's own vertex bounds with the query box on all three axes,
		/// inclusively, so boxes that only touch count as overlapping.
		/// </summary>
		private static bool OverlapsBox(dtMeshTile tile, dtPoly poly, float[] center, float[] ext)
		{
			float[] bmin = { float.MaxValue, float.MaxValue, float.MaxValue };
			float[] bmax = { float.MinValue, float.MinValue, float.MinValue };
			for (int j = 0; j < poly.vertCount; j++)
			{
				int v = poly.verts[j] * 3;
				for (int k = 0; k < 3; k++)
				{
					bmin[k] = Math.Min(bmin[k], tile.verts[v + k]);
					bmax[k] = Math.Max(bmax[k], tile.verts[v + k]);
				}
			}
			for (int k = 0; k < 3; k++)
			{
				if (bmax[k] < center[k] - ext[k] || bmin[k] > center[k] + ext[k])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Height at pos (x, z) from the fan of triangles (v0, vi, vi+1) of the polygon.
		/// </summary>
		private static bool HeightOnPoly(dtMeshTile tile, dtPoly poly, float[] pos, out float h)
		{
			// Triangles fan out from vertex 0; a quad 0..3 gives (0,1,2) and (0,2,3). A polygon
			// with fewer than 3 vertices always fails.
			h = 0;
			int v0 = poly.verts[0] * 3;
			for (int j = 1; j + 1 < poly.vertCount; j++)
			{
				int v1 = poly.verts[j] * 3;
				int v2 = poly.verts[j + 1] * 3;
				if (HeightOnTri(tile.verts, v0, v1, v2, pos, out h))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Barycentric test in x-z, where u weights edge a-&gt;c and v weights edge a-&gt;b.
		/// Example: a at height 0, c = (1,_,0) at height 2, b = (0,_,1) at height 4, and p =
		/// (0.5,_,0.25) give u 0.5, v 0.25 and h 2.
		/// </summary>
		private static bool HeightOnTri(float[] verts, int a, int b, int c, float[] p, out float h)
		{
			h = 0;
			float v0x = verts[c] - verts[a], v0z = verts[c + 2] - verts[a + 2];
			float v1x = verts[b] - verts[a], v1z = verts[b + 2] - verts[a + 2];
			float v2x = p[0] - verts[a], v2z = p[2] - verts[a + 2];
			float dot00 = v0x * v0x + v0z * v0z;
			float dot01 = v0x * v1x + v0z * v1z;
			float dot02 = v0x * v2x + v0z * v2z;
			float dot11 = v1x * v1x + v1z * v1z;
			float dot12 = v1x * v2x + v1z * v2z;
			float denom = dot00 * dot11 - dot01 * dot01;
			// A triangle that is flat in x-z (collinear vertices) has no area to test against.
			if (Math.Abs(denom) < 1e-12f)
			{
				return false;
			}
			float inv = 1.0f / denom;
			float u = (dot11 * dot02 - dot01 * dot12) * inv;
			float v = (dot00 * dot12 - dot01 * dot02) * inv;
			const float EPS = 1e-4f;
			// EPS lets points lying on or just past an edge count, so a point on a shared edge
			// still finds a height.
			if (u >= -EPS && v >= -EPS && (u + v) <= 1 + EPS)
			{
				h = verts[a + 1] + (verts[c + 1] - verts[a + 1]) * u + (verts[b + 1] - verts[a + 1]) * v;
				return true;
			}
			return false;
		}

		/// <summary>
		/// pos itself (at the polygon's height) when it lies over the polygon, otherwise the closest
		/// point on the polygon's boundary.
		/// </summary>
		private static void ClosestPointOnPoly(dtMeshTile tile, dtPoly poly, float[] pos, float[] closest)
		{
			float h;
			if (HeightOnPoly(tile, poly, pos, out h))
			{
				closest[0] = pos[0];
				closest[1] = h;
				closest[2] = pos[2];
				return;
			}

			float best = float.MaxValue;
			for (int j = 0; j < poly.vertCount; j++)
			{
				int va = poly.verts[j] * 3;
				int vb = poly.verts[(j + 1) % poly.vertCount] * 3;
				float ax = tile.verts[va], az = tile.verts[va + 2];
				float dx = tile.verts[vb] - ax, dz = tile.verts[vb + 2] - az;
				float len2 = dx * dx + dz * dz;
				// Projects pos onto edge j in x-z and clamps the projection to the segment. The
				// height is then interpolated along the edge with the same fraction s.
				float s = len2 > 0 ? ((pos[0] - ax) * dx + (pos[2] - az) * dz) / len2 : 0;
				s = Math.Max(0, Math.Min(1, s));
				float cx = ax + dx * s, cz = az + dz * s;
				float d = (cx - pos[0]) * (cx - pos[0]) + (cz - pos[2]) * (cz - pos[2]);
				if (d < best)
				{
					best = d;
					closest[0] = cx;
					closest[1] = tile.verts[va + 1] + (tile.verts[vb + 1] - tile.verts[va + 1]) * s;
					closest[2] = cz;
				}
			}
		}

		private static void EdgeMid(dtMeshTile tile, dtPoly poly, int edge, float[] mid)
		{
			int va = poly.verts[edge] * 3;
			// The modulo wraps the last edge back to vertex 0, closing the polygon. Edge j always
			// runs from verts[j] to verts[j + 1].
			int vb = poly.verts[(edge + 1) % poly.vertCount] * 3;
			for (int k = 0; k < 3; k++)
			{
				mid[k] = (tile.verts[va + k] + tile.verts[vb + k]) * 0.5f;
			}
		}

		/// <summary>
		/// The shared edge from polygon from to polygon to, as seen walking from -> to.
		/// </summary>
		private static bool GetPortal(dtMeshTile tile, uint from, uint to, float[] left, float[] right)
		{
			dtPoly poly = tile.polys[from - 1];
			for (int j = 0; j < poly.vertCount; j++)
			{
				// The first edge whose neighbour is to is used. left is that edge's start vertex
				// and right its end vertex, in the polygon's own winding.
				if (NeighbourRef(poly, j) == to)
				{
					int va = poly.verts[j] * 3;
					int vb = poly.verts[(j + 1) % poly.vertCount] * 3;
					for (int k = 0; k < 3; k++)
					{
						left[k] = tile.verts[va + k];
						right[k] = tile.verts[vb + k];
					}
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Twice the signed area of triangle (a, b, c) in x-z.
		/// </summary>
		private static float TriArea2D(float[] a, float[] b, float[] c)
		{
			float abx = b[0] - a[0], abz = b[2] - a[2];
			float acx = c[0] - a[0], acz = c[2] - a[2];
			// Example: a = (0,0), b = (1,0) and c = (0,1) in x-z give -1; swapping b and c gives
			// +1.
			return acx * abz - abx * acz;
		}

		private static bool VEqual(float[] a, float[] b)
		{
			// Points within 1e-6 of each other count as equal; the other overload uses the same
			// squared threshold.
			return DistSqr(a, b) < 1e-6f * 1e-6f;
		}

		private static bool VEqual(float[] a, float[] list, int index)
		{
			// An empty straight path never matches, so the first point is always compared as new.
			if (index < 0)
			{
				return false;
			}
			float dx = a[0] - list[index * 3], dy = a[1] - list[index * 3 + 1], dz = a[2] - list[index * 3 + 2];
			return dx * dx + dy * dy + dz * dz < 1e-12f;
		}

		private static bool AppendVertex(float[] pos, byte flags, uint polyRef, float[] straightPath, byte[] straightPathFlags, uint[] straightPathRefs, ref int count, int maxCount)
		{
			// Checks both maxCount and the room in straightPath. The flags and refs arrays are
			// optional, but when given they must hold maxCount entries. count is unchanged on
			// false.
			if (count >= maxCount || (count + 1) * 3 > straightPath.Length)
			{
				return false;
			}
			straightPath[count * 3] = pos[0];
			straightPath[count * 3 + 1] = pos[1];
			straightPath[count * 3 + 2] = pos[2];
			if (straightPathFlags != null)
			{
				straightPathFlags[count] = flags;
			}
			if (straightPathRefs != null)
			{
				straightPathRefs[count] = polyRef;
			}
			count++;
			return true;
		}

		/// <summary>
		/// Clips segment p0-p1 against the convex polygon in x-z: tmax is where the segment leaves it
		/// and segMax the edge it leaves through (-1 when it ends inside). False when the segment
		/// misses the polygon.
		/// </summary>
		private static bool ExitEdge(dtMeshTile tile, dtPoly poly, float[] p0, float[] p1, out float tmax, out int segMax)
		{
			const float EPS = 1e-8f;
			float tmin = 0;
			tmax = 1;
			segMax = -1;
			float dx = p1[0] - p0[0], dz = p1[2] - p0[2];
			// Edge j runs from verts[j] to verts[i], matching the edge numbering of neis, so
			// segMax can be passed straight to NeighbourRef.
			for (int i = 0, j = poly.vertCount - 1; i < poly.vertCount; j = i++)
			{
				int vj = poly.verts[j] * 3;
				int vi = poly.verts[i] * 3;
				float ex = tile.verts[vi] - tile.verts[vj];
				float ez = tile.verts[vi + 2] - tile.verts[vj + 2];
				float wx = p0[0] - tile.verts[vj];
				float wz = p0[2] - tile.verts[vj + 2];
				float n = ez * wx - ex * wz;
				float d = dz * ex - dx * ez;
				// A segment parallel to an edge misses the polygon when p0 lies on the outer side
				// of that edge (n < 0). Otherwise that edge imposes no limit.
				if (Math.Abs(d) < EPS)
				{
					if (n < 0)
					{
						return false;
					}
					continue;
				}
				float t = n / d;
				// d < 0 marks an edge the segment enters through, which raises tmin. d > 0 marks
				// an edge it leaves through, which lowers tmax and records that edge. tmin
				// starting at 0 ignores entries behind p0.
				if (d < 0)
				{
					if (t > tmin)
					{
						tmin = t;
						if (tmin > tmax)
						{
							return false;
						}
					}
				}
				else
				{
					if (t < tmax)
					{
						tmax = t;
						segMax = j;
						if (tmax < tmin)
						{
							return false;
						}
					}
				}
			}
			// Leaving at or beyond t = 1 means p1 lies inside, so no exit edge is reported.
			if (tmax >= 1)
			{
				segMax = -1;
			}
			return true;
		}
	}
}
