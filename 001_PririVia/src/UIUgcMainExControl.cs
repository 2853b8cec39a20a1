/*
 * Drives the main HUD of the building screen. It finds its widgets by name once in Awake, copies
 * values from the PririVia.RoleModel singleton into labels and sliders, and shows or hides the
 * bottom building buttons for whichever building the caller passes in. Button clicks go to public
 * delegates that other code assigns, so this class does not decide what a click does. Collection
 * effects are tweened with iTween toward the HUD icons. When the main effect arrives it sets
 * mUpdateDataNow, and on the next Update InitData re-reads the model and the icon target positions
 * are recomputed.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Every widget lookup in Awake searches below this transform, so the component must sit on the
/// root of the HUD hierarchy that holds those named nodes.
/// </summary>
public class UIUgcMainExControl : MonoBehaviour
{
    /// <summary>
    /// The left and right regions are hidden together while a building is selected, and
    /// bottom_building_selected_region is shown in their place.
    /// </summary>
    private Transform bottom_left_region = null;
    private Transform bottom_right_region = null;
    private Transform bottom_building_selected_region = null;

    /// <summary>
    /// Building action buttons. OpenBottomAllButtons and SetBottomBtnPartialStat recompute their
    /// visibility, and CloseBottomAllButtons hides all four.
    /// </summary>
    private Transform m01_info_Image_Button = null;
    private Transform m02_upgrade_Image_Button = null;
    private Transform m04_speed_up_Image_Button = null;
    private Transform m08_building_cancel_Image_Button = null;

    /// <summary>
    /// Grid inside bottom_building_selected_region that holds the action buttons.
    /// OpenBottomAllButtons shifts it left according to how many of its children are active.
    /// </summary>
    private UIGrid mBottomCenterRegionGrid = null;

    /// <summary>
    /// Each widget is null-checked before use in InitData, so a widget that is missing only leaves
    /// its value unshown.
    /// </summary>
    private UILabel role_reward_label = null;
    private UILabel role_stamina_label = null;
    private UISlider role_stamina_slider = null;

    private UILabel role_gold_label = null; 
    private UILabel role_max_gold_label = null; 
    private UISlider role_gold_slider = null;

    private UILabel role_pearl_label = null;
    private UISlider role_pearl_slider = null;

    private UILabel role_wine_label = null;
    private UILabel role_max_wine_label = null;
    private UISlider role_wine_slider = null;

    private UILabel toolkits_count_Label = null;

    private Transform Build_Image_Button = null;
    private Transform Fleet_Image_Button = null;
    private Transform Adventure_Image_Button = null;
    private Transform role_stamina_region = null;
    private Transform role_gold_region = null;
    private Transform role_pearl_region = null;
    private Transform role_wine_region = null;
    private Transform player_info_node = null;
    /// <summary>
    /// Public, but Awake overwrites it with the node named HandingRoot. Effect targets are computed
    /// in its local space and tweened with islocal, so they land on the icons only when the
    /// effect's parent shares that space.
    /// </summary>
    public Transform HandingRoot = null;

    //是否立刻更新数据标记
    public bool mUpdateDataNow = true;
    // 材料
    uint mToolkit = 9999;
    /// <summary>
    /// Last toolkit values written to the label. Both start at 9999, so Update rewrites the label
    /// as soon as the model reports anything different.
    /// </summary>
    uint mAllToolkit = 9999;
    /// <summary>
    /// Last value assigned through PMainModeState.
    /// </summary>
    string mMainModelState = string.Empty;
    /// <summary>
    /// Building whose actions are currently shown. OpenBottomAllButtons sets it and
    /// CloseBottomAllButtons resets it to null.
    /// </summary>
    PririVia.UgcBuildingInfo mSelectedBuildingInfo = null;

    #region 主界面按键 Callback 管理
    /// <summary>
    /// Assigned by the owning screen. Each OnClick handler below invokes its delegate only when it
    /// is non-null, so a button with no delegate does nothing.
    /// </summary>
    public PririVia.ObjDelegate _OnClickBuildInfoButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickUpgradeButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickSpeedUpButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickBuildingCancelButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickRearrangeButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickBackButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickAddMoreToolkitsButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickSettingCallback = null;
    public PririVia.ObjDelegate _OnClickBuildButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickFleetButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickAdventrueButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickAddStaminaButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickAddPearlButtonCallBack = null;
    public PririVia.ObjDelegate _OnClickShopViewButtonCallBack = null;
    #endregion


    /// <summary>
    /// Original effect objects handed to PlayCollectEffect. The delayed _On...EffectMoveFinish
    /// coroutines destroy whatever these reference at the moment they run.
    /// </summary>
    private GameObject mTagCurrPlayGoldEffect = null;
    private GameObject mTagCurrPlayGrogEffect = null;
    private GameObject mTagCurrPlayPearlEffect = null;

    /// <summary>
    /// Number of extra clones spawned per gold collection; grog uses mCreateCollectGrogEffectCount
    /// instead.
    /// </summary>
    int mCreateCollectGoldEffectCount = 5;
    /// <summary>
    /// Base tween duration in seconds for the original effect; each clone adds 0.1 s per index.
    /// </summary>
    float mEffectMoveTime = 0.6f;
    /// <summary>
    /// Default targets only. Update replaces them with the icons' positions whenever mUpdateDataNow
    /// is set, which it is on the first frame.
    /// </summary>
    Vector3 mGoldTagertPos = new Vector3(680.2f, 596.4f, -56f);
    int mCreateCollectGrogEffectCount = 10;
    Vector3 mGrogTagertPos = new Vector3(680.2f, 596.4f, -56f);
    Vector3 mPearlTagertPos = new Vector3(915.6f, 65.41f, -56f);

    // Use this for initialization
    void Awake()
    {
        //player info widget
        role_reward_label = UIManager.FindNode(transform, "role_reward_label").GetComponent<UILabel>();

        role_gold_label = UIManager.FindNode(transform, "role_gold_label").GetComponent<UILabel>();
        role_max_gold_label = UIManager.FindNode(transform, "role_max_gold_label").GetComponent<UILabel>();
        role_gold_slider = UIManager.FindNode(transform, "role_gold_slider").GetComponent<UISlider>();

        role_pearl_label = UIManager.FindNode(transform, "role_pearl_label").GetComponent<UILabel>();
        role_pearl_slider = UIManager.FindNode(transform, "role_pearl_slider").GetComponent<UISlider>();

        role_wine_label = UIManager.FindNode(transform, "role_wine_label").GetComponent<UILabel>();
        role_max_wine_label = UIManager.FindNode(transform, "role_max_wine_label").GetComponent<UILabel>();
        role_wine_slider = UIManager.FindNode(transform, "role_wine_slider").GetComponent<UISlider>();

        toolkits_count_Label = UIManager.FindNode(transform, "toolkits_count_Label").GetComponent<UILabel>();

        // Plain Transforms are kept so whole regions can be toggled. The three resource regions
        // look up the *_sprite nodes, not nodes named like the fields.
        Build_Image_Button = UIManager.FindNode(transform, "Build_Image_Button");
        Fleet_Image_Button = UIManager.FindNode(transform, "Fleet_Image_Button");
        Adventure_Image_Button = UIManager.FindNode(transform, "Adventure_Image_Button");
        role_stamina_region = UIManager.FindNode(transform, "role_stamina_region");
        role_gold_region = UIManager.FindNode(transform, "role_gold_region_sprite");
        role_pearl_region = UIManager.FindNode(transform, "role_pearl_region_sprite");
        role_wine_region = UIManager.FindNode(transform, "role_wine_region_sprite");

        ////bottom buttons widget
        bottom_left_region = UIManager.FindNode(transform, "bottom_left_region");
        bottom_right_region = UIManager.FindNode(transform, "bottom_right_region");
        bottom_building_selected_region = UIManager.FindNode(transform, "bottom_building_selected_region");
        m01_info_Image_Button = UIManager.FindNode(transform, "01_info_Image_Button");
        m02_upgrade_Image_Button = UIManager.FindNode(transform, "02_upgrade_Image_Button");
        m04_speed_up_Image_Button = UIManager.FindNode(transform, "04_speed_up_Image_Button");
        m08_building_cancel_Image_Button = UIManager.FindNode(transform, "08_building_cancel_Image_Button");

        // This overrides any value assigned to HandingRoot in the inspector.
        HandingRoot = UIManager.FindNode(transform, "HandingRoot");
        //safeboxbutton widget
        Transform safeBox = UIManager.FindNode(transform, "Guard_Image_Button");
        // Disables the Guard button permanently. Its collider is switched off so it receives no
        // touches, and its UIButton is put into the Disabled visual state.
        if (safeBox != null)
        {
            BoxCollider collider = safeBox.gameObject.GetComponentInChildren<BoxCollider>();
            if (collider != null)
            {
                collider.enabled = false;
            }
            UIButton btn = safeBox.gameObject.GetComponentInChildren<UIButton>();
            if (btn != null)
            {
                btn.SetState(UIButtonColor.State.Disabled, false);
            }
        }
        player_info_node = UIManager.FindNode(transform, "PlayerNameNode");
        // The name/level node is shown only while the SubMenuLevelAndNickName system is still
        // locked, and is hidden once it unlocks.
        if (player_info_node != null && PririVia.RoleModel.Sington().IsCurSystemUnlocked(PririVia.UnLockSystemEnum.SubMenuLevelAndNickName) ==  false )
        {
            player_info_node.gameObject.SetActive(true);
        }
        else if (player_info_node != null)
        {
            player_info_node.gameObject.SetActive(false);
        }
       
        // Starts with all four building actions hidden and no building selected.
        CloseBottomAllButtons();

        mBottomCenterRegionGrid = null;
        if (bottom_building_selected_region != null)
        {
            // The grid must be looked up before the region is deactivated. GetComponentInChildren
            // without arguments skips inactive objects, so a search made afterwards would find
            // nothing.
            mBottomCenterRegionGrid = bottom_building_selected_region.GetComponentInChildren<UIGrid>();

            bottom_building_selected_region.gameObject.SetActive(false);
        }
    }

    void Start()
    {
    }

    void Update()
    {
        // Polled every frame, apart from mUpdateDataNow, so toolkit changes appear without waiting
        // for an effect to finish.
        if ((mToolkit != PririVia.RoleModel.Sington().Toolkit) || (mAllToolkit != PririVia.RoleModel.Sington().AllToolkit))
        {
            mToolkit = PririVia.RoleModel.Sington().Toolkit;
            mAllToolkit = PririVia.RoleModel.Sington().AllToolkit;
            if (toolkits_count_Label != null)
            {
                toolkits_count_Label.text = mToolkit.ToString() + "/" + mAllToolkit.ToString();
            }
        }

        //立刻更新数据
        if (mUpdateDataNow)
        {
            // Together with InitData, the target positions are recomputed here, so they follow the
            // icons if the layout has moved.
            InitData();
            mUpdateDataNow = false;

            if (role_gold_region != null && HandingRoot != null)
            {
                // Converts the icon's position to world space through its parent, then into
                // HandingRoot's local space. Example: an icon that maps to (600, 580, 0) gives a
                // gold target of (610, 564, -1).
                var goldIconPosWorld = role_gold_region.parent.TransformPoint(role_gold_region.localPosition);
                mGoldTagertPos = HandingRoot.transform.InverseTransformPoint(goldIconPosWorld);
                mGoldTagertPos.y -= 16f;
                mGoldTagertPos.z = -1f;
                mGoldTagertPos.x += 10;
            }
            if (role_pearl_region != null && HandingRoot != null)
            {
                // Pearl and grog targets get the same x shift and z value but no y shift.
                var Pos = role_pearl_region.parent.TransformPoint(role_pearl_region.localPosition);
                mPearlTagertPos = HandingRoot.transform.InverseTransformPoint(Pos);
                mPearlTagertPos.z = -1f;
                mPearlTagertPos.x += 10;
            }
            if (role_wine_region != null && HandingRoot != null)
            {
                var Pos = role_wine_region.parent.TransformPoint(role_wine_region.localPosition);
                mGrogTagertPos = HandingRoot.transform.InverseTransformPoint(Pos);
                mGrogTagertPos.z = -1f;
                mGrogTagertPos.x += 10;
            }
        }

    }

    /// <summary>
    /// Refreshes the HUD values from the RoleModel singleton. It is public, so callers can force a
    /// refresh without waiting for mUpdateDataNow.
    /// </summary>
    public void InitData()
    {
        if (role_reward_label != null)
        {
            role_reward_label.text = PririVia.RoleModel.Sington().Rank.ToString();
        }
        if (role_stamina_label != null)
        {
            role_stamina_label.text = string.Format("{0}/{1}", PririVia.RoleModel.Sington().Stamina, PririVia.RoleModel.Sington().MaxStamina);
        }
        if (role_stamina_slider != null)
        {
            // A maximum of zero or below is replaced by 1 so the division never divides by zero,
            // and the float cast keeps the result fractional. Example: Stamina 30 and MaxStamina
            // 60 give 0.5, while MaxStamina 0 divides 30 by 1.
            role_stamina_slider.value = ((float)PririVia.RoleModel.Sington().Stamina / ((PririVia.RoleModel.Sington().MaxStamina <= 0) ? 1 : (uint)PririVia.RoleModel.Sington().MaxStamina));
        }
        if (role_gold_label != null)
        {
            role_gold_label.text = PririVia.RoleModel.Sington().Gold.ToString();
        }
        if (role_max_gold_label != null)
            {
                role_max_gold_label.text = "Max:" + PririVia.RoleModel.Sington().MaxGold.ToString();
        }
        
        if(role_gold_slider != null)
        {
            role_gold_slider.value = ((float)PririVia.RoleModel.Sington().Gold / ((PririVia.RoleModel.Sington().MaxGold <= 0) ? 1 : (uint)PririVia.RoleModel.Sington().MaxGold));
        }

        if (role_wine_label != null)
        {
            role_wine_label.text = PririVia.RoleModel.Sington().Grog.ToString();
        }
        if (role_max_wine_label != null)
        {
            role_max_wine_label.text = "Max:" + PririVia.RoleModel.Sington().MaxGrog.ToString();
        }
        if (role_wine_slider != null)
        {
            role_wine_slider.value = ((float)PririVia.RoleModel.Sington().Grog / ((PririVia.RoleModel.Sington().MaxGrog <= 0) ? 1 : (uint)PririVia.RoleModel.Sington().MaxGrog));
        }

        if (role_pearl_label != null)
        {
            role_pearl_label.text = PririVia.RoleModel.Sington().Pearl.ToString();
        }
        if (role_pearl_slider != null)
        {
            role_pearl_slider.value = ((float)PririVia.RoleModel.Sington().Pearl / ((PririVia.RoleModel.Sington().MaxPearl <= 0) ? 1 : (uint)PririVia.RoleModel.Sington().MaxPearl));
        }

        if (toolkits_count_Label != null)
        {
            // Uses the same current/total format as Update, e.g. 3 of 5 shows as 3/5.
            toolkits_count_Label.text = PririVia.RoleModel.Sington().Toolkit.ToString() + "/" + PririVia.RoleModel.Sington().AllToolkit.ToString();
        }
    }

    /// <summary>
    /// Sets the visibility of the upgrade, speed-up and cancel buttons for one building; the caller
    /// handles the info button. buildingInfo must be non-null, since its fields are read straight
    /// away.
    /// </summary>
    void SetBottomBtnPartialStat(PririVia.UgcBuildingInfo buildingInfo)
    {
        // A real building that is idle gets upgrade or speed-up depending on its remaining upgrade
        // time. A fake building, or one being created or upgraded, gets speed-up and no upgrade.
        if (!buildingInfo.mIsFakeBuilding
            && buildingInfo.mBuildingStatus != PririVia.EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING
             && buildingInfo.mBuildingStatus != PririVia.EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING)
        {
            int BuildUpgradeSoul = 1;

            // An upgrade time of 1 or more shows speed-up in place of upgrade.
            if (buildingInfo.mBuildingUpgradeTime >= BuildUpgradeSoul)
            {
                if (m02_upgrade_Image_Button != null)
                {
                    m02_upgrade_Image_Button.gameObject.SetActive(false);
                }
                if (m04_speed_up_Image_Button != null)
                {
                    m04_speed_up_Image_Button.gameObject.SetActive(true);
                }
            }
            else
            {
                if (m02_upgrade_Image_Button != null)
                {
                    m02_upgrade_Image_Button.gameObject.SetActive(true);
                }
                if (m04_speed_up_Image_Button != null)
                {
                    m04_speed_up_Image_Button.gameObject.SetActive(false);
                }
            }

            // This check runs after the time check. Example: at level 5 of max 5 with time 0,
            // upgrade is first shown and then hidden, so neither button remains visible.
            if( buildingInfo.mLevel >= buildingInfo.mMaxLevel)
            {
                if (m02_upgrade_Image_Button != null)
                {
                    m02_upgrade_Image_Button.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            if (m02_upgrade_Image_Button != null)
            {
                m02_upgrade_Image_Button.gameObject.SetActive(false);
            }
            if (m04_speed_up_Image_Button != null)
            {
                m04_speed_up_Image_Button.gameObject.SetActive(true);
            }
        }

        // Cancel is shown only while the building is being created or upgraded, whatever its fake
        // flag.
        if (buildingInfo.mBuildingStatus == PririVia.EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING
            || buildingInfo.mBuildingStatus == PririVia.EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING)
        {
            if (m08_building_cancel_Image_Button != null)
            {
                m08_building_cancel_Image_Button.gameObject.SetActive(true);
            }
        }
        else
        {
            if (m08_building_cancel_Image_Button != null)
            {
                m08_building_cancel_Image_Button.gameObject.SetActive(false);
            }
        }
    }
	
    public void OpenBottomAllButtons(PririVia.UgcBuildingInfo buildingInfo, uint gold, uint topGold,uint grog,uint topGrog)
    {
        // Stored before the type check. For unlisted types CloseBottomAllButtons sets it back to
        // null, as it does for a null argument.
        mSelectedBuildingInfo = buildingInfo;
        if (mSelectedBuildingInfo != null)
        {
            // Only these building types get the info button and the status-dependent buttons; any
            // other type hides all four buttons.
            if (mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BARRACK 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CELLAR 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_HEALINGTOWER 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ICETOWER 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_MORTARTOWER 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_SEAWEED 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_THUNDERTOWER 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_VAULT 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY 
                || mSelectedBuildingInfo.mType == PririVia.EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL)
            {

                if (m01_info_Image_Button != null)
                {
                    m01_info_Image_Button.gameObject.SetActive(true);
                }
                SetBottomBtnPartialStat(buildingInfo);
            }
            else
            {
                CloseBottomAllButtons();
            }

            if (mBottomCenterRegionGrid != null)
            {
                // Tells the grid to lay out its children again, now that their visibility has
                // changed.
                mBottomCenterRegionGrid.repositionNow = true;
                
                // Counts children by activeSelf, the button's own flag, not its effective
                // visibility in the hierarchy.
                int isActivedCount = 0;
                var childCount = mBottomCenterRegionGrid.transform.childCount;
                for (int i = 0; i < childCount; i++)
                {
                    var childButton = mBottomCenterRegionGrid.transform.GetChild(i);
                    if (childButton != null && childButton.gameObject.activeSelf)
                    {
                        isActivedCount++;
                    }
                }

                Vector3 curLocalPos = mBottomCenterRegionGrid.transform.localPosition;
                // Shifts the grid left 50 units per active button, e.g. 3 active buttons give x =
                // -150. With 0, or more than 5, active buttons the x position stays as it was.
                if (isActivedCount == 1)
                {
                    mBottomCenterRegionGrid.transform.localPosition = new Vector3(-50 * isActivedCount, curLocalPos.y, curLocalPos.z);
                }
                else if (isActivedCount == 2)
                {
                    mBottomCenterRegionGrid.transform.localPosition = new Vector3(-50 * isActivedCount, curLocalPos.y, curLocalPos.z);
                }
                else if (isActivedCount == 3)
                {
                    mBottomCenterRegionGrid.transform.localPosition = new Vector3(-50 * isActivedCount, curLocalPos.y, curLocalPos.z);
                }
                else if (isActivedCount == 4)
                {
                    mBottomCenterRegionGrid.transform.localPosition = new Vector3(-50 * isActivedCount, curLocalPos.y, curLocalPos.z);
                }
                else if (isActivedCount == 5)
                {
                    mBottomCenterRegionGrid.transform.localPosition = new Vector3(-50 * isActivedCount, curLocalPos.y, curLocalPos.z);
                }
            }
        }
        else
        {
            CloseBottomAllButtons();
        }
    }

    /// <summary>
    /// Hides the four action buttons and clears the selection. bottom_building_selected_region
    /// itself stays as it is; ShowBuildingRegionSelected controls it.
    /// </summary>
    public void CloseBottomAllButtons()
    {
        mSelectedBuildingInfo = null;
        if (m01_info_Image_Button != null)
        {
            m01_info_Image_Button.gameObject.SetActive(false);
        }
        if (m02_upgrade_Image_Button != null)
        {
            m02_upgrade_Image_Button.gameObject.SetActive(false);
        }
        if (m04_speed_up_Image_Button != null)
        {
            m04_speed_up_Image_Button.gameObject.SetActive(false);
        }
        if (m08_building_cancel_Image_Button != null)
        {
            m08_building_cancel_Image_Button.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Inverse toggle: passing true hides the left and right bottom regions, and passing false
    /// shows them again.
    /// </summary>
    public void ShowBottomBthBuildingSelected(bool select)
    {
        if (bottom_left_region != null)
        {
            bottom_left_region.gameObject.SetActive(!select);
        }
        if (bottom_right_region != null)
        {
            bottom_right_region.gameObject.SetActive(!select);
        }
    }

    /// <summary>
    /// Shows or hides the region that holds the action grid, directly following the flag.
    /// </summary>
    public void ShowBuildingRegionSelected(bool select)
    {
        if (bottom_building_selected_region != null)
        {
            bottom_building_selected_region.gameObject.SetActive(select);
        }
    }

    #region Button callback handle
    /// <summary>
    /// This handler, like most below, passes this component's GameObject to the delegate, not the
    /// obj it receives.
    /// </summary>
    void OnClickBuildButton(GameObject obj)
    {
        if (_OnClickBuildButtonCallBack != null)
        {
            _OnClickBuildButtonCallBack(gameObject);
        }
    }

    void OnClickFleetButton(GameObject obj)
    {
        if (_OnClickFleetButtonCallBack != null)
        {
            _OnClickFleetButtonCallBack(gameObject);
        }
    }

    void OnClickAdventrueButton(GameObject obj)
    {
        if (_OnClickAdventrueButtonCallBack != null)
        {
            _OnClickAdventrueButtonCallBack(gameObject);
        }
    }

    void OnClickAddStaminaButton(GameObject obj)
    {
        if (_OnClickAddStaminaButtonCallBack != null)
        {
            _OnClickAddStaminaButtonCallBack(gameObject);
        }
    }

    void OnClickAddPearlButton(GameObject obj)
    {
        if (_OnClickAddPearlButtonCallBack != null)
        {
            _OnClickAddPearlButtonCallBack(gameObject);
        }
    }

    void OnClickBuildInfoButton(GameObject obj)
    {
        if (_OnClickBuildInfoButtonCallBack != null)
        {
            _OnClickBuildInfoButtonCallBack(gameObject);
        }
    }

    void OnClickUpgradeButton(GameObject obj)
    {
        if (_OnClickUpgradeButtonCallBack != null)
        {
            _OnClickUpgradeButtonCallBack(gameObject);
        }
    }

    void OnClickSpeedUpButton(GameObject obj)
    {
        if (_OnClickSpeedUpButtonCallBack != null)
        {
            _OnClickSpeedUpButtonCallBack(gameObject);
        }
    }

    /// <summary>
    /// Passes the received obj to the delegate, not this GameObject; the add-toolkits, setting and
    /// shop handlers do the same.
    /// </summary>
    void OnClickBuildingCancelButton(GameObject obj)
    {
        if (_OnClickBuildingCancelButtonCallBack != null)
        {
            _OnClickBuildingCancelButtonCallBack(obj);
        }
    }

    void OnClickRearrangeButton(GameObject obj)
    {
        if (_OnClickRearrangeButtonCallBack != null)
        {
            _OnClickRearrangeButtonCallBack(gameObject);
        }
    }

    void OnClickAddMoreToolkitsButton(GameObject obj)
    {
        if (_OnClickAddMoreToolkitsButtonCallBack != null)
        {
            _OnClickAddMoreToolkitsButtonCallBack(obj);
        }
    }

    void OnClickBackButton(GameObject obj)
    {
        if (_OnClickBackButtonCallBack != null)
        {
            _OnClickBackButtonCallBack(gameObject);
        }
    }

    #endregion

    void OnClickSettingButton(GameObject obj)
    {
        if (_OnClickSettingCallback != null)
        {
            _OnClickSettingCallback(obj);
        }
    }
    void OnClickShopViewButton(GameObject obj)
    {
        if (_OnClickShopViewButtonCallBack != null)
        {
            _OnClickShopViewButtonCallBack(obj);
        }
    }
    /// <summary>
    /// Write-only layout switch. A non-empty value shows Build, hides Fleet and Adventure, and
    /// shows each resource region only if the value contains its keyword as a case-sensitive
    /// substring. Example: "gold,wine" hides stamina and shows gold and wine.
    /// </summary>
    public string PMainModeState 
    {
        set 
        {
            mMainModelState = value;
            if(mMainModelState != string.Empty)
            {
                if (Build_Image_Button != null)
                {
                    Build_Image_Button.gameObject.SetActive(true);
                }
                if (Fleet_Image_Button != null)
                {
                    Fleet_Image_Button.gameObject.SetActive(false);
                }
                if (Adventure_Image_Button != null)
                {
                    Adventure_Image_Button.gameObject.SetActive(false);
                }

                if(mMainModelState.Contains("stamina"))
                {
                    if (role_stamina_region != null)
                    {
                        role_stamina_region.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (role_stamina_region != null)
                    {
                        role_stamina_region.gameObject.SetActive(false);
                    }
                }

                if (mMainModelState.Contains("gold"))
                {
                    if (role_gold_region != null)
                    {
                        role_gold_region.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (role_gold_region != null)
                    {
                        role_gold_region.gameObject.SetActive(false);
                    }
                }

                if (mMainModelState.Contains("wine"))
                {
                    if (role_wine_region != null)
                    {
                        role_wine_region.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (role_wine_region != null)
                    {
                        role_wine_region.gameObject.SetActive(false);
                    }
                }
           }
           else
           {
                // An empty value gives the same button layout but shows all three resource
                // regions.
                if (Build_Image_Button != null)
                {
                    Build_Image_Button.gameObject.SetActive(true);
                }
                if (Fleet_Image_Button != null)
                {
                    Fleet_Image_Button.gameObject.SetActive(false);
                }
                if (Adventure_Image_Button != null)
                {
                    Adventure_Image_Button.gameObject.SetActive(false);
                }

                if (role_stamina_region != null)
                {
                    role_stamina_region.gameObject.SetActive(true);
                }
                if (role_gold_region != null)
                {
                    role_gold_region.gameObject.SetActive(true);
                }
                if (role_wine_region != null)
                {
                    role_wine_region.gameObject.SetActive(true);
                }
           }
        }
    }

    /// <summary>
    /// Entry point for collection effects. The effect is moved onto this HUD's layer, then chosen
    /// by exact style string: "gold", "grog" or "peard". Any other non-empty style only changes the
    /// layer.
    /// </summary>
    public void PlayCollectEffect(GameObject effect, Vector3 fromPos, string style)
    {
        if (effect == null || style == string.Empty)
        {
            return;
        }
        SZUtils.ChangeAllLayer(effect, gameObject.layer);
        if (style == "gold")
        {
            PlayCollectGoldEffect(effect, fromPos);
        }
        else if (style == "grog")
        {
            PlayCollectGrogEffect(effect, fromPos);
        }
        else if (style == "peard")
        {
            PlayCollectPearlEffect(effect, fromPos);
        }
    }

    private void PlayCollectGoldEffect(GameObject effect, Vector3 fromPos)
    {
        // Keeps the original effect, spawns mCreateCollectGoldEffectCount clones around it, and
        // tweens them all to mGoldTagertPos.
        mTagCurrPlayGoldEffect = effect;
        for (int i = 1; i <= mCreateCollectGoldEffectCount; ++i)
        {
            GameObject subEffect = PririVia.Global.Instantiate(effect) as GameObject;
            if (subEffect != null)
            {
                subEffect.transform.parent = effect.transform.parent;
                // Each clone shares the original's parent and starts at a random integer offset
                // from -50 to 49 on each axis, because the int overload of Random.Range excludes
                // its maximum.
                subEffect.transform.localPosition = new Vector3(effect.transform.localPosition.x + UnityEngine.Random.Range(-50, 50), effect.transform.localPosition.y + UnityEngine.Random.Range(-50, 50), effect.transform.localPosition.z + UnityEngine.Random.Range(-50, 50));
                subEffect.transform.localScale = new Vector3(1, 1, 1);
                Hashtable args = new Hashtable();
                args.Add("easeType", iTween.EaseType.easeInCirc);
                // Clone i of 1..5 takes 0.6 + 0.1*i seconds, from 0.7 s to 1.1 s, so the clones
                // trail the original, which takes 0.6 s.
                args.Add("time", mEffectMoveTime + 0.1 * i);
                args.Add("islocal", true);
                args.Add("position", mGoldTagertPos);
                iTween.MoveTo(subEffect, args);
            }
        }

        Hashtable my_args = new Hashtable();
        my_args.Add("easeType", iTween.EaseType.easeInCirc);
        my_args.Add("time", mEffectMoveTime);
        my_args.Add("islocal", true);
        my_args.Add("position", mGoldTagertPos);
        // iTween calls the named method on oncompletetarget by its string name, so renaming
        // OnGoldEffectMoveFinish would silently stop the refresh.
        my_args.Add("oncomplete", "OnGoldEffectMoveFinish");
        my_args.Add("oncompletetarget", gameObject);
        iTween.MoveTo(mTagCurrPlayGoldEffect, my_args);
    }

    /// <summary>
    /// Runs when the original gold effect arrives. The flag makes the next Update call InitData, so
    /// the gold label changes as the effect lands.
    /// </summary>
    void OnGoldEffectMoveFinish()
    {
        mUpdateDataNow = true;
    }

    /// <summary>
    /// Waits 0.2 s and then destroys the original gold effect if it still exists. As an iterator it
    /// only runs when started with StartCoroutine.
    /// </summary>
    IEnumerator _OnGoldEffectMoveFinish()
    {
        yield return new WaitForSeconds(0.2f);

        if (mTagCurrPlayGoldEffect != null)
        {
            Destroy(mTagCurrPlayGoldEffect);
        }
    }
    private void PlayCollectGrogEffect(GameObject effect, Vector3 fromPos)
    {
        // Same as the gold path, but with mCreateCollectGrogEffectCount (10) clones, so clone
        // durations run from 0.7 s to 1.6 s.
        mTagCurrPlayGrogEffect = effect;
        for (int i = 1; i <= mCreateCollectGrogEffectCount; ++i)
        {
            GameObject subEffect = PririVia.Global.Instantiate(effect) as GameObject;
            if (subEffect != null)
            {
                subEffect.transform.parent = effect.transform.parent;
                subEffect.transform.localPosition = new Vector3(effect.transform.localPosition.x + UnityEngine.Random.Range(-50, 50), effect.transform.localPosition.y + UnityEngine.Random.Range(-50, 50), effect.transform.localPosition.z + UnityEngine.Random.Range(-50, 50));
                subEffect.transform.localScale = new Vector3(1, 1, 1);
                Hashtable args = new Hashtable();
                args.Add("easeType", iTween.EaseType.easeInCirc);
                args.Add("time", mEffectMoveTime + 0.1 * i);
                args.Add("islocal", true);
                args.Add("position", mGrogTagertPos);
                iTween.MoveTo(subEffect, args);
            }
        }

        Hashtable my_args = new Hashtable();
        my_args.Add("easeType", iTween.EaseType.easeInCirc);
        my_args.Add("time", mEffectMoveTime);
        my_args.Add("islocal", true);
        my_args.Add("position", mGrogTagertPos);
        // Must match the method name below, for the same string-based callback reason as the gold
        // path.
        my_args.Add("oncomplete", "OnGrogEffectMoveFinish");
        my_args.Add("oncompletetarget", gameObject);
        iTween.MoveTo(mTagCurrPlayGrogEffect, my_args);
    }

    /// <summary>
    /// Triggers the same full refresh as the gold finish.
    /// </summary>
    void OnGrogEffectMoveFinish()
    {
        mUpdateDataNow = true;
    }

    /// <summary>
    /// Waits 0.2 s and then destroys the original grog effect if it still exists.
    /// </summary>
    IEnumerator _OnGrogEffectMoveFinish()
    {
        yield return new WaitForSeconds(0.2f);

        if (mTagCurrPlayGrogEffect != null)
        {
            Destroy(mTagCurrPlayGrogEffect);
        }
    }
    private void PlayCollectPearlEffect(GameObject effect, Vector3 fromPos)
    {
        // Pearl collection spawns no clones; only the original effect moves to mPearlTagertPos.
        mTagCurrPlayPearlEffect = effect;
        Hashtable my_args = new Hashtable();
        my_args.Add("easeType", iTween.EaseType.easeInCirc);
        my_args.Add("time", mEffectMoveTime);
        my_args.Add("islocal", true);
        my_args.Add("position", mPearlTagertPos);
        // The callback name uses Mana, not Pearl, and must stay equal to OnManaEffectMoveFinish
        // below.
        my_args.Add("oncomplete", "OnManaEffectMoveFinish");
        my_args.Add("oncompletetarget", gameObject);
        iTween.MoveTo(mTagCurrPlayPearlEffect, my_args);
    }

    /// <summary>
    /// Runs when the pearl effect arrives and schedules the full HUD refresh on the next Update.
    /// </summary>
    void OnManaEffectMoveFinish()
    {
        mUpdateDataNow = true;
    }

    /// <summary>
    /// Waits 0.2 s and then destroys the original pearl effect if it still exists.
    /// </summary>
    IEnumerator _OnManaEffectMoveFinish()
    {
        yield return new WaitForSeconds(0.2f);

        if (mTagCurrPlayPearlEffect != null)
        {
            Destroy(mTagCurrPlayPearlEffect);
        }
    }
}
