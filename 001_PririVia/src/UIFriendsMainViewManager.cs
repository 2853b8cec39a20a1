/*
 * Drives the friends main screen. Start fills the fixed headings from StringManager.
 * InitMemberList shows the members through the loop list. The FriendCount and FriendTop properties
 * keep the member counter label current. Back and join clicks are passed to callbacks set by the
 * owner.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PririVia;

public class UIFriendsMainViewManager : MonoBehaviour {

	public ObjDelegate mJoinFriendCallBack;
	public ObjDelegate mBackCallBack;


	public LoopListManager mLoopListManager;


	public UILabel mFriendTitleLabel;
	public UILabel mBackButtonLabel;

	public UILabel mFriendMemberTitleLabel;
	public UILabel mFriendMemberLabel;

	public UILabel mMemberNameTitleLabel;
	public UILabel mMemberTitleTitleLabel;
	public UILabel mMemberRankTitleLabel;
	public UILabel mMemberClassTitleLabel;
	public UILabel mMemberLevelTitleLabel;
	public UILabel mMemberReputationLabel;

	/// <summary>
	/// This setter and the FriendTop setter each rebuild the label from both fields. Either can be
	/// set first, and the last write shows both values.
	/// </summary>
	private uint mFriendCount;
	public uint FriendCount {
		get {
			return mFriendCount;
		}

		set {
			mFriendCount = value;
			if (mFriendMemberLabel != null)
			{
				// The counter uses color tags: count 12 and top 50 give "[FF0000]12[FFFFFF]/50",
				// with the count in red and "/50" in white.
				mFriendMemberLabel.text = "[FF0000]" + mFriendCount.ToString() + "[FFFFFF]/" + mFriendTop.ToString();
			}
		}
	}

	private uint mFriendTop;
	public uint FriendTop {
		get {
			return mFriendTop;
		}

		set {
			mFriendTop = value;
			if (mFriendMemberLabel != null)
			{
				mFriendMemberLabel.text = "[FF0000]" + mFriendCount.ToString() + "[FFFFFF]/" + mFriendTop.ToString();
			}
		}
	}

	private List<UserObject> mUserList = new List<UserObject>(); 

	void Start () 
	{
		InitView();
	}
	
	void Update () 
	{
		
	}

	private void InitView()
	{
		// Each heading is skipped when its label is unassigned.
		if(mFriendTitleLabel != null)
		{
			string str0 = StringManager.Sington().GetString("UI_FRIENDS_MAIN_TITLE_NAME");
			mFriendTitleLabel.text = str0;
		}

		if(mBackButtonLabel != null)
		{
			string str0 = StringManager.Sington().GetString("UI_FRIENDS_MAIN_BACK_BUTTON_NAME");
			mBackButtonLabel.text = str0;
		}

		if(mFriendMemberTitleLabel != null)
		{
			string str0 = StringManager.Sington().GetString("UI_FRIENDS_MAIN_GUILD_MEMBER_NAME");
			mFriendMemberTitleLabel.text = str0;
		}

		if(mMemberNameTitleLabel != null)
		{
			string str0 = StringManager.Sington().GetString("UI_FRIENDS_MAIN_MEMBER_NAME_NAME");
			mMemberNameTitleLabel.text = str0;
		}

		if(mMemberTitleTitleLabel != null)
		{
			string str0 = StringManager.Sington().GetString("UI_FRIENDS_MAIN_MEMBER_SEA_AREA_NAME");
			mMemberTitleTitleLabel.text = str0;
		}

		if(mMemberRankTitleLabel != null)
		{
			string str0 = StringManager.Sington().GetString("UI_FRIENDS_MAIN_MEMBER_RANK_NAME");
			mMemberRankTitleLabel.text = str0;
		}

		if(mMemberClassTitleLabel != null)
		{
			string str0 = StringManager.Sington().GetString("UI_FRIENDS_MAIN_MEMBER_CLASS_NAME");
			mMemberClassTitleLabel.text = str0;
		}

		if(mMemberLevelTitleLabel != null)
		{
			string str0 = StringManager.Sington().GetString("UI_FRIENDS_MAIN_MEMBER_LEVEL_NAME");
			mMemberLevelTitleLabel.text = str0;
		}

		if(mMemberReputationLabel != null)
		{
			string str0 = StringManager.Sington().GetString("UI_FRIENDS_MAIN_MEMBER_REPUTATION_NAME");
			mMemberReputationLabel.text = str0;
		}
	}

	public void InitMemberList(List<UserObject> users)
	{
		// Clearing first makes each call replace the list rather than append to it. users must not
		// be null, or the foreach throws.
		mUserList.Clear();

		foreach(UserObject user in users)
		{
			mUserList.Add(user);
		}

		if(mLoopListManager != null)
		{
			// The loop list receives a separate ArrayList built from mUserList.
			ArrayList TmpList = new ArrayList();
			TmpList.AddRange(mUserList);
			mLoopListManager.mCanGoCenter = false;
			mLoopListManager.ShowLoopList(TmpList, false, 1);
		}
	}

	private void OnClickBackButton(GameObject go)
	{
		if(mBackCallBack != null)
		{
			// The back callback receives the clicked object.
			mBackCallBack(go);
		}
	}

	private void OnClickJoinButton(GameObject go)
	{
		if(mJoinFriendCallBack != null)
		{
			// Unlike the back button, the join callback receives this view's own object rather
			// than the clicked one.
			mJoinFriendCallBack(base.gameObject);
		}
	}
	
}
