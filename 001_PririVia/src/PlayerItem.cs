/*
 * Plain data holders for players. PlayerData describes a player entry and may carry a protocol
 * Friend record. Its three captain getters read from friend.friend_ui and return 0 whenever friend
 * or friend_ui is null, so a missing record looks the same as a real zero. PlayerItem is a flat
 * set of player fields with no behavior.
 */
using UnityEngine;

public class PlayerData
{
    public string mUserID = string.Empty;
    public string mUserName = string.Empty;
    public string mClassID = string.Empty;
    public string mClassName = string.Empty;
    /// <summary>
    /// mStar starts at 1, while every string field starts empty rather than null.
    /// </summary>
    public int mStar = 1;
    public int mIndex;
    public uint mScore;
    public bool bUser;
    public uint mDiffScore;
    public string mDiffType = string.Empty;
    public pxprotocol.Friend friend;

    public uint GetCaptainIcon()
    {
        // Both checks are needed because friend_ui is only reachable through friend.
        if (friend != null && friend.friend_ui != null)
        {
            return friend.friend_ui.captain_icon;
        }

        return 0;
    }

    public uint GetCaptainLevel()
    {
        if (friend != null && friend.friend_ui != null)
        {
            return friend.friend_ui.captain_level;
        }

        return 0;
    }

    public uint GetCaptainQuality()
    {
        if (friend != null && friend.friend_ui != null)
        {
            return friend.friend_ui.captain_quality;
        }

        return 0;
    }
}

public class PlayerItem
{
    public ulong mPlayerId;
    public string mNickname = string.Empty;
    public uint mLevel;
    public uint mClassId;
    public string mClassName = string.Empty;
    public uint mClassLevel;
    public uint mRemainSkillPoints;
    public uint mRemainResearchPoints;
    public uint mClassSpentSkillPoints;
    public uint mExp;
    public uint mExpLevelUp;
    public uint mZen;
    public uint mGold;
    public uint mStamina;
    public uint mMaxStamina;
    public uint mReputation;
    public uint mFriendPoint;
    public uint mGuildId;
    public string mGuildname = string.Empty;
    public uint mGuildContribution;
    public uint mActivateSkillId;
    public string mActivateSkillName = string.Empty;
    public string mActivateSkillDesc = string.Empty;
    public bool mSelected;
    public bool mIsGamePlayer;
    public bool mIsPlayerRole;
    /// <summary>
    /// Typed as object, so readers must cast it to whatever was stored.
    /// </summary>
    public object mPlayerObject;
}
