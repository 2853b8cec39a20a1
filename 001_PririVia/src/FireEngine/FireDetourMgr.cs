/*
 * Wraps a Detour navigation mesh for Unity. One shared instance holds the mesh, a query object and
 * a cost filter, and answers height, walkability, raycast and path requests. LoadNavMesh must run
 * before any query, because it creates the mesh and the query object that every other method calls
 * into. Each query swaps x and z to put a Unity position into Detour order, snaps it to the
 * nearest polygon inside a fixed search box, runs the Detour call and converts the result back.
 * Failures come back as 0, false or one of the DT_ERR codes.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace FireEngine
{
    internal class FireDetourMgr
    {
        /// <summary>
        /// Result codes returned by Raycast and FindStraightPath. Raycast can also return 1, which
        /// is outside this set and means the ray reached its end unblocked.
        /// </summary>
        public const int DT_SUCCESS =				 0;	// Operation succeed.
        public const int DT_ERR_NO_NEAR_START =    -1;	// Could not find any nearby poly's in the navmesh close to the start position.
        public const int DT_ERR_NO_NEAR_END =  	   -2;  // Could not find any nearby poly's in the navmesh close to the end position.
        public const int DT_ERR_NO_PATH =          -3;	// Could not find a valid path.
        public const int DT_ERR_NO_MESH =          -4;	// Found no valid navigation mesh.

        /// <summary>
        /// Half-extents of the box searched around a point for the nearest polygon. Its x and z are
        /// equal, so handing the values to Detour without swapping still gives the same box.
        /// </summary>
        private static readonly Vector3 DT_EXTEND = new Vector3(2, 4, 2);//搜索的寻路盒区域
        private detour.dtNavMesh mNavMesh;//导航网格
        private detour.dtNavMeshQuery mNavQuery;
        private detour.dtQueryFilter mFilter;

        /// <summary>
        /// Node pool size passed to the query's init; it bounds how many search nodes one path
        /// query can use.
        /// </summary>
        private const int MAX_NODE = 4096;

        /// <summary>
        /// Array copy of DT_EXTEND, built once in the constructor and reused by Raycast and
        /// FindStraightPath.
        /// </summary>
        private float[] mPolyPickExts;

        /// <summary>
        /// Output buffers for one straight path. straightPath packs up to MAX_POLYS points as x,y,z
        /// triples in Detour order, so point i sits at indices 3i to 3i+2. Each point also has one
        /// flag and one polygon ref, and straightPathCount says how many entries are filled.
        /// </summary>
        public class NavPath
        {
            public const int MAX_POLYS = 512;
            public float[] startPos = new float[3];
            public float[] endPos = new float[3];
            public int straightPathCount;
            public float[] straightPath = new float[MAX_POLYS*3];
            public byte[] straightPathFlags = new byte[MAX_POLYS];
            public uint[] straightPathPolys = new uint[MAX_POLYS];
        };

        //多边形类型,基于nav mesh tool 工具编辑的标记
        private enum SamplePolyAreas
        {
            SAMPLE_POLYAREA_GROUND = 0,
	        SAMPLE_POLYAREA_WATER = 1,
	        SAMPLE_POLYAREA_ROAD = 2,
	        SAMPLE_POLYAREA_DOOR = 3,
	        SAMPLE_POLYAREA_GRASS = 4,
	        SAMPLE_POLYAREA_JUMP = 5,
        }

        private enum SamplePolyFlags
        {
	        SAMPLE_POLYFLAGS_WALK = 0x01,		// Ability to walk (ground, grass, road)
	        SAMPLE_POLYFLAGS_SWIM = 0x02,		// Ability to swim (water).
	        SAMPLE_POLYFLAGS_DOOR = 0x04,		// Ability to move through doors.
	        SAMPLE_POLYFLAGS_JUMP = 0x08,		// Ability to jump.
	        SAMPLE_POLYFLAGS_DISABLED = 0x10,	// Disabled polygon
	        SAMPLE_POLYFLAGS_ALL = 0xffff		// All abilities.
        }

        /// <summary>
        /// Builds the query filter with no flag excluded and every flag included. Each area cost
        /// multiplies distance travelled, so one unit across water (cost 10) weighs as much as ten
        /// units of ground (cost 1), and grass (cost 2) loses to a nearby road.
        /// </summary>
        public FireDetourMgr()
        {
            //设置通行权限
            mFilter = new detour.dtQueryFilter();
            mFilter.setExcludeFlags(0);
            mFilter.setIncludeFlags((ushort)SamplePolyFlags.SAMPLE_POLYFLAGS_ALL);

            //设置通过代价
            mFilter.setAreaCost((int)SamplePolyAreas.SAMPLE_POLYAREA_GROUND, 1.0f);
            mFilter.setAreaCost((int)SamplePolyAreas.SAMPLE_POLYAREA_WATER, 10.0f);
            mFilter.setAreaCost((int)SamplePolyAreas.SAMPLE_POLYAREA_ROAD, 1.0f);
            mFilter.setAreaCost((int)SamplePolyAreas.SAMPLE_POLYAREA_DOOR, 1.0f);
            mFilter.setAreaCost((int)SamplePolyAreas.SAMPLE_POLYAREA_GRASS, 2.0f);
            mFilter.setAreaCost((int)SamplePolyAreas.SAMPLE_POLYAREA_JUMP, 1.5f);

            mPolyPickExts = new float[3] { DT_EXTEND.x, DT_EXTEND.y, DT_EXTEND.z };
        }
        //FireDetourMgr
        private static FireDetourMgr mDetourMgr = null;

        /// <summary>
        /// Creates the shared manager on the first call and returns that same instance on every
        /// later call.
        /// </summary>
        public static FireDetourMgr Sington()
        {
            if (mDetourMgr == null)
            {
                mDetourMgr = new FireDetourMgr();
            }

            return mDetourMgr;
        }

        /// <summary>
        /// Rejects null or empty data. Otherwise it replaces any loaded mesh with a new one built
        /// from data and creates a fresh query bound to it, so true means the data was non-empty
        /// and both objects were created.
        /// </summary>
        public bool LoadNavMesh(byte[] data)
        {
            if(data == null || data.Length == 0)
            {
                FireLogger.LogWarning("invalid mesh data");
                return false;
            }

            mNavMesh = new detour.dtNavMesh();
            mNavMesh.load(data);

            mNavQuery = new detour.dtNavMeshQuery();
            mNavQuery.init(mNavMesh,MAX_NODE);

            return true;
        }

        /// <summary>
        /// Drops both references. After this, FindStraightPath reports DT_ERR_NO_MESH, and the
        /// other queries need a mesh loaded again before use.
        /// </summary>
        public void UnLoadNavMesh()
        {
            mNavMesh = null;
            mNavQuery = null;
        }

        /// <summary>
        /// Snaps the point to the nearest polygon within the search box, then reads that polygon's
        /// surface height under the point. If either step fails, the result is 0.
        /// </summary>
        public float GetHeight(Vector3 point)
        {
            uint poly;
            float height = 0.0f;
            float[] ext = new float[3]{ DT_EXTEND.x, DT_EXTEND.y, DT_EXTEND.z };
            float[] findPt = Vector3UnityToDetour(point);
            
            if(detour.Globals.dtStatusFailed(mNavQuery.findNearestPoly(findPt, ext,mFilter,out poly,null)))
            {
                return 0.0f;
            }

            if(detour.Globals.dtStatusFailed(mNavQuery.getPolyHeight(poly, findPt,ref height)))
            {
                return 0.0f;
            }

            return height;
        }

        //判定是否可行走区域
        public bool IsPositionWalkable(Vector3 point)
        {
            // A point counts as walkable only when a polygon lies within the search box and that
            // polygon passes the filter's include and exclude flags.
            uint poly;
            float[] ext = new float[3] { DT_EXTEND.x, DT_EXTEND.y, DT_EXTEND.z };
            float[] findPt = Vector3UnityToDetour(point);

            if (detour.Globals.dtStatusFailed(mNavQuery.findNearestPoly(findPt, ext, mFilter, out poly, null)))
            {
                return false;
            }

            detour.dtMeshTile tile = null;
            detour.dtPoly outPoly = null;

            // This lookup does not validate the ref, so the null checks below handle a ref that
            // resolves to nothing.
            mNavMesh.getTileAndPolyByRefUnsafe(poly, ref tile, ref outPoly);

            if (tile == null || outPoly == null)
            {
                return false;
            }

            return mFilter.passFilter(poly, tile, outPoly);
        }

        //射线检测的距离
        public float RaycastDistance(Vector3 start, Vector3 dir)
        {
            Vector3 hitpoint;
            // The probe spans ten times dir, so with a unit-length dir the returned distance is at
            // most 10.
            Vector3 end = start + dir * 10.0f;  //这个长度可以根据需要调整
            int result = Raycast(start, end, out hitpoint);

            // Both outcomes use the distance to hitpoint: a clear ray (result 1, hitpoint set to
            // end) and a wall hit. Any error code gives 0.
            if (result == 1)
            {
                //no obstacle
                return (hitpoint - start).magnitude;
            }
            else if (result == FireDetourMgr.DT_SUCCESS)
            {
                return (hitpoint - start).magnitude;
            }

            return 0.0f;
        }

        ///射线检测，返回检测结果和交点
        public int Raycast(Vector3 start, Vector3 end, out Vector3 hitpoint)
        {
            // Outcomes: DT_SUCCESS with the wall hit point, 1 with hitpoint equal to end when
            // nothing blocks the ray, or an error code with hitpoint left at zero.
            hitpoint = Vector3.zero;
            uint[] path = new uint[FireDetourMgr.NavPath.MAX_POLYS];
            uint poly;
            float[] distToWall = new float[3];
            float[] hpt = new float[3];

            float[] s = Vector3UnityToDetour(start);
            float[] e = Vector3UnityToDetour(end);

            //start point
            if (detour.Globals.dtStatusFailed(mNavQuery.findNearestPoly(s, mPolyPickExts, mFilter, out poly, distToWall)))
            {
                return FireDetourMgr.DT_ERR_NO_NEAR_START;
            }

            // After the call, hit holds the fraction t along s to e where a wall was met, path
            // holds the visited polygons and straightPath their count.
            int straightPath = 0;
            float hit = 0.0f;

            //raycast
            if (detour.Globals.dtStatusFailed(mNavQuery.raycast(poly, s, e, mFilter, ref hit, hpt, path, ref straightPath, FireDetourMgr.NavPath.MAX_POLYS)))
            {
                return FireDetourMgr.DT_ERR_NO_NEAR_END;
            }

            // Detour sets t to a very large value when the ray reaches its end without meeting a
            // wall, so any t above 1 means no obstacle.
            if (hit > 1)
            {
                //hit, no obstacle
                hitpoint = end;
                return 1; 
            }

            // Interpolates the hit point along the segment. For example, s = (0,0,0), e = (10,0,0)
            // and hit = 0.4 give (4,0,0).
            hpt[0] = s[0] + (e[0] - s[0]) * hit;
            hpt[1] = s[1] + (e[1] - s[1]) * hit;
            hpt[2] = s[2] + (e[2] - s[2]) * hit;
            // The interpolated y lies on the straight segment, so it is replaced by the surface
            // height of the last polygon the ray visited.
            if (straightPath > 0)
            {
                float h = 0.0f;
                mNavQuery.getPolyHeight(path[straightPath - 1], hpt, ref h);
                hpt[1] = h;
            }

            hitpoint = Vector3DetourToUnity(hpt);

            return FireDetourMgr.DT_SUCCESS;
        }

        public int FindStraightPath(Vector3 start, Vector3 end, out List<Vector3> nodeList)
        {
            // nodeList is assigned before any check, so every error return hands back an empty
            // list.
            nodeList = new List<Vector3>();
            if (mNavMesh == null || mNavQuery == null)
            {
                return FireDetourMgr.DT_ERR_NO_MESH;
            }

            FireDetourMgr.NavPath path = new FireDetourMgr.NavPath();
            uint sP, eP;
            float[] startDistToWall = new float[3];
            float[] endDistToWall = new float[3];
            float[] startf = Vector3UnityToDetour(start);
            float[] endf = Vector3UnityToDetour(end);

            if (detour.Globals.dtStatusFailed(mNavQuery.findNearestPoly(startf, mPolyPickExts, mFilter, out sP, startDistToWall)))
            {
                return FireDetourMgr.DT_ERR_NO_NEAR_START;
            }

            if (detour.Globals.dtStatusFailed(mNavQuery.findNearestPoly(endf, mPolyPickExts, mFilter, out eP, endDistToWall)))
            {
                return FireDetourMgr.DT_ERR_NO_NEAR_END;
            }

            int polyCount = 0;
            uint[] polys = new uint[FireDetourMgr.NavPath.MAX_POLYS];
            mNavQuery.findPath(sP, eP, startf, endf, mFilter, polys, ref polyCount, FireDetourMgr.NavPath.MAX_POLYS);

            // Success here is judged by polyCount alone. With zero polygons no straight path is
            // built, and the method returns DT_SUCCESS with an empty list.
            if (polyCount > 0)
            {
                float[] posOver = new float[3];
                detour.Globals.dtVcopy(posOver, endf);

                //End point found not polyEndRef
                if (polys[polyCount - 1] != eP)
                {
                    // Handles a corridor that stops short of the end polygon. The target is moved
                    // to the closest point on the last reached polygon, so the straight path ends
                    // where the corridor does.
                    mNavQuery.closestPointOnPoly(polys[polyCount - 1], endf, posOver);
                }

                if (detour.Globals.dtStatusFailed(mNavQuery.findStraightPath(startf, posOver, polys, polyCount,
                                                                            path.straightPath, path.straightPathFlags,
                                                                            path.straightPathPolys, ref path.straightPathCount, FireDetourMgr.NavPath.MAX_POLYS)))
                {
                    return FireDetourMgr.DT_ERR_NO_PATH;
                }
            }

            detour.Globals.dtVcopy(path.startPos, startf);
            detour.Globals.dtVcopy(path.endPos, endf);

            // Unpacks each x,y,z triple and converts it to Unity order. A point exactly equal to
            // start is skipped, which leaves out the start point Detour puts first when it matches
            // start exactly.
            for (int i = 0; i < path.straightPathCount; i++)
            {
                float[] t = new float[3];
                t[0] = path.straightPath[i * 3];
                t[1] = path.straightPath[i * 3 + 1];
                t[2] = path.straightPath[i * 3 + 2];

                Vector3 nodep = Vector3DetourToUnity(t);
                if (!nodep.Equals(start))
                    nodeList.Add(nodep);
            }

            return FireDetourMgr.DT_SUCCESS;
        }


        /// <summary>
        /// Detour order is (z, y, x) of the Unity vector, so (1,2,3) becomes [3,2,1].
        /// Vector3DetourToUnity swaps them back, and a round trip returns the same values.
        /// </summary>
        private float[] Vector3UnityToDetour(Vector3 point)
        {
            return new float[3] { point.z, point.y, point.x };
        }

        private Vector3 Vector3DetourToUnity(float[] vec)
        {
            return new Vector3(vec[2], vec[1], vec[0]);
        }

    }
}
