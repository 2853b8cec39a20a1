/*
 * Shows another guild's info page and member list. Start localizes the headings. Assigning
 * PGuildObject fills sea area, name, a "member/top" count and description, or blanks name, count
 * and description when it is null. SeaArea stores the raw value and renders it through a localized
 * template by replacing "{0}". InitMemberList copies the users into mUserList and passes them to
 * LoopListManager. Back forwards the clicked button; join forwards this component's own
 * GameObject.
 */
using UnityEngine;
using System.Collections;
using PririVia;
using System.Collections.Generic;


public class UIGuildMainOtherViewManager : MonoBehaviour {

	#region callback
	
	public ObjDelegate mJoinGuildCallBack;
	public ObjDelegate mBackCallBack;
	public LoopListManager mLoopListManager;
	
	#endregion
	
	#region view
	
	public UILabel mGuildTitleLabel;
	public UILabel mBackButtonLabel;
	public UILabel mJoinButtonLabel;
	
	public UILabel mSeaAreaLabel;
	public UILabel mGuildNameTitleLabel;
	public UILabel mGuildNameLabel;
	public UILabel mGuildMemberTitleLabel;
	public UILabel mGuildMemberLabel;
	public UILabel mGuildDesTitleLabel;
	public UILabel mGuildDesLabel;
	
	public UILabel mMemberNameTitleLabel;
	public UILabel mMemberTitleTitleLabel;
	public UILabel mMemberRankTitleLabel;
	public UILabel mMemberClassTitleLabel;
	public UILabel mMemberLevelTitleLabel;
	public UILabel mMemberReputationLabel;
	

	
	#endregion
	
	#region data
	
	/// <summary>
	/// Last guild assigned through PGuildObject; null until one is set or after null is assigned.
	/// </summary>
	private GuildObject mGuildObject = null;
	/// <summary>
	/// Private copy of the members from the last InitMemberList call, rebuilt on each call.
	/// </summary>
	private List<UserObject> mUserList = new List<UserObject>();
	/// <summary>
	/// The raw sea-area value before it is put into the template.
	/// </summary>
	private string mSeaArea = string.Empty;
	
	#endregion
	
	// Use this for initialization
	void Start () {
		InitView();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	private void InitView()
	{
		if(mGuildTitleLabel != null)
		{
			string tagTitle = StringManager.Sington().GetString("UI_GUILD_MAIN_OTHER_TITLE_NAME");
			mGuildTitleLabel.text = tagTitle;
		}
		
		if(mBackButtonLabel != null)
		{
			string tagButton = StringManager.Sington().GetString("UI_GUILD_MAIN_BACK_BUTTON_NAME");
			mBackButtonLabel.text = tagButton;
		}
		
		if(mJoinButtonLabel != null)
		{
			string tagButton = StringManager.Sington().GetString("UI_GUILD_MAIN_JOIN_BUTTON_NAME");
			mJoinButtonLabel.text = tagButton;
		}
		
		if(mGuildNameTitleLabel != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_MAIN_GUILD_NAME_NAME");
			mGuildNameTitleLabel.text = tagLabel;
		}
		
		if(mGuildMemberTitleLabel != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_MAIN_GUILD_MEMBER_NAME");
			mGuildMemberTitleLabel.text = tagLabel;
		}
		
		if(mGuildDesTitleLabel != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_MAIN_GUILD_DESCRIPTION_NAME");
			mGuildDesTitleLabel.text = tagLabel;
		}
		
		
		if(mMemberNameTitleLabel != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_NAME_NAME");
			mMemberNameTitleLabel.text = tagLabel;
		}
		
		if(mMemberTitleTitleLabel != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_TITLE_NAME");
			mMemberTitleTitleLabel.text = tagLabel;
		}
		
		if(mMemberRankTitleLabel != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_RANK_NAME");
			mMemberRankTitleLabel.text = tagLabel;
		}
		
		if(mMemberClassTitleLabel != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_CLASS_NAME");
			mMemberClassTitleLabel.text = tagLabel;
		}
		
		if(mMemberLevelTitleLabel != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_LEVEL_NAME");
			mMemberLevelTitleLabel.text = tagLabel;
		}
		
		// A column heading, filled like the other member titles even though its name lacks
		// "Title".
		if(mMemberReputationLabel != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_MAIN_MEMBER_REPUTATION_NAME");
			mMemberReputationLabel.text = tagLabel;
		}
			
	}
	
	public string SeaArea
	{
		get
		{
			return mSeaArea;		
		}
		set
		{
			// Stored even when the label is missing, so the getter still returns it.
			mSeaArea = value;
			if(mSeaAreaLabel != null)
			{
				string tagTitle = StringManager.Sington().GetString("ui_sea_area_name");
				// Only the literal "{0}" is replaced, with string.Replace rather than
				// string.Format; e.g. a template "Area {0}" with value "5" gives "Area 5", and a
				// template without "{0}" is shown unchanged.
				tagTitle = tagTitle.Replace("{0}", mSeaArea);
				mSeaAreaLabel.text = tagTitle;
			}	
		}
				
	}
	
	public GuildObject PGuildObject
	{
		get{ return mGuildObject; }
		set
		{
			mGuildObject = value;
			
			if(mGuildObject != null)
			{
				// Goes through the SeaArea setter so the template applies; the null branch leaves
				// the sea-area label with its previous text.
				SeaArea = mGuildObject.mSeaArea;
				
				if(mGuildNameLabel != null)
				{
					mGuildNameLabel.text = mGuildObject.mName;
				}
				
				if(mGuildMemberLabel != null)
				{
					// e.g. mMember 12 and mTopMember 30 show as "12/30".
					mGuildMemberLabel.text = mGuildObject.mMember.ToString()
						+ "/" + mGuildObject.mTopMember.ToString();
				}
				
				if(mGuildDesLabel != null)
				{
					mGuildDesLabel.text = mGuildObject.mDes;
				}
			}
			else
			{
				if(mGuildNameLabel != null)
				{
					mGuildNameLabel.text = string.Empty;
				}
				
				if(mGuildMemberLabel != null)
				{
					mGuildMemberLabel.text = string.Empty;
				}
				
				if(mGuildDesLabel != null)
				{
					mGuildDesLabel.text = string.Empty;
				}
			}
		}		
	}
	
	public void InitMemberList(List<UserObject> users)
	{
		// Clearing first makes each call replace the list rather than append to it; a null users
		// throws in the foreach.
		mUserList.Clear();
		
		foreach(UserObject obj in users)
		{
			mUserList.Add(obj);
		}

		if(mLoopListManager != null)
		{
			// LoopListManager takes an ArrayList, so the members are copied again into one.
			ArrayList data = new ArrayList();
	        data.AddRange(mUserList);
			
			
			// Centering is switched off before ShowLoopList, matching the join view's list setup.
			mLoopListManager.mCanGoCenter = false;
			mLoopListManager.ShowLoopList(data,false,1);
		}
	}
	
	private void OnClickBackButton(GameObject go)
	{
		if(mBackCallBack != null)
		{
			mBackCallBack(go);
		}
	}
	
	private void OnClickJoinButton(GameObject go)
	{
		if(mJoinGuildCallBack != null)
		{
			// Sends this component's GameObject, not the clicked go that OnClickBackButton
			// forwards.
			mJoinGuildCallBack(gameObject);
		}
	}
}
