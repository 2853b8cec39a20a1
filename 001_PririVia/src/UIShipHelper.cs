/*
 * Fills one row of a recycled list from a UserObject. SetValue is the list's entry point: it casts
 * the item and assigns PUserObject, whose setter does all the work. A null object hides the row;
 * otherwise mObjectEnum picks which one of four regions is shown, and only the helper case fills
 * in the name, rank, share name, platform icon, frame, background and portrait texture. A separate
 * selection state toggles a selected-icon object and an effect object. The effect may arrive later
 * through OnRefLoadFinishCallBack, which reapplies the stored state so a selection made before
 * loading still shows.
 */
using UnityEngine;

//扩展自LoopListSetValue，用于循环列表的数据设置
public class UIShipHelper : LoopListSetValue
{
	public UILabel friend_level_Label = null; 
	public UILabel friend_name_Label = null;
	public UILabel friend_rank_Label = null;
	public UILabel friend_share_name_Label = null;
    public UILabel friend_pearl_count_Label = null;
	
	public UISprite friend_Icon_Sprite = null;
	public UISprite friend_Icon_bg_Sprite = null;
	public UISprite friend_share_palteform_Sprite = null;
    public UITexture friend_class_Texture = null;
	
	public GameObject no_ship_helper_region = null;
	public GameObject ship_helper_region = null;
    public GameObject pick_a_friend_region = null;
	public UIMoreHelpTime more_help_time_region=null;
    public UISprite friend_bg_Sprite = null;
    /// <summary>
    /// Background sprite names, indexed by captain_quality minus one and clamped to 0..5.
    /// </summary>
    private string[] LevelBgNames = { "HudCardPlateCommon", "HudCardPlateUncommon", "HudCardPlateRare", 
		                              "HudCardPlateEpic", "HudCardPlateLegendary", "HudCardPlateHeirloom" };
	private UserObject mUserObject = null;

	public UserObject PUserObject
	{
		get{ return mUserObject; }
		set 
		{ 
			mUserObject = value; 
			if (mUserObject != null )
			{
				// A name found in the friend list by mUid takes priority over the object's own
				// name. A null or empty result keeps the value from GetName.
				string name = mUserObject.GetName();
				string friendName = PririVia.FriendModel.Sington().GetFriendNameById(mUserObject.mUid);
				if(!string.IsNullOrEmpty(friendName))
				{
					name = friendName;
				}
				gameObject.SetActive(true);
                // The cost label is written for every kind of object, before the kind is checked.
                if (friend_pearl_count_Label != null)
                {
                    friend_pearl_count_Label.text = mUserObject.pickFriendCost.ToString();
                }

                // Each branch sets all four regions explicitly, so a reused row never keeps a
                // region from the item it showed before.
                if (mUserObject.mObjectEnum == UserObject.OBJECT_ENUM.NONE)
                {
                    if (ship_helper_region != null) {ship_helper_region.SetActive(false);}
                    if (no_ship_helper_region != null) { no_ship_helper_region.SetActive(true); }
					if (pick_a_friend_region != null) { pick_a_friend_region.SetActive(false); }
					if (more_help_time_region != null) { more_help_time_region.gameObject.SetActive(false); }
                }
                else if (mUserObject.mObjectEnum == UserObject.OBJECT_ENUM.PICK_A_FRIEND_OBJ)
                {
					if (ship_helper_region != null) {ship_helper_region.SetActive(false);}
                    if (no_ship_helper_region != null) { no_ship_helper_region.SetActive(false); }
					if (pick_a_friend_region != null) { pick_a_friend_region.SetActive(true); }
					if (more_help_time_region != null) { more_help_time_region.gameObject.SetActive(false); }
                }
				else if (mUserObject.mObjectEnum == UserObject.OBJECT_ENUM.PICK_HELP_TIME)
				{
					if (ship_helper_region != null) {ship_helper_region.SetActive(false);}
					if (no_ship_helper_region != null) { no_ship_helper_region.SetActive(false); }
					if (pick_a_friend_region != null) { pick_a_friend_region.SetActive(false); }
					// Only this kind passes extra data, handing mMoreHelpTime to the help-time
					// widget.
					if (more_help_time_region != null) { more_help_time_region.gameObject.SetActive(true); more_help_time_region.PMoreHelpTime = mUserObject.mMoreHelpTime;}
				}
				else  //有帮手
				{
					if (ship_helper_region != null) { ship_helper_region.SetActive(true); } 
					if (no_ship_helper_region != null) { no_ship_helper_region.SetActive(false); }  
					if (pick_a_friend_region != null) { pick_a_friend_region.SetActive(false); }
					if (more_help_time_region != null) { more_help_time_region.gameObject.SetActive(false); }
					
					// Both branches write the same three labels.
					if (mUserObject.mIsMyFriend)
                    {
                        if (friend_name_Label != null) { friend_name_Label.text = name; }
                        if (friend_rank_Label != null) { friend_rank_Label.text = mUserObject.captain_level.ToString(); }
                        if (friend_share_name_Label != null) { friend_share_name_Label.text = mUserObject.mShareName; }
					}
					else
					{
                        if (friend_name_Label != null) { friend_name_Label.text = name; }
                        if (friend_rank_Label != null) { friend_rank_Label.text = mUserObject.captain_level.ToString(); }
                        if (friend_share_name_Label != null) { friend_share_name_Label.text = mUserObject.mShareName; }
					}

					// Matching is by substring and the first hit wins. If nothing matches, the
					// sprite keeps whatever the row showed before.
					if (friend_share_palteform_Sprite != null)
					{
						if (mUserObject.mSharePlateform.Contains("facebook"))
						{
							friend_share_palteform_Sprite.spriteName = "HudSocialFacebookSm";
							friend_share_palteform_Sprite.MakePixelPerfect();
						}
						else if (mUserObject.mSharePlateform.Contains("gamecenter"))
						{
							friend_share_palteform_Sprite.spriteName = "HudSocialGamecenterSm";
							friend_share_palteform_Sprite.MakePixelPerfect();
						}
						else if (mUserObject.mSharePlateform.Contains("arc"))
						{
							friend_share_palteform_Sprite.spriteName = "HudSocialArcSm";
							friend_share_palteform_Sprite.MakePixelPerfect();
						}
					}
					
					if (friend_Icon_Sprite != null)
					{
						// "common" is also a substring of "uncommon", so the first test excludes
						// it, and an "uncommon" value falls through to the last branch. As with
						// the platform icon, an unmatched value leaves the previous frame in
						// place.
						if (mUserObject.mFriendQuelity.Contains("common") && !mUserObject.mFriendQuelity.Contains("uncommon"))
						{
							friend_Icon_Sprite.spriteName = "HudSocialFriendAllieFrameCommon";
							friend_Icon_Sprite.MakePixelPerfect();
						}
						else if (mUserObject.mFriendQuelity.Contains("epic"))
						{
							friend_Icon_Sprite.spriteName = "HudSocialFriendAllieFrameEpic";
							friend_Icon_Sprite.MakePixelPerfect();
						}
						else if (mUserObject.mFriendQuelity.Contains("heirloom"))
						{
							friend_Icon_Sprite.spriteName = "HudSocialFriendAllieFrameHeirloom";
							friend_Icon_Sprite.MakePixelPerfect();
						}
						else if (mUserObject.mFriendQuelity.Contains("legendary"))
						{
							friend_Icon_Sprite.spriteName = "HudSocialFriendAllieFrameLegendary";
							friend_Icon_Sprite.MakePixelPerfect();
						}
						else if (mUserObject.mFriendQuelity.Contains("rare"))
						{
							friend_Icon_Sprite.spriteName = "HudSocialFriendAllieFrameRare";
							friend_Icon_Sprite.MakePixelPerfect();
						}
						else if (mUserObject.mFriendQuelity.Contains("uncommon"))
						{
							friend_Icon_Sprite.spriteName = "HudSocialFriendAllieFrameUncommon";
							friend_Icon_Sprite.MakePixelPerfect();
						}
					}

					if (friend_Icon_bg_Sprite != null)
                    {
                        // Quality is 1-based here: quality 3 gives index 2, which is
                        // "HudCardPlateRare". A quality of 0 or less maps to the first name and 7
                        // or more to the last, which keeps the index inside the six-entry array.
                        int i = (int)mUserObject.captain_quality - 1;
                        if (i < 0)
                        {
                            i = 0;
                        }
                        else if (i >= 6)
                        {
                            i = 5;
                        }
                        friend_Icon_bg_Sprite.spriteName = LevelBgNames[i];
                    }

                    // 加载纹理
					string path = FireEngine.FireResMgr.Sington().GetBundleFileFullPathFromAssetId(mUserObject.captain_icon);
					UIManager.Instance.SetItemIcon(path, friend_class_Texture, false);
                }
			}
			else
			{
				gameObject.SetActive(false);
			}
		}
	}

	public UnityEngine.GameObject Hepler_Selected_Icon_Sprite;

	/// <summary>
	/// Both selection visuals start hidden. The effect is only present at this point if it was
	/// assigned in the Inspector.
	/// </summary>
	void Awake()
	{
		if(Hepler_Selected_Icon_Sprite != null)
		{
			Hepler_Selected_Icon_Sprite.SetActive(false);
		}

		if(mHelperSelectedEffect != null)
		{
			mHelperSelectedEffect.SetActive(false);
		}
	}

	/// <summary>
	/// Adopts a loaded effect object by parenting it to this row at mSelectedEffectPos with unit
	/// scale, then applies the last requested selection state. A null object is stored but not
	/// positioned.
	/// </summary>
	void OnRefLoadFinishCallBack(string name,GameObject go)
	{
        mHelperSelectedEffect = go;
		if(mHelperSelectedEffect)
		{
			mHelperSelectedEffect.transform.parent = this.transform;
			mHelperSelectedEffect.transform.localPosition = mSelectedEffectPos;
			mHelperSelectedEffect.transform.localScale = Vector3.one;
			mHelperSelectedEffect.SetActive(mHeplerSelectedState);
		}
	}
	
	// Use this for initialization
	void Start () {

}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Local offset of the selection effect inside the row.
    /// </summary>
    private Vector3 mSelectedEffectPos = new Vector3(-91.67f, 0, 0);

	/// <summary>
	/// Remembered so that an effect arriving after SetHeplerSelectedState still matches it.
	/// </summary>
	private bool mHeplerSelectedState = false;
	public  UnityEngine.GameObject mHelperSelectedEffect;
	/// <summary>
	/// The selected icon is shown when state is false and hidden when it is true, while the effect
	/// follows state directly.
	/// </summary>
	public void SetHeplerSelectedState(bool state)
	{
		mHeplerSelectedState = state;
		if(Hepler_Selected_Icon_Sprite != null)
		{
			Hepler_Selected_Icon_Sprite.SetActive( !mHeplerSelectedState);
		}

		if(mHelperSelectedEffect != null)
		{
			mHelperSelectedEffect.SetActive(mHeplerSelectedState);
		}
	}

	/// <summary>
	/// Hides both visuals without changing mHeplerSelectedState. An effect loaded afterwards
	/// through OnRefLoadFinishCallBack is therefore shown again if the last state was true.
	/// </summary>
	public void DisplayHelperSelectedToDefault()
	{
		if(Hepler_Selected_Icon_Sprite != null)
		{
			Hepler_Selected_Icon_Sprite.SetActive(false);
		}

		if(mHelperSelectedEffect != null)
		{
			mHelperSelectedEffect.SetActive(false);
		}
	}

	/// <summary>
	/// The list passes items as object, so anything other than a UserObject or null fails the cast.
	/// </summary>
	public override void SetValue(object o) 
	{
		PUserObject = (UserObject)o;
	}
}
