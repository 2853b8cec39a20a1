/*
 * Fills one row of a friends list from a PlayerData. SetValue casts the object it receives and
 * assigns PPlayerData. The setter writes the name, score, rank, star sprite, captain level,
 * captain icon and quality frame.
 */
using UnityEngine;

public class UIFriendsItemObject : LoopListSetValue
{
	public UILabel ui_friend_name_label;
    public UILabel ui_friend_score_label;
    public UILabel ui_friend_rank_label;
    public UISprite ui_friend_star_sprite;

	public UISprite friend_Icon_Frame_Sprite;
	public UISprite friend_Icon_Level_Sprite;
	public UISprite ui_friend_quality_sprite;
	public UITexture ui_friend_icon_texture;
	public UILabel friend_quality_level_Label;

    private PlayerData mPlayerData;
	
	/// <summary>
	/// Frame sprites indexed by captain quality minus one, covering qualities 1 to 6.
	/// </summary>
	private string[] rewardQualityFrame = {"HudCardPlateCommon","HudCardPlateUncommon","HudCardPlateRare",
		"HudCardPlateEpic","HudCardPlateLegendary","HudCardPlateHeirloom"};

    public PlayerData PPlayerData
    {
        get
        {
            return mPlayerData;
        }
        set
        {
            mPlayerData = value;
            if (mPlayerData != null)
            {
				if(ui_friend_name_label != null)
				{
					string userName = mPlayerData.mUserName;
					ui_friend_name_label.text = userName;
				}
				
				if(ui_friend_score_label != null)
				{
					ui_friend_score_label.text = mPlayerData.mScore.ToString();
				}
				
				if (ui_friend_star_sprite != null)
				{
					string spriteName = "HudAdventureLeaderboardStars1";
					// 0 and 1 stars both show the one-star sprite; 3 or more show three.
					if (mPlayerData.mStar >= 3)
					{
						spriteName = "HudAdventureLeaderboardStars3";
					}
					else if (mPlayerData.mStar == 2)
					{
						spriteName = "HudAdventureLeaderboardStars2";
					}
					else
					{
						spriteName = "HudAdventureLeaderboardStars1";
					}
					
					ui_friend_star_sprite.spriteName = spriteName;
					ui_friend_star_sprite.MakePixelPerfect();
				}
				
				if(ui_friend_rank_label != null)
                {
                    ui_friend_rank_label.text = mPlayerData.mIndex.ToString();   
				}

				if(friend_quality_level_Label != null)
				{
					friend_quality_level_Label.text = mPlayerData.GetCaptainLevel().ToString();
				}

				// The icon texture and level sprite are used without null checks, so every row
				// must have them wired.
				string headIconPath = FireEngine.FireResMgr.Sington ().GetBundleFileFullPathFromAssetId (mPlayerData.GetCaptainIcon ());
				UIManager.Instance.SetItemIcon(headIconPath, ui_friend_icon_texture, false);
			
				// A quality outside 1 to 6 leaves the previous frame in place when the row gets
				// another player. Example: quality 4 selects index 3, the fourth frame.
				if (mPlayerData.GetCaptainQuality() > 0 && mPlayerData.GetCaptainQuality() <= 6)
				{
					friend_Icon_Level_Sprite.spriteName = rewardQualityFrame[mPlayerData.GetCaptainQuality()-1];
				}
            }
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    public override void SetValue(System.Object o)
    {
        // Throws InvalidCastException if o is not a PlayerData; null passes the cast and is stored
        // without changing the display.
        PPlayerData = (PlayerData)o;
    }

}
