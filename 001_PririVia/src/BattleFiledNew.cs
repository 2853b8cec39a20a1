/*
 * Drives the in-battle heads-up display for the four battle styles (event, PvE, PvP, PvE boss). A
 * battle opens with OpenBattleLoginDialog, which shows the objectives panel for the current style.
 * ClickObjectivesStartButton plays an unload animation whose callback,
 * _ClickObjectivesStartButton, lays out that style's star row, pickup panels and buttons. The
 * "ready" and "go" tweens then run, and OnObjectStartButtonClicked tells the owner to begin.
 * During play, outside callers award stars, start and clear skill cooldowns, send gold and grog
 * effects to their counters, update the boss health bar and the clock. Update counts the cooldowns
 * down and, on its first frame only, works out where the star and effect animations should land.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using PririVia;
using FireEngine;
using FireGui;

public class BattleFiledNew : MonoBehaviour
{
	public GameObject battleScreenNode;
	public GameObject winStagePopupNode;

	public UILabel battleEndDescLabel;
	public UILabel battleEndTimerLabel;
	public UILabel battleEndTitleLabelFront;
	public UILabel battleEndTitleLabelBack;

	public GameObject eventObjectStarRegion;
	public GameObject pveObjectStarRegion;
	public GameObject pvpObjectStarRegion;
	public GameObject pveBossObjectStarRegion;

	public GameObject pveStarNode;
	public GameObject pveStar1;
	public GameObject pveStar2;
	public GameObject pveStar3;

	public GameObject bossStarNode;
	public GameObject bossStar1;
	public GameObject bossStar2;
	public GameObject bossStar3;

	public GameObject eventStarNode;
	public GameObject eventStar1;
	public GameObject eventStar2;
	public GameObject eventStar3;

	public GameObject pvpStarNode;
	public GameObject pvpStar1;
	public GameObject pvpStar2;
	public GameObject pvpStar3;

	public GameObject waveInfoNode;
	public GameObject EnemyInfoNode;
	public GameObject BackBtnNode;
	public GameObject TimerNode;
	public GameObject SkillNode;
	public GameObject TopRightNode;
	public GameObject BottomRightNode;

	public GameObject pvpPickupNode;
	public GameObject pvePickupNode;
	public GameObject pvpResRemainNode;
	public UILabel pickupGoldLabel;
	public UILabel pickupGrogLabel;
	public UILabel remainGoldLabel;
	public UILabel remainGrogLabel;

	public UILabel superSailDescLabel;
	public UILabel[] pveObjLabel;
	public UILabel[] pveBossLabel;
	public UILabel[] eventObjLabel;
	public UILabel[] pvpObjLabel;
	public UILabel[] eventObjWaveNums;

	public UILabel pveTimeLabel;
	public UILabel pveMonsterNum;
	public UITexture pveBossIcon;

	public GameObject objectiveNode;
	public GameObject startButtonNode;
	public GameObject preReadyObject;
	public GameObject preGoObject;

	public UISprite[] eventBoxes;
	public UILabel[] eventLabels;

	public UILabel waveLabel;
	public UILabel waveNumber;
	public UISprite tresureBox;
	public ShiftyNumber shiftyScript;

	public UITexture skillIcon1;
	public UITexture skillIcon2;
	public GameObject manualSkill1;
	public UISlider coolDownSkill1;
	public UISlider coolDownSkill2;
	public UISlider skillPointSlider;
	public UILabel skillPointNumber;

	public UILabel timeLabel;
	public UILabel scoreLable;
	public UISprite mutipleMark;
	public UILabel pveMonsterLeftLbl;
	public UILabel pveTimeGetStarLbl;
	public UILabel pvpGoldBuildNumLbl;
	public UILabel pvpGrogBuildNumLbl;
	public UILabel pveBossGoldBuildNumLbl;
	public UILabel pveBossGrogBuildNumLbl;

	/// <summary>
	/// Seconds left on the first manual skill's cooldown; zero means ready. Update counts it down,
	/// and ResetCoolDownTimer(0) refills it to mSkill1CoolDown.
	/// </summary>
	public float CDTimePast1 = 0f;
	public float CDTimePast2 = 0f;
	public GameObject mSkill1Flash;
	public GameObject mSkill2Flash;

	public UILabel mSkill1CoolDownLabel;
	public UILabel mSkill2CoolDownLabel;
	/// <summary>
	/// Full cooldown length for skill 1. It is the divisor that turns the seconds left into the
	/// slider's 0..1 fill.
	/// </summary>
	private float mSkill1CoolDown = 2;
	private float mSkill2CoolDown = 2;

	public GameObject mStarNode;
	public GameObject mSkillNode;
	public GameObject mMagicPointNode;

	public UILabel leftEnemyNumberLabel;

	/// <summary>
	/// Each callback starts as an empty delegate, so the click handlers can call it even when no
	/// owner has subscribed.
	/// </summary>
	public System.Action OnBackButtonClicked = delegate () { };
	public System.Action OnPauseButtonClicked = delegate () { };
	public System.Action OnShowObjectivesButtonClicked = delegate () { };
	public System.Action OnObjectStartButtonClicked = delegate () { };
	public System.Action<int> OnManualSkillItemClicked = delegate (int a) { };

	public GameObject HandingRoot;

	public UISprite mFirstStarSprite;
	public UISprite mSecondStarSprite;
	public UISprite mThirdStarSprite;
	/// <summary>
	/// Default landing points for the flying star sprites. The first Update replaces each one whose
	/// target transform is assigned.
	/// </summary>
	private UnityEngine.Vector3 mFirstStarPosition = new UnityEngine.Vector3(300.3f, 269.36f, -100f);
	private UnityEngine.Vector3 mSecondStarPosition = new UnityEngine.Vector3(360.3125f, 269.36f, -100f);
	private UnityEngine.Vector3 mThirdStarPosition = new UnityEngine.Vector3(418.75f, 269.36f, -100f);

	/// <summary>
	/// Makes Update convert the target transforms into local positions once, on the first frame,
	/// rather than in Awake.
	/// </summary>
	private bool mFirstUpdate = true;
	/// <summary>
	/// Length of every star-flight tween, in seconds.
	/// </summary>
	private int mPerTime = 1;

	public Transform mTargetFirstStartTran;
	public Transform mTargetSecondStartTran;
	public Transform mTargetThirdStartTran;

	/// <summary>
	/// Landing points for the collect effects in HandingRoot's local space. The first Update
	/// recomputes them from the target transforms when those are set.
	/// </summary>
	private Vector3 mTagBoxEffectPos = new Vector3(679.3f, 587.4f, -56f);
	private Vector3 mTagSkillEffectPos = new Vector3(50.91f, 50.97f, -56f);
	private Vector3 mTagGrogEffectPos = new Vector3(920.9f, 24.7f, -56f);

	public Transform mTargetCoinEffectTran;
	public Transform mTargetGrogEffectTran;
	public Transform mTargetSkillEffectStartTran;

	public GameObject mExitButton;
	public GameObject mPauseButton;

	public GameObject mPveObjectRegion;
	public GameObject mPvPObjectRegion;
	public GameObject mEventObjectRegion;
	public GameObject mPveBossObjectRegion;

	/// <summary>
	/// Trail speed in local units per second. DisplaySwipeTrailPath divides the path length by it
	/// to get the tween time.
	/// </summary>
	public float mTrailMoveSpeed = 2000.0f;
	private float mEffectMoveTime = 1.0f;

	public GameObject pveTimerMissIcon;

	/// <summary>
	/// Battle style saved by OpenBattleLoginDialog. The start button and the pre-battle "go" step
	/// later branch on it.
	/// </summary>
	private BATTLE_STYLE_ENUM mTagCurrBattleStyle;

	private GameObject mTrailGameObject;
	/// <summary>
	/// Target of the gold effect currently flying, copied from mTagBoxEffectPos when the flight
	/// starts. OnGoldEffectMoveFinish snaps the effect onto it.
	/// </summary>
	private UnityEngine.Vector3 mGoldTagertPos = new UnityEngine.Vector3(680.2f, 596.4f, -56f);
	private UnityEngine.Vector3 mGrogTagertPos = new UnityEngine.Vector3(680.2f, 596.4f, -56f);
	private GameObject mTagCurrPlayGoldEffect;
	private GameObject mTagCurrPlayGrogEffect;

	public UISlider boss_health_slider;
	public UITexture boss_icon_texture;
	public GameObject bottom_center_region;

	/// <summary>
	/// Static star icons of the active style's star row, bound in _ClickObjectivesStartButton. They
	/// stay null until then, which is why the star callbacks test them before showing one.
	/// </summary>
	private GameObject star1Node;
	private GameObject star2Node;
	private GameObject star3Node;

	/// <summary>
	/// Parks the three flying star sprites at one shared local position and hides the whole HUD, so
	/// nothing shows until the objectives panel and the start sequence turn parts back on.
	/// </summary>
	void Awake()
	{
		if (mFirstStarSprite != null)
		{
			mFirstStarSprite.transform.localPosition = new UnityEngine.Vector3(-82.3f, -355.7f, -2.0f);
		}
		if (mSecondStarSprite != null)
		{ 
			mSecondStarSprite.transform.localPosition = new UnityEngine.Vector3(-82.3f, -355.7f, -2.0f);
		}
		if (mThirdStarSprite != null)
		{ 
			mThirdStarSprite.transform.localPosition = new UnityEngine.Vector3(-82.3f, -355.7f, -2.0f);
		}

		timeLabel.gameObject.SetActive(false);
		mStarNode.SetActive(false);
		TimerNode.SetActive(false);
		mExitButton.SetActive(false);
		mPauseButton.SetActive(false);
		SkillNode.SetActive(false);
		BottomRightNode.SetActive(false);
		if (bottom_center_region != null)
		{
			bottom_center_region.SetActive(false);
		}

		preReadyObject.SetActive(false);
		preGoObject.SetActive(false);

		if (pvpResRemainNode != null)
		{
			pvpResRemainNode.SetActive(false);
		}

		pvpPickupNode.SetActive(false);
		pvePickupNode.SetActive(false);

		if (winStagePopupNode != null)
		{
			winStagePopupNode.SetActive(false);
		}

		// Clearing this lets _ClickObjectivesStartButton run once for this instance.
		mStartBtnClicked = false;
	}

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
		// Cooldowns freeze while the battle is paused or while any skill pause is counting, since
		// Time.deltaTime is not subtracted then.
		if(!BattleInfoModel.Sington().IsBattleInPause() && BattleInfoModel.Sington().skillPauseCounter <= 0) {
			// Only a running cooldown is ticked. A ready skill at 0 is skipped, so its slider and
			// label stay as other methods last set them.
			if (CDTimePast1 > 0)
			{
				CDTimePast1 -= UnityEngine.Time.deltaTime;
				// On reaching zero the value is clamped to exactly 0 so later checks treat the
				// skill as ready. The icon gets its flash and full scale back only while skills
				// are globally enabled.
				if(CDTimePast1 <= 0) {
					CDTimePast1 = 0;
					if(mSkill1CoolDownLabel != null) {
						mSkill1CoolDownLabel.gameObject.SetActive(false);
					}
					
					if(mGlobalSkillEnable) {
						if(mSkill1Flash != null) {
							mSkill1Flash.SetActive(true);
						}
						skillIcon1.transform.parent.localScale = UnityEngine.Vector3.one;
					}					
				}
				// Slider fill is remaining over total. For example, 4 s left of a 10 s cooldown
				// gives 0.4.
				coolDownSkill1.value = CDTimePast1 / mSkill1CoolDown;

				// The label shows whole seconds, truncated, so 3.7 s reads "3". Once under one
				// second the text is no longer rewritten, and the label is hidden when the count
				// reaches zero.
				if(mSkill1CoolDownLabel != null && CDTimePast1 >= 1) {
					mSkill1CoolDownLabel.text = ((int)CDTimePast1).ToString();
				}
			}

			// Same countdown as skill 1, for the second skill.
			if (CDTimePast2 > 0)
			{
				CDTimePast2 -= UnityEngine.Time.deltaTime;
				if(CDTimePast2 <= 0) {
					CDTimePast2 = 0;
					if(mSkill2CoolDownLabel != null) {
						mSkill2CoolDownLabel.gameObject.SetActive(false);
					}
					if(mGlobalSkillEnable) {
						if(mSkill2Flash != null) {
							mSkill2Flash.SetActive(true);
						}
						skillIcon2.transform.parent.localScale = UnityEngine.Vector3.one;
					}					
				}
				coolDownSkill2.value = CDTimePast2 / mSkill2CoolDown;

				if(mSkill2CoolDownLabel != null && CDTimePast2 >= 1) {
					mSkill2CoolDownLabel.text = ((int)CDTimePast2).ToString();
				}
			}
		}
		
		// Runs once, after layout has settled. Each target transform's local position is taken to
		// world space through its parent, then back into the local space the animated object moves
		// in, because the tweens below use local coordinates.
		if (mFirstUpdate)
		{
			mFirstUpdate = false;
			// Stars land in the local space of their own sprite's parent. The z value is forced to
			// -1 so the star draws in front. This conversion is skipped unless HandingRoot is also
			// assigned.
			if (mTargetFirstStartTran != null && HandingRoot != null)
			{
				mFirstStarPosition = mTargetFirstStartTran.parent.TransformPoint(mTargetFirstStartTran.localPosition);
				mFirstStarPosition = mFirstStarSprite.transform.parent.InverseTransformPoint(mFirstStarPosition);
				mFirstStarPosition.z = -1.0f;
			}

			if (mTargetSecondStartTran != null && HandingRoot != null)
			{
				mSecondStarPosition = mTargetSecondStartTran.parent.TransformPoint(mTargetSecondStartTran.localPosition);
				mSecondStarPosition = mSecondStarSprite.transform.parent.InverseTransformPoint(mSecondStarPosition);
				mSecondStarPosition.z = -1.0f;
			}

			if (mTargetThirdStartTran != null && HandingRoot != null)
			{
				mThirdStarPosition = mTargetThirdStartTran.parent.TransformPoint(mTargetThirdStartTran.localPosition);
				mThirdStarPosition = mThirdStarSprite.transform.parent.InverseTransformPoint(mThirdStarPosition);
				mThirdStarPosition.z = -1.0f;
			}

			if (mTargetCoinEffectTran != null && HandingRoot != null)
			{
				// Collect effects move in HandingRoot's local space. The fixed offsets nudge the
				// landing point right by 10 and down by 16, and z is pinned to -56.
				mTagBoxEffectPos = mTargetCoinEffectTran.parent.TransformPoint(mTargetCoinEffectTran.localPosition);
				mTagBoxEffectPos = HandingRoot.transform.InverseTransformPoint(mTagBoxEffectPos);
				mTagBoxEffectPos.y -= 16;
				mTagBoxEffectPos.z = -56;
				mTagBoxEffectPos.x += 10;
			}

			if (mTargetGrogEffectTran != null && HandingRoot != null)
			{
				mTagGrogEffectPos = mTargetGrogEffectTran.parent.TransformPoint(mTargetGrogEffectTran.localPosition);
				mTagGrogEffectPos = HandingRoot.transform.InverseTransformPoint(mTagGrogEffectPos);
				mTagGrogEffectPos.y -= 16;
				mTagGrogEffectPos.z = -56;
				mTagGrogEffectPos.x += 10;
			}

			if (mTargetSkillEffectStartTran != null && HandingRoot != null)
			{
				// The skill effect point gets the same x nudge and z, but no vertical offset.
				mTagSkillEffectPos = mTargetSkillEffectStartTran.parent.TransformPoint(mTargetSkillEffectStartTran.localPosition);
				mTagSkillEffectPos = HandingRoot.transform.InverseTransformPoint(mTagSkillEffectPos);
				mTagSkillEffectPos.z = -56;
				mTagSkillEffectPos.x += 10;
			}
		}
	}

	/// <summary>
	/// Forwards the back-button press to whoever subscribed to OnBackButtonClicked.
	/// </summary>
	public void ClickBackButton()
	{
		OnBackButtonClicked();
	}

	public void ClickPauseButton()
	{
		OnPauseButtonClicked();
	}

	/// <summary>
	/// Shows the objectives panel before notifying subscribers, so they see it already open.
	/// </summary>
	private void ClickShowObjectivesButton()
	{
		objectiveNode.SetActive(true);
		OnShowObjectivesButtonClicked();
	}

	/// <summary>
	/// Opens the pre-battle objectives panel for one battle style. All four objective regions are
	/// hidden first, then only the one for the style is shown, so calling this again with another
	/// style cannot leave two regions visible.
	/// </summary>
	public void OpenBattleLoginDialog(BATTLE_STYLE_ENUM battleStyle)
	{
		mTagCurrBattleStyle = battleStyle;

		ClickShowObjectivesButton();	
		
		if (mEventObjectRegion != null)
		{
			mEventObjectRegion.SetActive(false);
		}
		if (mPveObjectRegion != null)
		{
			mPveObjectRegion.SetActive(false);
		}
		if (mPvPObjectRegion != null)
		{
			mPvPObjectRegion.SetActive(false);
		}
		if (mPveBossObjectRegion != null)
		{
			mPveBossObjectRegion.SetActive(false);
		}
		
		if (mTagCurrBattleStyle == BATTLE_STYLE_ENUM.EVENT_BATTLE)
		{
			if (mEventObjectRegion != null)
			{
				mEventObjectRegion.SetActive(true);
			}
		}
		else if (mTagCurrBattleStyle == BATTLE_STYLE_ENUM.PVE_BATTLE)
		{
			if (mPveObjectRegion != null)
			{
				mPveObjectRegion.SetActive(true);
			}		
		}
		else if (mTagCurrBattleStyle == BATTLE_STYLE_ENUM.PVP_BATTLE)
		{
			if (mPvPObjectRegion != null)
			{
				mPvPObjectRegion.SetActive(true);
			}
			// Outside the tutorial guide, PvP does not wait for the player: the panel starts the
			// battle by itself after three seconds.
			if(!PririVia.GuideMgr.Sington().IsGuiding){
				StartCoroutine("Delay3Seconds");
			}
		}
		else if (mTagCurrBattleStyle == BATTLE_STYLE_ENUM.PVE_BOSS_BATTLE)
		{
			if (mPveBossObjectRegion != null)
			{
				mPveBossObjectRegion.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Started by name from OpenBattleLoginDialog. It calls the same path as the start button, and
	/// the guard in _ClickObjectivesStartButton keeps a manual click plus this timer from setting
	/// up the HUD twice.
	/// </summary>
	IEnumerator Delay3Seconds()
	{
		yield return new WaitForSeconds(3f);
		ClickObjectivesStartButton();
		yield return 0;
	}

	/// <summary>
	/// Turns a completed objective into a star flying from moveFrom to its slot. Which slot an
	/// objective fills depends on the style: for example, in PvE the enemy objective fills the
	/// first slot, the clock the second and the base the third, while in PvP grog fills the first,
	/// coin the second and base the third. A pair not listed here moves nothing.
	/// </summary>
	public void HaveCompleteTask(BATTLE_STYLE_ENUM battleStyle, BATTLE_STAR_STYLE_ENUM starStyle, UnityEngine.Vector3 moveFrom)
	{
		if (battleStyle == BATTLE_STYLE_ENUM.EVENT_BATTLE)
		{
			if (starStyle == BATTLE_STAR_STYLE_ENUM.BOX_STAR)
			{
				MoveFirstStar(moveFrom);
			}
			else if (starStyle == BATTLE_STAR_STYLE_ENUM.ENEMY_SNAKE_STAR)
			{
				MoveSecondStar(moveFrom);
			}
			if (starStyle == BATTLE_STAR_STYLE_ENUM.STAR3D_STAR)
			{
				MoveThirdStar(moveFrom);
			}
		}
		else if (battleStyle == BATTLE_STYLE_ENUM.PVE_BATTLE)
		{
			if (starStyle == BATTLE_STAR_STYLE_ENUM.BASE_STAR)
			{
				MoveThirdStar(moveFrom);
			}
			else if (starStyle == BATTLE_STAR_STYLE_ENUM.ENEMY_STAR)
			{
				MoveFirstStar(moveFrom);
			}
			if (starStyle == BATTLE_STAR_STYLE_ENUM.CLOCK_STAR)
			{
				MoveSecondStar(moveFrom);
			}
		}
		else if (battleStyle == BATTLE_STYLE_ENUM.PVP_BATTLE)
		{
			if (starStyle == BATTLE_STAR_STYLE_ENUM.BASE_STAR)
			{
				MoveThirdStar(moveFrom);
			}
			else if (starStyle == BATTLE_STAR_STYLE_ENUM.COIN_STAR)
			{
				MoveSecondStar(moveFrom);
			}
			if (starStyle == BATTLE_STAR_STYLE_ENUM.GROG_STAR)
			{
				MoveFirstStar(moveFrom);
			}
		}
		else if (battleStyle == BATTLE_STYLE_ENUM.PVE_BOSS_BATTLE)
		{
			if (starStyle == BATTLE_STAR_STYLE_ENUM.GROG_STAR)
			{
				MoveFirstStar(moveFrom);
			}
			else if (starStyle == BATTLE_STAR_STYLE_ENUM.COIN_STAR)
			{
				MoveSecondStar(moveFrom);
			}
			if (starStyle == BATTLE_STAR_STYLE_ENUM.ENEMY_STAR)
			{
				MoveThirdStar(moveFrom);
			}
		}
	}

	/// <summary>
	/// Flies the first star from moveFrom, in the sprite parent's local space, to
	/// mFirstStarPosition and records the award in the replay stream.
	/// </summary>
	private void MoveFirstStar(UnityEngine.Vector3 moveFrom)
	{
		if (mFirstStarSprite == null)
		{
			return;
		}
		mFirstStarSprite.transform.localPosition = moveFrom;

		// The iTween arguments: an easeOutBack curve that overshoots then settles, mPerTime
		// seconds, local coordinates, and a completion method looked up by name on this
		// GameObject.
		Hashtable data = new Hashtable();
		data.Add("easeType", iTween.EaseType.easeOutBack);
		data.Add("time", mPerTime);
		data.Add("islocal", true);
		data.Add("position", mFirstStarPosition);
		data.Add("oncomplete", "OnStep01FinishCallBack");
		data.Add("oncompletetarget", gameObject);
		iTween.MoveTo(mFirstStarSprite.gameObject, data);

		// The replay event is written only when a fleet controller exists; the byte is this star's
		// zero-based slot.
		if(ActorCtrlMgr.Sington().FleetCtrl != null)
		{
			ReplayStreamRecord.Instance().Add(
				ActorCtrlMgr.Sington().FleetCtrl.GetClientID(), 
				new ReplayEventStar(
				(byte)0 
				));
		}

	}
	/// <summary>
	/// When the first star lands, the flying sprite is swapped for the static icon, and the
	/// explosion effect is loaded asynchronously. The sound plays at once, without waiting for the
	/// load.
	/// </summary>
	void OnStep01FinishCallBack()
	{
		if(star1Node!=null) star1Node.SetActive(true);
		mFirstStarSprite.gameObject.SetActive(false);

		string name = FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().starExplosionVfx);
		FireResMgr.Sington().GetAsset(name, new FireBundleDownloadTask.AssetLoadFinishCallback(OnRefLoadStar1EffecFinishCallBack));

		AudioManager.Sington().PlaySoundByName("battle_objective_complete", false);
	}
	/// <summary>
	/// Places the loaded explosion at the first star target's spot, under the same parent, on the
	/// NGUI layer and at unit scale. Nothing is placed if the instance is not a GameObject or the
	/// target transform is unset.
	/// </summary>
	void OnRefLoadStar1EffecFinishCallBack(string resName, UnityEngine.Object obj)
	{
		GameObject effectObj = Global.Instantiate(obj) as GameObject;
		if(effectObj != null && mTargetFirstStartTran != null)
		{
			effectObj.layer = LayerMask.NameToLayer("NGUI");
			effectObj.transform.parent = mTargetFirstStartTran.transform.parent;
			effectObj.transform.localPosition = mTargetFirstStartTran.transform.localPosition;
			effectObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}
	}

	/// <summary>
	/// Same flight as MoveFirstStar, for the second slot, with replay slot 1.
	/// </summary>
	private void MoveSecondStar(UnityEngine.Vector3 moveFrom)
	{
		if (mSecondStarSprite == null)
		{
			return;
		}
		mSecondStarSprite.transform.localPosition = moveFrom;

		Hashtable data = new Hashtable();
		data.Add("easeType", iTween.EaseType.easeOutBack);
		data.Add("time", mPerTime);
		data.Add("islocal", true);
		data.Add("position", mSecondStarPosition);
		data.Add("oncomplete", "OnStep02FinishCallBack");
		data.Add("oncompletetarget", gameObject);
		iTween.MoveTo(mSecondStarSprite.gameObject, data);

		if(ActorCtrlMgr.Sington().FleetCtrl != null)
		{
			ReplayStreamRecord.Instance().Add(
				ActorCtrlMgr.Sington().FleetCtrl.GetClientID(), 
				new ReplayEventStar(
				(byte)1 
				));
		}
	}

	/// <summary>
	/// Second star's landing step: scale reset, sprite hidden, icon shown, explosion loaded, sound
	/// played.
	/// </summary>
	void OnStep02FinishCallBack()
	{
		mSecondStarSprite.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		mSecondStarSprite.gameObject.SetActive(false);

		if(star2Node!=null) star2Node.SetActive(true);

		string name = FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().starExplosionVfx);
		FireResMgr.Sington().GetAsset(name, new FireBundleDownloadTask.AssetLoadFinishCallback(OnRefLoadStar2EffecFinishCallBack));

		AudioManager.Sington().PlaySoundByName("battle_objective_complete", false);
	}

	/// <summary>
	/// Same placement as the first star's effect, under the second target, and the clone also takes
	/// the asset's name.
	/// </summary>
	void OnRefLoadStar2EffecFinishCallBack(string resName, UnityEngine.Object obj)
	{
		GameObject effectObj = Global.Instantiate(obj) as GameObject;
		if(effectObj != null && mTargetSecondStartTran != null)
		{
			effectObj.name = obj.name;
			effectObj.layer = LayerMask.NameToLayer("NGUI");
			effectObj.transform.parent = mTargetSecondStartTran.transform.parent;
			effectObj.transform.localPosition = mTargetSecondStartTran.transform.localPosition;
			effectObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}
	}

	/// <summary>
	/// Same flight as MoveFirstStar, for the third slot, with replay slot 2.
	/// </summary>
	private void MoveThirdStar(UnityEngine.Vector3 moveFrom)
	{
		if (mThirdStarSprite == null)
		{
			return;
		}
		mThirdStarSprite.transform.localPosition = moveFrom;
		Hashtable data = new Hashtable();
		data.Add("easeType", iTween.EaseType.easeOutBack);
		data.Add("time", mPerTime);
		data.Add("islocal", true);
		data.Add("position", mThirdStarPosition);
		data.Add("oncomplete", "OnStep03FinishCallBack");
		data.Add("oncompletetarget", gameObject);
		iTween.MoveTo(mThirdStarSprite.gameObject, data);

		if(ActorCtrlMgr.Sington().FleetCtrl != null)
		{
			ReplayStreamRecord.Instance().Add(
				ActorCtrlMgr.Sington().FleetCtrl.GetClientID(), 
				new ReplayEventStar(
				(byte)2 
				));
		}
	}
	/// <summary>
	/// Third star's landing step, mirroring OnStep02FinishCallBack.
	/// </summary>
	void OnStep03FinishCallBack()
	{
		mThirdStarSprite.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		mThirdStarSprite.gameObject.SetActive(false);

		if(star3Node  != null) star3Node.SetActive(true);

		string name = FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().starExplosionVfx);
		FireResMgr.Sington().GetAsset(name, new FireBundleDownloadTask.AssetLoadFinishCallback(OnRefLoadStar3EffecFinishCallBack));

		AudioManager.Sington().PlaySoundByName("battle_objective_complete", false);
	}

	/// <summary>
	/// Places the loaded explosion at the third star target's spot.
	/// </summary>
	void OnRefLoadStar3EffecFinishCallBack(string resName, UnityEngine.Object obj)
	{
		GameObject effectObj = Global.Instantiate(obj) as GameObject;
		if(effectObj != null && mTargetThirdStartTran != null)
		{
			effectObj.layer = LayerMask.NameToLayer("NGUI");
			effectObj.transform.parent = mTargetThirdStartTran.transform.parent;
			effectObj.transform.localPosition = mTargetThirdStartTran.transform.localPosition;
			effectObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		}
	}

	/// <summary>
	/// Shows a trail object sliding from startPos to stopPos in local space. Its speed stays fixed
	/// whatever the length: at 2000 units per second, a 1000-unit swipe takes 0.5 s.
	/// </summary>
	public void DisplaySwipeTrailPath(GameObject trailObj, UnityEngine.Vector3 startPos, UnityEngine.Vector3 stopPos)
	{
		if (trailObj == null)
		{
			return;
		}
		
		// The trail is moved onto this HUD's layer so the same camera renders it.
		if (trailObj.layer != gameObject.layer)
		{
			SZUtils.ChangeAllLayer(trailObj, gameObject.layer);
		}

		// Only the latest trail is remembered, and OnSwipeTrailPathEnd hides whichever object this
		// field holds when a tween finishes.
		mTrailGameObject = trailObj;
		float pathLength = UnityEngine.Vector3.Distance(startPos, stopPos);
		 
		float moveTime = pathLength / mTrailMoveSpeed;

		trailObj.SetActive(true);

		trailObj.transform.localPosition = startPos;

		Hashtable data = new Hashtable();
		data.Add("easeType", iTween.EaseType.easeOutBack);
		data.Add("time", moveTime);
		data.Add("islocal", true);
		data.Add("position", stopPos);
		data.Add("oncomplete", "OnSwipeTrailPathEnd");
		data.Add("oncompletetarget", gameObject);
		iTween.MoveTo(trailObj, data);
	}

	/// <summary>
	/// Hides the trail at the end of its tween so the object can be reused for the next swipe.
	/// </summary>
	void OnSwipeTrailPathEnd()
	{
		mTrailGameObject.SetActive(false);
	}

	/// <summary>
	/// Sends a collected-resource effect to its counter. Only the styles "gold" and "grog" animate.
	/// A null effect or an empty style returns before the layer change, while any other style gets
	/// the layer change but no movement.
	/// </summary>
	public void PlayCollectEffect(GameObject effect, UnityEngine.Vector3 fromPos, string style)
	{
		if (effect == null || style == string.Empty)
		{
			return;
		}
		
		SZUtils.ChangeAllLayer(effect, gameObject.layer);
		if (style == "gold")
		{
			PlayCollectGoldEffect(effect, fromPos);
		}
		else if (style == "grog")
		{
			PlayCollectGrogEffect(effect, fromPos);
		}
	}

	/// <summary>
	/// Gold flies over mEffectMoveTime seconds with easeOutExpo to the landing point worked out in
	/// the first Update. One field holds the gold effect in flight, so a second gold effect started
	/// before the first ends replaces the reference that the finish callbacks use.
	/// </summary>
	private void PlayCollectGoldEffect(GameObject effect, UnityEngine.Vector3 fromPos)
	{
		mTagCurrPlayGoldEffect = effect;
		mGoldTagertPos = mTagBoxEffectPos;
		
		Hashtable data = new Hashtable();
		data.Add("easeType", iTween.EaseType.easeOutExpo);
		data.Add("time", mEffectMoveTime);
		data.Add("islocal", true);
		data.Add("position", mGoldTagertPos);
		data.Add("oncomplete", "OnGoldEffectMoveFinish");
		data.Add("oncompletetarget", gameObject);
		iTween.MoveTo(mTagCurrPlayGoldEffect, data);
	}

	/// <summary>
	/// Snaps the effect exactly onto its target, then destroys it after a short hold.
	/// </summary>
	void OnGoldEffectMoveFinish()
	{
		if (mTagCurrPlayGoldEffect != null)
		{
			mTagCurrPlayGoldEffect.transform.localPosition = mGoldTagertPos;
		}
		StartCoroutine(_OnGoldEffectMoveFinish());
	}

	/// <summary>
	/// Waits 0.2 s so the effect is visible on the counter, then destroys whatever gold effect the
	/// field holds at that moment.
	/// </summary>
	IEnumerator _OnGoldEffectMoveFinish()
	{
		yield return new WaitForSeconds(0.2f);
		if (mTagCurrPlayGoldEffect != null)
		{
			UnityEngine.Object.Destroy(mTagCurrPlayGoldEffect);
		}
	}

	/// <summary>
	/// Grog counterpart of PlayCollectGoldEffect, aimed at mTagGrogEffectPos.
	/// </summary>
	private void PlayCollectGrogEffect(GameObject effect, UnityEngine.Vector3 fromPos)
	{
		mTagCurrPlayGrogEffect = effect;
		mGrogTagertPos = mTagGrogEffectPos;
		
		Hashtable data = new Hashtable();
		data.Add("easeType", iTween.EaseType.easeOutExpo);
		data.Add("time", mEffectMoveTime);
		data.Add("islocal", true);
		data.Add("position", mGrogTagertPos);
		data.Add("oncomplete", "OnGrogEffectMoveFinish");
		data.Add("oncompletetarget", gameObject);
		iTween.MoveTo(mTagCurrPlayGrogEffect, data);
	}

	void OnGrogEffectMoveFinish()
	{
		if (mTagCurrPlayGrogEffect != null)
		{
			mTagCurrPlayGrogEffect.transform.localPosition = mGrogTagertPos;
		}
		StartCoroutine(_OnGrogEffectMoveFinish());
	}

	IEnumerator _OnGrogEffectMoveFinish()
	{
		yield return new WaitForSeconds(0.2f);
		if (mTagCurrPlayGrogEffect != null)
		{
			UnityEngine.Object.Destroy(mTagCurrPlayGrogEffect);
		}
	}

	/// <summary>
	/// Shows the boss bar at full health and loads the boss icon by name.
	/// </summary>
	public void OpenBossHealth(string iconName)
	{
		if (bottom_center_region != null)
		{
			bottom_center_region.SetActive(true);
		}
		if (boss_health_slider != null)
		{
			boss_health_slider.value = 1;
		}
		if (boss_icon_texture != null)
		{
			UIManager.Instance.SetItemIcon(iconName, boss_icon_texture, false);
		}
	}

	/// <summary>
	/// Clamps the health fraction to 0..1 before showing it: 1.3 shows as 1 and -0.2 as 0.
	/// </summary>
	public void SetBossHealthValue(float value)
	{
		float currentValue = value;
		if(currentValue < 0) {
			currentValue = 0;
		} else if(currentValue > 1) {
			currentValue = 1;
		}
		if (boss_health_slider != null)
		{
			boss_health_slider.value = currentValue;
		}
	}

	public void CloseBossHealth()
	{
		if (bottom_center_region != null)
		{
			bottom_center_region.SetActive(false);
		}
	}

	/// <summary>
	/// The start button's handler. The HUD setup runs only as the callback of the unload animation,
	/// so it does not happen if the battle UI handler cannot be found, though the start sound still
	/// plays.
	/// </summary>
	public void ClickObjectivesStartButton()
	{
		UIBattleFieldNewHandler battleUI = GuiMgr.Sington().GetGuiHandlerByName(PririVia.FrameDefine.UIBattleFieldNew) as UIBattleFieldNewHandler;
		if (battleUI != null)
		{
			battleUI.PlayAnimation("UIBattleFieldNew_OnUnload", _ClickObjectivesStartButton);
		}

		
		AudioManager.Sington().PlaySoundByName("ui_start_event", false);
	}
	
	/// <summary>
	/// Only during the tutorial guide: skill 1's icon is greyed and its collider disabled until the
	/// battle skill system is unlocked, and colored and clickable once it is.
	/// </summary>
	public void SetSkillGreyInTutorial(){
		if(GuideMgr.Sington().IsGuiding){
			BoxCollider itemTransform = manualSkill1.GetComponent<BoxCollider>();
			
			if (itemTransform == null)
			{
				return;
			}
						
			Shader s = null;
		
			if(!RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.BattleSkillNode)){
				s = Shader.Find("GUI/TextureGray");
				mSkill1Flash.gameObject.SetActive(false);
				itemTransform.enabled = false;
			}
			else{
				s = Shader.Find("Unlit/Transparent Colored");
				mSkill1Flash.gameObject.SetActive(true);
				itemTransform.enabled = true;
			}
			
			if (s != null)
			{
				skillIcon1.shader = s;
				skillIcon1.SetDirty();
			}
			
		}
	}

	/// <summary>
	/// Set on the first run of _ClickObjectivesStartButton; Awake clears it.
	/// </summary>
	private bool mStartBtnClicked = false;
	
	/// <summary>
	/// Lays out the battle HUD once the objectives panel closes. Every style-specific node is
	/// hidden first, then one branch turns on its style's star row, info panels and buttons and
	/// binds star1Node..star3Node to that row for the star callbacks.
	/// </summary>
	public void _ClickObjectivesStartButton()
	{
		if (mStartBtnClicked) 
			return;

		mStartBtnClicked = true;
		
		objectiveNode.SetActive(false);
		TopRightNode.SetActive(true);
		TimerNode.SetActive(true);
		mStarNode.SetActive(true);
		SkillNode.SetActive(true);
		
		SetSkillGreyInTutorial();

		if (bottom_center_region != null)
		{
			bottom_center_region.SetActive(false);
		}

		// Hiding the start button is what lets ClickEmptyArea close the objectives panel from now
		// on.
		startButtonNode.SetActive(false);
		preReadyObject.SetActive(true);

		if (eventObjectStarRegion != null)
		{
			eventObjectStarRegion.SetActive(false);
		}
		if (pveObjectStarRegion != null)
		{
			pveObjectStarRegion.SetActive(false);
		}
		if (pvpObjectStarRegion != null)
		{
			pvpObjectStarRegion.SetActive(false);
		}
		if (pveBossObjectStarRegion != null)
		{
			pveBossObjectStarRegion.SetActive(false);
		}

		eventStarNode.SetActive(false);
		pveStarNode.SetActive(false);
		bossStar1.SetActive(false);
		pvpStarNode.SetActive(false);
		
		waveInfoNode.SetActive(false);
		EnemyInfoNode.SetActive(false);
		pvpResRemainNode.SetActive(false);
		pvpPickupNode.SetActive(false);
		pvePickupNode.SetActive(false);
		
		// Each branch resets its three star icons to hidden, so stars appear only as they are
		// earned.
		if (mTagCurrBattleStyle == BATTLE_STYLE_ENUM.EVENT_BATTLE)
		{
			eventObjectStarRegion.SetActive(true);
			eventStarNode.SetActive(true);

			star1Node = eventStar1;
			star2Node = eventStar2;
			star3Node = eventStar3;

			star1Node.SetActive(false);
			star2Node.SetActive(false);
			star3Node.SetActive(false);

			waveInfoNode.SetActive(true);

			mPauseButton.SetActive(true);

			BottomRightNode.SetActive(true);
			pvePickupNode.SetActive(true);
		}
		else if (mTagCurrBattleStyle == BATTLE_STYLE_ENUM.PVE_BATTLE)
		{
			pveObjectStarRegion.SetActive(true);
			pveStarNode.SetActive(true);

			star1Node = pveStar1;
			star2Node = pveStar2;
			star3Node = pveStar3;

			star1Node.SetActive(false);
			star2Node.SetActive(false);
			star3Node.SetActive(false);

			EnemyInfoNode.SetActive(true);

			mPauseButton.SetActive(true);


			BottomRightNode.SetActive(true);
			pvePickupNode.SetActive(true);

		}
		else if (mTagCurrBattleStyle == BATTLE_STYLE_ENUM.PVP_BATTLE)
		{
			pvpObjectStarRegion.SetActive(true);
			pvpStarNode.SetActive(true);

			star1Node = pvpStar1;
			star2Node = pvpStar2;
			star3Node = pvpStar3;

			star1Node.SetActive(false);
			star2Node.SetActive(false);
			star3Node.SetActive(false);

			// PvP shows the pickup and remaining-resource panels and the exit button instead of
			// pause, and starts both pickup counters at "0".
			pvpPickupNode.SetActive(true);
			pvpResRemainNode.SetActive(true);
			mExitButton.SetActive(true);

			pickupGoldLabel.text = "0";
			pickupGrogLabel.text = "0";
		}
		else if (mTagCurrBattleStyle == BATTLE_STYLE_ENUM.PVE_BOSS_BATTLE)
		{
			pveBossObjectStarRegion.SetActive(true);
			bossStarNode.SetActive(true);

			star1Node = bossStar1;
			star2Node = bossStar2;
			star3Node = bossStar3;

			star1Node.SetActive(false);
			star2Node.SetActive(false);
			star3Node.SetActive(false);

			mPauseButton.SetActive(true);

			pvePickupNode.SetActive(true);
		}



		// Plays the battle-start animation once the layout is set.
		UIBattleFieldNewHandler battleUI = GuiMgr.Sington().GetGuiHandlerByName(PririVia.FrameDefine.UIBattleFieldNew) as UIBattleFieldNewHandler;
		if (battleUI != null)
		{
			battleUI.PlayAnimation("UIBattleFieldNew_OnBattleStart");
		}
	}


	/// <summary>
	/// Sets one cooldown length for both skills. It does not restart any running cooldown.
	/// </summary>
	public void SetCoolDown(float cooldown)
	{
		mSkill1CoolDown = cooldown;
		mSkill2CoolDown = cooldown;
	}


	/// <summary>
	/// Uses indexes 1 and 2 for the two skills, unlike ResetCoolDownTimer, which uses 0 and 1. Any
	/// other index changes nothing.
	/// </summary>
	public void SetManualSkills(int index, bool isExist, float cooldown)
	{
		if (index == 1)
		{
			mSkill1CoolDown = cooldown;
			if (isExist)
			{
				skillIcon1.transform.parent.gameObject.SetActive(true);
			}
			else
			{
				skillIcon1.transform.parent.gameObject.SetActive(false);
			}
		}
		else if (index == 2)
		{
			mSkill2CoolDown = cooldown;
			if (isExist)
			{
				skillIcon2.transform.parent.gameObject.SetActive(true);
			}
			else
			{
				skillIcon2.transform.parent.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// When false, skills that finish cooling stay shrunk and unflashed until this is set to true
	/// again.
	/// </summary>
	private bool mGlobalSkillEnable = true;
	
	/// <summary>
	/// Only skills that are already ready (CDTimePast at or below 0) change here. Disabling fills
	/// the slider, drops the flash and scales the icon to 0.8. Enabling empties the slider and
	/// restores flash and full scale. A skill still cooling is left for Update to finish.
	/// </summary>
	public void SetGlobalSkillEnableStatus(bool flag)
	{
		mGlobalSkillEnable = flag;
		
		if(!mGlobalSkillEnable) {
			if(CDTimePast1 <= 0) {
				coolDownSkill1.value = 1;
				if(mSkill1Flash != null) {
					mSkill1Flash.SetActive(false);
				}
				skillIcon1.transform.parent.localScale = UnityEngine.Vector3.one * 0.8f;
			}

			if(CDTimePast2 <= 0) {
				coolDownSkill2.value = 1;
				if(mSkill2Flash != null) {
					mSkill2Flash.SetActive(false);
				}
				skillIcon2.transform.parent.localScale = UnityEngine.Vector3.one * 0.8f;
			}
		} else {
			if(CDTimePast1 <= 0) {
				coolDownSkill1.value = 0;
				if(mSkill1Flash != null) {
					mSkill1Flash.SetActive(true);
				}
				skillIcon1.transform.parent.localScale = UnityEngine.Vector3.one;
			}
			
			if(CDTimePast2 <= 0) {
				coolDownSkill2.value = 0;
				if(mSkill2Flash != null) {
					mSkill2Flash.SetActive(true);
				}
				skillIcon2.transform.parent.localScale = UnityEngine.Vector3.one;
			}
		}
	}
	
	/// <summary>
	/// When paused, a ready skill's slider shows full. Otherwise both sliders show remaining over
	/// total, which is 0 for a ready skill.
	/// </summary>
	public void SetCoolDownPause(bool flag)
	{
		if (flag)
		{
			if(CDTimePast1 <= 0) {
				coolDownSkill1.value = 1;
			} else {
				coolDownSkill1.value = CDTimePast1 / mSkill1CoolDown;
			}

			if(CDTimePast2 <= 0) {
				coolDownSkill2.value = 1;
			} else {
				coolDownSkill2.value = CDTimePast2 / mSkill2CoolDown;
			}
		}
		else
		{
			coolDownSkill1.value = CDTimePast1 / mSkill1CoolDown;
			coolDownSkill2.value = CDTimePast2 / mSkill2CoolDown;
		}
	}

	/// <summary>
	/// Starts a full cooldown for skill index 0 or 1, the same numbering ClickSkillItem reports.
	/// The slider is full, the flash is off and the label shows whole seconds. The icon shrinks to
	/// 0.8 only when that skill's label exists.
	/// </summary>
	public void ResetCoolDownTimer(int index)
	{
		if (index == 0)
		{
			coolDownSkill1.value = 1;
			CDTimePast1 = mSkill1CoolDown;
			if(mSkill1Flash != null) {
				mSkill1Flash.SetActive(false);
			}
			if(mSkill1CoolDownLabel != null) {

				mSkill1CoolDownLabel.text = ((int)CDTimePast1).ToString();
				mSkill1CoolDownLabel.gameObject.SetActive(true);
				skillIcon1.transform.parent.localScale = UnityEngine.Vector3.one * 0.8f;
			}
		}
		if (index == 1)
		{
			coolDownSkill2.value = 1;
			CDTimePast2 = mSkill2CoolDown;
			if(mSkill2Flash != null) {
				mSkill2Flash.SetActive(false);
			}
			if(mSkill2CoolDownLabel != null) {
				
				mSkill2CoolDownLabel.text = ((int)CDTimePast2).ToString();
				mSkill2CoolDownLabel.gameObject.SetActive(true);
				skillIcon2.transform.parent.localScale = UnityEngine.Vector3.one * 0.8f;
			}
		}
	}

	/// <summary>
	/// Makes both skills ready at once: timers and sliders at zero, flashes on, countdown labels
	/// hidden.
	/// </summary>
	public void ClearCoolDownTimer()
	{
		coolDownSkill1.value = 0;
		coolDownSkill2.value = 0;
		CDTimePast1 = 0;
		CDTimePast2 = 0;
		if(mSkill1Flash != null) {
			mSkill1Flash.SetActive(true);
		}
		if(mSkill2Flash != null) {
			mSkill2Flash.SetActive(true);
		}
		if(mSkill1CoolDownLabel != null) {
			mSkill1CoolDownLabel.gameObject.SetActive(false);
		}
		if(mSkill2CoolDownLabel != null) {
			mSkill2CoolDownLabel.gameObject.SetActive(false);
		}
	}


	/// <summary>
	/// The bracketed hex prefix is NGUI color markup: red when flashing and white otherwise. A
	/// flash also hides the label for half a second.
	/// </summary>
	public void SetClockTime(string number, bool flash)
	{
		if (flash)
		{
			timeLabel.text = "[FF0000]"+number;
			StartCoroutine("HideTimeLabel");
		}
		else
		{
			timeLabel.text = "[FFFFFF]"+number;
		}
	}

	IEnumerator HideTimeLabel()
	{
		timeLabel.gameObject.SetActive(false);
		yield return new WaitForSeconds(0.5f);
		timeLabel.gameObject.SetActive(true);
	}

	/// <summary>
	/// Closes the objectives panel on a background tap, but only after the start button is hidden,
	/// so the panel cannot be dismissed before the battle starts.
	/// </summary>
	private void ClickEmptyArea()
	{
		if (startButtonNode.activeSelf)
		{
			return;
		}
		
		objectiveNode.SetActive(false);
	}

	/// <summary>
	/// The sender carries a 1-based skill number. Subtracting one turns it into the 0-based index
	/// that ResetCoolDownTimer also uses, so sender 1 reports 0.
	/// </summary>
	private void ClickSkillItem(object sender)
	{
		OnManualSkillItemClicked((int)(sender) - 1);
	}

	/// <summary>
	/// Swaps "ready" for "go" and rewinds each tween on the go object, so it replays from the start
	/// each time.
	/// </summary>
	private void OnPreBatteReadyOver()
	{		
		preReadyObject.SetActive(false);
		preGoObject.SetActive(true);

		UITweener[] uiTweens = preGoObject.GetComponents<UITweener>();
		if (uiTweens != null)
		{
			for (int i = 0; i < uiTweens.Length; i++)
			{
				uiTweens[i].ResetToBeginning();
				uiTweens[i].PlayForward();
			}
		}
	}

	/// <summary>
	/// Ends the "go" step. In PvP the gate is lowered first and the start callback is delayed 0.2
	/// s, while the other styles start at once.
	/// </summary>
	public void OnPreBattleGoOver()
	{
		preGoObject.SetActive(false);
		if (mTagCurrBattleStyle == BATTLE_STYLE_ENUM.PVP_BATTLE)
		{
			PririVia.PvpBattle.Sington().MoveDownGateBeforeStart();
			Invoke("DelayStartGame", 0.2f);
		}
		else
		{
			OnObjectStartButtonClicked();
		}
	}

	private void DelayStartGame()
	{
		OnObjectStartButtonClicked();
	}

	/// <summary>
	/// Shows the "ready" object and replays its tweens from the beginning.
	/// </summary>
	public void StartPreBattleReady()
	{
		preReadyObject.SetActive(true);

		UITweener[] uiTweens = preReadyObject.GetComponents<UITweener>();
		if (uiTweens != null)
		{
			for (int i = 0; i < uiTweens.Length; i++)
			{
				uiTweens[i].ResetToBeginning();
				uiTweens[i].PlayForward();
			}
		}
	}
}
