/*
 * Holds the widget references for the event victory screen: reward totals, wave counter, three
 * reward cards with lock and unlock regions, two gem panels and a monster info panel. Awake hides
 * the high-score and info regions at load, OnClickEmptyRegion hides the info region again, and
 * OnClickRewardBoxItem forwards a card click to a delegate assigned from outside.
 */
using UnityEngine;

using PririVia;

public class UIGameEventVictoryControl : MonoBehaviour
{

	public UILabel reward_xp_value; //Get Experience in this battle to display
	public UILabel reward_coin_value;
	public UILabel reward_grog_value;
	public UILabel pve_victory_score_label;
	public UILabel event_wave_notice_label;
	public UILabel event_waves_number_label;
	public UINumberAction event_waves_number_action;

	public UILabel reward_item01_name_label;
	public UILabel reward_item01_number_label;
	public UISprite reward_item01_quality_frame_sprite;
	public UISprite reward_item01_sand_dollar_icon_sprite;
	public UITexture reward_item01_ship_icon_texture;
	public UILabel reward_item01_wave_1_label;

	public UILabel reward_item02_name_label;
	public UILabel reward_item02_number_label;
	public UISprite reward_item02_quality_frame_sprite;
	public UISprite reward_item02_sand_dollar_icon_sprite;
	public UITexture reward_item02_ship_icon_texture;
	public UILabel reward_item02_wave_1_label;

	public UILabel reward_item03_name_label;
	public UILabel reward_item03_number_label;
	public UISprite reward_item03_quality_frame_sprite;
	public UISprite reward_item03_sand_dollar_icon_sprite;
	public UITexture reward_item03_ship_icon_texture;
	public UILabel reward_item03_wave_1_label;

	public	GameObject special_event_victory04_gameobject;
	public UILabel	reward01_gems_value;
	public UISprite special_event_victory04_gems_sprite;

	public GameObject special_event_victory05_gameobject;
	public UILabel	reward02_gems_value;
	public UISprite special_event_victory05_grog_sprite;

	public GameObject max_high_score_region;

	/// <summary>
	/// Typed as System.Object so any data can be attached to the first card; nothing in this class
	/// reads it, and the same holds for the other two cards.
	/// </summary>
	public System.Object Reward01BoxData;
	public GameObject RewardsCard1; 
	public GameObject rewards01_lock_region;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/victory_quality_event_01_node/rewards01_lock_region
	public GameObject rewards01_unlock_region;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/victory_quality_event_01_node/rewards01_unlock_region

	public System.Object Reward02BoxData;
	public GameObject RewardsCard2;
	public GameObject rewards02_lock_region;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/victory_quality_event_02_node/rewards02_lock_region
	public GameObject rewards02_unlock_region;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/victory_quality_event_02_node/rewards02_unlock_region

	public System.Object Reward03BoxData;
	public GameObject RewardsCard3;
	public GameObject rewards03_lock_region;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/victory_quality_event_03_node/rewards03_lock_region
	public GameObject rewards03_unlock_region;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/victory_quality_event_03_node/rewards03_unlock_region

	public UILabel monster_attack_label;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/reward_item_info_region/monster_base_info_region/monster_attack_label
	public UILabel monster_attack_type_label;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/reward_item_info_region/monster_base_info_region/monster_attack_type_label
	public UILabel monster_hp_label;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/reward_item_info_region/monster_base_info_region/monster_health_label
	public UILabel monster_hobits_label;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/reward_item_info_region/monster_base_info_region/monster_hobits_label
	public UILabel monster_name_label;//gameevent_victory_gui_prefab/victory_region/victory_reward_region/reward_item_info_region/monster_base_info_region/monster_name_label

	public GameObject reward_item_info_region;

	/// <summary>
	/// Assigned from outside; while null, reward card clicks are ignored.
	/// </summary>
	public ObjDelegate _OnClickRewardBoxItemCallBack;


	void Start()
	{
	}

	void Awake()
	{
		// Both regions are optional in the prefab, hence the null checks; when present they start
		// hidden whatever their saved state.
		if (max_high_score_region != null)
		{
			max_high_score_region.SetActive(false);
		}

		if (reward_item_info_region != null)
		{
			reward_item_info_region.SetActive(false);
		}
	}

	void Update()
	{

	}


	/// <summary>
	/// The clicked object is ignored; any click routed here just closes the info region.
	/// </summary>
	public void OnClickEmptyRegion(GameObject obj)
	{
		if (reward_item_info_region != null)
		{
			reward_item_info_region.SetActive(false);
		}

	}

	public void OpenRewardItemInfo(GameObject obj)
	{
	}

	public void OnClickRewardBoxItem(GameObject obj)
	{
		// Passes the clicked card itself, so the receiver can tell the three cards apart, unlike
		// the PvE combine and friend buttons, which pass their component's own object.
		if (_OnClickRewardBoxItemCallBack != null)
		{
			_OnClickRewardBoxItemCallBack(obj);
		}
	}
}
