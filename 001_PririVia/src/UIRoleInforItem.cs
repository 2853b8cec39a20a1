/*
 * Shows one saved role in a looping list: SetValue receives a PlayerData, and the PPlayerData
 * setter writes its name, user ID and class name into labels and loads the class icon by class ID.
 */
using UnityEngine;

public class UIRoleInforItem : LoopListSetValue {
    public UILabel mRewardShipClassLabel = null;
    public UILabel mRewardShipNameLabel = null;
    public UILabel mRewardShipSkillLabel = null;
    public UITexture mRewardShipIconTexture = null;

    private PlayerData mPlayerData = null;
    public PlayerData PPlayerData
    {
        set
        {
            mPlayerData = value;
            if(mPlayerData != null)
            {
                if(mRewardShipNameLabel != null)
                {
                    mRewardShipNameLabel.text = mPlayerData.mUserName;
                }

                if(mRewardShipSkillLabel != null)
                {
                    // mRewardShipSkillLabel displays the user ID.
                    mRewardShipSkillLabel.text = mPlayerData.mUserID;
                }

                if(mRewardShipClassLabel != null)
                {
                    mRewardShipClassLabel.text = mPlayerData.mClassName;
                }

                if(mRewardShipIconTexture != null)
                {
                    // Loads from Resources at ROLE_ICON_PATH plus the class ID; if nothing is
                    // found or the asset is not a Texture, the result is null and the texture is
                    // still enabled without an image.
                    Texture texture = Resources.Load(ResourcePath.ROLE_ICON_PATH + mPlayerData.mClassID) as Texture;
                    mRewardShipIconTexture.mainTexture = texture;
                    mRewardShipIconTexture.enabled = true;
                }
            }
        }

        get
        {
            return mPlayerData;
        }
    }
	// Use this for initialization
	void Start () {
	
	}
	public override void SetValue(object o) {
		// A null PlayerData is stored but leaves the labels unchanged, and any other type throws
		// InvalidCastException.
		PPlayerData =  (PlayerData)o;
	}
}
