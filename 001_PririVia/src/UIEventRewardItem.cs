/*
 * Holds one event reward slot's item, chest sprites, wave label and tween; Show starts a coroutine
 * that waits one second.
 */
using UnityEngine; 
using System.Collections;

public class UIEventRewardItem : MonoBehaviour 
{
	public UIRewardItem NormalRewardItme;
	public UISprite ChestClosedSprite;
	public UISprite ChestOpendedSprite2;
	public UILabel WaveLimitLabel;
	public TweenPosition PositionTween;

	void Awake()
	{
	}

	public void Show()
	{
		StartCoroutine(DelayShow());
	}


	IEnumerator DelayShow()
	{
		yield return new WaitForSeconds(1.0f);
	}
}
