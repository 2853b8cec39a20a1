/*
 * Fills one row of the loop list from a FriendRewardData. SetValue casts the row object and
 * assigns PFriendRewardData. That setter writes the name, level, gold, captain icon and plate
 * sprite, then chooses which bonus region is shown.
 */
using UnityEngine;
using FireEngine;
using PririVia;

public class UIRoleRewardObject : LoopListSetValue {

	public GameObject  friend_bonus_region;
	public GameObject  non_friend_bonus_region;

	public UILabel	  friend_bonus_gold_value;
	public UILabel	  non_friend_bonus_gold_value;

	// friend and award name
	public UILabel	  ui_item_name_label;

	public UILabel	  ui_item_level_label;
	public UILabel	  ui_item_time_label;

	public UISprite				ship_item_level_bg = null;
	public UISprite	 			ship_item_frame = null;

	public UITexture			 ship_item_ship_icon = null;

	public UILabel						ship_item_ship_level = null;

	private FriendRewardData mFriendRewardData;
	public FriendRewardData PFriendRewardData {
		get {
			return mFriendRewardData;
		}
		set {
			mFriendRewardData = value;

			// Both bonus regions are hidden first, so a reused row never keeps the previous
			// reward's region. With null data they stay hidden, and the other labels keep their
			// old text.
			if(friend_bonus_region != null)
			{
				friend_bonus_region.gameObject.SetActive(false);
			}
			if(non_friend_bonus_region != null)
			{
				non_friend_bonus_region.gameObject.SetActive(false);
			}

			if (mFriendRewardData != null)
			{
				if(ui_item_name_label != null)
				{
					ui_item_name_label.text = mFriendRewardData.name;
				}

				if(ui_item_level_label != null)
				{
					ui_item_level_label.text = "Lvl  " + mFriendRewardData.level.ToString();
				}

				if(ui_item_time_label != null && RoleModel.Sington().debugModeEnable)
				{
					System.DateTime dt1970 = new System.DateTime(1970,1,1);

					// mTime is taken as seconds since 1970 and scaled to 100-nanosecond ticks. For
					// example, 86400 becomes 864,000,000,000 ticks, one day past the epoch. The
					// result is then converted from UTC to local time.
					long lTime = (long)mFriendRewardData.mTime * (long)10000000;
					
					System.DateTime _currDt = new System.DateTime(dt1970.Ticks + lTime);
					
					_currDt = _currDt.ToLocalTime();
					ui_item_time_label.text = _currDt.ToString();
				}

				if(friend_bonus_gold_value != null)
				{
					friend_bonus_gold_value.text = mFriendRewardData.mGold.ToString();
				}
				
				if(non_friend_bonus_gold_value != null)
				{
					non_friend_bonus_gold_value.text = mFriendRewardData.mGold.ToString();
				}

				if(ship_item_ship_level != null)
				{
					ship_item_ship_level.text = mFriendRewardData.mCaptainLevel.ToString();
				}
				if(ship_item_ship_icon != null)
				{
					// With no art id, the icon keeps whatever texture it already had.
					if(mFriendRewardData.mCaptainArtId > 0)
					{
						string captainIconPath	= FireResMgr.Sington().GetBundleFileFullPathFromAssetId(mFriendRewardData.mCaptainArtId);

						UIManager.Instance.SetItemIcon(captainIconPath, ship_item_ship_icon, false);
					}
				}

				if(ship_item_frame != null && ship_item_level_bg != null)
				{
					// Quality 1 to 6 maps to plate index 0 to 5. Quality 0 clamps to 0, and
					// quality 9 clamps to 5.
					int _index = (int)mFriendRewardData.mCaptainQuality - 1;
					if(_index < 0)
					{
						_index = 0;
					}
					else if(_index >= LevelBgNames.Length)
					{
						_index = LevelBgNames.Length - 1;
					}
					ship_item_level_bg.spriteName = LevelBgNames[_index];
				}


				// Bonus regions are shown only for reward type 2. Helper type 0 shows the
				// non-friend region and helper type 1 the friend region; any other combination
				// leaves both hidden.
				if(mFriendRewardData.mRewardType == 2)
				{
					if(mFriendRewardData.mHelperType == 0)
					{
						if(friend_bonus_region != null)
						{
							friend_bonus_region.gameObject.SetActive(false);
						}
						if(non_friend_bonus_region != null)
						{
							non_friend_bonus_region.gameObject.SetActive(true);
						}
					}
					else if(mFriendRewardData.mHelperType == 1)
					{
						if(friend_bonus_region != null)
						{
							friend_bonus_region.gameObject.SetActive(true);
						}
						if(non_friend_bonus_region != null)
						{
							non_friend_bonus_region.gameObject.SetActive(false);
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Plate sprites, ordered by the captain quality index.
	/// </summary>
	private string[] LevelBgNames = new string[]{
		"HudCardPlateCommon",
		"HudCardPlateUncommon",
		"HudCardPlateRare",
		"HudCardPlateEpic",
		"HudCardPlateLegendary",
		"HudCardPlateHeirloom"
	};

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public override void SetValue(object o)
	{
		// Any object that is not a FriendRewardData throws InvalidCastException; null passes the
		// cast.
		PFriendRewardData = (FriendRewardData)o;
	}
}
