/*
 * Drives the main in-game HUD: Awake looks up labels, sliders, button regions and dialogs by node
 * name, locks buttons for systems the RoleModel singleton reports as locked, and hides the
 * building action bar. Each frame Update copies toolkit counts into their label when they change
 * and, while the mUpdateDataNow flag is set, redraws every resource label and slider from
 * RoleModel through InitData, then clears the flag; pickup and collect effects set that flag to
 * ask for a refresh. Selecting a building goes through ShowBottomBthBuildingSelected, which swaps
 * the HUD into building mode, and OpenBottomAllButtons, which picks the action buttons for that
 * building's type and state. Button clicks reach private handlers that forward to public delegate
 * fields set by another object, except that a PvP click is first diverted to a treaty dialog while
 * a shield is active.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PririVia;

public class UIGameMainControl : MonoBehaviour {

	/// <summary>
	/// Click delegates filled in by whichever object owns this HUD; each private OnClick handler
	/// below checks its delegate for null and does nothing when it is unassigned, so leaving a
	/// field empty simply mutes that button.
	/// </summary>
	public PririVia.ObjDelegate _OnClickFleetButtonCallBack;
	public PririVia.ObjDelegate _OnClickUgcButtonCallBack;
	public PririVia.ObjDelegate _OnClickUgcButtonNotifycationCallBack;
	public PririVia.ObjDelegate _OnClickAdvMapButtonCallBack;
	public PririVia.ObjDelegate _OnClickPvPButtonCallBack;
	public PririVia.ObjDelegate _OnClickPvPButtonNotifycationCallBack;
	public PririVia.ObjDelegate _OnClickAchievementButton;
	public PririVia.ObjDelegate _OnClickDailyAchievementButton;
	public PririVia.ObjDelegate _OnClickFriendsButton;
	public PririVia.ObjDelegate _OnClickRewardButton;
	public PririVia.ObjDelegate _OnClickSettingButton;
	public PririVia.ObjDelegate _OnClickFlagButton;
	public PririVia.ObjDelegate _OnClickBackButton;
	public PririVia.ObjDelegate _OnClickAddStaminaButtonCallBack;
	public PririVia.ObjDelegate _OnClickAddPearlButtonCallBack;
	public PririVia.ObjDelegate _OnClickSettingCallback;
	public PririVia.ObjDelegate _OnClickBattleLogButtonCallBack;
	public PririVia.ObjDelegate _OnClickOpenShopButtonCallBack;
	public PririVia.ObjDelegate _OnClickBuildInfoButtonCallBack;
	public PririVia.ObjDelegate _OnClickUpgradeButtonCallBack;
	public PririVia.ObjDelegate _OnClickSpeedUpButtonCallBack;
	public PririVia.ObjDelegate _OnClickCollectButtonCallBack;
	public PririVia.ObjDelegate _OnClickBuildingCancelButtonCallBack;
	public PririVia.ObjDelegate _OnClickeTookKitButtonCallBack;
	//OnEnable事件通知
	public PririVia.VoidDelegate _OnEnable;
	public PririVia.VoidDelegate _OnDisable;

	/// <summary>
	/// Pickup effect nodes under this HUD; Awake hides both, and PlayGoldPickupEffect and
	/// PlayGrogPickupEffect turn them back on.
	/// </summary>
	private Transform mGoldPickupEffect;
	private Transform mGrogPickupEffect;
	
	// Role content
	private UILabel role_reward_label;
	private UILabel role_stamina_label;
	private UISlider role_stamina_slider;
	private UILabel role_gold_label;
	private UILabel role_max_gold_label;
	private UISlider role_gold_slider;
	private UILabel role_pearl_label;
	private UISlider role_pearl_slider;
	private UILabel role_wine_label;
	private UILabel role_max_wine_label;
    private UISlider role_wine_slider;
    
    /// <summary>
    /// Dialog controllers found in Awake, which also wires their button callbacks back into this
    /// class and starts them hidden.
    /// </summary>
    private UIHarborAttactedViewControl mHarborAttactedViewControl;
    private UIBreakTreatyInfoControl mUIBreakTreatyInfoControl;  

	// Bottom Button
	private UnityEngine.Transform		bottom_buttons_region;
	/// <summary>
	/// Holds the building action buttons below; it is shown only in building mode, while
	/// bottom_buttons_region is shown the rest of the time.
	/// </summary>
	private UnityEngine.Transform		bottom_building_selected_region;
	private UnityEngine.Transform		m01_info_Image_Button;
	private UnityEngine.Transform 		m02_upgrade_Image_Button;
	private UnityEngine.Transform 		m04_speed_up_Image_Button;
	private UnityEngine.Transform 		m05_collect_Image_Button;
	private UnityEngine.Transform 		m08_building_cancel_Image_Button;
	
	/// <summary>
	/// Grid that lays out the building action buttons; OpenBottomAllButtons moves it sideways
	/// according to how many of its children are active.
	/// </summary>
	private UIGrid mBottomCenterRegionGrid;

	private UnityEngine.Transform		mShopButtonRegion;
	private UnityEngine.Transform		mBattleLogButtonRegion;
	private UnityEngine.Transform		mFriendsButtonRegion;
	private UnityEngine.Transform		mAchievementButtonRegion;
	private UnityEngine.Transform		mSettingsButtonRegion;

    /// <summary>
    /// Public so other code can reach it; Awake fills it from the HandingRoot node and overwrites
    /// any value set in the Inspector.
    /// </summary>
    public Transform HandingRoot;
    
	private UnityEngine.Transform		playerInfoNode;
	private UnityEngine.Transform		backButtonNode;
	private UnityEngine.Transform       toolKitNode;  //unity3d bug不能用updateData刷新文字否则字体会变最小。
	private UILabel toolKitsNumberLabel;
	
	/// <summary>
	/// Building the action bar was last opened for; OpenBottomAllButtons sets it and
	/// CloseBottomAllButtons puts it back to null.
	/// </summary>
	private PririVia.UgcBuildingInfo mSelectedBuildingInfo;

    //更新数据
    public bool mUpdateDataNow = true;

    //接管RoleModel事件定制列表
    public PririVia.ObjDelegate _OnClickHarborAttackedOKButtonCallBack;
    public PririVia.ObjDelegate _OnClickHarborAttackedPurchaseButtonCallBack;

	/// <summary>
	/// Last toolkit counts written to the label by Update; both start at zero, so the first frame
	/// in which RoleModel reports a nonzero count rewrites the label.
	/// </summary>
	private uint mToolkit;
	private uint mAllToolkit;
	
	/// <summary>
	/// Number of gold clones spawned for each collect effect; grog uses 10.
	/// </summary>
	int mCreateCollectGoldEffectCount = 5;
	/// <summary>
	/// Flight time in seconds of the original effect; clone i flies for this plus 0.1 * i, so the 5
	/// gold clones land at 0.7 to 1.1 s, all after the original lands at 0.6 s and triggers the
	/// refresh.
	/// </summary>
	float mEffectMoveTime = 0.6f;
	/// <summary>
	/// Zero marks a target not yet looked up; PlayCollectGoldEffect reads it from the
	/// gold_effect_destination node the first time it runs.
	/// </summary>
	Vector3 mGoldTagertPos = Vector3.zero;
	public PririVia.ObjDelegate _OnClickAttackContinueButtonCallBack;
	
	/// <summary>
	/// Original effect of the latest gold collect; each new call overwrites it, so only the newest
	/// one carries the completion callback.
	/// </summary>
	GameObject mTagCurrPlayGoldEffect = null;
	
	int mCreateCollectGrogEffectCount = 10;
	Vector3 mGrogTagertPos = Vector3.zero;

	GameObject mTagCurrPlayGrogEffect = null;

	/// <summary>
	/// Fixed local destination for the pearl effect; unlike gold and grog it is not read from a
	/// scene node.
	/// </summary>
	Vector3 mPearlTagertPos = new Vector3(915.6f, 65.41f, -56);
	
	GameObject mTagCurrPlayPearlEffect = null;
	
	/// <summary>
	/// Runs before the first Update, so every reference used by InitData, Update and the button
	/// logic is cached here once by node name.
	/// </summary>
	void Awake()
	{
		role_reward_label = UIManager.FindNode(transform, "role_reward_label").GetComponent<UILabel>();
		role_stamina_label = UIManager.FindNode(transform, "role_stamina_label").GetComponent<UILabel>();
		role_stamina_slider = UIManager.FindNode(transform, "role_stamina_slider").GetComponent<UISlider>();
		role_gold_label = UIManager.FindNode(transform, "role_gold_label").GetComponent<UILabel>();
		role_max_gold_label = UIManager.FindNode(transform, "role_max_gold_label").GetComponent<UILabel>();
		role_gold_slider = UIManager.FindNode(transform, "role_gold_slider").GetComponent<UISlider>();
		role_pearl_label = UIManager.FindNode(transform, "role_pearl_label").GetComponent<UILabel>();
		role_pearl_slider = UIManager.FindNode(transform, "role_pearl_slider").GetComponent<UISlider>();
		role_wine_label = UIManager.FindNode(transform, "role_wine_label").GetComponent<UILabel>();
		role_max_wine_label = UIManager.FindNode(transform, "role_max_wine_label").GetComponent<UILabel>();
		role_wine_slider = UIManager.FindNode(transform, "role_wine_slider").GetComponent<UISlider>();

		// Back button hidden and player info shown is the default layout, the same one that
		// ShowBottomBthBuildingSelected(false) produces.
		backButtonNode = UIManager.FindNode(transform, "MainBackButton");
		if( null != backButtonNode ){
			backButtonNode.gameObject.SetActive(false);
		}
		
		playerInfoNode = UIManager.FindNode(transform, "PlayerNameNode");
		if( null != playerInfoNode ){
			playerInfoNode.gameObject.SetActive(true);
		}
		
		// The toolkit counter belongs to building mode, so it starts hidden and
		// ShowBottomBthBuildingSelected(true) shows it.
		toolKitNode = UIManager.FindNode(transform, "toolkits_count_region");
		toolKitsNumberLabel = UIManager.FindNode(transform, "toolkits_count_Label").GetComponent<UILabel>();
		if (null != toolKitNode)
		{
			toolKitNode.gameObject.SetActive(false);
		}
		
		//init
		mGoldPickupEffect = UIManager.FindNode(transform,"EffectUISmallGoldExplosion");
		mGrogPickupEffect = UIManager.FindNode(transform,"EffectUISmallGrogSplash");

		if( mGoldPickupEffect != null ){
			mGoldPickupEffect.gameObject.SetActive(false);
		}
		
		if( mGrogPickupEffect != null ){
			mGrogPickupEffect.gameObject.SetActive(false);
		}

        //making harbor attacted info dialog
        mHarborAttactedViewControl = UIManager.FindNode(transform, "harbor_attacted_info_dialog").GetComponent<UIHarborAttactedViewControl>();
        // Callbacks are wired before the view is closed, so the dialog starts hidden but already
        // reports its OK and purchase clicks through this class.
        if (null != mHarborAttactedViewControl) {
            mHarborAttactedViewControl._OnClickHarborAttactedOKButtonCallBack = new PririVia.ObjDelegate(OnClickHarborAttackedOKButtonCallBack);
            mHarborAttactedViewControl._OnClickHarborAttactedPurchaseButtonCallBack = new PririVia.ObjDelegate(OnClickHarborAttackedPurchaseButtonCallBack);
            mHarborAttactedViewControl.CloseHarborAttacktedView();
        }
        //end making

        //making break info dialog
        mUIBreakTreatyInfoControl = UIManager.FindNode(transform, "break_treaty_info_dialog").GetComponent<UIBreakTreatyInfoControl>();
        // Continue clicks in the treaty dialog come back through
        // OnClickAttackContinueButtonCallBack, which forwards them to the public delegate.
        if (null != mUIBreakTreatyInfoControl) {
            mUIBreakTreatyInfoControl._OnClickAttackContinueButtonCallBack = new ObjDelegate(OnClickAttackContinueButtonCallBack);
            mUIBreakTreatyInfoControl.Hide();
        }
        //end making

		//编辑图标锁定
		Transform fleetImageButtonRegion = UIManager.FindNode(transform, "FleetImageButtonRegion");
		if (null != fleetImageButtonRegion) {
			// A locked system gets its child collider turned off, so taps no longer reach it, and
			// its UIButton forced to the Disabled state, so it also looks inactive.
			if( !RoleModel.Sington ().IsCurSystemUnlocked( UnLockSystemEnum.SubMenuFleet ) ) {
				
				BoxCollider boxCollider = fleetImageButtonRegion.gameObject.GetComponentInChildren<BoxCollider>();
				if( boxCollider != null ){
					boxCollider.enabled = false;
				}
				UIButton btn = fleetImageButtonRegion.gameObject.GetComponentInChildren<UIButton>();
				if( null != btn ){
					btn.SetState( UIButtonColor.State.Disabled, false );
				}
				
			}
		}

		//编辑图标锁定
		Transform advMapImageButtonRegion = UIManager.FindNode(transform, "AdvMapImageButtonRegion");
		if (null != advMapImageButtonRegion) {
			if( !RoleModel.Sington ().IsCurSystemUnlocked( UnLockSystemEnum.SubMenuAdventure ) ) {
				
				BoxCollider boxCollider = advMapImageButtonRegion.gameObject.GetComponentInChildren<BoxCollider>();
				if( boxCollider != null ){
					boxCollider.enabled = false;
				}
				UIButton btn = advMapImageButtonRegion.gameObject.GetComponentInChildren<UIButton>();
				if( null != btn ){
					btn.SetState( UIButtonColor.State.Disabled, false );
				}
				
			}
		}

        //PvP图标屏蔽
        Transform pvpImageButton = UIManager.FindNode(transform, "PvP_Image_Button");
        Transform pvpImageButtonNotifcation = UIManager.FindNode(transform, "PvP_Image_Button_Notification");
        // PvP is disabled with its notification badge shown unless debugInGameCheats is set; in
        // that case the button stays live and the badge is hidden.
        if (null != pvpImageButton && !RoleModel.Sington().debugInGameCheats)
        {
            BoxCollider boxCollider = pvpImageButton.gameObject.GetComponentInChildren<BoxCollider>();
            if (boxCollider != null)
            {
                boxCollider.enabled = false;
            }
            UIButton btn = pvpImageButton.gameObject.GetComponentInChildren<UIButton>();
            if (null != btn)
            {
                btn.SetState(UIButtonColor.State.Disabled, false);
            }
            if (null != pvpImageButtonNotifcation)
            {
                pvpImageButtonNotifcation.gameObject.SetActive(true);
            }
        }
        else if (null != pvpImageButtonNotifcation)
        {
            pvpImageButtonNotifcation.gameObject.SetActive(false);
        }
        //屏蔽


		//编辑图标锁定
		Transform editImageButton = UIManager.FindNode (transform, "Edit_Image_Button");
		Transform editImageButtonNotification = UIManager.FindNode (transform, "Edit_Image_Button_Notification");
		// The edit button follows the same pattern, but it is driven by the SubMenuEditButton
		// unlock instead of a debug flag.
		if (null != editImageButton && !RoleModel.Sington ().IsCurSystemUnlocked( UnLockSystemEnum.SubMenuEditButton ) ) {
			BoxCollider boxCollider = editImageButton.gameObject.GetComponentInChildren<BoxCollider>();
			if( boxCollider != null ){
				boxCollider.enabled = false;
			}
			UIButton btn = editImageButton.gameObject.GetComponentInChildren<UIButton>();
			if( null != btn ){
				btn.SetState( UIButtonColor.State.Disabled, false );
			}

			if( null != editImageButtonNotification ){
				editImageButtonNotification.gameObject.SetActive(true);
			}
		}else if( null != editImageButtonNotification ){
			editImageButtonNotification.gameObject.SetActive(false);
		}
		

		//战斗记录图标锁定
		Transform battleLogImageButton = UIManager.FindNode(transform, "Battle_Log_Image_Button");
		// The battle log button is disabled whenever its node exists; here the collider and
		// UIButton are read from the node itself, not from its children.
		if (null != battleLogImageButton) {
			BoxCollider boxCollider = battleLogImageButton.gameObject.GetComponent<BoxCollider>();
			if( boxCollider != null ){
				boxCollider.enabled = false;				
			}

			UIButton btn = battleLogImageButton.gameObject.GetComponent<UIButton>();
			if( null != btn ){
				btn.SetState( UIButtonColor.State.Disabled, false );
			}
				
		}
		
		//Shop Region
		mShopButtonRegion = UIManager.FindNode(transform, "Shop_Image_Button");
		
		//Battle Log Region
		mBattleLogButtonRegion = UIManager.FindNode(transform, "Battle_Log_Image_Button");
		
		//Friends Region
		mFriendsButtonRegion = UIManager.FindNode(transform, "Friends_Image_Button");
	
		//Achievements Region
		mAchievementButtonRegion = UIManager.FindNode(transform, "Achievement_Image_Button");
		
		//Settings Region
		mSettingsButtonRegion = UIManager.FindNode(transform, "Setting_Image_Button");
		
		//左下角部分按键节点
		bottom_buttons_region = UIManager.FindNode(transform, "bottom_buttons_region");
		bottom_building_selected_region = UIManager.FindNode(transform, "bottom_building_selected_region");
		m01_info_Image_Button = UIManager.FindNode(transform, "01_info_Image_Button");
		m02_upgrade_Image_Button = UIManager.FindNode(transform, "02_upgrade_Image_Button");
		m04_speed_up_Image_Button = UIManager.FindNode(transform, "04_speed_up_Image_Button");
		m05_collect_Image_Button = UIManager.FindNode(transform, "05_collect_Image_Button");
		m08_building_cancel_Image_Button = UIManager.FindNode(transform, "08_building_cancel_Image_Button");

		// Clears mSelectedBuildingInfo and hides all five action buttons, so nothing shows from a
		// stale building before the first selection.
		CloseBottomAllButtons();

		mBottomCenterRegionGrid = null;

		if (null != bottom_building_selected_region) {
			// The grid is fetched while the region is still active, because GetComponentInChildren
			// skips inactive objects by default; swapping these two lines would leave the grid
			// null.
			mBottomCenterRegionGrid = bottom_building_selected_region.GetComponentInChildren<UIGrid>();
			bottom_building_selected_region.gameObject.SetActive(false);
		}

        HandingRoot = UIManager.FindNode(transform, "HandingRoot");
	}

	/// <summary>
	/// Decides whether the upgrade, speed-up and cancel buttons show for a building; the info and
	/// collect buttons are set by OpenBottomAllButtons, which calls this after them.
	/// </summary>
	void SetBottomBtnPartialStat( UgcBuildingInfo buildingInfo )
	{
		if (!buildingInfo.mIsFakeBuilding && 
		    buildingInfo.mBuildingStatus != EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING 
		    && buildingInfo.mBuildingStatus != EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING ) {
			// An upgrade time of 1 or more means a timer is running, so speed-up replaces upgrade.
			if( buildingInfo.mBuildingUpgradeTime >= 1) {
				//建筑是否正在升级
				if (m02_upgrade_Image_Button != null) {
					m02_upgrade_Image_Button.gameObject.SetActive(false);
				}
				
				if (m04_speed_up_Image_Button != null) {
					m04_speed_up_Image_Button.gameObject.SetActive(true);
				}
				
			} else {
				
				if (m02_upgrade_Image_Button != null) {
					m02_upgrade_Image_Button.gameObject.SetActive(true);
				}
				
				if (m04_speed_up_Image_Button != null) {
					m04_speed_up_Image_Button.gameObject.SetActive(false);
				}
				
			}

			//如果是最高，取消升级按钮
			if( buildingInfo.mLevel >= buildingInfo.mMaxLevel ){
				if (m02_upgrade_Image_Button != null) {
					m02_upgrade_Image_Button.gameObject.SetActive(false);
				}
			}

		}else{
			if (m02_upgrade_Image_Button != null) {
				m02_upgrade_Image_Button.gameObject.SetActive(false);
			}
			
			if (m04_speed_up_Image_Button != null) {
				m04_speed_up_Image_Button.gameObject.SetActive(true);
			}
		}

		// Cancel depends only on status: it is shown while creating or upgrading and hidden
		// otherwise, whether or not the building is fake.
		if (buildingInfo.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING 
		    || buildingInfo.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING) {
			if (m08_building_cancel_Image_Button != null) {
				m08_building_cancel_Image_Button.gameObject.SetActive(true);
			}
		} else {
			if (m08_building_cancel_Image_Button != null) {
				m08_building_cancel_Image_Button.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Builds the action bar for a building: it sets the info and collect buttons by type, calls
	/// SetBottomBtnPartialStat for the rest, then shifts the grid. Gold and topGold, and grog and
	/// topGrog, only decide whether collect is clickable. Passing null, or a type outside the ones
	/// handled, hides everything through CloseBottomAllButtons.
	/// </summary>
	public void OpenBottomAllButtons(UgcBuildingInfo buildingInfo, uint gold, uint topGold, uint grog, uint topGrog)
	{
		mSelectedBuildingInfo = buildingInfo;
		
		if (mSelectedBuildingInfo != null) {
			
			if (mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BARRACK 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CELLAR 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_HEALINGTOWER 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ICETOWER 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_MORTARTOWER 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_SEAWEED 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_THUNDERTOWER 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_VAULT 
				|| mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL ) {
				if( null != m01_info_Image_Button ){
					m01_info_Image_Button.gameObject.SetActive(true);
				}
				
				if( null != m05_collect_Image_Button ){
					m05_collect_Image_Button.gameObject.SetActive(false);
				}
				SetBottomBtnPartialStat( buildingInfo );
			} else if( mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE  ) {
				if( null != m01_info_Image_Button ){
					m01_info_Image_Button.gameObject.SetActive(true);
				}

				if( null != m05_collect_Image_Button ){
					// Collect is hidden while a timer is running on the mine.
					if( buildingInfo.mBuildingUpgradeTime >= 1){
						m05_collect_Image_Button.gameObject.SetActive(false);
					}else{
						m05_collect_Image_Button.gameObject.SetActive(true);
					}

					BoxCollider boxCollider = m05_collect_Image_Button.gameObject.GetComponent<BoxCollider>();
					UISprite buttonSprite = m05_collect_Image_Button.gameObject.GetComponentInChildren<UISprite>();
					
					// Storage is full: with gold 1000 and topGold 1000 the collider is disabled
					// and the inactive sprite is shown; at 999 the button is clickable and shows
					// the active sprite.
					if (gold >= topGold) {
						boxCollider.enabled = false;
						
						if (null != buttonSprite) {
							buttonSprite.spriteName = "BtnBuildCollectInactive";
						}
					} else {
						boxCollider.enabled = true;
						
						if (null != buttonSprite) {
							buttonSprite.spriteName = "BtnBuildCollectActive";
						}
					}
				}

				SetBottomBtnPartialStat( buildingInfo );
			} else if( mSelectedBuildingInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY  ) {
				if( null != m01_info_Image_Button ){
					m01_info_Image_Button.gameObject.SetActive(true);
				}
				
				if( null != m05_collect_Image_Button ){
					
					if( buildingInfo.mBuildingUpgradeTime >= 1){
						m05_collect_Image_Button.gameObject.SetActive(false);
					}else{
						m05_collect_Image_Button.gameObject.SetActive(true);
					}
					
					BoxCollider boxCollider = m05_collect_Image_Button.gameObject.GetComponent<BoxCollider>();
					UISprite buttonSprite = m05_collect_Image_Button.gameObject.GetComponentInChildren<UISprite>();
					
					// Same rule as the gold mine, using grog and topGrog.
					if (grog >= topGrog) {
						boxCollider.enabled = false;
						
						if (null != buttonSprite) {
							buttonSprite.spriteName = "BtnBuildCollectInactive";
						}
					} else {
						boxCollider.enabled = true;
						
						if (null != buttonSprite) {
							buttonSprite.spriteName = "BtnBuildCollectActive";
						}
					}
				}

				SetBottomBtnPartialStat( buildingInfo );
			} else {
				// An unhandled type hides all buttons and also sets mSelectedBuildingInfo back to
				// null, even though it was assigned above.
				CloseBottomAllButtons();
			}
			
			if( null != mBottomCenterRegionGrid ){
				// Asks the NGUI grid to lay out its children again, which it does on a later
				// update, so buttons toggled above close the gaps.
				mBottomCenterRegionGrid.repositionNow = true;
				
				int activeCount = 0;
				
				int childCount = mBottomCenterRegionGrid.transform.childCount;
				for (int i = 0;i < childCount;i ++) {
					Transform trans = mBottomCenterRegionGrid.transform.GetChild(i);
					if (trans != null) {						
						if( trans.gameObject.activeSelf ){
							activeCount ++;
						}
					}
				}
				
				Vector3 pos = mBottomCenterRegionGrid.transform.localPosition;
				// Moves the grid left by 50 units for each visible button: 3 active buttons put it
				// at x = -150 and none at x = 0, while y and z stay as they were.
				mBottomCenterRegionGrid.transform.localPosition = new Vector3( (-50) * activeCount, pos.y, pos.z );
			}
		} else {
			CloseBottomAllButtons();
		}
	}

	/// <summary>
	/// Turning the effect off and then on makes it go through disable and enable again, even if it
	/// is already showing. It also sets the refresh flag so the next Update redraws the gold
	/// figures.
	/// </summary>
	public void PlayGoldPickupEffect(){
		if( null != mGoldPickupEffect ){
			mGoldPickupEffect.gameObject.SetActive(false);
			mGoldPickupEffect.gameObject.SetActive(true);
		}

		mUpdateDataNow = true;
	}
	
	public void PlayGrogPickupEffect(){
		if( null != mGrogPickupEffect ){
			mGrogPickupEffect.gameObject.SetActive(false);
			mGrogPickupEffect.gameObject.SetActive(true);
		}

		mUpdateDataNow = true;
	}
	
	/// <summary>
	/// Hides only the five action buttons and clears the selection; the regions' visibility is left
	/// to ShowBottomBthBuildingSelected.
	/// </summary>
	public void CloseBottomAllButtons() {
		mSelectedBuildingInfo = null;
		
		if (m01_info_Image_Button != null) {
			m01_info_Image_Button.gameObject.SetActive(false);
		}
		
		if (m02_upgrade_Image_Button != null) {
			m02_upgrade_Image_Button.gameObject.SetActive(false);
		}
		
		if (m04_speed_up_Image_Button != null) {
			m04_speed_up_Image_Button.gameObject.SetActive(false);
		}
		
		if (m05_collect_Image_Button != null) {
			m05_collect_Image_Button.gameObject.SetActive(false);
		}

		if (m08_building_cancel_Image_Button != null) {
			m08_building_cancel_Image_Button.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Switches between two layouts: select = true shows the building action region, back button
	/// and toolkit counter and hides the normal buttons and player info, and false does the
	/// reverse.
	/// </summary>
	public void ShowBottomBthBuildingSelected(bool select) {
		//左下角建筑编辑和回退按钮区域
		if (bottom_buttons_region != null) {
			bottom_buttons_region.gameObject.SetActive(!select);
		}

		//左下角建筑建筑操作按钮区域
		if (bottom_building_selected_region != null) {
			bottom_building_selected_region.gameObject.SetActive(select);
		}

		//右上角区域
		if( null != backButtonNode ){
			backButtonNode.gameObject.SetActive(select);
		}

		if (playerInfoNode != null) {
			playerInfoNode.gameObject.SetActive(!select);
		}

		if (mFriendsButtonRegion != null) {
			mFriendsButtonRegion.gameObject.SetActive(!select);
		}
		
		if (mAchievementButtonRegion != null) {
			mAchievementButtonRegion.gameObject.SetActive(!select);
		}

		if (mShopButtonRegion != null) {
			mShopButtonRegion.gameObject.SetActive(!select);
		}
		
		if (mBattleLogButtonRegion != null) {
			mBattleLogButtonRegion.gameObject.SetActive(!select);
		}
		
		if (mSettingsButtonRegion != null) {
			mSettingsButtonRegion.gameObject.SetActive(!select);
		}

		//工具栏region		
		if (toolKitNode != null) {
			toolKitNode.gameObject.SetActive( select );
		}
	}


    /// <summary>
    /// Shows the attack dialog with the attacker's name when RoleModel flags a pending attack, and
    /// closes it otherwise.
    /// </summary>
    public void OpenHarborAttactedInfoDiaog()
    {
        if (null != mHarborAttactedViewControl)
        {
            mHarborAttactedViewControl = UIManager.FindNode(transform, "harbor_attacted_info_dialog").GetComponent<UIHarborAttactedViewControl>();
        }

        if (null != mHarborAttactedViewControl)
        {
            // Callbacks are assigned again on each call, so the dialog always reports back through
            // this class.
            mHarborAttactedViewControl._OnClickHarborAttactedOKButtonCallBack = new PririVia.ObjDelegate(OnClickHarborAttackedOKButtonCallBack);
            mHarborAttactedViewControl._OnClickHarborAttactedPurchaseButtonCallBack = new PririVia.ObjDelegate(OnClickHarborAttackedPurchaseButtonCallBack);

            if (RoleModel.Sington().AttactedNow)
            {
                mHarborAttactedViewControl.OpenHarborAttactedView(RoleModel.Sington().AttackerName);
            }
            else
            {
                mHarborAttactedViewControl.CloseHarborAttacktedView();
            }

            // The flag is cleared after it is read, so a later call closes the dialog unless
            // RoleModel sets the flag again.
            RoleModel.Sington().AttactedNow = false;
        }
    }


    //Harbor Attacted事件转发    
    private void OnClickHarborAttackedOKButtonCallBack(GameObject obj)
    {
        if (null != _OnClickHarborAttackedOKButtonCallBack)
        {
            _OnClickHarborAttackedOKButtonCallBack(obj);
        }
    }

    private void OnClickHarborAttackedPurchaseButtonCallBack(GameObject obj)
    {
        if (null != _OnClickHarborAttackedPurchaseButtonCallBack)
        {
            _OnClickHarborAttackedPurchaseButtonCallBack(obj);
        }
    }

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Compares against the cached counts so the label text is only rebuilt when a count
		// changes, not every frame.
		if (mToolkit != RoleModel.Sington().Toolkit
			|| mAllToolkit != RoleModel.Sington().AllToolkit) {
			
			//变化更新命令
			mToolkit = RoleModel.Sington ().Toolkit;
			mAllToolkit = RoleModel.Sington ().AllToolkit;

			if (toolKitsNumberLabel != null)
			{
				toolKitsNumberLabel.text = string.Format ("{0}/{1}", mToolkit, mAllToolkit);
			}
		}

        // One full redraw for each request: InitData runs and the flag is cleared, so several
        // requests in the same frame cost one refresh. The flag starts true, so the first Update
        // always fills the HUD.
        if (mUpdateDataNow)
        {
            InitData();
            mUpdateDataNow = false;
        }
	}
	
	/// <summary>
	/// Copies rank, stamina, gold, grog, pearl and toolkit values from RoleModel into the labels
	/// and sliders, skipping any widget that Awake did not find.
	/// </summary>
	private void InitData() {
		//reward init
		if (role_reward_label != null) {
			role_reward_label.text = RoleModel.Sington().Rank.ToString();
		}
		
		//stamina init
		if (role_stamina_label != null) {
			role_stamina_label.text = string.Format("{0}/{1}", RoleModel.Sington().Stamina, RoleModel.Sington().MaxStamina);
		}
		
		if (role_stamina_slider != null) {
			// Slider value is current divided by maximum: stamina 30 of 60 gives 0.5. A maximum of
			// 0 or less is replaced by 1, so the division never uses zero and the slider gets the
			// raw stamina value.
			role_stamina_slider.value = (float)(RoleModel.Sington().Stamina) / (float)(RoleModel.Sington().MaxStamina <= 0 ? 1 : RoleModel.Sington().MaxStamina);
		}
		
		//gold init
		if (role_gold_label != null) {
			role_gold_label.text = RoleModel.Sington().Gold.ToString();
		}
		
		if (role_max_gold_label != null) {
			// The cap label shows the value after a "Max:" prefix, for example "Max:5000".
			role_max_gold_label.text = "Max:" + RoleModel.Sington().MaxGold.ToString();
		}
		
		if (role_gold_slider != null) {
			role_gold_slider.value = (float)(RoleModel.Sington().Gold) / (float)(RoleModel.Sington().MaxGold <= 0 ? 1 : RoleModel.Sington().MaxGold);
		}
		
		//wine init
		if (role_wine_label != null) {
			role_wine_label.text = RoleModel.Sington().Grog.ToString();
		}
		
		if (role_max_wine_label != null) {
			role_max_wine_label.text = "Max:" + RoleModel.Sington().MaxGrog.ToString();
		}
		
		if (role_wine_slider != null) {
			role_wine_slider.value = (float)(RoleModel.Sington().Grog) / (float)(RoleModel.Sington().MaxGrog <= 0 ? 1 : RoleModel.Sington().MaxGrog);
		}
		
		//pearl init
		if (role_pearl_label != null) {
			role_pearl_label.text = RoleModel.Sington().Pearl.ToString();
		}
		
		if (role_pearl_slider != null) {
			role_pearl_slider.value = (float)(RoleModel.Sington().Pearl) / (float)(RoleModel.Sington().MaxPearl <= 0 ? 1 : RoleModel.Sington().MaxPearl);
		}
		
		//toolkits
		if( toolKitsNumberLabel != null ){
			// Also written here, so a refresh request updates the toolkit label even when Update's
			// change check sees no difference.
			toolKitsNumberLabel.text = string.Format ("{0}/{1}", RoleModel.Sington().Toolkit, RoleModel.Sington().AllToolkit);
		}
	}
	

	//Fleet 图标点击转发
	private void OnClickFleetButton( GameObject obj )
	{
		if (null != _OnClickFleetButtonCallBack) {
			_OnClickFleetButtonCallBack(obj);			
		}			
	}
	
	
	
	//Ugc 图标点击转发
	private void OnClickUgcButton( GameObject obj )
	{
		if (null != _OnClickUgcButtonCallBack) {
			_OnClickUgcButtonCallBack(obj);			
		}			
	}
	
	private void OnClickUgcButtonNotifycation( GameObject obj )
	{
		if (null != _OnClickUgcButtonNotifycationCallBack) {
			_OnClickUgcButtonNotifycationCallBack(obj);			
		}			
	}
	
	//Adv Map 图标点击转发
	private void OnClickAdvMapButton( GameObject obj )
	{
		if (null != _OnClickAdvMapButtonCallBack) {
			_OnClickAdvMapButtonCallBack(obj);			
		}			
	}
	
	//PvP 图标点击转发
	private void OnClickPvPButton( GameObject obj )
	{
        
        // While a shield time is running, the PvP click opens the treaty dialog and returns
        // without calling the owner; going on from there arrives through
        // OnClickAttackContinueButtonCallBack.
        if (RoleModel.Sington().ShiledTime > 0)
        {
            if (mUIBreakTreatyInfoControl != null)
            {
                mUIBreakTreatyInfoControl.OpenBreakTreatyInfoDialog();
            }
            
            return;
        }
        
        
		if (null != _OnClickPvPButtonCallBack) {
			_OnClickPvPButtonCallBack(obj);			
		}			
	}

	private void OnClickPvPButtonNotifycation( GameObject obj )
	{
		if (null != _OnClickPvPButtonNotifycationCallBack) {
			_OnClickPvPButtonNotifycationCallBack(obj);			
		}			
	}

    /// <summary>
    /// Forwards the treaty dialog's continue click, so the owner can start the attack after the
    /// player accepts losing the shield.
    /// </summary>
    private void OnClickAttackContinueButtonCallBack(GameObject obj)
    {
        if (null != _OnClickAttackContinueButtonCallBack)
        {
            _OnClickAttackContinueButtonCallBack(obj);
        }
    }
	
	//Friends图标点击转发
	private void OnClickFriendsButton( GameObject obj )
	{
		if (null != _OnClickFriendsButton) {
			_OnClickFriendsButton(obj);			
		}		
	}
	
	//Achievement 图标点击转发
	private void OnClickAchievementButton( GameObject obj )
	{
		if (null != _OnClickAchievementButton) {
			_OnClickAchievementButton(obj);			
		}			
	}
	
	//DailyAchievement 图标点击转发
	private void OnClickDailyAchievementButton( GameObject obj )
	{
		if (null != _OnClickDailyAchievementButton) {
			_OnClickDailyAchievementButton(obj);			
		}			
	}
	
	//Reward 图标点击转发
	private void OnClickRewardButton( GameObject obj )
	{
		if (null != _OnClickRewardButton) {
			_OnClickRewardButton(obj);			
		}			
	}

	//Settings 图标点击转发
	private void OnClickSettingButton( GameObject obj )
	{
		if (null != _OnClickSettingButton) {
			_OnClickSettingButton(obj);			
		}			
	}


	//Flag 图标点击转发
	private void OnClickFlagButton( GameObject obj )
	{
		if (null != _OnClickFlagButton) {
			_OnClickFlagButton(obj);			
		}			
	}

	//Back 图标点击转发
	private void OnClickBackButton( GameObject obj )
	{
		if (null != _OnClickBackButton) {
			_OnClickBackButton(obj);			
		}			
	}
	
	//Battle log 图标点击转发
	private void OnClickBattleLogButton( GameObject obj )
	{
		if (null != _OnClickBattleLogButtonCallBack) {
			_OnClickBattleLogButtonCallBack(obj);			
		}			
	}

	private void OnClickAddStaminaButton( GameObject obj )
	{
		if (null != _OnClickAddStaminaButtonCallBack) {
			// Passes this HUD's own gameObject instead of the clicked obj; the pearl, shop, info,
			// upgrade, collect, toolkit and speed-up handlers do the same, while the cancel and
			// other handlers pass obj.
			_OnClickAddStaminaButtonCallBack(gameObject);			
		}			
	}

	private void OnClickAddPearlButton( GameObject obj )
	{
		if (null != _OnClickAddPearlButtonCallBack) {
			_OnClickAddPearlButtonCallBack(gameObject);			
		}			
	}

	private void OnClickOpenShopButton( GameObject obj ){
		if (null != _OnClickOpenShopButtonCallBack) {
			_OnClickOpenShopButtonCallBack(gameObject);			
		}		
	}

	private void OnClickBuildInfoButton( GameObject obj )
	{
		if (null != _OnClickBuildInfoButtonCallBack) {
			_OnClickBuildInfoButtonCallBack(gameObject);
		}		
	}
	
	private void OnClickUpgradeButton( GameObject obj ){
		if (null != _OnClickUpgradeButtonCallBack) {
			_OnClickUpgradeButtonCallBack(gameObject);			
		}		
	}

	private void OnClickCollectButton( GameObject obj ){
		if (null != _OnClickCollectButtonCallBack) {
			_OnClickCollectButtonCallBack(gameObject);			
		}		
	}
	
	private void OnClickBuildingCancelButton( GameObject obj ) {
		if (_OnClickBuildingCancelButtonCallBack != null){
			_OnClickBuildingCancelButtonCallBack(obj);
		}
	}

	private void OnClickAddMoreToolkitsButton( GameObject obj ){
		if (null != _OnClickeTookKitButtonCallBack) {
			_OnClickeTookKitButtonCallBack(gameObject);			
		}		
	}
	
	
	private void OnClickSpeedUpButton( GameObject obj ) {
		if (null != _OnClickSpeedUpButtonCallBack) {
			_OnClickSpeedUpButtonCallBack(gameObject);			
		}	
	}

	/// <summary>
	/// Lets the owner react when this HUD is shown or hidden; nothing is called when no delegate is
	/// assigned.
	/// </summary>
	void OnEnable(){

		if (null != _OnEnable) {
			_OnEnable ();
		}
	}

	void OnDisable(){
		
		if (null != _OnDisable) {
			_OnDisable ();
		}
	}

	////////////////////////////////Effect////////////////////////////////////////
	public void PlayCollectEffect(GameObject effect, Vector3 fromPos, string style) {
		// Moves a collect effect toward the matching HUD counter. A null effect or an empty style
		// returns at once; any other style string changes the effect's layer and then does nothing
		// more.
		if (effect == null || style == string.Empty)
			return;
		
		// Moves the effect and its children onto this HUD's layer, so it is on the same layer as
		// the widgets it flies toward.
		SZUtils.ChangeAllLayer(effect, gameObject.layer);
		
		// Style matching is exact and case-sensitive; only "gold", "grog" and "peard" start an
		// effect.
		if (style == "gold") {
			PlayCollectGoldEffect(effect, fromPos);
		} else if (style == "grog") {
			PlayCollectGrogEffect(effect, fromPos);
		} else if (style == "peard") {
			PlayCollectPearlEffect(effect, fromPos);
		}
	}
	
	/// <summary>
	/// Spawns mCreateCollectGoldEffectCount clones around the effect and sends them, with the
	/// original, to the gold destination. Only the original carries the completion callback, so the
	/// refresh happens once, when it arrives after 0.6 s.
	/// </summary>
	private void PlayCollectGoldEffect(GameObject effect, Vector3 fromPos) {
		if (mGoldTagertPos == Vector3.zero) {
			Transform trans = UIManager.FindNode(transform , "gold_effect_destination");
			if (trans != null) {
				mGoldTagertPos = trans.localPosition;
			}
		}
		
		mTagCurrPlayGoldEffect = effect;

		// Clones are numbered from 1, so even the first clone flies 0.1 s longer than the
		// original.
		for (int i = 1; i <= mCreateCollectGoldEffectCount; i++) {
			GameObject clone = Global.Instantiate(effect) as GameObject;
			if (clone != null) {
				clone.transform.parent = effect.transform.parent;
				// The int overload of Random.Range excludes the upper bound, so x and y move by
				// -50 to 49 and z by -10 to 9 from the original.
				clone.transform.localPosition = new Vector3(effect.transform.localPosition.x + UnityEngine.Random.Range(-50, 50), effect.transform.localPosition.y + UnityEngine.Random.Range(-50, 50), effect.transform.localPosition.z + UnityEngine.Random.Range(-10, 10));
				// Local scale is set back to 1 after parenting, because assigning transform.parent
				// keeps the world scale and can change the local one.
				clone.transform.localScale = new Vector3(1, 1, 1);

				Hashtable args = new Hashtable();
				args.Add("easeType", iTween.EaseType.easeInQuad);
				args.Add("time", mEffectMoveTime + 0.1 * i);
				args.Add("islocal", true);
				args.Add("position", mGoldTagertPos);
				iTween.MoveTo(clone, args);
			}
		}

		Hashtable cargs = new Hashtable();
		cargs.Add("easeType", iTween.EaseType.easeInQuad);
		cargs.Add("time", mEffectMoveTime);
		cargs.Add("islocal", true);
		cargs.Add("position", mGoldTagertPos);
		// iTween calls this method by name on the object given as oncompletetarget, so renaming
		// OnGoldEffectMoveFinish silently stops the refresh.
		cargs.Add("oncomplete", "OnGoldEffectMoveFinish");
		cargs.Add("oncompletetarget", gameObject);
		
		iTween.MoveTo(mTagCurrPlayGoldEffect, cargs);
	}
	
	/// <summary>
	/// Runs when the original gold effect arrives and asks the next Update to redraw the HUD
	/// values.
	/// </summary>
	void OnGoldEffectMoveFinish()
	{
		mUpdateDataNow = true;
	}
	
	/// <summary>
	/// When started as a coroutine, it waits 0.2 s and then destroys the latest original gold
	/// effect, if one is still referenced.
	/// </summary>
	IEnumerator _OnGoldEffectMoveFinish()
	{
		yield return new WaitForSeconds(0.2f);

		if (mTagCurrPlayGoldEffect != null) {
			Destroy( mTagCurrPlayGoldEffect );
		}
	}
	
	/// <summary>
	/// Same flow as the gold effect, but with mCreateCollectGrogEffectCount (10) clones and the
	/// grog_effect_destination node, so the clones land at 0.7 to 1.6 s.
	/// </summary>
	private void PlayCollectGrogEffect(GameObject effect, Vector3 fromPos) {
		if (mGrogTagertPos == Vector3.zero) {
			Transform trans = UIManager.FindNode(transform , "grog_effect_destination");
			if (trans != null) {
				mGrogTagertPos = trans.localPosition;
			}
		}
		
		mTagCurrPlayGrogEffect = effect;
		for (int i = 1; i <= mCreateCollectGrogEffectCount; i++) {
			GameObject clone = Global.Instantiate(effect) as GameObject;
			if (clone != null) {
				clone.transform.parent = effect.transform.parent;
				clone.transform.localPosition = new Vector3(effect.transform.localPosition.x + UnityEngine.Random.Range(-50, 50), effect.transform.localPosition.y + UnityEngine.Random.Range(-50, 50), effect.transform.localPosition.z + UnityEngine.Random.Range(-10, 10));
				clone.transform.localScale = new Vector3(1, 1, 1);
				
				Hashtable args = new Hashtable();
				args.Add("easeType", iTween.EaseType.easeInQuad);
				args.Add("time", mEffectMoveTime + 0.1 * i);
				args.Add("islocal", true);
				args.Add("position", mGrogTagertPos);
				iTween.MoveTo(clone, args);
			}
		}

		Hashtable cargs = new Hashtable();
		cargs.Add("easeType", iTween.EaseType.easeInQuad);
		cargs.Add("time", mEffectMoveTime);
		cargs.Add("islocal", true);
		cargs.Add("position", mGrogTagertPos);
		cargs.Add("oncomplete", "OnGrogEffectMoveFinish");
		cargs.Add("oncompletetarget", gameObject);
		
		iTween.MoveTo(mTagCurrPlayGrogEffect, cargs);
	}
	
	/// <summary>
	/// Completion target for the original grog effect; it only requests a HUD refresh.
	/// </summary>
	void OnGrogEffectMoveFinish()
	{
		mUpdateDataNow = true;
	}
	
	/// <summary>
	/// When started as a coroutine, it waits 0.2 s and then destroys the latest original grog
	/// effect.
	/// </summary>
	IEnumerator _OnGrogEffectMoveFinish()
	{
		yield return new WaitForSeconds(0.2f);

		if (mTagCurrPlayGrogEffect != null) {
			Destroy( mTagCurrPlayGrogEffect );
		}
	}

	/// <summary>
	/// The pearl effect spawns no clones; only the given object flies to the fixed mPearlTagertPos,
	/// and its arrival calls OnManaEffectMoveFinish.
	/// </summary>
	private void PlayCollectPearlEffect(GameObject effect, Vector3 fromPos) {
		mTagCurrPlayPearlEffect = effect;
		
		Hashtable args = new Hashtable();
		args.Add("easeType", iTween.EaseType.easeInQuad);
		args.Add("time", mEffectMoveTime);
		args.Add("islocal", true);
		args.Add("position", mPearlTagertPos);
		args.Add("oncomplete", "OnManaEffectMoveFinish");
		args.Add("oncompletetarget", gameObject);
		
		iTween.MoveTo(mTagCurrPlayPearlEffect, args);
	}
	
	/// <summary>
	/// Completion target named in PlayCollectPearlEffect; it requests a HUD refresh so the pearl
	/// label and slider update.
	/// </summary>
	void OnManaEffectMoveFinish()
	{
		mUpdateDataNow = true;
	}
	
	/// <summary>
	/// When started as a coroutine, it waits 0.2 s and then destroys the latest pearl effect held
	/// in mTagCurrPlayPearlEffect.
	/// </summary>
	IEnumerator _OnManaEffectMoveFinish()
	{
		yield return new WaitForSeconds(0.2f);

		if (mTagCurrPlayPearlEffect != null) {
			Destroy( mTagCurrPlayPearlEffect );
		}
	}
}
