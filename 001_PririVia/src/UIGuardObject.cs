/*
 * Shows one guard slot. Setting PGuardData calls InitData, which fills level, icon and cost from
 * the BackPackUgcBuildingInfo payload, picks a frame sprite by quality, and sets the lock, unlock
 * and fleet-mark nodes. Being in the fleet takes priority over the pack state.
 */
using UnityEngine;

public class UIGuardObject : MonoBehaviour
{
    public UILabel FleetMarkLabel = null;
    public GameObject FleetMarkNode = null;
    public UITexture ItemIcon = null;
    public UILabel ItemLabel = null;
    public UISprite ItemFrame = null;
    public UISprite ItemLevelFrame = null;

    /// <summary>
    /// Frame sprite names indexed by quality minus one; the six entries cover qualities 1 to 6.
    /// </summary>
    private string[] LevelBgNames = new string[]{"HudCardPlateCommon", "HudCardPlateUncommon", "HudCardPlateRare",
                                               "HudCardPlateEpic", "HudCardPlateLegendary", "HudCardPlateHeirloom"};
    public GameObject lock_region = null;
    public GameObject unlock_region = null;
    public UILabel ugc_building_item_unlock_grog_label = null;
    GuardData mGuardData = null;
    public GuardData PGuardData
    {
        get
        {
            return mGuardData;
        }

        set
        {
            // A null value is stored, but the slot keeps showing whatever it showed before.
            mGuardData = value;
            if(mGuardData != null)
            {
                InitData();
            }
        }
    }
    
    void InitData()
    {
        // A missing payload also returns early, so the previous display stays in place.
        if (mGuardData == null || mGuardData.mGuardData == null)
        {
            return;
        }
        
        BackPackUgcBuildingInfo guardData = (BackPackUgcBuildingInfo)mGuardData.mGuardData;
        if(guardData != null)
        {
            if (ItemLabel != null)
            {
                ItemLabel.text = guardData.mLevel.ToString();
            }
            if (ItemIcon != null)
            {
                UIManager.Instance.SetItemIcon(guardData.BuildingIconPath, ItemIcon);
            }
            if (ugc_building_item_unlock_grog_label != null)
            {
                ugc_building_item_unlock_grog_label.text = guardData.mCost.ToString();
            }
            // Quality is clamped to 1..6 before indexing: 0 becomes 1 and 9 becomes 6, which keeps
            // the index within 0..5. Because the value is unsigned, "<= 0" only matches 0.
            uint lQ = guardData.mQuality;
            if (lQ <= 0)
            {
                lQ = 1;
            }
            else if (lQ >= 7)
            {
                lQ = 6;
            }
            if (ItemLevelFrame != null)
            {
                ItemLevelFrame.spriteName = LevelBgNames[lQ - 1];    
            }
            // A guard in the fleet gets the lock region plus the fleet mark whatever its state. An
            // unknown state hides both the lock and unlock regions.
            if (guardData.mIsInFleet)
            {
                lock_region.SetActive(true);
                unlock_region.SetActive(false);
                FleetMarkNode.SetActive(true);
            }
            else if(guardData.mBuildInPackState == BuildInPackState.PS_UNLOCK)
            {
                lock_region.SetActive(false);
                unlock_region.SetActive(true);
                FleetMarkNode.SetActive(false);
            }else if (guardData.mBuildInPackState == BuildInPackState.PS_GUARD_LOCK)
            {
                lock_region.SetActive(true);
                unlock_region.SetActive(false);
                FleetMarkNode.SetActive(false);
            }
            else
            {
                lock_region.SetActive(false);
                unlock_region.SetActive(false);
                FleetMarkNode.SetActive(false);
            }
        }
    }
}
