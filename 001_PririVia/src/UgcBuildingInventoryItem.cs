/*
 * Fills one row of a looping list with a backpack building entry. SetValue casts the list's object
 * to BackPackUgcBuildingInfo and assigns it to UgcBuildingInfo, whose setter writes the name, an
 * in-pack/total count and an icon onto the UIUgcBuildingItem component on the same GameObject. The
 * icon name is chosen from the building type, turned into a bundle path by FireResMgr, and handed
 * to UIManager.SetItemIcon.
 */
using UnityEngine;

public class UgcBuildingInventoryItem : LoopListSetValue
{
    private BackPackUgcBuildingInfo mUgcBuildingInfo;
    public BackPackUgcBuildingInfo UgcBuildingInfo
    {
        get
        {
            return mUgcBuildingInfo;
        }
        set
        {
            // Requires a UIUgcBuildingItem on the same GameObject and a non-null value; if either
            // is missing, writing the labels throws, after mUgcBuildingInfo has already been
            // replaced.
            UIUgcBuildingItem uiComponent = GetComponent<UIUgcBuildingItem>();
            mUgcBuildingInfo = value;
            uiComponent.mBuildingName.text = mUgcBuildingInfo.mBuildingName;
            // Shows the count as in-pack over total, so 3 in the pack out of 5 gives 3/5.
            uiComponent.mBuildingLv.text = mUgcBuildingInfo.mInPack + "/" + mUgcBuildingInfo.mTotal;
            // Types not matched below keep string.Empty and still go through the path lookup and
            // SetItemIcon.
            string typename = string.Empty;
            if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.DOCK)
            {
                typename = "IconBuildingDock";
            }
            else if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.WALL_GS)
            {
                typename = "IconBuildingBase";
            }
            else if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.VAULT)
            {
                typename = "IconBuildingVault";
            }
            else if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.GOLDMINE)
            {
                typename = "IconBuildingGoldMine";
            }
            else if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.ACADEMY)
            {
                typename = "IconBuildingAcademy";
            }
            else if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.LIBRARY)
            {
                typename = "IconBuildingLibrary";
            }
            else if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.TOWER_AGRESSIVE)
            {
                typename = "IconBuildingTowerArrow";
            }
            else if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.TOWER_CANNON)
            {
                typename = "IconBuildingTowerCannon";
            }
            else if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.TOWER_MAGIC)
            {
                typename = "IconBuildingTowerMagic";
            }
            else if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.BARRACKS)
            {
                typename = "IconBuildingBarracks";
            }
            else if ((BuildingType)mUgcBuildingInfo.mBuildingType == BuildingType.FENCE)
            {
                typename = "IconBuildingWaterWall";
            }

            typename = FireEngine.FireResMgr.Sington().GetBundleFileFullPathByName(typename);
            UIManager.Instance.SetItemIcon(typename, uiComponent.mBuildingTex, false);
        }
    }
    void Start()
    {

    }
    public override void SetValue(System.Object o)
    {
        // The cast throws InvalidCastException for any other type, while null passes the cast and
        // then fails in the setter.
        UgcBuildingInfo = (BackPackUgcBuildingInfo)o;
    }
}
