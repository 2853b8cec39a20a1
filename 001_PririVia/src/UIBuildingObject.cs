/*
 * Fills one row of a looping building list from a BuildingData whose payload is a
 * BackPackUgcBuildingInfo. The list calls SetValue with the row's object, which runs the
 * PBuildingData setter. The setter writes name, counts, description, time, cost and icon, then
 * uses the pack state to choose which of the lock, unlock, max-built and more-later regions to
 * show. Awake loads the state texts from the string table; the field initializers hold English
 * fallbacks. The info panel's open state is stored on the BuildingData, so rebinding the row
 * reopens or closes the panel to match the data.
 */
using UnityEngine;

public class UIBuildingObject : LoopListSetValue
{
    public UILabel ugc_building_item_des_label = null;
    public UILabel ugc_building_item_level_label = null;
    public UILabel ugc_building_item_name_label = null;
    public UILabel ugc_building_item_time_label = null;
    public UILabel ugc_building_item_lock_label = null;
    public UILabel ugc_building_item_all_label = null;
    public UILabel ugc_building_item_to_top_label = null;
    public UILabel ugc_building_item_unlock_money01_label = null;
    public UILabel ugc_building_item_unlock_money02_label = null;
    public UITexture ugc_building_item_icon_texture = null;
    
    public GameObject lock_region = null;
    public GameObject unlock_region = null;
    public GameObject ugc_building_item_all_region = null;
    public GameObject ugc_building_item_to_top_region = null;
    public GameObject building_unlock_conmmon_region = null;
    
    /// <summary>
    /// Typed view of mBuildingData.mBuildingData. The setter assigns it and
    /// OnClickOpenItemInfoDialog reads it.
    /// </summary>
    BackPackUgcBuildingInfo mUgcBuildingInfo = null;
    BuildingData mBuildingData = null;
    
    public BuildingData PBuildingData
    {
        get
        {
            return mBuildingData;
        }

        // A null value, or data whose payload is null, is stored but leaves every label and region
        // showing the previous item.
        set
        {
            mBuildingData = value;
            if(mBuildingData != null && mBuildingData.mBuildingData != null)
            {
                // This is a direct cast, so a payload of any other type throws
                // InvalidCastException.
                mUgcBuildingInfo = (BackPackUgcBuildingInfo)mBuildingData.mBuildingData;
                if(ugc_building_item_name_label != null)
                {
                    ugc_building_item_name_label.text = mUgcBuildingInfo.mBuildingName;
                }
                // The denominator is the larger of the built and unlocked counts. Built 2 with 3
                // unlocked gives "2/3"; built 5 with 3 unlocked gives "5/5".
                uint lMaxBuilvetCount = mUgcBuildingInfo.mUnlockedCount;
                if (mUgcBuildingInfo.mBuildedCount > mUgcBuildingInfo.mUnlockedCount)
                {
                    lMaxBuilvetCount = mUgcBuildingInfo.mBuildedCount;
                }
                if (ugc_building_item_level_label != null)
                {
                    ugc_building_item_level_label.text = mUgcBuildingInfo.mBuildedCount.ToString() + "/" + lMaxBuilvetCount.ToString();
                }
                if(ugc_building_item_des_label != null)
                {
                    ugc_building_item_des_label.text = mUgcBuildingInfo.mDesc;
                }
                if (ugc_building_item_time_label != null)
                {
                    ugc_building_item_time_label.text = mUgcBuildingInfo.mCostTime;
                }
                if (ugc_building_item_unlock_money01_label != null)
                {
                    // Both money labels show the same cost value.
                    ugc_building_item_unlock_money01_label.text = mUgcBuildingInfo.mCost.ToString();
                }
                if (ugc_building_item_unlock_money02_label != null)
                {
                    ugc_building_item_unlock_money02_label.text = mUgcBuildingInfo.mCost.ToString();
                }
                if (ugc_building_item_icon_texture != null)
                {
                    UIManager.Instance.SetItemIcon(mUgcBuildingInfo.BuildingIconPath, ugc_building_item_icon_texture);
                }
                // Each state branch sets all four main regions explicitly and turns on exactly one
                // of them, so nothing from an earlier value stays visible. The common region is
                // shown only for the unlock, to-top and full states.
                if (mUgcBuildingInfo.mBuildInPackState == BuildInPackState.PS_LOCK)
                {
                    lock_region.SetActive(true);
                    unlock_region.SetActive(false);
                    ugc_building_item_all_region.SetActive(false);
                    ugc_building_item_to_top_region.SetActive(false);
                    if (building_unlock_conmmon_region != null)
                    {
                        building_unlock_conmmon_region.SetActive(false);
                    }
                    if (ugc_building_item_lock_label != null)
                    {
                        // The lock text is the localized prefix followed by the minimum base
                        // level, for example the prefix plus "5".
                        ugc_building_item_lock_label.text = mBuildingLockDesTest + mUgcBuildingInfo.mMinBaseLevel.ToString();
                    }
                }else if(mUgcBuildingInfo.mBuildInPackState == BuildInPackState.PS_UNLOCK)
                {
                    lock_region.SetActive(false);
                    unlock_region.SetActive(true);
                    ugc_building_item_all_region.SetActive(false);
                    ugc_building_item_to_top_region.SetActive(false);
                    if (building_unlock_conmmon_region != null)
                    {
                        building_unlock_conmmon_region.SetActive(true);
                    }
                }else if(mUgcBuildingInfo.mBuildInPackState == BuildInPackState.PS_TOTOP)
                {
                    lock_region.SetActive(false);
                    unlock_region.SetActive(false);
                    ugc_building_item_all_region.SetActive(false);
                    ugc_building_item_to_top_region.SetActive(true);
                    if (building_unlock_conmmon_region != null)
                    {
                        building_unlock_conmmon_region.SetActive(true);
                    }
                    if (ugc_building_item_to_top_label != null)
                    {
                        // Uses the same prefix-plus-level pattern as the lock text, but with the
                        // to-top prefix.
                        ugc_building_item_to_top_label.text = mBuildingToTopDesTest + mUgcBuildingInfo.mMinBaseLevel.ToString();
                    }
                }else if (mUgcBuildingInfo.mBuildInPackState == BuildInPackState.PS_FULL)
                {
                    lock_region.SetActive(false);
                    unlock_region.SetActive(false);
                    ugc_building_item_all_region.SetActive(true);
                    ugc_building_item_to_top_region.SetActive(false);
                    if (building_unlock_conmmon_region != null)
                    {
                        building_unlock_conmmon_region.SetActive(true);
                    }
                    if (ugc_building_item_all_label != null)
                    {
                        ugc_building_item_all_label.text = mBuildingToAllDesTest;
                    }
                }
                else if (mUgcBuildingInfo.mBuildInPackState == BuildInPackState.PS_GUARD_LOCK)
                {
                    lock_region.SetActive(true);
                    unlock_region.SetActive(false);
                    ugc_building_item_all_region.SetActive(false);
                    ugc_building_item_to_top_region.SetActive(false);
                    if (building_unlock_conmmon_region != null)
                    {
                        building_unlock_conmmon_region.SetActive(false);
                    }
                    if (ugc_building_item_lock_label != null)
                    {
                        ugc_building_item_lock_label.text = string.Empty;
                    }
                }
                else
                {
                    lock_region.SetActive(true);
                    unlock_region.SetActive(false);
                    ugc_building_item_all_region.SetActive(false);
                    ugc_building_item_to_top_region.SetActive(false);
                    if (building_unlock_conmmon_region != null)
                    {
                        building_unlock_conmmon_region.SetActive(false);
                    }
                    if (ugc_building_item_lock_label != null)
                    {
                        ugc_building_item_lock_label.text = string.Empty;
                    }
                }
                //数据界面
                if (mBuildingData.mBuildingInfoDialogState)
                {
                    OnClickOpenItemInfoDialog(gameObject);
                }else{
                    OnClickCloseItemInfoDialog(gameObject);
                }
            }
            
        }
    }
    
    
    /// <summary>
    /// Fallback texts, replaced in Awake by strings looked up from the string table.
    /// </summary>
    string mBuildingLockDesTest = "Needs Stronghold Lv.";
    string mBuildingToTopDesTest = "More at Stronghold Lv.";
    string mBuildingToAllDesTest = "Max Buildt!";
    
    
    public GameObject building_info_region = null;
    public UILabel ugc_building_item_info_name_label = null;
    public UILabel ugc_building_item_info_des01_label = null;
    public UILabel ugc_building_item_info_des02_label = null;
    public UILabel ugc_building_item_info_des03_label = null;
    public GameObject ugc_building_item_info_button = null;
    /// <summary>
    /// Loads the localized state texts and starts with the info panel hidden until a bound item
    /// asks for it.
    /// </summary>
    void Awake()
    {
        mBuildingLockDesTest = PririVia.StringManager.Sington().GetUIString("UGC_BUILDING_LOCK_DES_TEXT");
        mBuildingToTopDesTest = PririVia.StringManager.Sington().GetUIString("UGC_BUILDING_TO_TOP_DES_TEXT");
        mBuildingToAllDesTest = PririVia.StringManager.Sington().GetUIString("UGC_BUILDING_TO_ALL_DES_TEXT");

        if (building_info_region != null)
        {
            building_info_region.SetActive(false);
        }
    }
    // Use this for initialization
    void Start ()
    {
    
    }

    // Update is called once per frame
    void Update ()
    {
    
    }
    
    
    
    /// <summary>
    /// Shows the panel and hides the button that opens it. When data is bound, it also fills the
    /// name and three description lines and sets the flag on the data, so a later rebind keeps the
    /// panel open.
    /// </summary>
    public void OnClickOpenItemInfoDialog(GameObject obj)
    {
        if (building_info_region != null)
        {
            building_info_region.SetActive(true);
        }
        if (ugc_building_item_info_button != null)
        {
            ugc_building_item_info_button.SetActive(false);
        }
        
        // This checks mBuildingData, but the labels read mUgcBuildingInfo, which the setter
        // assigns only when the payload is non-null.
        if (mBuildingData != null)
        {
            if(ugc_building_item_info_name_label != null)
            {
                ugc_building_item_info_name_label.text = mUgcBuildingInfo.mBuildingName;
            }
            if(ugc_building_item_info_des01_label != null)
            {
                ugc_building_item_info_des01_label.text = mUgcBuildingInfo.mDesc01;
            }
            if(ugc_building_item_info_des02_label != null)
            {
                ugc_building_item_info_des02_label.text = mUgcBuildingInfo.mDesc02;
            }
            if(ugc_building_item_info_des03_label != null)
            {
                ugc_building_item_info_des03_label.text = mUgcBuildingInfo.mDesc03;
            }
            mBuildingData.mBuildingInfoDialogState = true;
        }
    }
    /// <summary>
    /// Reverses the open handler: hides the panel, shows the button again, and clears the flag on
    /// the data if any is bound.
    /// </summary>
    public void OnClickCloseItemInfoDialog(GameObject obj)
    {
        if (building_info_region != null)
        {
            building_info_region.SetActive(false);
        }
        if (ugc_building_item_info_button != null)
        {
            ugc_building_item_info_button.SetActive(true);
        }
        if(mBuildingData != null)
        {
            mBuildingData.mBuildingInfoDialogState = false;
        }
    }
    
    /// <summary>
    /// Entry point from the loop list. A null o stores null and changes nothing on screen; any
    /// other type makes the cast throw.
    /// </summary>
    public override void SetValue(object o)
    {
        PBuildingData = (BuildingData)o;
    }
}
