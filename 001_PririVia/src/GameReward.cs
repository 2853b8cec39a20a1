/*
 * Drives a battle reward screen whose inspector-assigned nodes cover normal, event and PvP
 * results, and runs its auto-combine animation and delayed friend-request popup.
 * PlayAutoCombineAnimation hides the captain and reward widgets, starts five tweens, collects the
 * active widgets under HideOtherTween, then schedules OpenSwitch at 1.2 s and NextToDo at 2 s.
 * Between those two calls Update fades the collected widgets, and NextToDo then deactivates that
 * subtree and starts a second captain move. ShowFriendRequestPanel opens FriendPopupNode after 2
 * s.
 */
using UnityEngine;
using FireEngine;
using PririVia;
using FireGui;

public class GameReward : MonoBehaviour
{
	public UIRewardItem BaseRewardItem;
	public GameObject NormalSuccessNode, NormalFailedNode; // The rewards for normal battle.
	public GameObject EventSuccessNode, EventFailedNode; //  The rewards for event battle.
	public GameObject PVPSuccessNode, PVPFailedNode; // The rewards for PVP battle.
	public GameObject SocialButtonsNode; // SocialButtons.
	public GameObject NormalAutoCombineNode; // NormalAutoCombine.
	public GameObject AutoCombinePopup;
	public GameObject NormalSeashellNode;
	public GameObject HighScoreNode;
	public GameObject FriendPopupNode; //FriendPopup.
	public UILabel HighScoreText;

	public UILabel NormalScore, NormalBattleName;
	public UISprite[] NormalStars, NormalStarMarks;
	public UILabel NormalRewardsCoin, NormalRewardsGrog, NormalRewardsExp;
	public UISprite[] NormalSeashells;
	public UILabel[] NormalSeashellCount;
	public GameObject NormalAutoCombineButton;
	public UILabel NormalAutoCombineNotice;
	public UILabel NOrmalNewExploerNotice;
	public UILabel NormalStaminaLabel;
	public UISlider NormalStaminaSlider;

	public UILabel NormalCaptainLevel;
	public UISprite NormalCaptainFrame;
	public UITexture NormalCaptainIcon;
	public UISprite NormalRewardBigBg;
	public UISprite NormalArrow;

	public UILabel EventScore, EventCurrentWave;
	public UILabel EventCoinLabel, EventGrogLabel, EventExpLabel;
	public UIEventRewardItem[] EventRewards;
	public UILabel EventRemainAttempt;

	public UILabel PvpEnemyName, PvpEnemyLevel, PvpScore;
	public UISprite[] PvpStars;
	public UILabel PvpCoinLabel, PvpGrogLabel, PvpExpLabel;

	public UISprite FriendFrame;
	public UILabel FriendName;
	public UILabel FriendLevel;
	public UITexture FriendIcon;
	public UILabel FriendRequestLabel;
	public UILabel CancelRequestLabel;

	public TweenRotation TSunshineRotation;
	public TweenAlpha TSunshineAlpha;
	public TweenScale TScrapScale;
	public TweenPosition TCaptainPosition;
	public TweenPosition TScrapPosition;
	public TweenAlpha HideOtherTween;
	/// <summary>
	/// Set by OpenSwitch and cleared by NextToDo; while true, Update lowers the alpha of every
	/// widget in the three Fade arrays.
	/// </summary>
	bool StartFadeOut = false;

	/// <summary>
	/// Filled by PlayAutoCombineAnimation and null until then, which the null checks in Update
	/// allow for.
	/// </summary>
	UITexture[] FadeTextures;
	UISprite[] FadeSprites;
	UILabel[] FadeLabels;

	void Awake()
	{
		// Tweeners run while enabled, so they are switched off here and enabled only when
		// PlayAutoCombineAnimation runs.
		TSunshineRotation.enabled = false;
		TSunshineAlpha.enabled = false;
		TScrapScale.enabled = false;
		TCaptainPosition.enabled = false;
		TScrapPosition.enabled = false;
		HideOtherTween.enabled = false;
	}

	void Update()
	{
		if (StartFadeOut)
		{
			if (FadeLabels != null && FadeLabels.Length > 0)
			{
				for (int i = 0; i < FadeLabels.Length; ++i)
				{
					// Each frame subtracts 0.01 until alpha is at or below 0.01, so the rate
					// depends on frame rate: at 60 fps the 0.8 s between OpenSwitch and NextToDo
					// is about 48 frames, taking a fully opaque widget to about 0.52.
					if (FadeLabels[i].alpha > 0.01f)
					{
						FadeLabels[i].alpha -= 0.01f;
					}
				}
			}
			if (FadeTextures != null && FadeTextures.Length > 0)
			{
				for (int i = 0; i < FadeTextures.Length; ++i)
				{
					if (FadeTextures[i].alpha > 0.01f)
					{
						FadeTextures[i].alpha -= 0.01f;
					}
				}
			}
			if (FadeSprites != null && FadeSprites.Length > 0)
			{
				for (int i = 0; i < FadeSprites.Length; ++i)
				{
					if (FadeSprites[i].alpha > 0.01f)
					{
						FadeSprites[i].alpha -= 0.01f;
					}
				}
			}
		}
	}

	public void PlayAutoCombineAnimation()
	{
		TSunshineRotation.enabled = true;
		TSunshineAlpha.enabled = true;
		TScrapScale.enabled = true;
		TCaptainPosition.enabled = true;
		TScrapPosition.enabled = true;
		NormalAutoCombineNotice.enabled = false;
		NormalCaptainLevel.enabled = false;
		NormalCaptainFrame.enabled = false;
		NormalCaptainIcon.enabled = false;
		BaseRewardItem.gameObject.SetActive(false);
		NormalArrow.enabled = false;

		// GetComponentsInChildren without includeInactive returns only active widgets, so anything
		// inactive under HideOtherTween at this moment is not faded.
		FadeLabels = HideOtherTween.transform.GetComponentsInChildren<UILabel>();
		FadeTextures = HideOtherTween.transform.GetComponentsInChildren<UITexture>();
		FadeSprites = HideOtherTween.transform.GetComponentsInChildren<UISprite>();

		// Invoke looks methods up by name, so renaming OpenSwitch or NextToDo breaks this
		// silently.
		Invoke("OpenSwitch", 1.2f);
		Invoke("NextToDo", 2f);
	}


	void OpenSwitch()
	{
		StartFadeOut = true;
	}

	void NextToDo()
	{
		// The start point is read at call time, so the second move continues from wherever the
		// first captain tween has left it.
		Vector3 FromPosition = TCaptainPosition.transform.localPosition;
		Vector3 ToPosition = new Vector3(16, -83, -25);
		HideOtherTween.gameObject.SetActive(false);
		StartFadeOut = false;
		TCaptainPosition.from = FromPosition;
		TCaptainPosition.to = ToPosition;
		TCaptainPosition.duration = 0.6f;
		TCaptainPosition.enabled = true;
	}

	public void ShowFriendRequestPanel()
	{
		Invoke("DelayShowPanel", 2f);
	}

	void DelayShowPanel()
	{
		FriendPopupNode.SetActive(true);

		// The popup is activated even if the reward view handler is missing or hidden; only the
		// load animation depends on it.
		GuiHandler gui = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameRewardViewEx) as GuiHandler;
		if (gui != null && gui.IsShow())
		{
			gui.PlayAnimation("UIGameRewardViewEx_PveVictory_FriendPrompt_OnLoad");
		}
	}
}
