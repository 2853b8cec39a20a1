/*
 * Fills a stage-details panel. OpenStageInfoDialog first switches the ally area through
 * OpenAllyView. It then writes the stage's name, description and reward figures into labels, shows
 * or hides a monster-reward block, and rebuilds a friend ranking grid. InitList rebuilds the grid
 * by cloning its first child once per ranking entry, destroying the old children and returning the
 * clones in on-screen order, so row i pairs with entry i. Each row holds an "InGameFriend" and a
 * "FacebookFriend" node; both are hidden, then one is filled by SetFriendData or
 * setFaceBookFriendData, which walk the row's descendants and set each widget matched by its
 * object name.
 */
using FireEngine;
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIAdventureLevelDetailsControl : MonoBehaviour
{
	/// <summary>
	/// Lock overlay, shown only while the stage has neither a score nor a star rate.
	/// </summary>
	public UITexture adventure_monster_reward_lock_icon_texture;

	/// <summary>
	/// Shown when the helper list is not a single special helper; hidden otherwise by OpenAllyView.
	/// </summary>
	public GameObject ally_friends_region;

	/// <summary>
	/// Counterpart of ally_friends_region: OpenAllyView shows exactly one of the two.
	/// </summary>
	public GameObject more_helper_info_region;

	public UILabel friend_pearl_count_Label;

	public UIMoreHelpTime mUIMoreHelpTime;

	/// <summary>
	/// Its first child serves as the template row that InitList clones for each ranking entry.
	/// </summary>
	public GameObject friend_rank_list_grid;

	public UILabel adventrue_des_label;

	public UILabel adventrue_name_label;

	public UILabel adventure_prize_equipment_label;

	public UILabel adventure_prize_glod_label;

	public UILabel adventure_prize_mystery_label;

	public UILabel adventure_prize_xp_label;

	public GameObject adventure_monster_reward;

	public UILabel adventure_monster_reward_name_label;

	public UILabel adventure_monster_reward_ship_level_label;

	public UISprite adventure_monster_reward_bg_sprite;

	public UISprite adventure_monster_reward_frame_sprite;

	public UITexture adventure_monster_reward_icon_texture;

    public LoopListManager mLoopListManager;

    /// <summary>
    /// Receives the whole helper list whenever the ally region is shown.
    /// </summary>
    public LoopListManager mAllyLoopListManager;

	/// <summary>
	/// Background per reward quality, indexed by quality minus one and clamped to 0..5: quality 1
	/// picks "HudCardPlateCommon", quality 9 picks "HudCardPlateHeirloom".
	/// </summary>
	private string[] LevelBgNames = new string[]
	{
        "HudCardPlateCommon",
        "HudCardPlateUncommon",
        "HudCardPlateRare",
        "HudCardPlateEpic",
        "HudCardPlateLegendary",
        "HudCardPlateHeirloom"
	};

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// OpenAllyView runs even for a null stageData. With null, the labels keep their old text and
	/// the ranking list is empty, so InitList hides every grid row.
	/// </summary>
	public void OpenStageInfoDialog(PririVia.StageData stageData)
    {
        OpenAllyView();
		if (stageData != null)
		{
			if (this.adventrue_name_label != null)
			{
				this.adventrue_name_label.text = stageData.Name;
			}
			if (this.adventrue_des_label != null)
			{
				this.adventrue_des_label.text = stageData.Desc;
			}
			if (this.adventure_prize_equipment_label != null)
			{
				this.adventure_prize_equipment_label.text = PririVia.Common.GetNumberToString(stageData.Grog);
			}
			if (this.adventure_prize_glod_label != null)
			{
				this.adventure_prize_glod_label.text = PririVia.Common.GetNumberToString(stageData.Gold);
			}
			if (this.adventure_prize_mystery_label != null)
			{
				this.adventure_prize_mystery_label.text = PririVia.Common.GetNumberToString(stageData.RandomRewardIcon);
			}
			if (this.adventure_prize_xp_label != null)
			{
				this.adventure_prize_xp_label.text = PririVia.Common.GetNumberToString(stageData.Exp);
			}
			// A nonzero mRID means the stage has a monster reward; zero hides the whole reward
			// block.
			if (stageData.mRID > 0u)
			{
				if (this.adventure_monster_reward != null)
				{
					this.adventure_monster_reward.SetActive(true);
				}
				if (this.adventure_monster_reward_name_label != null)
				{
					this.adventure_monster_reward_name_label.text = stageData.mRName;
				}
				if (this.adventure_monster_reward_ship_level_label != null)
				{
					this.adventure_monster_reward_ship_level_label.text = stageData.mRLevel.ToString();
				}
				// An art id of zero leaves whatever icon the texture already shows.
				if (this.adventure_monster_reward_icon_texture != null && stageData.mRArtId > 0u)
				{
					string bundleFileFullPathFromAssetId = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(stageData.mRArtId);
					UIManager.Instance.SetItemIcon(bundleFileFullPathFromAssetId, this.adventure_monster_reward_icon_texture, false);
				}
				if (this.adventure_monster_reward_bg_sprite != null && this.adventure_monster_reward_frame_sprite != null)
				{
					// Quality is 1-based against the 0-based table: quality 0 gives -1 and clamps
					// to 0, quality 7 gives 6 and clamps to 5.
					int num = (int)stageData.mRQuality - 1;
					if (num < 0)
					{
						num = 0;
					}
					else if (num >= 6)
					{
						num = 5;
					}
					this.adventure_monster_reward_bg_sprite.spriteName = this.LevelBgNames[num];
				}
				// Any score or star rate counts as played: the real name is kept and the lock
				// hidden. Otherwise the name set above is replaced by a placeholder and the lock
				// is shown.
				if (stageData.Score > 0u || stageData.StarRate > 0u)
				{
					if (this.adventure_monster_reward_name_label != null)
					{
						this.adventure_monster_reward_name_label.text = stageData.mRName;
					}
					if (this.adventure_monster_reward_lock_icon_texture != null)
					{
						this.adventure_monster_reward_lock_icon_texture.gameObject.SetActive(false);
					}
				}
				else
				{
					if (this.adventure_monster_reward_name_label != null)
					{
						this.adventure_monster_reward_name_label.text = "Monster Reward";
					}
					if (this.adventure_monster_reward_lock_icon_texture != null)
					{
						this.adventure_monster_reward_lock_icon_texture.gameObject.SetActive(true);
					}
				}
			}
			else if (this.adventure_monster_reward != null)
			{
				this.adventure_monster_reward.SetActive(false);
			}
		}
		// Ranking is requested by stage ID and the player's own score for that stage.
		List<PlayerData> list = (stageData != null) ? PririVia.FriendsMgr.Sington().GetStageRankListByStage(stageData.ID, stageData.Score) : new List<PlayerData>();
		if (this.friend_rank_list_grid != null)
		{
			// Rows come back in visual order, or null when the grid has no children or the list is
			// empty; the loop then pairs row i with entry i.
			List<GameObject> list2 = this.InitList(this.friend_rank_list_grid, list.Count);
			GameObject gameObject = null;
			GameObject gameObject2 = null;
			for (int i = 0; list2 != null && i < list2.Count; i++)
			{
				if (i >= list.Count)
				{
					break;
				}
				GameObject gameObject3 = list2[i];
				PlayerData playerData = list[i];
				if (!(gameObject3 == null) && playerData != null)
				{
					// Both layout variants are hidden first so that only the one filled below ends
					// up visible.
					gameObject = UIManager.FindNode(gameObject3.transform, "InGameFriend").gameObject;
					if (gameObject != null)
					{
						gameObject.SetActive(false);
					}
					gameObject2 = UIManager.FindNode(gameObject3.transform, "FacebookFriend").gameObject;
					if (gameObject2 != null)
					{
						gameObject2.SetActive(false);
					}
					// The current player's own row always uses the in-game layout.
					if (playerData.bUser)
					{
						this.SetFriendData(gameObject, playerData);
					}
					else
					{
						// The binding types are summed and the sum chooses the layout. One binding
						// of type 2 gives 2 and the Facebook layout; types 1 and 2 give 3 and also
						// the Facebook layout; two bindings of type 2 give 4 and the in-game
						// layout.
						uint num2 = 0u;
						int num3 = 0;
						if (playerData.friend.network_bindings != null)
						{
							num3 = playerData.friend.network_bindings.Count;
						}
						for (int j = 0; j < num3; j++)
						{
							num2 += playerData.friend.network_bindings[j].type;
						}
						if (num2 == 2u || num2 == 3u)
						{
							this.setFaceBookFriendData(gameObject2, playerData);
						}
						else
						{
							this.SetFriendData(gameObject, playerData);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Activates obj before scanning it. GetComponentsInChildren without arguments skips inactive
	/// objects, so an inactive row would return nothing to fill.
	/// </summary>
	private void setFaceBookFriendData(GameObject obj, PlayerData playerData)
	{
		if (obj == null)
		{
			return;
		}
		obj.SetActive(true);
		// Rank backgrounds picked by mIndex minus one, clamped to 0..3: rank 1 uses 01, rank 2
		// uses 02, rank 7 uses 04.
		string[] array = new string[]
		{
            "HudLeaderboardRankBG01",
            "HudLeaderboardRankBG02",
            "HudLeaderboardRankBG03",
            "HudLeaderboardRankBG04"
		};
		Transform[] componentsInChildren = obj.GetComponentsInChildren<Transform>();
		if (componentsInChildren != null)
		{
			foreach (Transform transform in componentsInChildren)
			{
				if (!(transform == null) && !(transform.gameObject == null))
				{
					// In this layout the captain icon sits on a node named "Texture";
					// SetFriendData looks for "friend_class_Texture" instead.
					if (transform.gameObject.name == "Texture")
					{
						string bundleFileFullPathFromAssetId = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(playerData.GetCaptainIcon());
						UIManager.Instance.SetItemIcon(bundleFileFullPathFromAssetId, transform.gameObject.GetComponent<UITexture>(), false);
					}
					else if (transform.gameObject.name == "ui_friend_name_label")
					{
						UILabel component = transform.gameObject.GetComponent<UILabel>();
						if (component != null && playerData.friend != null)
						{
							pxprotocol.Friend friend = playerData.friend;
							if (friend != null)
							{
								// Takes the name of the first binding with type 2 or 3, shortened
								// by FormatFacebookName with a limit of 13. If there is no such
								// binding, or the name is empty, it falls back to mUserName.
								int count = friend.network_bindings.Count;
								string text = string.Empty;
								for (int j = 0; j < count; j++)
								{
									if (friend.network_bindings[j].type == 2u || friend.network_bindings[j].type == 3u)
									{
										text = friend.network_bindings[j].name;
										text = PririVia.FriendModel.Sington().FormatFacebookName(text, 13);
										break;
									}
								}
								if (!string.IsNullOrEmpty(text))
								{
									component.text = text;
								}
								else
								{
									component.text = playerData.mUserName;
								}
							}
							else
							{
								component.text = playerData.mUserName;
							}
						}
					}
					else if (transform.gameObject.name == "ui_friend_score_label")
					{
						UILabel component2 = transform.gameObject.GetComponent<UILabel>();
						if (component2 != null)
						{
							component2.text = playerData.mScore.ToString();
						}
					}
					else if (transform.gameObject.name == "friend_capatin_level_Label")
					{
						UILabel component3 = transform.gameObject.GetComponent<UILabel>();
						if (component3 != null)
						{
							component3.text = playerData.GetCaptainLevel().ToString();
						}
					}
					else if (transform.gameObject.name == "ui_friend_rank_label")
					{
						UILabel component4 = transform.gameObject.GetComponent<UILabel>();
						if (component4 != null)
						{
							component4.text = playerData.mIndex.ToString();
						}
					}
					else if (transform.gameObject.name == "selected_background")
					{
						// The highlight is shown only on the current player's row.
						transform.gameObject.SetActive(playerData.bUser);
					}
					else if (transform.gameObject.name == "ui_friend_quality_sprite")
					{
						UISprite component5 = transform.gameObject.GetComponent<UISprite>();
						if (component5 != null)
						{
							// A rank of 0 or below clamps to the first sprite.
							int num2 = playerData.mIndex - 1;
							num2 = Mathf.Max(0, num2);
							num2 = Mathf.Min(3, num2);
							component5.spriteName = array[num2];
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Matches setFaceBookFriendData except for the icon node name. It also sets the name label to
	/// mUserName when playerData.friend is null, where the other method leaves the label as it was.
	/// </summary>
	private void SetFriendData(GameObject obj, PlayerData playerData)
	{
		if (obj == null)
		{
			return;
		}
		obj.SetActive(true);
		string[] array = new string[]
		{
            "HudLeaderboardRankBG01",
            "HudLeaderboardRankBG02",
            "HudLeaderboardRankBG03",
            "HudLeaderboardRankBG04"
		};
		Transform[] componentsInChildren = obj.GetComponentsInChildren<Transform>();
		if (componentsInChildren != null)
		{
			foreach (Transform transform in componentsInChildren)
			{
				if (!(transform == null) && !(transform.gameObject == null))
				{
					// Captain icon node for the in-game layout.
					if (transform.gameObject.name == "friend_class_Texture")
					{
						string bundleFileFullPathFromAssetId = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(playerData.GetCaptainIcon());
						UIManager.Instance.SetItemIcon(bundleFileFullPathFromAssetId, transform.gameObject.GetComponent<UITexture>(), false);
					}
					else if (transform.gameObject.name == "ui_friend_name_label")
					{
						UILabel component = transform.gameObject.GetComponent<UILabel>();
						if (component != null && playerData.friend != null)
						{
							pxprotocol.Friend friend = playerData.friend;
							if (friend != null)
							{
								// Same name choice as in setFaceBookFriendData: the first binding
								// of type 2 or 3, else mUserName.
								int count = friend.network_bindings.Count;
								string text = string.Empty;
								for (int j = 0; j < count; j++)
								{
									if (friend.network_bindings[j].type == 2u || friend.network_bindings[j].type == 3u)
									{
										text = friend.network_bindings[j].name;
										text = PririVia.FriendModel.Sington().FormatFacebookName(text, 13);
										break;
									}
								}
								if (!string.IsNullOrEmpty(text))
								{
									component.text = text;
								}
								else
								{
									component.text = playerData.mUserName;
								}
							}
						}
						else
						{
							component.text = playerData.mUserName;
						}
					}
					else if (transform.gameObject.name == "ui_friend_score_label")
					{
						UILabel component2 = transform.gameObject.GetComponent<UILabel>();
						if (component2 != null)
						{
							component2.text = playerData.mScore.ToString();
						}
					}
					else if (transform.gameObject.name == "friend_capatin_level_Label")
					{
						UILabel component3 = transform.gameObject.GetComponent<UILabel>();
						if (component3 != null)
						{
							component3.text = playerData.GetCaptainLevel().ToString();
						}
					}
					else if (transform.gameObject.name == "ui_friend_rank_label")
					{
						UILabel component4 = transform.gameObject.GetComponent<UILabel>();
						if (component4 != null)
						{
							component4.text = playerData.mIndex.ToString();
						}
					}
					else if (transform.gameObject.name == "selected_background")
					{
						// Only the current player's row keeps its highlight active.
						transform.gameObject.SetActive(playerData.bUser);
					}
					else if (transform.gameObject.name == "ui_friend_quality_sprite")
					{
						UISprite component5 = transform.gameObject.GetComponent<UISprite>();
						if (component5 != null)
						{
							// Same clamp as setFaceBookFriendData: rank 1 uses 01, rank 5 uses 04.
							int num2 = playerData.mIndex - 1;
							num2 = Mathf.Max(0, num2);
							num2 = Mathf.Min(3, num2);
							component5.spriteName = array[num2];
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Replaces root's children with item_num fresh clones of its first child and destroys the
	/// template and all old children. Returns null and changes nothing when root has no children.
	/// When item_num is 0 or less, it hides every child and returns null.
	/// </summary>
	protected List<GameObject> InitList(GameObject root, int item_num)
	{
		if (root == null || root.transform == null || root.transform.childCount <= 0)
		{
			return null;
		}
		if (item_num <= 0)
		{
			for (int i = 0; i < root.transform.childCount; i++)
			{
				root.transform.GetChild(i).gameObject.SetActive(false);
			}
			return null;
		}
		Transform transform = root.transform.GetChild(0);
		if (transform == null || transform.gameObject == null)
		{
			return null;
		} 
		List<GameObject> list = new List<GameObject>(item_num);
		// Detaching the template first means root.childCount below no longer includes it, and
		// clones made from a parentless object start without a parent.
		transform.parent = null;
		for (int j = 0; j < item_num; j++)
		{
			// Each clone takes the template's name so that lookups by name behave as on the
			// template.
			GameObject gameObject = PririVia.Global.Instantiate(transform.gameObject) as GameObject;
			gameObject.name = transform.name;
			gameObject.SetActive(true);
			list.Add(gameObject);
		}
		List<GameObject> list2 = new List<GameObject>();
		list2.Add(transform.gameObject);
		// The template is already detached, so it is added to list2 separately, and these are only
		// the remaining old rows.
		for (int k = 0; k < root.transform.childCount; k++)
		{
			list2.Add(root.transform.GetChild(k).gameObject);
		}
		foreach (GameObject gameObject2 in list2)
		{
			if (gameObject2 != null)
			{
				if (gameObject2.transform != null)
				{
					// Destroy takes effect later in the frame, so each object is unparented at
					// once. Otherwise the grid's Reposition below would still lay out the old rows
					// next to the clones.
					gameObject2.transform.parent = null;
				}
				UnityEngine.Object.DestroyObject(gameObject2);
			}
		}
		list2.Clear();
		transform = null;
		for (int l = 0; l < list.Count; l++)
		{
			GameObject gameObject3 = list[l];
			if (gameObject3.transform != null)
			{
				// Clones are attached only after the old children have left root, so root holds
				// exactly item_num rows.
				gameObject3.transform.parent = root.transform;
			}
		}
		// After Reposition sets positions, rows are sorted left to right for a horizontal grid.
		// Otherwise they are sorted by y and reversed, so the top row comes first: y of 0, -60 and
		// -120 sort to -120, -60, 0 and reverse to 0, -60, -120. Without a UIGrid the clones stay
		// in creation order.
		UIGrid component = root.GetComponent<UIGrid>();
		if (component != null)
		{
			component.Reposition();
			if (component.arrangement == UIGrid.Arrangement.Horizontal)
			{
				list.Sort(new Comparison<GameObject>(CompareX));
			}
			else
			{
				list.Sort(new Comparison<GameObject>(CompareY));
				list.Reverse();
			}
		}
		return list;
	}

	/// <summary>
	/// Orders by world x, with null before non-null. Equal x returns 0, and List.Sort is not
	/// stable, so rows at the same x may come out in any order.
	/// </summary>
	private static int CompareX(GameObject lhs, GameObject rhs)
	{
		if (lhs == null && rhs == null)
		{
			return 0;
		}
		if (lhs == null)
		{
			return -1;
		}
		if (rhs == null)
		{
			return 1;
		}
		if (lhs.transform.position.x == rhs.transform.position.x)
		{
			return 0;
		}
		if (lhs.transform.position.x < rhs.transform.position.x)
		{
			return -1;
		}
		return 1;
	}

	/// <summary>
	/// Same as CompareX but uses world y; InitList reverses the result so that higher rows come
	/// first.
	/// </summary>
	private static int CompareY(GameObject lhs, GameObject rhs)
	{
		if (lhs == null && rhs == null)
		{
			return 0;
		}
		if (lhs == null)
		{
			return -1;
		}
		if (rhs == null)
		{
			return 1;
		}
		if (lhs.transform.position.y == rhs.transform.position.y)
		{
			return 0;
		}
		if (lhs.transform.position.y < rhs.transform.position.y)
		{
			return -1;
		}
		return 1;
	}

    /// <summary>
    /// Uses the more-helper view only when the helper list has exactly one entry and its
    /// mObjectEnum is not NONE. Any other count, including zero, shows the ally region with the
    /// full list.
    /// </summary>
    private void OpenAllyView()
    {
        bool helpmore = false;
        List<UserObject> userList = PririVia.FriendsMgr.Sington().HeplerShipList;
        UserObject helpUser = null;
        if (userList.Count == 1)
        {
            helpUser = userList[0];
            if (helpUser.mObjectEnum != UserObject.OBJECT_ENUM.NONE)
            {
                helpmore = true;
            }
        }
        if (helpmore)
        {
            if (this.ally_friends_region != null)
            {
                this.ally_friends_region.SetActive(false);
            }
            if(this.more_helper_info_region != null)
            {
                this.more_helper_info_region.SetActive(true);
            }
            if (helpUser != null)
            {
                if (this.mUIMoreHelpTime != null)
                {
                    // The single helper's time and pickFriendCost fill the more-helper region.
                    this.mUIMoreHelpTime.PMoreHelpTime = helpUser.mMoreHelpTime;
                }
                if (this.friend_pearl_count_Label != null)
                {
                    this.friend_pearl_count_Label.text = helpUser.pickFriendCost.ToString();
                }
            }

        }
        else
        {
            if (this.ally_friends_region != null)
            {
                this.ally_friends_region.SetActive(true);
            }
            if (this.more_helper_info_region != null)
            {
                this.more_helper_info_region.SetActive(false);
            }
            // ShowLoopList is given a non-generic ArrayList copy of the helper list.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            list.AddRange(userList);
            // mCanGoCenter is cleared before ShowLoopList so that call sees the new value.
            mAllyLoopListManager.mCanGoCenter = false;
            mAllyLoopListManager.ShowLoopList(list, false, 1);
                
        }
        
    }
}
