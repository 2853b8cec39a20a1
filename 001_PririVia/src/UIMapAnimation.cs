/*
 * Eases a map layer toward mDest. After waiting mDelayUpdate seconds from Start, each frame moves
 * the local position part of the way there with SmoothDamp, so other scripts steer it only by
 * writing mDest.
 */
using UnityEngine;
using System.Collections;
#region script comment
//----------------------------------------------
// Description : Script Actor
// 描述：UIMapAnimation
//			************地图滑动动画类
//----------------------------------------------
#endregion script comment end
#region call the namespace
#endregion call the namespace end
public class UIMapAnimation : MonoBehaviour
{
	public bool mUpdate = false;
	public Vector3 mDest = Vector3.zero;
	public float mDelayUpdate = 0.6f;
	// Use this for initialization
	IEnumerator Start()
	{
		yield return new WaitForSeconds(mDelayUpdate);
		mUpdate = true;
	}
	
	// Update is called once per frame
	void Update()
	{
		if(mUpdate)
		{
			Vector3 velocity = Vector3.zero;
			this.transform.localPosition = Vector3.SmoothDamp(this.transform.localPosition,mDest,ref velocity,0.1f);
		}
	}
}
