/*
 * Holds an object's speed, position, direction and current and new forward vectors.
 */
using UnityEngine;

namespace PririVia
{
	public class ObjInfo
	{
		public float mSpeed;
		public Vector3 mPos = Vector3.zero;
		public Vector3 mDir = Vector3.zero;
		public Vector3 mCurFor = Vector3.zero;
		public Vector3 mNewFor = Vector3.zero;
		
	}
}
