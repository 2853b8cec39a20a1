using UnityEngine;

namespace PririVia
{
	/// <summary>
	/// Scene origin, grid size and damage modifiers of a placed building.
	/// </summary>
	public class UGCBulidingInfo
	{
		//描绘点阵中心的位置
		public float startX; //the scene pos 
		public float startY; //the scene pos
		public int sizeX; //grid point too
		public int sizeY; 
		public float damageRatio;
		public float damagePlus;
	}
}
