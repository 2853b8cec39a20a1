/*
 * Holds the widget references for the PvE victory screen and routes its button clicks to delegates
 * assigned from outside. Awake hides the friend popup, high-score region and item info region at
 * load. ShowFriendRequestPanel opens the friend popup after 2 s and plays its load animation;
 * either friend button fires its delegate and then plays the unload animation, whose completion
 * calls Hide. Clicking an empty area closes the item info region.
 */
using UnityEngine;

using PririVia;

public class UIGamePvEVictoryControl : MonoBehaviour 
{
	public UILabel reward_xp_value;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_xp_icon_sprite/reward_xp_value
	public UILabel reward_coin_value;
	public UILabel reward_grog_value;
	public UILabel pve_victory_score_label;

	// 三颗星
	public UISprite first_star_sprite;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_star_web_region/first_star_sprite
	public UISprite second_star_sprite;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_star_web_region/second_star_sprite
	public UISprite third_star_sprite;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_star_web_region/third_star_sprite

	// 物品
	public UILabel reward_item_name;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_quality_web_region/reward_item_name
	public UILabel reward_item_number;
	public UISprite reward_quality_bar_sprite;
	public UISprite reward_quality_frame_sprite;
	public UITexture reward_ship_icon_texture;

	// 海星
	public UISprite reward_seashell1_icon_sprite;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_reward_seashell_region/reward_seashell1_icon_sprite
	public UILabel reward_seashell1_number_label;

	// 贝壳
	public UISprite reward_seashell2_icon_sprite;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_reward_seashell_region/reward_seashell2_icon_sprite
	public UILabel reward_seashell2_number_label;

	public GameObject max_high_score_region;

	// 怪物掉落，需要展开怪物相关信息，在不需要显示物品信息的地方使用。
	public GameObject reward_monster_item;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_quality_web_region/reward_monster_item
	public GameObject reward_sea_shell_item01;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_reward_seashell_region/reward_sea_shell_item01

	// 贝壳被打击的概要
	public GameObject reward_sea_shell_item02;//gameplay_victory_gui_prefab/victory_region/victory_reward_region/victory_reward_seashell_region/reward_sea_shell_item02

	// 好友请求弹窗
	public GameObject FriendPopUp;
	public UISprite game_friend_frame_sprite;//gameplay_victory_gui_prefab/victory_region/fb_invitation_region
	public UILabel game_friend_level_label;//gameplay_victory_gui_prefab/victory_region/fb_invitation_region/game_friend_level_label
	public UILabel game_friend_name_label;//gameplay_victory_gui_prefab/victory_region/fb_invitation_region/game_friend_name_label
	public UITexture game_friend_icon_texture;//gameplay_victory_gui_prefab/victory_region/fb_invitation_region/game_friend_icon_texture

	// 怪物的简介
	public UILabel monster_attack_label;
	public UILabel monster_attack_type_label;
	public UILabel monster_hp_label;
	public UILabel monster_hobits_label;
	public UILabel monster_name_label;

	// 自动合成按钮
	public GameObject combine_button_gameobject;

	/// <summary>
	/// Each of these delegates may be null, in which case its click handler skips the call.
	/// </summary>
	public ObjDelegate _OnClickCombineButtonCallBack;

	// 额外信息区域
	public GameObject reward_item_info_region;

	public ObjDelegate _OnOpenRewardItemInfoCallBack;
	public ObjDelegate _OnClickFriendRequestCancelButtonCallBack;
	public ObjDelegate _OnClickFriendRequestButtonCallBack;

	void Awake()
	{
		// Each target is optional; present ones start hidden regardless of how the prefab was
		// saved.
		if (FriendPopUp != null)
		{
			FriendPopUp.SetActive(false);
		}

		if (max_high_score_region != null)
		{
			max_high_score_region.SetActive(false);
		}

		if (reward_item_info_region != null)
		{
			reward_item_info_region.SetActive(false);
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

	public void OnClickCombineButton(GameObject obj)
	{
		if (_OnClickCombineButtonCallBack != null)
		{
			// Passes this component's own object, not the clicked button, so receivers cannot tell
			// which button was pressed from the argument.
			_OnClickCombineButtonCallBack(gameObject);
		}
	}

	public void OnClickRewardItem(GameObject obj)
	{
		if (_OnOpenRewardItemInfoCallBack != null)
		{
			// Unlike the combine button, this forwards the clicked object, letting the receiver
			// identify which reward was pressed.
			_OnOpenRewardItemInfoCallBack(obj);
		}

	}
	
	public void OnClickEmptyRegion(GameObject obj)
	{
		if (reward_item_info_region != null)
		{
			reward_item_info_region.SetActive(false);
		}
		
	}

	public void OnClickFriendRequestCancelButton(GameObject obj)
	{
		if (_OnClickFriendRequestCancelButtonCallBack != null)
		{
			_OnClickFriendRequestCancelButtonCallBack(gameObject);
		}

		// If the reward view handler is missing or not shown, no animation plays and Hide is never
		// called, so the popup stays active.
		GuiHandler gui = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameRewardViewEx) as GuiHandler;
		if (gui != null && gui.IsShow())
		{
			gui.PlayAnimation("UIGameRewardViewEx_PveVictory_FriendPrompt_OnUnload", Hide);
		}
	}

	/// <summary>
	/// Animation-completion callback; unlike Awake it does not check FriendPopUp for null, so the
	/// reference must be assigned.
	/// </summary>
	void Hide()
	{
		FriendPopUp.SetActive(false);
	}
	
	public void OnClickFriendRequestButton(GameObject obj)
	{
		if (_OnClickFriendRequestButtonCallBack != null)
		{
			_OnClickFriendRequestButtonCallBack(gameObject);
		}

		GuiHandler gui = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameRewardViewEx) as GuiHandler;
		if (gui != null && gui.IsShow())
		{
			gui.PlayAnimation("UIGameRewardViewEx_PveVictory_FriendPrompt_OnUnload", Hide);
		}
	}

	public void ShowFriendRequestPanel()
	{
		// Invoke finds DelayShowPanel by name, so renaming it breaks the delay silently.
		Invoke("DelayShowPanel", 2.0f);
	}

	void DelayShowPanel()
	{
		// Activated before the handler lookup, so the popup appears even when its load animation
		// cannot be played.
		FriendPopUp.SetActive(true);
		
		GuiHandler gui = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameRewardViewEx) as GuiHandler;
		if (gui != null && gui.IsShow())
		{
			gui.PlayAnimation("UIGameRewardViewEx_PveVictory_FriendPrompt_OnLoad");
		}
	}
}
