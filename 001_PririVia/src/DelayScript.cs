/*
 * Runs a callback once after a delay: DelaySecond creates a temporary game object whose
 * DelayScript coroutine waits, invokes the callback with 0, then destroys that object.
 */
using UnityEngine;
using System.Collections;
using System;
public class DelayScript : MonoBehaviour {
	private Action<int> mTimerCallback;
	private float mDelaySecond = 1f;
	public static void DelaySecond(Action<int> callback , float second)
	{
		GameObject timer = new GameObject("DelayTimer");
		DelayScript script = timer.AddComponent<DelayScript>();
		script.Init(callback , second);
		
	}
	
	public void Init(Action<int> callback , float second)
	{
		mTimerCallback = callback;
		mDelaySecond = second;
		StartCoroutine("WaitForTimeFinish");
	}
	
	
	IEnumerator WaitForTimeFinish(){
		yield return new WaitForSeconds(mDelaySecond);
		if(mTimerCallback != null)
			mTimerCallback(0);
		if(this != null && this.gameObject != null)
			GameObject.Destroy(this.gameObject);
	}
}
