/*
 * Draws a full-screen still image with a pulsing "Tap screen to continue" prompt using
 * immediate-mode GUI. Start loads the texture from Resources and subscribes to the tap recognizer.
 * The first tap raises VideoEndedNotify and unsubscribes.
 */
using UnityEngine;
using System;
using FireEngine;

public class VideoPlayer : MonoBehaviour {
	public event Action VideoEndedNotify = ()=>{};
	private Texture npc1;
	private int fontSize = 35;
	private int fontRange = 1;
	private float intveral = 0.0f;
	// Use this for initialization
	void Start () {
		npc1 = Resources.Load<Texture>("UITexture/DRoles/epic_battle");
		FireInputMgr.Sington().mTapGestureRecognizer.OnTap += SendFinishMessage;
	}
	
	void OnGUI()
	{
		GUI.backgroundColor = Color.gray;
		// Drawn in a fixed 1136x640 rect from the top-left, whatever the actual screen size.
		GUI.DrawTexture(new Rect(0.0f,0.0f,1136,640),npc1,ScaleMode.StretchToFill);
		
		
		GUIStyle gutStyle = new GUIStyle();
		gutStyle.alignment = TextAnchor.MiddleCenter;
		gutStyle.fontStyle = FontStyle.BoldAndItalic;
		gutStyle.fontSize = fontSize;

		// Advances 0.4 per OnGUI call, and Unity makes several calls per frame. So every 13 calls
		// the size steps by one: from 35 up to 39, then the sign flips, down to 34, then it flips
		// again.
		intveral += 0.4f;
		if(intveral >= 5)
		{
			fontSize += fontRange;
			if(fontSize >38 || fontSize <35)
			{
				fontRange = -fontRange;
			}

			intveral = 0;
		}
		GUI.Label(new Rect(Screen.width * 0.3f, Screen.height * 0.75f,400,200), "Tap screen to continue !", gutStyle);
	}

	void SendFinishMessage(TapGestureRecognizer gesture)
	{
		VideoEndedNotify();
		// Unsubscribing right after notifying makes the event fire once per subscription.
		FireInputMgr.Sington().mTapGestureRecognizer.OnTap -= SendFinishMessage;
	}

	void DoPlaySound()
	{

	}
}
