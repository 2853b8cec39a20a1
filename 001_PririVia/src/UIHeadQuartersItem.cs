/*
 * Holds plain data classes for building stats and unlock rows, and a MonoBehaviour that draws one
 * unlock row. BuildingInfoData is a flat bag of public fields grouped by building kind. Its two
 * read-only properties turn second counts into compact "H/M/S" strings. UIHeadQuartersItem takes
 * its data only through write-only properties. Each setter shows or hides the item's GameObject
 * and fills the label and icon from the row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



/// <summary>
/// One unlock row. UIHeadQuartersItem reads only mNum, mBuildIsUnlock and mBuildingIconPath; mType
/// and mIcon are carried but not read here.
/// </summary>
public class UIBuildingUnlockData
{
    public uint mType = 0;
    public uint mNum = 0;
    public uint mIcon = 0;
    public bool mBuildIsUnlock = false;
    public String mBuildingIconPath = string.Empty;
}

/// <summary>
/// Has no members; assigning any instance, or null, to UIHeadQuartersItem.PSkillUnlockData just
/// hides the item.
/// </summary>
public class UISkillUnlockData
{

}


public class BuildingInfoData
{
    public uint mRoleLevel = 0;

    public bool mIsFakeBuilding = false;

    // 基础属性
    public ulong mId = 0;
    public string mName;
    public uint mInBackPack = 0;
    public uint mLevel = 0;
    public uint mCost = 0;
    public uint mCreateCost = 0;
    public uint mUpgradeCost = 0;
    public string mDesc;


    public uint mNormaArt = 0;
    public uint mDestroyArt = 0;
    public uint mAttackArt = 0;

    public uint mBuildingType = 0;

    /// <summary>
    /// mExp, mAttack and mDefense start at 0.1f while the other numeric stats start at zero.
    /// </summary>
    public float mExp = 0.1f;
    public string mDamageType = "AOE";
    public String mBuildingIconPath = string.Empty;
    public uint mYieldSpeedAmount = 0;
    public uint mYieldSpeedTime = 0; 
    public uint mCurveYieldSpeedAmount = 0;
    public uint mCurveYieldSpeedTime = 0;
    public uint mAmountPerSecond = 0;
    public uint mSkillId = 0;
    public uint mMaxLevel = 0;
    public uint mBoat = 0;

    public bool mCanUpgrade;

    //库存建筑部分
    public uint mPerMinCount = 0;
    public uint mNexPerMinCount = 0;
    public uint mCurrentStore = 0;
    public uint mStoreMax = 0;
    public uint mNexStoreMax = 0;
    public int mTotal = 0;
    public int mInPack = 0;
    public int mNotInPack = 0;
    //强盗部分
    public uint mGold = 0;
    public uint mMaxGold = 0;
    public uint mMaxGoldLvlupInc = 0;
    public uint mGoldMinCount = 0;
    public uint mGoldMinCountLvlupInc = 0;
    public uint mGrog = 0;
    public uint mMaxGrog = 0;
    public uint mGrogLvlupInc = 0;
    public uint mNexGrogMinCount = 0;

    //炮塔部分
    public uint mCurrMaxGuard = 0;
    public uint mNextMaxGuard = 0;
    public uint mCurrSlotStart = 0;
    public uint mCurrSlotEnd = 0;
    public uint mNextSlotStart = 0;
    public uint mNextSlotEnd = 0;

    public uint mType = 0;

    //开荒地
    public uint mBuildedCount = 0;
    public uint mUnlockedCount = 0;
    public uint mMaxUnlockedCount = 0;

    // 曲线属性
    public uint mCurveLevel = 0;
    public uint mCurveBaseLevel = 0;
    public uint mCurvePlayerLevel = 0;
    public uint mCurveMinPlayerLevel = 0;

    public uint mCurveConsumeGold = 0; //升级花费
    public float mCurveYieldSpeed = 0;
    public uint mCurveYieldTime = 0; 
    public uint mCurveArt = 0;

    public uint mCurveMinDockLevel = 0;
    public uint mCurveSkill = 0;
    public uint mCurveStoreMax = 0;

    public uint mCurveMinBaseLevel = 0;
    public uint mCurveTmpStoreMax = 0;


    // 攻击力部分
    public float mAttack = 0.1f;
    public uint mAttackLvlupInc = 0;
    public float mNextAttack = 0;
    public float mMaxAttack = 0;

    // 护甲部分
    public uint mBlood = 0;
    public uint mBloodLvlupInc = 0;
    public uint mNextBlood = 0;
    public uint mMaxBlood = 0;

    public float mDefense = 0.1f;
    public float mDefence = 0;
    public float mDefenceLvlupInc = 0;
    public float mNextDefence = 0;
    public float mMaxDefence = 0;
    
    // 生命值
    public uint mMaxHp;
    public uint mMaxHpLvlupInc;
    public uint mNextMaxHp;
    public uint mTopMaxHp;
    //命中
    public float mHitRate;
    public float mHitRateLvlupInc;
    // 闪避
    public float mDodgeRate = 0;
    public float mDodgeRateLvlupInc = 0;
    public float mNextDodgeRate = 0;
    public float mMaxDodgeRate = 0;
    public float mNextHitRate = 0;
    public float mMaxHitRate = 0;
    // 回复
    public uint mHeal = 0;
    public uint mHealRateLvlupInc = 0;

    public uint mUpgradeTime = 0;
    /// <summary>
    /// Builds the text from hours, minutes and seconds and leaves out any zero part, e.g. 3725
    /// gives hour 1, min 2, sec 5, so "1H2M5S"; 3600 gives "1H", and 0 gives an empty string.
    /// </summary>
    public string mUpgradeTimeText
    {
        get
        {
            int hour = (int)mUpgradeTime / 3600;
            // Takes minutes from what is left after whole hours, so 3725 - 3600 = 125, and 125 /
            // 60 = 2.
            int min = ((int)mUpgradeTime - (hour * 3600)) / 60;
            int sec = (int)mUpgradeTime % 60;

            string ret = string.Empty;

            if (hour >= 1)
            {
                ret = hour.ToString() + "H";

                if (min > 0)
                {
                    ret = ret + min.ToString() + "M";
                }

                if (sec > 0)
                {
                    ret = ret + sec.ToString() + "S";
                }
            }
            else
            {
                if (min > 0)
                {
                    ret = ret + min.ToString() + "M";
                }

                if (sec > 0)
                {
                    ret = ret + sec.ToString() + "S";
                }
            }

            return ret;
        }
    }

    public bool mBaseCanLvlUp = false;

    public uint mCreateTime = 0;
    /// <summary>
    /// Unlike mUpgradeTimeText, seconds are dropped once there is a full hour, so 3725 gives
    /// "1H2M". Under a minute the seconds are always shown, so 0 gives "0S" rather than an empty
    /// string.
    /// </summary>
    public string mCreatTimeText
    {
        get
        {
            int hour = (int)mCreateTime / 3600;
            int min = ((int)mCreateTime - (hour * 3600)) / 60;
            int sec = (int)mCreateTime % 60;

            string ret = string.Empty;

            if (hour >= 1)
            {
                if (min >= 1)
                {
                    ret = hour.ToString() + "H" + min.ToString() + "M";
                }
                else
                {
                    ret = hour.ToString() + "H";
                }
            }
            else
            {
                if (min >= 1)
                {
                    if (sec != 0)
                    {
                        ret = min.ToString() + "M" + sec.ToString() + "S";
                    }
                    else
                    {
                        ret = min.ToString() + "M";
                    }
                }
                else
                {
                    ret = sec.ToString() + "S";
                }
            }

            return ret;
        }
    }

    // 是否有等级曲线
    public bool mHaveLevelCurve = false;
    // 建筑解锁内容
    public List<UIBuildingUnlockData> mBuildingUnlockData = new List<UIBuildingUnlockData>();

    // ugc建筑数据
    public object mUgcBuildingInfo = null;
}

public class UIHeadQuartersItem : MonoBehaviour {

    public UILabel upgrade_item_titla_label;
    public UISprite upgrade_item_bg_sprite;

    public UITexture upgrade_item_icon_texture;

    private UIBuildingUnlockData mBuildingUnlockData;

    /// <summary>
    /// A null value hides the GameObject. Otherwise the item is shown, and the label shows mNum
    /// when the building is unlocked or "New" when it is not. The icon is loaded only for a
    /// non-empty path, so an empty path keeps whatever texture was set before. Label and texture
    /// are null-checked so either may be left unassigned.
    /// </summary>
    public UIBuildingUnlockData PBuildingUnlockData
    {
        set
        {
            mBuildingUnlockData = value;
            if (null != mBuildingUnlockData)
            {
                this.gameObject.SetActive(true);
                if (null != upgrade_item_titla_label)
                {
                    if (mBuildingUnlockData.mBuildIsUnlock)
                    {
                        upgrade_item_titla_label.text = mBuildingUnlockData.mNum.ToString();

                    }
                    else
                    {
                        upgrade_item_titla_label.text = "New";
                    }

                    
                }


                if (null != upgrade_item_icon_texture && (mBuildingUnlockData.mBuildingIconPath != String.Empty))
                {
                    UIManager.Instance.SetItemIcon(mBuildingUnlockData.mBuildingIconPath, upgrade_item_icon_texture,false);
                }
                
            }
            else
            {
                this.gameObject.SetActive(false);
            }
            
        }
    }

    

    /// <summary>
    /// Ignores the value and always hides the item.
    /// </summary>
    public UISkillUnlockData PSkillUnlockData
    {
        set
        {
            this.gameObject.SetActive(false);
        }
    }

	// Use this for initialization
	void Start () {

    }
	
	// Update is called once per frame
	void Update () {
	
	}


}
