using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// A physics object registered with FireRigidbodyMgr; position is where its object is.
	/// </summary>
	public class FireRigidbodyBase : MonoBehaviour
	{
		public Vector3 position
		{
			get { return transform.position; }
		}
	}
}
