/*
 * Guild creation panel view. Start fills each assigned heading and button label with a localized
 * string from StringManager. The write-only SeaArea, CreationFee and UserFee properties push
 * values into their labels. The back handler passes the clicked GameObject to its callback. The
 * create handler reads the input text and passes it to mCreateGuildDetailsCallBack. Every view
 * reference is optional, and a missing one only skips that update.
 */
using UnityEngine;
using PririVia;

public class UIGuildCreateViewManager : MonoBehaviour {

	#region view
	public UILabel mBackButtonLabel;
	public UILabel mCreateGuildButtonLabel;
	
	public UILabel mCreateGuildTitleLabel;
	public UILabel mSeaAreaLabel;
	public UILabel mGuildNameTitleLabel;
	public UIInput mCreateGuldInput;
	public UILabel mCreationFeeLabel;
	public UILabel mCreationFeeTitleLabel;
	public UILabel mNowYouHaveFeeLabel;
	public UILabel mNowYouHaveFeeTitleLabel;
	
	#endregion
	
	#region callback
	
	public DataReturnStringCallback mCreateGuildDetailsCallBack;
	
	public ObjDelegate mBackCallBack;
	
	#endregion
	
	/// <summary>
	/// Holds the name last sent by the create button; it is written only in
	/// OnClickCreateGuildButton.
	/// </summary>
	private string mTagCreateGuildName = string.Empty;
	
	// Use this for initialization
	void Start () {
		InitView();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Setter only, so the value is kept in the label text and nowhere else.
	/// </summary>
	public string SeaArea
	{
		set
		{
			if(mSeaAreaLabel != null)
			{
				mSeaAreaLabel.text = value;
			}
		}
			
	}
	
	public uint CreationFee
	{
		set
		{
			if(mCreationFeeLabel != null)
			{
				// Shown as a plain decimal; e.g. 500 becomes "500".
				mCreationFeeLabel.text = value.ToString();
			}
		}
	}
	
	public uint UserFee
	{
		set
		{
			if(mNowYouHaveFeeLabel != null)
			{
				mNowYouHaveFeeLabel.text = value.ToString();
			}
		}
	}
	
	private void InitView()
	{
		if(mCreateGuildTitleLabel != null)
		{
			string tagTitle = StringManager.Sington().GetString("UI_GUILD_CREATE_TITLE_NAME");
			mCreateGuildTitleLabel.text = tagTitle;
		}
		
		
		if(mBackButtonLabel != null)
		{
			string tagButton = StringManager.Sington().GetString("UI_GUILD_CREATE_BACK_BUTTON_NAME");
			mBackButtonLabel.text = tagButton;
			
		}
		
		if(mCreateGuildButtonLabel != null)
		{
			string tagButton = StringManager.Sington().GetString("UI_GUILD_CREATE_CREATE_NAME");
			mCreateGuildButtonLabel.text = tagButton;
		}
		
		if(mGuildNameTitleLabel != null)
		{
			string tagTitle = StringManager.Sington().GetString("UI_GUILD_CREATE_GUILD_NAME_NAME");
			mGuildNameTitleLabel.text = tagTitle;
		}
		
		if(mCreationFeeTitleLabel != null)
		{
			string tagTitle = StringManager.Sington().GetString("UI_GUILD_CREATE_CREATION_FEE_NAME");
			mCreationFeeTitleLabel.text = tagTitle;
		}
		
		if(mNowYouHaveFeeTitleLabel != null)
		{
			string tagTitle = StringManager.Sington().GetString("UI_GUILD_CREATE_NOW_YOU_HAVE_NAME");
			mNowYouHaveFeeTitleLabel.text = tagTitle;
		}
		
		if(mCreateGuldInput != null)
		{
		}
	}
	
	private void OnClickBackButton(GameObject go)
	{
		if(mBackCallBack != null)
		{
			mBackCallBack(go);
		}
	}
	
	private void OnClickCreateGuildButton(GameObject go)
	{
		// Returns without calling back when no input is assigned.
		if(mCreateGuldInput == null)
		{
			return;
		}
		
		if(mCreateGuildDetailsCallBack != null)
		{
			// The text is sent as typed, an empty string included, because no length check is made
			// here.
			mTagCreateGuildName = mCreateGuldInput.value;
			mCreateGuildDetailsCallBack(mTagCreateGuildName);
		}
	}
		
}
