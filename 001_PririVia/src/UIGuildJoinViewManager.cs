/*
 * Guild search and join panel. Start localizes the labels and writes a localized prompt into the
 * search input's value. InitData copies a GuildObject list into an ArrayList and hands it to
 * LoopListManager to build the rows. Create and back pass the clicked object to their callbacks.
 * Search sends the input text only when it is non-empty, and see-details passes the clicked
 * button's parent. SearchGuildTitle keeps its value in a field and mirrors it to a label.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PririVia;

public class UIGuildJoinViewManager : MonoBehaviour {

	#region view
	
	public UIInput mSearchGuildInput;
	public UILabel mSearchGuildTitleLabel;
	
	public UILabel mJoinGuildTitleLabel;
	
	public UILabel mBackButtonLabel;
	public UILabel mCreateGuildButtonLabel;
	
	public UILabel guild_index_label;
	public UILabel guild_member_number_label;
	public UILabel guild_name_label;
	
	#endregion
	
	#region callback
	
	/// <summary>
	/// Receives the clicked create button's GameObject, not a guild name.
	/// </summary>
	public ObjDelegate mCreateGuildDetailsCallBack;
	
	public ObjDelegate mBackCallBack;
	
	public LoopListManager mLoopListManager;
	
	public ObjDelegate mSeeGuildDetailsCallBack;
	public DataReturnStringCallback mSearchGuildCallBack;
	
	#endregion
	
	#region data
	
	private string mSearchGuildTitle = string.Empty;
	private string mTagSearchGuildName = string.Empty;
	
	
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
		if(mJoinGuildTitleLabel != null)
		{
			string tagTitle = StringManager.Sington().GetString("UI_GUILD_JOIN_TITLE_NAME");
			mJoinGuildTitleLabel.text = tagTitle;
		}
		
		if(mBackButtonLabel != null)
		{
			string tagButton = StringManager.Sington().GetString("UI_GUILD_JOIN_BACK_BUTTON_NAME");
			mBackButtonLabel.text = tagButton;
		}
		
		if(mCreateGuildButtonLabel != null)
		{
			string tagButton = StringManager.Sington().GetString("UI_GUILD_JOIN_CREATE_BUTTON_NAME");
			mCreateGuildButtonLabel.text = tagButton;
		}
		if(mSearchGuildInput != null)
		{
			string tagInput = StringManager.Sington().GetString("UI_GUILD_JOIN_INPUT_NAME");
			// The prompt becomes the input's real value, so a search clicked before any edit sends
			// this localized text.
			mSearchGuildInput.value = tagInput;
		}
		
		if(mSearchGuildInput != null)
		{
			
		}
		
		if(guild_index_label != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_JOIN_GUILD_INDEX_NAME");
			guild_index_label.text = tagLabel;
		}
		
		if(guild_member_number_label != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_JOIN_GUILD_MEMBER_NUMBER_NAME");
			guild_member_number_label.text = tagLabel;
		}
		
		if(guild_name_label != null)
		{
			string tagLabel = StringManager.Sington().GetString("UI_GUILD_JOIN_GUILD_GUILD_NAME_NAME");
			guild_name_label.text = tagLabel;
		}	
	}
	
	public string SearchGuildTitle
	{
		get{ return mSearchGuildTitle; }
		set
		{
			mSearchGuildTitle = value;
			if(mSearchGuildTitleLabel != null)
			{
				mSearchGuildTitleLabel.text = mSearchGuildTitle;
			}
		}
	}
	
	public void InitData(List<GuildObject> guildList)
	{
		if(mLoopListManager != null)
		{
			// LoopListManager takes an ArrayList, so the typed list is copied; AddRange throws on
			// a null guildList.
			ArrayList data = new ArrayList();
	        data.AddRange(guildList);
			
			
			// Centering is switched off before the list is shown, so it applies to this display.
			mLoopListManager.mCanGoCenter = false;
			mLoopListManager.ShowLoopList(data,false,1);
		}
	}
	
	private void OnClickCreateGuildButton(GameObject go)
	{
		if(mCreateGuildDetailsCallBack != null)
		{
			mCreateGuildDetailsCallBack(go);
		}
	}
	
	private void OnClickBackButton(GameObject go)
	{
		if(mBackCallBack != null)
		{
			mBackCallBack(go);
		}
	}
	
	private void OnClickSearchGuildButton(GameObject go)
	{
		if(mSearchGuildInput == null)
		{
			return;
		}
		
		// The text is stored even when nothing is sent; the Length check means "a" is sent but ""
		// is not.
		mTagSearchGuildName = mSearchGuildInput.value;
		if(mSearchGuildCallBack != null && mTagSearchGuildName.Length >= 1)
		{
			mSearchGuildCallBack(mTagSearchGuildName);
		}
	}
	
	private void OnClickSeeDetailsButton(GameObject go)
	{
		// The details button is assumed to sit directly under its row object, and that parent is
		// what the callback receives; a button with no parent sends nothing.
		if(mSeeGuildDetailsCallBack != null && go != null && go.transform.parent != null)
		{
			mSeeGuildDetailsCallBack(go.transform.parent.gameObject);
		}
	}	
	
}
