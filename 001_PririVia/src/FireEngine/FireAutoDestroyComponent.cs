using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// Put on an effect object: destroys the object mLifeTime seconds after it starts. Disabling the
	/// component keeps the object alive.
	/// </summary>
	public class FireAutoDestroyComponent : MonoBehaviour
	{
		public float mLifeTime = 3.0f;
		private float mElapsed = 0.0f;

		void Update()
		{
			mElapsed += Time.deltaTime;
			if (mElapsed >= mLifeTime)
			{
				Destroy(gameObject);
			}
		}
	}
}
