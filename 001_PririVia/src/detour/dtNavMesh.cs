using System;

namespace detour
{
	/// <summary>
	/// One polygon of the mesh: up to DT_VERTS_PER_POLYGON vertex indices, and for each edge the
	/// neighbour polygon (index + 1, 0 for none, DT_EXT_LINK bit for a tile border).
	/// </summary>
	public class dtPoly
	{
		public const int DT_VERTS_PER_POLYGON = 6;
		public const ushort DT_EXT_LINK = 0x8000;
		public const int DT_POLYTYPE_GROUND = 0;

		public uint firstLink;
		public ushort[] verts = new ushort[DT_VERTS_PER_POLYGON];
		public ushort[] neis = new ushort[DT_VERTS_PER_POLYGON];
		public ushort flags;
		public byte vertCount;
		public byte areaAndtype;

		public int getArea()
		{
			return areaAndtype & 0x3f;
		}

		public int getType()
		{
			return areaAndtype >> 6;
		}
	}

	/// <summary>
	/// The polygons and vertices of one tile.
	/// </summary>
	public class dtMeshTile
	{
		public int polyCount;
		public int vertCount;
		/// <summary>x, y, z of every vertex.</summary>
		public float[] verts;
		public dtPoly[] polys;
		public float[] bmin = new float[3];
		public float[] bmax = new float[3];
	}

	/// <summary>
	/// A navigation mesh of one tile in the binary layout the navmesh tools write: a header
	/// ("DNAV", version 7), then the vertices and polygons, each section 4-byte aligned. Only the
	/// polygon layer is read; heights come from the polygons themselves. A polygon reference is its
	/// index + 1 (0 is no polygon).
	/// </summary>
	public class dtNavMesh
	{
		public const int DT_NAVMESH_MAGIC = ('D' << 24) | ('N' << 16) | ('A' << 8) | 'V';
		public const int DT_NAVMESH_VERSION = 7;
		private const int HEADER_SIZE = 100;
		private const int POLY_SIZE = 32;

		private dtMeshTile mTile = null;

		public dtMeshTile getTile()
		{
			return mTile;
		}

		public uint load(byte[] data)
		{
			mTile = null;
			if (data == null || data.Length < HEADER_SIZE)
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}

			int magic = BitConverter.ToInt32(data, 0);
			if (magic != DT_NAVMESH_MAGIC)
			{
				return Globals.DT_FAILURE | Globals.DT_WRONG_MAGIC;
			}
			int version = BitConverter.ToInt32(data, 4);
			if (version != DT_NAVMESH_VERSION)
			{
				return Globals.DT_FAILURE | Globals.DT_WRONG_VERSION;
			}

			dtMeshTile tile = new dtMeshTile();
			tile.polyCount = BitConverter.ToInt32(data, 24);
			tile.vertCount = BitConverter.ToInt32(data, 28);
			for (int i = 0; i < 3; i++)
			{
				tile.bmin[i] = BitConverter.ToSingle(data, 72 + i * 4);
				tile.bmax[i] = BitConverter.ToSingle(data, 84 + i * 4);
			}

			int pos = HEADER_SIZE;
			int vertBytes = tile.vertCount * 12;
			int polyBytes = tile.polyCount * POLY_SIZE;
			if (tile.polyCount < 0 || tile.vertCount < 0 || data.Length < pos + vertBytes + polyBytes)
			{
				return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
			}

			tile.verts = new float[tile.vertCount * 3];
			for (int i = 0; i < tile.verts.Length; i++)
			{
				tile.verts[i] = BitConverter.ToSingle(data, pos);
				pos += 4;
			}

			tile.polys = new dtPoly[tile.polyCount];
			for (int i = 0; i < tile.polyCount; i++)
			{
				dtPoly p = new dtPoly();
				p.firstLink = BitConverter.ToUInt32(data, pos);
				pos += 4;
				for (int j = 0; j < dtPoly.DT_VERTS_PER_POLYGON; j++, pos += 2)
				{
					p.verts[j] = BitConverter.ToUInt16(data, pos);
				}
				for (int j = 0; j < dtPoly.DT_VERTS_PER_POLYGON; j++, pos += 2)
				{
					p.neis[j] = BitConverter.ToUInt16(data, pos);
				}
				p.flags = BitConverter.ToUInt16(data, pos);
				pos += 2;
				p.vertCount = data[pos++];
				p.areaAndtype = data[pos++];
				if (p.vertCount > dtPoly.DT_VERTS_PER_POLYGON)
				{
					return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
				}
				for (int j = 0; j < p.vertCount; j++)
				{
					if (p.verts[j] >= tile.vertCount)
					{
						return Globals.DT_FAILURE | Globals.DT_INVALID_PARAM;
					}
				}
				tile.polys[i] = p;
			}

			mTile = tile;
			return Globals.DT_SUCCESS;
		}

		/// <summary>
		/// Looks up a reference without failing: tile and poly stay null when it is not valid.
		/// </summary>
		public void getTileAndPolyByRefUnsafe(uint polyRef, ref dtMeshTile tile, ref dtPoly poly)
		{
			if (!isValidPolyRef(polyRef))
			{
				return;
			}
			tile = mTile;
			poly = mTile.polys[polyRef - 1];
		}

		public bool isValidPolyRef(uint polyRef)
		{
			return mTile != null && polyRef > 0 && polyRef <= mTile.polyCount;
		}
	}
}
