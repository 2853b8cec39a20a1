/*
 * Shows a confirmation dialog for buying a treaty. Opening it activates the object, fills its
 * labels from localized strings and the shop item's description, and plays a prompt animation on
 * the shop view if that view is showing. Confirm and close both run through shop view animations
 * whose completion callbacks hide the dialog. Confirm then also passes the dialog's game object to
 * an outside callback.
 */
using UnityEngine;

using PririVia;

public class UIBuyTreatyDialog : MonoBehaviour {

	public UILabel	buy_treaty_info_title_label;
	public UILabel	buy_treaty_time_des_label;
	public UILabel	buy_treaty_button_label;
	public UILabel	buy_treaty_center_message_label;

	/// <summary>
	/// These defaults are replaced from the string manager on every open.
	/// </summary>
	private string	buy_treaty_info_title_text		= "New Treaty";
	private string	buy_treaty_button_des_text		= "Confirm";
	private string	buy_treaty_center_message_text	= "You are abovt to buy a";

	private ShopData mShopData;
	public  ShopData PShopData 
	{
		get
		{
			return mShopData;
		}
		// Setting a shop item updates the description label at once. A null value leaves the
		// label's current text unchanged.
		set { 
			mShopData = value;

			if(mShopData != null)
			{
				if(buy_treaty_time_des_label != null)
				{
					buy_treaty_time_des_label.text = mShopData.Des;
				}
			}
		}
	}
	/// <summary>
	/// Receives this dialog's game object after a confirmed purchase. It may be left null.
	/// </summary>
	public PririVia.ObjDelegate _OnClickBuyButtonCallBack;


	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}

	public void OpenBuyTreatyDialog(ShopData shopData)
	{
		this.gameObject.SetActive(true);

		PShopData = shopData;

		buy_treaty_info_title_text		= PririVia.StringManager.Sington().GetUIString("SHOP_D_BUY_TREATY_TITLE");
		buy_treaty_center_message_text	= PririVia.StringManager.Sington().GetUIString("SHOP_D_BUY_TREATY_CENTER_MESSAGE");
		buy_treaty_button_des_text		= PririVia.StringManager.Sington().GetUIString("SHOP_D_BUY_TREATY_BUTTON_TITLE");
		
		if(buy_treaty_info_title_label != null)
		{
			buy_treaty_info_title_label.text 		= buy_treaty_info_title_text;
		}
		if(buy_treaty_button_label != null)
		{
			buy_treaty_button_label.text 			= buy_treaty_button_des_text;
		}
		if(buy_treaty_center_message_label != null)
		{
			buy_treaty_center_message_label.text 	= buy_treaty_center_message_text;
		}

		GuiHandler uiShopView = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIShopView) as GuiHandler;
		if(uiShopView != null && uiShopView.IsShow())
		{
			uiShopView.PlayAnimation("UIShopView_OnTreatyPrompt");		
		}
    }

	public void OnClickBuyButton( GameObject obj )
	{
		// When the shop view is missing or hidden, nothing happens: the dialog stays open and the
		// callback never runs.
		GuiHandler uiShopView = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIShopView) as GuiHandler;
		if(uiShopView != null && uiShopView.IsShow())
		{
			uiShopView.PlayAnimation("UIShopView_OnTreatyPromptAccept",new EventDelegate.Callback(_OnClickBuyButton));		
		}
	}

	/// <summary>
	/// Runs when the accept animation completes. It hides the dialog before invoking the callback.
	/// </summary>
	void _OnClickBuyButton()
	{
		Hide();
		if( _OnClickBuyButtonCallBack != null )
		{
			_OnClickBuyButtonCallBack(this.gameObject);
		}
	}

	public void OnClickCloseButton( GameObject obj )
	{
		GuiHandler uiShopView = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIShopView) as GuiHandler;
		if(uiShopView != null && uiShopView.IsShow())
		{
			uiShopView.PlayAnimation("UIShopView_OnTreatyPromptClose",new EventDelegate.Callback(Hide));		
		}
    }

    public void Hide()
	{
		this.gameObject.SetActive(false);
	}
}
