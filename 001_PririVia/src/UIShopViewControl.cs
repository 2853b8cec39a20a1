/*
 * Drives the shop window. It shows the player's gold, grog and pearl totals, hands the entry list
 * to a LoopListManager that builds the rows, and switches among the Fellows, Special Items and
 * Treasures tabs. Beyond the tab visuals, clicks are passed on through public delegates that the
 * owner assigns; a null delegate drops the click. InitShopData builds the list, while
 * UpdateShopData refreshes it.
 */
using UnityEngine;
using System.Collections;

public class UIShopViewControl : MonoBehaviour 
{
	public UILabel 						role_gold_Label;
	public UILabel 						role_grog_Label;
	public UILabel 						role_pearls_Label;
	public UILabel 						ugc_build_bar02_title_label;
	public GameObject 					pearlSmokeVfxNode;
	public LoopListManager 				mLoopListManager;                        //轮回容器列表

	public UIBuyTreatyDialog            mUIBuyTreatyDialog;

	public PririVia.ObjDelegate 		_OnClickShopObjectCallBack; 
	public PririVia.ObjDelegate 		_OnClickCloseButtonCallBack;
	 
	public GameObject 					Fellows_activity_state_region; 
	public GameObject 					Fellows_inactivity_state_region; 
	public PririVia.ObjDelegate 		_OnClickFellowsTabButtonCallBack;

	public GameObject 					Items_activity_state_region;
	public GameObject 					Items_inactivity_state_region; 
	public PririVia.ObjDelegate 		_OnClickItemsTabButtonCallBack;

	public GameObject 					Treasures_activity_state_region;
	public GameObject 					Treasures_inactivity_state_region;
	public PririVia.ObjDelegate 		_OnClickTreasuresTabButtonCallBack;

	public PririVia.ObjDelegate         _OnClickBuyTreakyButtonCallBackCallBack;

	/// <summary>
	/// Hides the treaty dialog and routes its buy button through this view, so the owner only has
	/// to set _OnClickBuyTreakyButtonCallBackCallBack.
	/// </summary>
	void Start()
	{
		if(mUIBuyTreatyDialog != null)
		{
		   mUIBuyTreatyDialog.Hide();
		   mUIBuyTreatyDialog._OnClickBuyButtonCallBack = OnClickBuyTreakyButtonCallBack;
		}

	}
	
	void Update()
	{
		
	}

	/// <summary>
	/// Sets the totals and selects a tab by name: "treasures" (the default), "items" or "fellows".
	/// Any other string leaves the tabs as they are. The chosen tab's callback fires with this
	/// view's own object, just as a click would.
	/// </summary>
	public void InitData(uint gold,uint grog,uint pearl,string tabType = "treasures" )
	{ 
		if(role_gold_Label != null)
		{
		   role_gold_Label.text = FireEngine.FireSysUtil.GetNumberToString(gold); 	
		}
		
		if(role_grog_Label != null)
		{
		   role_grog_Label.text = FireEngine.FireSysUtil.GetNumberToString(grog);
		}
		
	    if(role_pearls_Label != null)
		{
		   role_pearls_Label.text = FireEngine.FireSysUtil.GetNumberToString(pearl);
		}

		if(tabType == "treasures")
		{
			OnClickTreasuresTabButton(this.gameObject);
		}
		else if(tabType == "items")
		{
			OnClickItemsTabButton(this.gameObject);
		}
		else if(tabType == "fellows")
		{
			OnClickFellowsTabButton(this.gameObject);
		}

		
	}

	public void InitShopData(System.Collections.Generic.List<ShopData> shopDataList,uint gold,uint grog,uint pearl)
	{
		// The generic list is copied into the ArrayList that LoopListManager takes here. A null
		// list makes AddRange throw ArgumentNullException.
		System.Collections.ArrayList mListData=new System.Collections.ArrayList();
		mListData.AddRange(shopDataList);
		
		mLoopListManager.mCanGoCenter = false;
		mLoopListManager.ShowLoopList(mListData,false,1);
		
		if(role_gold_Label != null)
		{
		   role_gold_Label.text = FireEngine.FireSysUtil.GetNumberToString(gold); 	
		}
		
		if(role_grog_Label != null)
		{
		   role_grog_Label.text = FireEngine.FireSysUtil.GetNumberToString(grog);
		}
		
		if(role_pearls_Label != null)
		{
		   role_pearls_Label.text = FireEngine.FireSysUtil.GetNumberToString(pearl);
		}
		
	}

	/// <summary>
	/// Same as InitShopData, except the existing loop list is refreshed with
	/// RefreshLoopListWithStatic instead of being built again with ShowLoopList.
	/// </summary>
	public void UpdateShopData(System.Collections.Generic.List<ShopData> shopDataList,uint gold,uint grog,uint pearl)
	{
		System.Collections.ArrayList mListData=new System.Collections.ArrayList();
		mListData.AddRange(shopDataList);
		
		mLoopListManager.mCanGoCenter = false;
		mLoopListManager.RefreshLoopListWithStatic(mListData);
		
		if(role_gold_Label != null)
		{
		   role_gold_Label.text = FireEngine.FireSysUtil.GetNumberToString(gold); 	
		}
		
		if(role_grog_Label != null)
		{
		   role_grog_Label.text = FireEngine.FireSysUtil.GetNumberToString(grog);
		}
		
		if(role_pearls_Label != null)
		{
		   role_pearls_Label.text = FireEngine.FireSysUtil.GetNumberToString(pearl);
		}
		
	}

	/// <summary>
	/// The callback receives the parent of the clicked object, not the object itself. An object
	/// with no parent is ignored.
	/// </summary>
	public void OnClickPearlObject(GameObject obj)
	{
		if(obj != null)
		{
			if(obj.transform.parent != null)
			{
				if (_OnClickShopObjectCallBack != null)
				{
					_OnClickShopObjectCallBack(obj.transform.parent.gameObject);
				}
			}
		}
	}
	
	/// <summary>
	/// The callback gets this view's GameObject, not the clicked object.
	/// </summary>
	public void OnClickCloseButton(GameObject obj)
	{
		if (_OnClickCloseButtonCallBack != null)
		{
			_OnClickCloseButtonCallBack( gameObject );
		}
	}


	/// <summary>
	/// Each tab handler sets the title, shows its own active region and the other two tabs'
	/// inactive regions, then forwards obj to its callback. The three handlers must stay in step so
	/// that one tab looks selected.
	/// </summary>
	public void OnClickFellowsTabButton(GameObject obj)
	{
		if(ugc_build_bar02_title_label != null)
		{
		   ugc_build_bar02_title_label.text = "Fellows";
		}

		if(Fellows_activity_state_region != null)
		{
		   Fellows_activity_state_region.SetActive(true);
		}
		if(Fellows_inactivity_state_region != null)
		{
		   Fellows_inactivity_state_region.SetActive(false);
		}
		if(Items_activity_state_region != null)
		{
		   Items_activity_state_region.SetActive(false);
		}
		if(Items_inactivity_state_region !=null)
		{
		   Items_inactivity_state_region.SetActive(true); ;
		}
		if(Treasures_activity_state_region != null)
		{
		  Treasures_activity_state_region.SetActive(false);
		}
		if(Treasures_inactivity_state_region != null)
		{
		  Treasures_inactivity_state_region.SetActive(true);
		}


		if (_OnClickFellowsTabButtonCallBack != null)
		{
			_OnClickFellowsTabButtonCallBack(obj);
		}
	}

	public void OnClickItemsTabButton(GameObject obj)
	{
		if(ugc_build_bar02_title_label != null)
		{
		   ugc_build_bar02_title_label.text = "Special Items";
		}

		if(Fellows_activity_state_region !=null)
		{
		   Fellows_activity_state_region.SetActive(false);
		}
		if(Fellows_inactivity_state_region != null)
		{
		   Fellows_inactivity_state_region.SetActive(true);
		}
		if(Items_activity_state_region != null)
		{
		   Items_activity_state_region.SetActive(true);
		}
		if(Items_inactivity_state_region !=null)
		{
		   Items_inactivity_state_region.SetActive(false); 
		}
		if(Treasures_activity_state_region !=null)
		{
		  Treasures_activity_state_region.SetActive(false);
		}
		if(Treasures_inactivity_state_region !=null)
		{
		  Treasures_inactivity_state_region.SetActive(true);
		}
		

		if (_OnClickItemsTabButtonCallBack != null)
		{
			_OnClickItemsTabButtonCallBack(obj);
		}
	}

	public void OnClickTreasuresTabButton(GameObject obj)
	{
		if(ugc_build_bar02_title_label != null)
		{
		   ugc_build_bar02_title_label.text = "Treasures";
		}

		if(Fellows_activity_state_region != null)
		{
		   Fellows_activity_state_region.SetActive(false);
		}
		if(Fellows_inactivity_state_region != null)
		{
		   Fellows_inactivity_state_region.SetActive(true);
		}
		if(Items_activity_state_region !=null)
		{
		   Items_activity_state_region.SetActive(false);
		}
		if(Items_inactivity_state_region !=null)
		{
		   Items_inactivity_state_region.SetActive(true);
		}
		if(Treasures_activity_state_region !=null)
		{
		  Treasures_activity_state_region.SetActive(true);
		}
		if(Treasures_inactivity_state_region !=null)
		{
		  Treasures_inactivity_state_region.SetActive(false);
		}
		
		if (_OnClickTreasuresTabButtonCallBack != null)
		{
			_OnClickTreasuresTabButtonCallBack(obj);
		}
	}
		
	//购买海盗条约回调处理
	public void OnClickBuyTreakyButtonCallBack(GameObject obj)
	{
       if (_OnClickBuyTreakyButtonCallBackCallBack != null)
		{
			_OnClickBuyTreakyButtonCallBackCallBack(obj);
		}
	}
}
