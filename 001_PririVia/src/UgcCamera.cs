using UnityEngine;
using System.Collections;

/// <summary>
/// Eases this transform toward mDest every frame once Start has run, using SmoothDamp with a 0.1
/// second smooth time. mDest can be changed at any time to retarget.
/// </summary>
public class UgcCamera : MonoBehaviour
{

	public float mDelayUpdate;
	public Vector3 mDest = Vector3.zero;
	bool mUpdate = false;
	// Use this for initialization
	IEnumerator Start()
	{
        mUpdate = true;
		yield return new WaitForSeconds(mDelayUpdate);
	}
	
	// Update is called once per frame
	void Update()
	{
		if (mUpdate)
		{
			Vector3 velocity = Vector3.zero;
			// The smooth time of 0.1 is how long SmoothDamp takes to cover most of the remaining
			// distance.
			transform.position = Vector3.SmoothDamp(transform.position, mDest, ref velocity, 0.1f);
		}
	}
}
