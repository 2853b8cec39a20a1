/// <summary>
/// Plain mutable record with no logic: eleven unsigned integer fields and a name that starts empty,
/// never null.
/// </summary>
public class FriendRewardData
{
    public uint level;
    public uint mCaptainArtId;
    public uint mCaptainQuality;
    public uint mCaptainLevel;
    public uint mOtherArtId;
    public uint mOtherQuality;
    public uint mOtherLevel;
    public uint mGold;
    public uint mTime;
    public uint mRewardType;
    public uint mHelperType;
    public string name = string.Empty;
}
