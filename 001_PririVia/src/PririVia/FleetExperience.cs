/*
 * Shows a ship's card after a game and animates the experience it gained. InitView looks up the
 * child controls once. SetFleetData reads the ship's current experience and its reward entry from
 * RewardModel, then starts a fill tween on the bar background. When the reward goes past the level
 * threshold, one-shot finish delegates chain OnExpBackScallCallBack once per extra level.
 * mShipinfo, mOverScale and mLevelShip carry the state between those calls. SetOnlyFleetData shows
 * the same card without the reward animation, and mScaleVal scales every bar width.
 */
using System;
using UnityEngine;
using FireEngine;
using FireGui;
using dataconfig;
using pxprotocol;
namespace PririVia
{
    public class FleetExperience : AUIPostGameBase
    {
		/// <summary>
		/// Floating reward window that rises when SetFleetData runs and is hidden by
		/// OnMoveEndCallBack once the rise finishes.
		/// </summary>
		private FireWindow				mRewardXP;
        private FireLabel				mLevelUp;
        /// <summary>
        /// Resting position of the level-up label, captured in InitView before any tween moves it,
        /// and used as the target of its slide-in.
        /// </summary>
        private Vector3					mLevelDesPos;
        private FireLabel				mXpTxt;
        private FireLabel				mItemCountTxt;
		private FireImage				mRoleLevelBg;
        private FireTexture				mTextureShipIcon;
        private FireSlider				mSliderExp;
		private pxprotocol.Ship					mShipinfo = null;
        /// <summary>
        /// Number of levels gained so far in the current animation chain; adding it to the ship's
        /// level picks the next progression row. SetFleetData resets it to 0 before the chain
        /// starts.
        /// </summary>
        private uint                    mLevelShip = 0;
		/// <summary>
		/// Multiplier applied to the slider value and to every bar scale; the constructor sets it
		/// to 0.5, so a completed level shows as x scale 0.5.
		/// </summary>
		private float					mScaleVal;
		private TweenScale				mExpBckScale;
		/// <summary>
		/// Experience left over beyond the level currently being filled; each callback subtracts
		/// one level's xp from it, and it is set to 0 when the chain stops.
		/// </summary>
		private float					mOverScale;
		private TweenPosition			mMoveCompenttPosionMove = null;
        /// <summary>
        /// Origin the reward window is reset to before each rise, so repeated SetFleetData calls do
        /// not stack the 50-unit offset.
        /// </summary>
        private Vector3 				mRewarOrgLocalPostion;

        
        public FleetExperience(PostGameType type, String name, AUIHandler handle, GameObject obj) : base(type, name, handle, obj)
		{
			mScaleVal = 0.5f;
        }

		public float ScaleVal
		{
			get{ return mScaleVal;}
			set{mScaleVal = value;}
		}
		/// <summary>
		/// Finish handler of the rise tween: hides the reward window and drops the tween reference.
		/// </summary>
		private void OnMoveEndCallBack()
		{
			if (mRewardXP != null)
			{
				mRewardXP.Visible = false;
			}
			if (mMoveCompenttPosionMove != null)
			{
				mMoveCompenttPosionMove = null;
			}
		}
        /// <summary>
        /// Each wrapper is created only when its control is found, so any of these fields may stay
        /// null. Child lookups are made under the "Reward_XP", "Fleet_Reward" and "Experience_Bar"
        /// roots.
        /// </summary>
        protected override void InitView()
        {
			mMoveCompenttPosionMove = null;
			GameObject obj = GetCtrl("HighScore_Label");
            if (obj != null)
            {
                mLevelUp = new FireLabel(obj);
                mLevelDesPos = mLevelUp.localPosition;
            }

            GameObject objReward = GetCtrl("Reward_XP");
            if (objReward != null)
            {
				mRewardXP = new FireWindow(objReward);
                mRewarOrgLocalPostion = mRewardXP.GameObject.transform.localPosition;
            }
			obj = GetCtrl(objReward, "icon3");
			obj = GetCtrl(objReward, "reward_xp_value");
            if (obj != null)
            {
                mXpTxt = new FireLabel(obj);
            }
            // objReward is reused here for the card root, so the lookups below search under
            // "Fleet_Reward".
            objReward = GetCtrl("Fleet_Reward");
            obj = GetCtrl(objReward, "reward_quality_bar_sprite");
            if (obj != null)
            {
				mRoleLevelBg = new FireImage(obj);
            }
			obj = GetCtrl(objReward, "reward_item_number");
            if (obj != null)
            {
                mItemCountTxt = new FireLabel(obj);
            }
            obj = GetCtrl(objReward, "reward_ship_icon_texture"); if (obj != null)
            {
                mTextureShipIcon = new FireTexture(obj);
            }
            objReward = GetCtrl("Experience_Bar");
            if (objReward != null)
            {
                mSliderExp = new FireSlider(objReward);
            }
			obj= GetCtrl(objReward, "Bar_Gained");
            
        }

        /// <summary>
        /// Shifts the reward window and makes the result the new origin for later rises. Example:
        /// an origin of (0,10) with offset (5,-4) becomes (5,6).
        /// </summary>
        public void SetOffsetRewardXP(float fX, float fY)
        {
            if(mRewardXP != null)
            {
                mRewardXP.localPosition += new Vector3(fX,fY);
                mRewarOrgLocalPostion = mRewardXP.localPosition;
            }
        }

        /// <summary>
        /// nIndex selects this ship's entry in RewardModel.explorer_exp. If the list is too short,
        /// only the plate, the slider and the reward rise are updated.
        /// </summary>
        public void SetFleetData(pxprotocol.Ship ship, int nIndex)
        {
            if (ship == null)
            {
                return;
            }
            ShipProperty shipProperty = ShipModel.Sington().ShipPropertyDic[ship.id];
			// Ship quality 1 to 6 picks a plate name by index quality-1; quality 0 clears the
			// image.
			string[] sBgName = new string[6] { "HudCardPlateCommon", "HudCardPlateUncommon", "HudCardPlateRare", "HudCardPlateEpic", "HudCardPlateLegendary", "HudCardPlateHeirloom" };
            mShipinfo = ship;
            string pathFinal = string.Empty;

            OnDisplayRefresh();
            if (mRoleLevelBg!= null)
            {
				uint shipQuatily = shipProperty.ShipQuality;
                mRoleLevelBg.SetImage(shipQuatily > 0 ? sBgName[shipQuatily - 1] : string.Empty);
            }
            if (mSliderExp != null)
            {
                // The slider shows the progress fraction times mScaleVal. Example: 300 of 1000 xp
                // with scale 0.5 gives 0.15.
                mSliderExp.Value = (float)ship.current_level_exp / (float)shipProperty.GetLevelUpNeedExp() * mScaleVal;
            }

            if (RewardModel.Sington().explorer_exp.Count > nIndex)
            {
                float monsteXp = (float)RewardModel.Sington().explorer_exp[nIndex];
                float expScale = (float)ship.current_level_exp / (float)shipProperty.GetLevelUpNeedExp();
                if (mXpTxt != null)
                {
                    mXpTxt.Text = monsteXp.ToString();
                    // The background starts at the current progress, clamped to [0,1], before any
                    // fill tween runs.
                    Vector3 curScale = new Vector3(Mathf.Clamp(expScale * mScaleVal, 0, 1), 1, 1);
                    mSliderExp.SetBKScale(curScale);
                }
                if (mLevelUp != null)
                {
                    uint levelTmp = 0;
                    // Experience beyond this level's threshold. Example: 800 current plus a 500
                    // reward against 1000 needed gives 300, so the level-up branch runs with
                    // mOverScale 300.
                    float delxp = (float)ship.current_level_exp + monsteXp - (float)shipProperty.GetLevelUpNeedExp();
                    if (delxp >= 0)
                    {
                        dataconfig.SHIP_PROGRESSION sp = TemplateInfoModel.Sington().GetShipProgression(ship.tid, ship.level);
                        // With no progression row or a promo_target of 0, this is a normal
                        // level-up that chains further levels. Otherwise the bar fills once and
                        // the max-level title is shown.
                        if (sp == null || sp.promo_target == 0)
                        {
                            mLevelUp.Visible = true;
                            string strLvUp = StringManager.Sington().GetUIString("LEVELUPTITLE");
                            mLevelUp.SetText(strLvUp);

                            Vector3 endsacel = new Vector3(1f * mScaleVal, 1, 1);
                            // Fills the bar to full width over one second; its finish delegate
                            // starts OnExpBackScallCallBack for the next level.
                            mExpBckScale = TweenScale.Begin(mSliderExp.BKGameObject, 1.0f, endsacel);
                            mOverScale = delxp;
                            mLevelShip = 0;
							EventDelegate onFinished = new EventDelegate(OnExpBackScallCallBack);
							onFinished.oneShot = true;
							mExpBckScale.SetOnFinished(onFinished);

                            // The label drops to y -7.5 and slides back to its resting position
                            // over one second.
                            mLevelUp.localPosition = new Vector3(mLevelDesPos.x, -7.5f, mLevelDesPos.z);
                            TweenPosition.Begin(mLevelUp.GameObject, 1f, mLevelDesPos);
                        }
                        else
                        {
                            // The bar fills without a finish delegate, so no further levels are
                            // animated and the level shown stays unchanged.
                            levelTmp = ship.level;
                            mLevelUp.Visible = false;
                            string strLvUp = StringManager.Sington().GetUIString("MAXLEVELTITLE");
                            mXpTxt.SetText(strLvUp);

                            Vector3 endsacel = new Vector3(1f * mScaleVal, 1, 1);
                            mExpBckScale = TweenScale.Begin(mSliderExp.BKGameObject, 1.0f, endsacel);
                            if (mItemCountTxt != null)
                            {
                                mItemCountTxt.Text = levelTmp.ToString();
                            }
                        }
                    }
                    else
                    {
                        levelTmp = ship.level;
                        mOverScale = 0;
                        // No level-up: the bar grows to (current+reward)/need. Example:
                        // (300+200)/1000 with scale 0.5 gives 0.25.
                        expScale = (ship.current_level_exp + monsteXp) / (float)shipProperty.GetLevelUpNeedExp();
                        Vector3 endsacel = new Vector3(Mathf.Clamp(expScale * mScaleVal, 0, 1), 1, 1);
                        mLevelUp.Visible = false;
                        mExpBckScale = TweenScale.Begin(mSliderExp.BKGameObject, 1.0f, endsacel);
                        if (mItemCountTxt != null)
                        {
                            mItemCountTxt.Text = levelTmp.ToString(); ;
                        }
                    }
                    // The icon path comes from the template asset id for the ship's tid and level.
                    pathFinal = FireEngine.FireResMgr.Sington().GetBundleFileFullPathFromAssetId(TemplateInfoModel.Sington().GetShipIcon(ship.tid, ship.level));
                    if (mTextureShipIcon != null)
                    {
						UIManager.Instance.SetItemIcon(pathFinal, mTextureShipIcon.Textures, false);
                    }
                }
            }
            if (mRewardXP != null)
            {
                mRewardXP.Visible = true;
            }

            // Reset to the origin and rise 50 units over one second, with OnMoveEndCallBack hiding
            // the window at the end.
            mRewardXP.GameObject.transform.localPosition = mRewarOrgLocalPostion;
            Vector3 pos = new Vector3(mRewarOrgLocalPostion.x, mRewarOrgLocalPostion.y + 50, mRewarOrgLocalPostion.z);
            mMoveCompenttPosionMove = TweenPosition.Begin(mRewardXP.GameObject, 1f, pos);
			EventDelegate onMoveEnd = new EventDelegate (OnMoveEndCallBack);
			onMoveEnd.oneShot = true;
			mMoveCompenttPosionMove.SetOnFinished (onMoveEnd);

        }

        /// <summary>
        /// Static card: hides the reward window and the level-up label, then shows the plate,
        /// current level and icon. It starts no tweens and does not read RewardModel.
        /// </summary>
        public void SetOnlyFleetData(pxprotocol.Ship ship, int nIndex)
        {
            if (ship == null)
            {
                return;
            }
            ShipProperty shipProperty = ShipModel.Sington().ShipPropertyDic[ship.id];
            mLevelUp.Visible = false;
			string[] sBgName = new string[6] { "HudCardPlateCommon", "HudCardPlateUncommon", "HudCardPlateRare", "HudCardPlateEpic", "HudCardPlateLegendary", "HudCardPlateHeirloom" };
            mShipinfo = ship;
            string pathFinal = string.Empty;

            OnDisplayRefresh();
            if (mRoleLevelBg != null)
            {
				uint shipQuatily = shipProperty.ShipQuality;
                mRoleLevelBg.SetImage(shipQuatily > 0 ? sBgName[shipQuatily - 1] : string.Empty);
            }
            if (mRewardXP != null)
            {
                mRewardXP.Visible = false;
            }
            if (mItemCountTxt != null)
            {
                mItemCountTxt.Text = ship.level.ToString();
            }

            if (mLevelUp != null)
            {
                mLevelUp.Visible = false;
            }
            pathFinal = FireEngine.FireResMgr.Sington().GetBundleFileFullPathFromAssetId(TemplateInfoModel.Sington().GetShipIcon(ship.tid, ship.level));
            if (mTextureShipIcon != null)
            {
				UIManager.Instance.SetItemIcon(pathFinal, mTextureShipIcon.Textures, false);
            }
        }
        /// <summary>
        /// Runs when a fill tween finishes. Each call counts one more level gained, empties the
        /// bar, and checks the progression row of the new level to decide whether to fill again.
        /// </summary>
        private void OnExpBackScallCallBack()
        {
            mLevelShip++;
            uint levelTmp = 0;
            // 0 * -1 * mScaleVal evaluates to zero, so this empties the bar background.
            Vector3 resetScale = new Vector3(0 * -1f * mScaleVal, 1, 1);
            mSliderExp.SetBKScale(resetScale);
            if (mShipinfo != null)
            {
				// Below a combined level of 60 the chain continues; at 60 or above, level 60 is
				// shown with a full bar.
				if (mShipinfo.level + mLevelShip < 60)
                {
					
                    if (mSliderExp != null)
                    {
                        mSliderExp.Value = 0f;
                    }
                    dataconfig.SHIP_PROGRESSION sp = TemplateInfoModel.Sington().GetShipProgression(mShipinfo.tid, mShipinfo.level + mLevelShip);
                    if (sp == null)
                    {
                        // Without a progression row the chain stops and the bar stays empty.
                        return;
                    }
                    // Leftover minus this level's requirement. Example: 300 left against an sp.xp
                    // of 1200 gives -900, so the partial branch sizes the bar to 300/1200*0.5 =
                    // 0.125.
                    float delxp = mOverScale - (float)sp.xp; 
                    if (delxp >= 0)
                    {
                        // Enough leftover for another full level: keep the remainder and, when
                        // there is no promotion target, refill the bar and re-arm this callback.
                        mOverScale = delxp;
                        if (sp == null || sp.promo_target == 0)
                        {
                            mLevelUp.Visible = true;
                            string strLvUp = StringManager.Sington().GetUIString("LEVELUPTITLE");
                            mLevelUp.SetText(strLvUp);
                            levelTmp = mShipinfo.level + mLevelShip;
                            Vector3 endsacel = new Vector3(1f * mScaleVal, 1, 1);
                            mExpBckScale = TweenScale.Begin(mSliderExp.BKGameObject, 1.0f, endsacel);
                            if (mItemCountTxt != null)
                            {
                                mItemCountTxt.Text = levelTmp.ToString(); ;
                            }
                            EventDelegate onFinished = new EventDelegate( OnExpBackScallCallBack);
                            onFinished.oneShot = true;
                            mExpBckScale.SetOnFinished(onFinished);
                        }
                        else
                        {
                            // A promotion target ends the chain: the bar fills, the max-level
                            // title is shown and the leftover is discarded.
                            mLevelUp.Visible = false;
                            string strLvUp = StringManager.Sington().GetUIString("MAXLEVELTITLE");
                            mXpTxt.SetText(strLvUp);
                            mOverScale = 0;
							levelTmp = mShipinfo.level + mLevelShip;
                            Vector3 endsacel = new Vector3(1f * mScaleVal, 1, 1);
                            mExpBckScale = TweenScale.Begin(mSliderExp.BKGameObject, 1.0f, endsacel);
                            if (mItemCountTxt != null)
                            {
                                mItemCountTxt.Text = levelTmp.ToString(); ;
                            }
                            AudioManager.Sington().PlaySoundByName("ui_char_level_up");
                        }
                    }
                    else
                    {
                        // Final partial level: the bar is sized to the remainder and no finish
                        // delegate is set, so the chain ends here.
                        mLevelUp.Visible = true;
                        string strLvUp = StringManager.Sington().GetUIString("LEVELUPTITLE");
                        mLevelUp.SetText(strLvUp);
						levelTmp = mShipinfo.level + mLevelShip;
                        float strExp = mOverScale / (float)sp.xp*mScaleVal;
                        mOverScale = 0;
                        Vector3 endsacel = new Vector3(Mathf.Clamp(strExp, 0, 1), 1, 1);
                        mExpBckScale = TweenScale.Begin(mSliderExp.BKGameObject, 1.0f, endsacel);
                        if (mItemCountTxt != null)
                        {
                            mItemCountTxt.Text = levelTmp.ToString(); ;
                        }
                        AudioManager.Sington().PlaySoundByName("ui_char_level_up");
                    }
                    
                }
                else
                {
					
                    mLevelUp.Visible = false;
                    // The level display is capped at 60 and the bar is shown full.
                    levelTmp = 60;
                    if (mItemCountTxt != null)
                    {
                        mItemCountTxt.Text = levelTmp.ToString(); ;
                    }
                    mSliderExp.SetBKScale(new Vector3(1f*mScaleVal, 1, 1));
                    AudioManager.Sington().PlaySoundByName("ui_char_level_up");
                }
            }
          
        }
    }
}
