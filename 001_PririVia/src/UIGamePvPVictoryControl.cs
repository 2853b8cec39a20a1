/*
 * Holds the widget references for the PvP victory screen: coin and grog totals, score, three
 * stars, and the enemy's level and name. Only Awake acts, hiding max_high_score_region if
 * assigned.
 */
using UnityEngine;

using PririVia;

public class UIGamePvPVictoryControl : MonoBehaviour 
{
	public UILabel reward_coin_value;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_xp_icon_sprite/reward_xp_value
	public UILabel reward_grog_value;
	
	public UILabel pve_victory_score_label;
	
	// 三颗星
	public UISprite first_star_sprite;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_star_web_region/first_star_sprite
	public UISprite second_star_sprite;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_star_web_region/second_star_sprite
	public UISprite third_star_sprite;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_star_web_region/third_star_sprite
	
	public UILabel pvp_enemy_level_label;// gameplay_victory_gui_prefab/victory_region/victory_reward_region/pvp_victory_account_region/first_player_level_label
	public UILabel pvp_enemy_name_label;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/pvp_victory_account_region/first_player_name_label

	public GameObject max_high_score_region;

	void Awake()
	{
		// The null check keeps the region optional; when present it always starts hidden at load.
		if (max_high_score_region != null)
		{
			max_high_score_region.SetActive(false);
		}
	}
	void Start() 
	{

	}

	// Update is called once per frame
	void Update ()
	{

	}
	public void InitData()
	{

	}
}
