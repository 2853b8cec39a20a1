/*
 * Renders one shop row in a loop list. Binding a ShopData through SetValue or PShopData does
 * several things: it resets the buy button look, hides every item region and reopens the one
 * matching the entry's market and item type, fills in prices, loads the icon and restores the info
 * panel. Update then watches the entry's cur_cooldown. When it changes, Update restarts a
 * countdown in seconds, which drives the cooldown panel and button sprites every frame until it
 * reaches zero. The info panel's open state is stored on the ShopData, not on the row.
 */
using UnityEngine;

public class UIShopCommbinObject : LoopListSetValue
{
	public UILabel 				shop_cost_label;  
	public GameObject 			shop_pearl_region; 
	public UILabel 				shop_pearl_cost_label; 
	public UILabel 				shop_pear_des_label;  
	public GameObject 			shop_gold_region; 
	public GameObject 			shop_grog_region;  
	public GameObject 			shop_vault_item_region; 
	public UILabel 				shop_vault_item_des_label;  
	public UILabel 				shop_vault_cost_label; 	
	public GameObject 			shop_celler_item_region; 
	public UILabel 				shop_celler_item_des_label;  
	public UILabel 				shop_celler_cost_label; 
	public GameObject 			shop_special_item_region; 
	public UILabel 				shop_special_item_des_label;  
	public UILabel 				button_cost_money_label; 
	public GameObject 			button_miedao_tag_region; 
	public GameObject 			button_pearl_tag_region; 
	
	private ShopData 			mShopData;

	public GameObject 			cooldown_item_region;  
	public UILabel 				cooldown_item_title_label; 
	public UILabel 				cooldown_item_center_label; 
	public UIButton 			market_item_buy_button;
	public UISprite     		market_item_buy_button_sprite; 
	/// <summary>
	/// Last cooldown value seen from the data. It is set to 10000 on each bind, so the next Update
	/// treats any other cur_cooldown as a change and rebuilds the countdown.
	/// </summary>
	private uint 				mCurrCooldown = 10000;
	/// <summary>
	/// Seconds left, reduced by Time.deltaTime while canRunCooldownTime is set.
	/// </summary>
	private float 				mCooldownLoseTime = 0.0f;
	private bool 				canRunCooldownTime = false;

	public UILabel 				ugc_building_item_info_des01_label;  
	public UILabel 				ugc_building_item_info_des02_label;  
	public UILabel 				ugc_building_item_info_des03_label;
	public GameObject 			building_info_region; 
	public GameObject 			ugc_building_item_info_button;
	

	public ShopData PShopData
	{
		get
		{
			return mShopData; 
		}
		set
		{ 
			mShopData = value; 
			
			if(mShopData != null)
			{

				mCurrCooldown = 10000;

				// Unlocked items get the XL active sprites, and capped items get the Off sprite
				// for every state. Update later swaps in the small sprites once it sees a cooldown
				// change.
				if(mShopData.ItemIsUnlock)
				{
					if(market_item_buy_button != null && market_item_buy_button_sprite != null)
					{
						market_item_buy_button.normalSprite = "BtnTextXLInactive";
						market_item_buy_button.hoverSprite = "BtnTextXLActive";
						market_item_buy_button.pressedSprite = "BtnTextXLActive";
						market_item_buy_button.disabledSprite = "BtnTextXLActive";
						market_item_buy_button_sprite.spriteName = "BtnTextXLActive";
					}
				}
				else
				{
					if(market_item_buy_button != null && market_item_buy_button_sprite != null)
					{
						market_item_buy_button.normalSprite = "BtnTextSmallOff";
						market_item_buy_button.hoverSprite = "BtnTextSmallOff";
						market_item_buy_button.pressedSprite = "BtnTextSmallOff";
						market_item_buy_button.disabledSprite = "BtnTextSmallOff";
						market_item_buy_button_sprite.spriteName = "BtnTextSmallOff";
					}
				}

				
				// All item regions are hidden first, so a row rebound from another entry does not
				// keep that entry's region. Only the matching region is reopened below.
				if(shop_pearl_region != null)
				{
					shop_pearl_region.SetActive(false);
				}
				if(shop_gold_region != null)
				{
					shop_gold_region.SetActive(false);
				}
				if(shop_grog_region !=null)
				{
					shop_grog_region.SetActive(false);
				}
				if(shop_vault_item_region != null)
				{
					shop_vault_item_region.SetActive(false);
				}
				if(shop_celler_item_region !=null)
				{
					shop_celler_item_region.SetActive(false);
				}
				if(shop_special_item_region !=null)
				{
					shop_special_item_region.SetActive(false);
				}
				
				// Market type 1 shows the numeric cost and picks a region by item type. Market
				// type 2 uses the special region and hides the cost label. Any other market type
				// leaves every region hidden.
				if(mShopData.market_type == 1)
				{
					if(shop_cost_label !=null)
					{
						shop_cost_label.gameObject.SetActive(true);
						shop_cost_label.text = mShopData.item_value.ToString();
					}

					int add = 0;
					if(mShopData.item_type == 3)
					{
						// item_value is a percentage of the cap. For example, roleMaxGrog 20000
						// with item_value 25 shows 5000, formatted with group separators.
						add = (int)((mShopData.roleMaxGrog*mShopData.item_value)/100);
						if(shop_celler_item_region !=null)
						{
							shop_celler_item_region.SetActive(true);
						}
						if(shop_celler_cost_label != null)
						{
							shop_celler_cost_label.text = string.Format("{0:N0}",add);
						}
						if(shop_celler_item_des_label !=  null)
						{
							shop_celler_item_des_label.text = mShopData.Des;
						}
					}
					else if(mShopData.item_type == 2)
					{
						// The cap is widened to ulong before multiplying, so the product does not
						// wrap at uint range. The result is then cast to int.
						add = (int)((ulong)(mShopData.roleMaxGold)*(mShopData.item_value)/100);
						if(shop_vault_item_region != null)
						{
							shop_vault_item_region.SetActive(true);
						}
						if(shop_vault_cost_label != null)
						{
							shop_vault_cost_label.text = string.Format("{0:N0}",add);
						}
						if(shop_vault_item_des_label != null)
						{
							shop_vault_item_des_label.text = mShopData.Des;
						}
					}
					else if(mShopData.item_type == 1)
					{
						if(shop_pearl_region != null)
						{
							shop_pearl_region.SetActive(true);
						}
						if(shop_pearl_cost_label !=  null)
						{
							shop_pearl_cost_label.text = string.Format("{0:N0}",mShopData.item_value);
						}
						if(shop_pear_des_label != null)
						{
							shop_pear_des_label.text = mShopData.Des;
						}
					}
				}
				else if(mShopData.market_type == 2)
				{
					if(shop_special_item_region !=null)
					{
						shop_special_item_region.SetActive(true);
					}
					
					if(shop_cost_label !=null)
					{
						shop_cost_label.gameObject.SetActive(false);
						shop_cost_label.text = mShopData.item_value.ToString();
					}

					if(shop_special_item_des_label != null)
					{
						shop_special_item_des_label.text = mShopData.Des;
					}
					
				}
				
				// Currency 1 shows the price with two decimals, so 4.99 shows "4.99". Currency 2
				// truncates to a whole number, so 150.7 shows "150". Any other currency leaves the
				// tags and label as the previous binding set them.
				if(mShopData.currency_type_enum == 1)
				{					
					button_miedao_tag_region.SetActive(true);
					button_pearl_tag_region.SetActive(false);
					if(button_cost_money_label != null)
					{
						button_cost_money_label.text = mShopData.currency_value.ToString("0.00");
					}
					
				}
				else if(mShopData.currency_type_enum == 2)
				{
					button_miedao_tag_region.SetActive(false);
					button_pearl_tag_region.SetActive(true);
					if(button_cost_money_label != null)
					{
						button_cost_money_label.text = ((int)mShopData.currency_value).ToString();
					}
				}	


				// The icon path is resolved from item_art_id and applied to the UITexture on the
				// "Texture" node. If FindNode returns no node, no icon is set.
				Transform mChild = UIManager.FindNode(this.transform,"Texture");
				if(mChild != null)
				{
					UITexture mUITexture = mChild.GetComponent<UITexture>();
					string path = FireEngine.FireResMgr.Sington().GetBundleFileFullPathFromAssetId(mShopData.item_art_id);;
					UIManager.Instance.SetItemIcon(path,mUITexture,true);
				}

				// Entries with needItemInfo reopen or close the info panel according to the state
				// saved on the data. Entries without it hide both the panel and its open button.
				if(mShopData.needItemInfo !=0)
				{
					//当前界面处于打开状态
					if(mShopData.mShopInfoDialogState)
					{
					   OnClickOpenItemInfoDialog(this.gameObject);
					}
					else
					{
						OnClickCloseItemInfoDialog(this.gameObject);
					}
				}
				else
				{
					if(ugc_building_item_info_button != null)
					{
						ugc_building_item_info_button.SetActive(false);
					}
					if(building_info_region != null)
					{
						building_info_region.SetActive(false);
					}
				}
			}
		}
	}

	void Start()
	{
		if(building_info_region != null)
		{
		   building_info_region.SetActive(false);
		}

	}

	public float CooldownLoseTime
	{
		get
		{
			return mCooldownLoseTime;
		}
	}

	void Update()
	{
		// Reacts only when the data's cooldown differs from the last value seen, so the countdown
		// restarts on a change instead of being reset every frame.
		if(mShopData != null  &&   mShopData.cur_cooldown != mCurrCooldown)
		{
			mCurrCooldown = mShopData.cur_cooldown;
			mCooldownLoseTime = (float)mCurrCooldown;

			canRunCooldownTime = true;

			// A positive cooldown shows the panel and turns the button off. Zero hides the panel
			// and, for unlocked items, restores the small active sprites. canRunCooldownTime is
			// set in both cases, so a zero value ends in the block below on this same frame.
			if(mCooldownLoseTime>0)
			{
				if(cooldown_item_region != null)
				{
					cooldown_item_region.SetActive(true);
				}
				if(market_item_buy_button != null && market_item_buy_button_sprite != null)
				{
					market_item_buy_button.normalSprite = "BtnTextSmallOff";
					market_item_buy_button.hoverSprite = "BtnTextSmallOff";
					market_item_buy_button.pressedSprite = "BtnTextSmallOff";
					market_item_buy_button.disabledSprite = "BtnTextSmallOff";
					market_item_buy_button_sprite.spriteName = "BtnTextSmallOff";
				}
			}
			else
			{
				if(cooldown_item_region != null)
				{
					cooldown_item_region.SetActive(false);
				}
				if(market_item_buy_button != null && market_item_buy_button_sprite != null)
				{
					if(mShopData.ItemIsUnlock)
					{
						market_item_buy_button.normalSprite = "BtnTextSmallInactive";
						market_item_buy_button.hoverSprite = "BtnTextSmallActive";
						market_item_buy_button.pressedSprite = "BtnTextSmallActive";
						market_item_buy_button.disabledSprite = "BtnTextSmallActive";
						market_item_buy_button_sprite.spriteName = "BtnTextSmallActive";
					}
				}
			}
		}

		if(canRunCooldownTime)
		{			
			float deltaTime = Time.deltaTime;
			mCooldownLoseTime  -=deltaTime;
			if(mCooldownLoseTime > 0)
			{
				// Whole seconds are split into days, hours and minutes. Examples: 90061 s shows
				// "1D 1H", 3725 s shows "1H 2M", and 45 s shows "0M". Minutes are shown only under
				// one day.
				int    countDown =(int)mCooldownLoseTime;
				int    countDowndays = countDown/(24*3600);
				int    countDownHour = (countDown-countDowndays*24*3600)/3600;
				int    countDownMinuteNum = ( (countDown-countDowndays*24*3600)%3600) /60;
				string strMinute = string.Empty;
				if(countDowndays>=1)
				{
					strMinute = countDowndays.ToString()+"D ";
					if(countDownHour>0)
					{
					   strMinute= strMinute+countDownHour.ToString()+"H";
					}
				}
				else
				{
					if(countDownHour>0)
					{
					   strMinute = countDownHour.ToString()+"H ";
					}
					if(countDownMinuteNum>0)
					{
					   strMinute = strMinute+countDownMinuteNum.ToString()+"M";
					}
					else
					{
					   strMinute +="0M";
					}
				}
				if(cooldown_item_center_label != null)
				{
				   cooldown_item_center_label.text = strMinute;
				}
			}
			else
			{
				// Clamped to 0 and stopped. The button goes back to the small active sprites only
				// if the item is still unlocked; otherwise it keeps the Off sprites.
				mCooldownLoseTime =  0;
				canRunCooldownTime = false;
				if(cooldown_item_region != null)
				{
				   cooldown_item_region.SetActive(false);
				}
				if(market_item_buy_button != null && market_item_buy_button_sprite != null)
				{
					if(mShopData.ItemIsUnlock)
					{
						market_item_buy_button.normalSprite = "BtnTextSmallInactive";
						market_item_buy_button.hoverSprite = "BtnTextSmallActive";
						market_item_buy_button.pressedSprite = "BtnTextSmallActive";
						market_item_buy_button.disabledSprite = "BtnTextSmallActive";
						market_item_buy_button_sprite.spriteName = "BtnTextSmallActive";
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Shows the panel, hides its open button, fills the three description lines and records the
	/// open state on the data, so that binding the same data again restores it.
	/// </summary>
	public void OnClickOpenItemInfoDialog(GameObject obj)
	{
		if(building_info_region != null)
		{
		   building_info_region.SetActive(true);
		}
		
		if(ugc_building_item_info_button != null)
		{
		   ugc_building_item_info_button.SetActive(false);
		}

		if(mShopData != null)
		{
			if(ugc_building_item_info_des01_label != null)
			{
			   ugc_building_item_info_des01_label.text = mShopData.mDesc01;
			}
			if(ugc_building_item_info_des02_label != null)
			{
			   ugc_building_item_info_des02_label.text = mShopData.mDesc02;
			}
			if(ugc_building_item_info_des03_label != null)
			{
			   ugc_building_item_info_des03_label.text = mShopData.mDesc03;
			}

			mShopData.mShopInfoDialogState = true;
		}
	}
	
	/// <summary>
	/// Reverse of the open handler: hides the panel, shows the open button and records the closed
	/// state.
	/// </summary>
	public void OnClickCloseItemInfoDialog(GameObject obj)
	{
		if(building_info_region != null)
		{
		   building_info_region.SetActive(false);
		}
		
		if(ugc_building_item_info_button != null)
		{
		   ugc_building_item_info_button.SetActive(true);
		}

		if(mShopData != null)
		{
		   mShopData.mShopInfoDialogState = false;
		}
	}

	//设置要绑定的数据
	public override void SetValue(System.Object o)
	{
		// The bound object must be a ShopData, or the cast throws InvalidCastException. A null
		// passes through, and the setter then does nothing.
		PShopData = ((ShopData)(o));
	}
}
