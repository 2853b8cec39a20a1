/*
 * Skill data shapes. SkillObject holds a skill's descriptive, class and prerequisite fields, and
 * may reference a SkillFNA and a SkillAPB, which hold numeric skill parameters. Every uint field
 * starts at 0.
 */
using UnityEngine;

public class SkillFNA
{
    public uint mObjectType;
    public uint mCoolDown;
    public uint mPerformConditionScript;
    public uint mHitRateScript;
    public uint mHitEffectType;
    public uint mHitEffectNumberScript;
    public uint mDurationScript;
    public uint mSkillBulletVfx;
    public uint mHitVfx;
    public uint mMissVfx;

    public void InitData(SkillInfo skill)
    {
    }
}

public class SkillAPB
{
    public uint mCoolDown;
    public uint mSkillRange;
    public uint mObjectScript;
    public uint mBuffEffectType;
    public uint mBuffNumberScript;
    public uint mDurationScript;
    public uint mPerformVfx;
    public uint mHitVfx;
    public uint mEffectVfx;

    public void InitData(SkillInfo skill)
    {
    }
}

public class SkillObject
{
    public uint mID;
    public uint mLevel;
    public string mName;
    public string mDes;
    public uint mType;
    public uint mClassID;
    public uint mActivaty;
    public uint mState;
    public uint mIndex;
    public uint mPreSkillId;
    public uint mPreSkillIndex;
    /// <summary>
    /// Starts empty, while the other string fields start null.
    /// </summary>
    public string mPreSkillName = string.Empty;
    public string mIcon;
    public float mAttrGrowNum;
    public uint mRolePoint;

    public bool mSkillTopLevel;

    public bool mIsClassSkill;
    public bool mSelected;

    public bool mIsBassSkill;

    /// <summary>
    /// Both references stay null until assigned; nothing here creates them.
    /// </summary>
    public SkillFNA mSkillFNA;
    public SkillAPB mSkillAPB;
}
