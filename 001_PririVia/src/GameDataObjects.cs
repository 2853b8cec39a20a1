/// <summary>One guild as the guild list and the guild main view show it.</summary>
public class GuildObject
{
    /// <summary>Place in the list, shown as the rank.</summary>
    public uint mIndex;
    public string mName = string.Empty;
    /// <summary>Guild description text.</summary>
    public string mDes = string.Empty;
    /// <summary>Name of the sea the guild belongs to.</summary>
    public string mSeaArea = string.Empty;
    public uint mMember;
    /// <summary>Member limit.</summary>
    public uint mTopMember;
}

/// <summary>One line of a scenario dialogue.</summary>
public class DialogsObject
{
    /// <summary>Where the speaker's box is placed: 1 to 4 (UIScenarioView).</summary>
    public int mLocation;
    public string mRoleName = string.Empty;
    /// <summary>Bundle path of the speaker's portrait; empty for none.</summary>
    public string mIconPath = string.Empty;
    public string mContent = string.Empty;
    /// <summary>Typing speed in characters per second.</summary>
    public float mSpeed;
}

/// <summary>Values several views show and the models keep up to date.</summary>
public class UIStaticDataManager
{
    private static UIStaticDataManager mInstance = null;

    public static UIStaticDataManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new UIStaticDataManager();
            }
            return mInstance;
        }
    }

    public float PStamina;
    public float PMaxStamina;
    /// <summary>Seconds already passed in the current stamina recovery period.</summary>
    public uint TagStaminaUpdateTime;
    /// <summary>Seconds until more helpers can be asked for.</summary>
    public float MoreHelpCooldown;
}

/// <summary>
/// Which game features the main views offer. The features of this client are on; any other name
/// (a misspelt key included) is off.
/// </summary>
public class GameUIManager
{
    private static GameUIManager mInstance = null;

    public static GameUIManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new GameUIManager();
            }
            return mInstance;
        }
    }

    private readonly System.Collections.Generic.HashSet<string> mFeatures = new System.Collections.Generic.HashSet<string>
    {
        "friends", "skilltree", "ugc", "attack", "defence", "merge", "news", "setting", "recharge",
        "fleet", "stages", "achievement", "research", "figurehead", "enhance", "guild",
    };

    public bool GetGameFeaturesState(string feature)
    {
        return feature != null && mFeatures.Contains(feature);
    }
}

/// <summary>Named integer values handed to an AUI view when it opens.</summary>
public class AUIObject
{
    private readonly System.Collections.Generic.Dictionary<string, int> mInts = new System.Collections.Generic.Dictionary<string, int>();

    public void PutInt(string key, int value)
    {
        mInts[key] = value;
    }

    /// <summary>The stored value, 0 when the key was never put.</summary>
    public int GetInt(string key)
    {
        int value = 0;
        if (key != null)
        {
            mInts.TryGetValue(key, out value);
        }
        return value;
    }
}
