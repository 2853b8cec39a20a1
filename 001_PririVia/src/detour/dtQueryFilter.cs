namespace detour
{
	/// <summary>
	/// Which polygons a query may use (by flags) and what crossing each area costs.
	/// </summary>
	public class dtQueryFilter
	{
		public const int DT_MAX_AREAS = 64;

		private float[] mAreaCost = new float[DT_MAX_AREAS];
		private ushort mIncludeFlags = 0xffff;
		private ushort mExcludeFlags = 0;

		public dtQueryFilter()
		{
			for (int i = 0; i < DT_MAX_AREAS; i++)
			{
				mAreaCost[i] = 1.0f;
			}
		}

		/// <summary>
		/// A polygon passes when it has at least one include flag and no exclude flag.
		/// </summary>
		public bool passFilter(uint polyRef, dtMeshTile tile, dtPoly poly)
		{
			return (poly.flags & mIncludeFlags) != 0 && (poly.flags & mExcludeFlags) == 0;
		}

		public float getAreaCost(int area)
		{
			return mAreaCost[area];
		}

		public void setAreaCost(int area, float cost)
		{
			mAreaCost[area] = cost;
		}

		public void setIncludeFlags(ushort flags)
		{
			mIncludeFlags = flags;
		}

		public void setExcludeFlags(ushort flags)
		{
			mExcludeFlags = flags;
		}
	}
}
