/*
 * Plain client-side records for ships, battle logs, backpack buildings, speech bubbles, guards and
 * friends, mostly public fields that other code fills and reads. Only ShipItem and BattleLogData
 * can serialize themselves: each Write emits fields in the exact order its Read consumes them, and
 * BattleLogData nests a count-prefixed list of ShipItem records inside its own stream.
 * BackPackUgcBuildingInfo derives a readable build time and a sort bucket from its counters.
 * UserObject swaps its displayed name for an id when a static debug flag is set. Fields typed
 * object hold values whose types this code never inspects.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using PririVia;
using System;
using ProtoBuf;

// 船只道具哦
public class ShipItem
{
    public string mName = string.Empty;                         //名称
    public ulong mID;                                           //船只ID
    public uint mLevel;                                         //等级
    public uint mQuality;                                       //品质
    public string mDesc = string.Empty;
    public uint mClassId;                                       //所属职业，0通用
    public uint mCurrentWood;                                   //当前木材，升级需要
    public uint mCurrentIron;                                   //当前铁矿，升级需要
    public uint mCurrentMeat;                                   //当前食物，升级需要
    public uint mTotalWood;                                     //总木材，升级需要
    public uint mTotalIron;                                     //总铁矿，升级需要
    public uint mTotalMeat;                                     //总食物，升级需要
    public uint mLvUpNeedWood;
    public uint mLvUpNeedIron;                                  
    public uint mLvUpNeedMeat;

    public uint mShipClass;
    public uint mShipQuality;
    public float mAttack;                                       //攻击力
    public uint mArtId;
    public string mSkillName = string.Empty;
    public bool mSeleted;
    public bool mIsRoleShip;

    public object mShipObject;

    /// <summary>
    /// Reads exactly three unsigned 32-bit values (12 bytes): level, quality and art id, in the
    /// order Write emits them. Every other field keeps its current value. The result is always
    /// true, so a short stream shows up as an EndOfStreamException from the reader rather than as
    /// false.
    /// </summary>
    public bool Read(BinaryReader br)
    {
        mLevel      = br.ReadUInt32();   
        mQuality    = br.ReadUInt32();   
        mArtId      = br.ReadUInt32();  
        return true;
    }
    
    /// <summary>
    /// Mirror of Read. Changing the order or adding a field here needs the same change in Read, or
    /// every later value in an enclosing BattleLogData stream shifts.
    /// </summary>
    public void Write(BinaryWriter bw) 
    {
        bw.Write(mLevel);
        bw.Write(mQuality);
        bw.Write(mArtId);
    }
}

public class BattleLogData
{
    public uint UId;
    public ulong detailId;
    public bool showReplay;
    public bool I_am_attacker;
    public string name;
    public ulong userId;
    public uint gold;
    public uint grog;
    public uint star;
    public string type = "Attacks";
    public uint time;
    public uint state;
    public bool isAttackerWin;
    public bool revenged;
    public List<ShipItem> mRoleFleetList = new List<ShipItem>();
    
    /// <summary>
    /// Consumes a record in the fixed layout written by Write. I_am_attacker is not part of the
    /// stream and keeps whatever it held before.
    /// </summary>
    public bool Read(BinaryReader br)
    {
        UId = br.ReadUInt32();  
        detailId = br.ReadUInt64(); 
        showReplay = br.ReadBoolean();
        // ReadString expects the length-prefixed form produced by BinaryWriter.Write(string).
        name = br.ReadString();
        userId = br.ReadUInt64();
		
        // A 4-byte value sits between userId and gold. It is read and discarded, and Write fills
        // that slot with zero, so the two stay byte-aligned.
        br.ReadUInt32();

        gold = br.ReadUInt32(); 
        grog = br.ReadUInt32(); 
        star = br.ReadUInt32(); 
        time = br.ReadUInt32(); 
        state = br.ReadUInt32(); 
        type = br.ReadString(); 
        isAttackerWin = br.ReadBoolean();
        revenged = br.ReadBoolean();

        // Clearing first makes a repeated Read replace the fleet instead of appending to the
        // previous one.
        mRoleFleetList.Clear();
        // The count arrives as 4 bytes, and Write emits List.Count as a signed int of the same
        // size, so any non-negative count round-trips. For example, 3 ships give a count of 3
        // followed by 3 × 12 bytes of ShipItem data.
        uint nCount = br.ReadUInt32();

        for(int i = 0; i < nCount; ++i)
        {
            ShipItem item = new ShipItem();
            item.Read(br);
            mRoleFleetList.Add(item);
        }
        return true;
    }
    
    public void Write(BinaryWriter bw) 
    {
        bw.Write(UId);
        bw.Write(detailId);
        bw.Write(showReplay);
        // Null strings are written as empty so BinaryWriter does not throw. After a round trip, a
        // null name or type comes back as an empty string.
        bw.Write(name != null ? name : string.Empty);
        bw.Write(userId);
										
		// Zero placeholder that fills the 4-byte slot Read skips between userId and gold.
		uint level = 0;
        bw.Write(level);

        bw.Write(gold);
        bw.Write(grog);
        bw.Write(star);
        bw.Write(time);
        bw.Write(state);
        bw.Write(type != null ? type : string.Empty);
        bw.Write(isAttackerWin);
        bw.Write(revenged);

        // Count prefix that Read uses to know how many ShipItem records follow.
        bw.Write(mRoleFleetList.Count);
        for(int i = 0; i < mRoleFleetList.Count; ++i)
        {
            mRoleFleetList[i].Write(bw);
        }
    }
}

public class BackPackUgcBuildingInfo
{
    /// <summary>
    /// 建筑名称
    /// </summary>
    public string mBuildingName;          
    /// <summary>
    /// 建筑品质
    /// </summary>
    public uint mQuality = 1;
    /// <summary>
    /// 建筑类型
    /// </summary>
    public uint mBuildingType;
    public string mBuildingLv;
    public object mItemData;

    public int mTotal;
    public int mLevel;
    public int mInPack;
    public int mNotInPack;
    public int shipLevel;
    public int shipClass;

    public List<ulong> mIdList = new List<ulong>();

    /// <summary>
    /// 正常形象
    /// </summary>
    public uint mNormaArt;
    /// <summary>
    /// 毁坏后形象
    /// </summary>
    public uint mDestroyArt;
    /// <summary>
    /// 建筑攻击形象
    /// </summary>
    public uint mAttackArt;
    public ulong mId;
    /// <summary>
    /// 建筑的模板ID
    /// </summary>
    public uint TID;
    /// <summary>
    /// 建筑的花费
    /// </summary>
    public uint mCost;

    public string mDamageType = "AOE";//damageType
    /// <summary>
    /// 建筑描述
    /// </summary>
    public string mDesc;
    public string mDesc01;                                   //攻击
    public string mDesc02;                                   //血量
    public string mDesc03;                                   //范围
    public object mUgcBuildingInfo;
    public uint mIcon;
    public uint mType;
    public uint mMinBaseLevel;
    public uint mBuildedCount;
    public uint mUnlockedCount;
    public uint mMaxUnlockedCount;
    public uint mAttack;
    public uint mHp;
    public uint ugc_roam_radius;
    public bool mIsInFleet = false;
    public uint mUnlockLevel;

    public string mItemType = string.Empty;
    public string mHobit = string.Empty;
    public string mAttackType = string.Empty;

    /// <summary>
    /// 制造时间
    /// </summary>
    public uint mCreatTime = 10;
    /// <summary>
    /// Formats mCreatTime seconds as hours, minutes and seconds, dropping any part that is zero.
    /// For 3725, 3725 / 3600 = 1 hour, 3725 % 3600 / 60 = 2 minutes and 3725 % 60 = 5 seconds,
    /// giving "1h2m5s". 3600 gives "1h", the default 10 gives "10s", and 0 gives an empty string.
    /// </summary>
    public string mCostTime
    {
        get
        {
            uint second = mCreatTime % 60;
            // The modulo strips whole hours first, so 3725 % 3600 = 125 and 125 / 60 = 2 minutes.
            uint minute = mCreatTime % 3600 / 60;
            uint hour = mCreatTime / 3600;
            string timeStr = string.Empty;
            if (hour >= 1)
            {
                timeStr = hour.ToString() + "h";
            }
            if (minute >= 1)
            {
                timeStr = timeStr + minute.ToString() + "m";
            }
            if (second >= 1)
            {
                timeStr = timeStr + second.ToString() + "s";
            }
            return timeStr;
        }

    }

    /// <summary>
    ///  处于背包的状态种类
    /// </summary>
    public BuildInPackState mBuildInPackState = BuildInPackState.PS_COUNT;

    /// <summary>
    /// 建造状态
    /// 1:代表当前建造数小于了解锁的数量
    /// 2：代表达到了解锁的数量，且最大限制没有达到
    /// 3：代表两个都达到了  
    /// </summary>
	public int BuildSortState
    {
        // Compares the built count, the unlocked count and the maximum unlocked count. Built 2
        // with 3 unlocked returns 1. Built 3 with 3 unlocked and a max of 5 returns 2. Built 5
        // with 5 unlocked and a max of 5 returns 3. Each later branch is reached only when built
        // is at least unlocked, so it effectively compares unlocked with the maximum.
        get
        {
            //代表建造数量小于解锁的数量
            if (mBuildedCount < mUnlockedCount)
            {
                return 1;
            }
            //代表两者一样的话，就要看解锁的数量是否达到最大数量
			else if (mBuildedCount >= mUnlockedCount && mUnlockedCount < mMaxUnlockedCount)
            {
                return 2;
            }
            //代表已经全了的状态
			else if (mBuildedCount >= mUnlockedCount && mUnlockedCount >= mMaxUnlockedCount)
            {
                return 3;
            }

            return 4;
        }
    }
    /// <summary>
    /// 建筑图标的路径
    /// </summary>
    private string mBuildingIconPath = string.Empty;
    /// <summary>
    /// Wraps mBuildingIconPath, which starts as an empty string rather than null.
    /// </summary>
    public string BuildingIconPath
    {
        get
        {
            return mBuildingIconPath;
        }
        set
        {
            mBuildingIconPath = value;
        }
    }

    private bool isGuard = false;
    public bool IsGuard
    {
        get { return isGuard; }
        set { isGuard = value; }
    }
    private uint mGuardCost;
    public uint GuardCost
    {
        get
        { return mGuardCost; }
        set { mGuardCost = value; }
    }
    public uint GuardType = 1;
}

public class FleetInventoryItemInfo
{
    // Pack 
    // [物件型1-建筑， 2-船]
    public string mType;
    // [建筑/船]・ ID
    public ulong mPlayerId;
    // [船ID使用]
    public ulong mShipId;
    public ShipItem mShipItem;

    //Custom
    public int mIndex = 9999;
}

public class BubbleObject
{
    /// <summary>
    /// 类型，为建筑，还是船
    /// </summary>
    public string mBubbleType = string.Empty;
    /// <summary>
    /// 哪个建筑的ID，由一个建筑类型加一个建筑等级组合而成
    /// </summary>
    public string mBubbleName = string.Empty;
    /// <summary>
    /// 添加到游戏中对象的类型，或者那一种编队的类型，
    /// 在FleetInventory中可以获得类型使用
    /// </summary>
    public string mGameObjectType = string.Empty;
    /// <summary>
    /// 气泡的类型，通过这一个东西来添加语言
    /// </summary>
    public BulleControType PBubbleType;
    public float mOpenTime = 2f;
    public float mSpaceTime = 6f;
    public BulleControType PCritType;
    public string mCritType = string.Empty;
    /// <summary>
    /// 需要添加到游戏中的内容
    /// </summary>
    public GameObject mBubbleObject;
    public object mBubbleController;
    /// <summary>
    /// 显示出来的文字内容
    /// </summary>
    public string mTextContent = string.Empty;
}

public class BubbleController
{
    public BulleControType mContrType;
    public float mAddHeight = 0;
    public BulleControType mCritType;
    public object mShipController;
    public object mRoleController;
    public object mMonsterController;
    public float mOpenTime = 2f;
    public float mSpaceTime = 6f;
    public string mPropTextContent = string.Empty;
}

/// <summary>
/// Two GuardData slots, both null until assigned, so callers must check each before use.
/// </summary>
public class GuardRegionData
{
    public GuardData firstGuardData = null;
    public GuardData secondGuardData = null;
}
public class GuardData
{
    public string mRName = string.Empty; //属性
    public uint mRID;
    public uint mRLevel;
    public uint mRQuality;
    public uint mRArtId;
    public string mRHobit = string.Empty;
    public uint mRAttack;
    public string mRAttackType = string.Empty;
    public uint mRHp;
    public object mGuardData;
}

public class BuildingData
{
    public object mBuildingData;
    public bool mBuildingInfoDialogState;

}

public class UserObject
{
    //拜访好友
    //赠送好友
    //金币赠送
    public enum OBJECT_ENUM { FRIEND_OBJ, PICK_A_FRIEND_OBJ, PICK_HELP_TIME, NONE };

    public OBJECT_ENUM mObjectEnum = OBJECT_ENUM.NONE;

    public ulong mId;
    public ulong mSeq;
    public ulong mUid;
    public string mNickname;
    public string mSeaArea;
    public uint connect_method;
    public uint captain_icon;
    public uint pickFriendCost;

    public uint captain_level;
    public uint captain_quality;
    public int mLevel;
    public int mRank;
    public string mFbID;
    public uint mClassLevel;
    public uint mClassArtId;
    public string mShareName;                               //是谁分享的
    public string mSharePlateform;                          //分享的平台
    public string mTitle;
    public string mReputation;                              //声望值 
    public float mGold;
    public float mZen;                                      //星币
    public float mExp;
    public float mTopExp;
    public bool mIsMyFriend;

    public string mFriendQuelity = string.Empty;
    public object mUserObject;
    public bool mHelperIsFree = true;

    public bool mHaveShipHelper = false;
    //赠船完成时间
    public float mMoreHelpTime = 0f;
	
	/// <summary>
    /// 好友名称
    /// </summary>
    private string mName;
    /// <summary>
    /// When the static AUIDebugCommand.showID flag is set, returns "ID:" followed by mUid (for
    /// example "ID:42") instead of the stored name. Otherwise it returns whatever SetName last
    /// stored, which is null if SetName was never called.
    /// </summary>
    public string GetName()
    {
        if (AUIDebugCommand.showID)
        {
            return "ID:" + mUid;
        }
        return mName;
    }
    public void SetName(string name)
    {
        mName = name;
    }
}

/// <summary>
/// Holds two UserObject references behind plain properties; both are null after construction.
/// </summary>
public class FriendsData
{
    private UserObject mUserObject01;

    public UserObject PUserObject01
    {
        get { return mUserObject01; }
        set { mUserObject01 = value; }
    }

    private UserObject mUserObject02;

    public UserObject PUserObject02
    {
        get { return mUserObject02; }
        set { mUserObject02 = value; }
    }

    public FriendsData()
    {
    }
}
