/*
 * Fills the friend-reward panel. Awake swaps the default English headings for localized UI
 * strings. InitData hands the reward rows to the loop list and writes the two progress counters.
 * The collect button forwards its clicked object to the registered callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PririVia;


public class UIFriendRewardsControl : MonoBehaviour {

	public LoopListManager mLoopListManager;

	public UILabel	  ui_bottom_title_label;

	public UILabel	  ui_shells_from_friends_label;
	public UILabel	  ui_shells_from_allies_label;

	public UILabel	  ui_shells_from_friends_value_label;
	public UILabel	  ui_shells_from_allies_value_label;

	public ObjDelegate _OnClickFriendRewardCollectButtonCallBack;

	string text01 = "Shells from Friends:";
	string text02 = "Shells from Allies:";

	void Awake () {

		text01 = StringManager.Sington().GetUIString("FRIEND_REWARDS_FROM_FRIENDS_TEXT");
		text02 = StringManager.Sington().GetUIString("FRIEND_REWARDS_FROM_ALLIES_TEXT");
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void InitData( List<FriendRewardData> rewardData, 
	                      uint currFriend, 
	                      uint allFriend, 
						  uint currAllies,
						  uint allAllies)
	{
		// rewardData must not be null, because ArrayList.AddRange throws on null. The rows are
		// copied into the ArrayList form that ShowLoopList takes.
		ArrayList TmpList = new ArrayList();
		TmpList.AddRange(rewardData);
		mLoopListManager.mCanGoCenter = false;
		mLoopListManager.ShowLoopList(TmpList, false, 1);

		if(ui_shells_from_friends_label != null)
		{
			ui_shells_from_friends_label.text = text01;
		}
		if(ui_shells_from_allies_label != null)
		{
			ui_shells_from_allies_label.text = text02;
		}
		if(ui_shells_from_friends_value_label != null)
		{
			// Counters read "current/total"; for example, 3 and 10 give "3/10".
			ui_shells_from_friends_value_label.text = currFriend.ToString() + "/" + allFriend.ToString();
		}

		if(ui_shells_from_allies_value_label != null)
		{
			ui_shells_from_allies_value_label.text = currAllies.ToString() + "/" + allAllies.ToString();
		}
	}

	private void OnClickFriendRewardCollectButton(GameObject obj)
	{
		if (_OnClickFriendRewardCollectButtonCallBack!=null)
		{
			_OnClickFriendRewardCollectButtonCallBack(obj);
		}
	}
}
