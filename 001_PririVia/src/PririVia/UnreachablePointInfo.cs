/*
 * Holds a point's type plus its ratio and plus values.
 */
using UnityEngine;

namespace PririVia
{
	public class UnreachablePointInfo
	{
		//存储的点所有相关的数据，通常会被放置在，确定网格组织下
		public InternalEnumDef.UnreachablePointTypeEnum mType;
		public float mRatio;
		public float mPlus;
	}
}
