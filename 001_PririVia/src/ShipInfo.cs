/*
 * Two data holders: ClassInfo describes one role class entry, and ShipInfo holds ship fields plus
 * a CopyFrom method.
 */
using UnityEngine;

public class ClassInfo
{
    public uint mRoleClassTid;
    public string mRoleClassName;
    public uint mLevel;
    public uint mQuality;
    public bool mIsCaptain;
    public bool mInFleet;
    public string mArtName;
}

public class ShipInfo
{
    public string mType;
    public uint mPlayerClassId;
    public string mPlayerResName = string.Empty;
    public uint mShipShipClass;


    /// <summary>
    /// Assigns each of the four fields in turn. si must not be null, and the string references are
    /// shared with the source.
    /// </summary>
    public void CopyFrom(ShipInfo si)
    {
        mType = si.mType;
        mPlayerClassId = si.mPlayerClassId;
        mPlayerResName = si.mPlayerResName;
        mShipShipClass = si.mShipShipClass;
    }
}
