/*
 * Drives the post-battle results panel: it picks a layout from the reward view type, counts the
 * gold and grog totals up from zero, fills the fleet's character cards with experience progress,
 * and marks the earned chests. The static Show sends NormalSuccess, BossPveSuccess, NormalFail and
 * BossPveFail to a separate rewards view, and opens this panel for the other types, passing the
 * type in ViewParam.intVal1. OnOpenFrame reads that type into mCurRewardType, which later drives
 * TimerTickCount, ShowChestBoxDetails and OnClickNextButton. Each exit button sets the view UgcMgr
 * should open, hides this panel, starts loading the UGC level and unbinds the STAGE_BEGIN_RESPONSE
 * listener.
 */
using pxprotocol;
using pxtemplate;
using FireEngine;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// CHARACTERS
/// Display all the characters used in the game.
/// Display the EXP progress each ship gained from the game.
/// Display when a ship has enough EXP and is able to level up.
/// </summary>
namespace PririVia
{
    //检查获得奖励
    class UIPostGameHandler : GuiHandler
    {
        /// <summary>
        /// Fetched from the frame in OnOpenFrame; every other method dereferences it, so none of
        /// them may run before the frame is open.
        /// </summary>
        UIPostGame postGameScript;

        //显示的类型
        GameRewardViewType mCurRewardType;

        //动画播放的总时间和目标值
        float mRewardGoldCount;
        /// <summary>
        /// Together with the gold field above, holds the target of the count-up, read from
        /// RewardModel Gold and Gorg. They are assigned only in the four reward-node branches of
        /// OnOpenFrame.
        /// </summary>
        float mRewardGrogCount;

        //动画播放当前时间值
        float mGoldTemp;
        /// <summary>
        /// Together with the gold field above, holds the running count-up value.
        /// ResetTimerTickCount sets both to zero, matching the "0" written to the labels, and each
        /// tick truncates them to uint for display.
        /// </summary>
        float mGrogTemp;

        /// <summary>
        /// Started in OnOpenFrame with a 0.1 interval and TimerTickCount as its callback;
        /// TimerTickCount stops it once both shown values equal their targets.
        /// </summary>
        FireTimer mTimer = new FireTimer();

        /// <summary>
        /// Lerp factor, doubled at the start of each tick, so successive ticks use 0.2, 0.4, 0.8
        /// and then 1.6. Mathf.Lerp clamps t to 1, so by the fourth tick both values land exactly
        /// on their targets.
        /// </summary>
        float mTickSpeed = 0.1f;

        /// <summary>
        /// mGuiName is the same panel id Show opens, and the exit handlers pass it to HideView to
        /// close this panel.
        /// </summary>
        public UIPostGameHandler()
        {
            mGuiName = FrameDefine.UIPostGamePanel;
        }

        /// <summary>
        /// No request is made: the data phase ends at once through EndInitData, which reports
        /// EndNetData.
        /// </summary>
        public override void StartNetData()
        {
            base.StartNetData();
            EndInitData();
        }

        void EndInitData()
        {
            EndNetData();
        }

        /// <summary>
        /// Builds the panel for the current reward type: it sets the title and button bar, shows
        /// one of the four reward nodes, resets that node's chests, starts the count-up, then fills
        /// the character cards and chests.
        /// </summary>
        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            // Every later step in this handler assumes the frame's GameObject carries a UIPostGame
            // component.
            postGameScript = mFrame.GameObject.GetComponent<UIPostGame>();

            string successStr = StringManager.Sington().GetUIString("REWARD_UI_VICTORY_TITLE_TEXT");
            string failStr = StringManager.Sington().GetUIString("REWARD_UI_SUNK_TITLE_TEXT");

            // The unlock window starts hidden; only DisplayUnlockExplorerWindow turns it back on.
            postGameScript.unlockExplorerRootNode.SetActive(false);

            // The harbor button leads to OnClickBackUgcButton, which returns to the game main
            // view.
            postGameScript.ClickAdventureBtn += OnClickAdventureButton;
            postGameScript.ClickReplayBtn += OnClickReplayButton;
            postGameScript.ClickHarborBtn += OnClickBackUgcButton;
            postGameScript.ClickNextStageBtn += OnClickNextButton;

            // Show puts the type here as an int, so the cast restores the enum value it passed.
            mCurRewardType = (GameRewardViewType)(Param.intVal1);
            postGameScript.scoreLbl.text = ScoreAndStreaks.Sington().BattleScore.ToString();
            // Runs before the per-branch InitChestRewardState calls, which then hide each chest's
            // reward parts.
            postGameScript.SetAllChestItemVisiable();//初始化所有箱子状态

            // Each success type gets the victory title and may pop up the unlock window once.
            if (mCurRewardType == GameRewardViewType.NormalSuccess ||
                mCurRewardType == GameRewardViewType.BossPveSuccess ||
                mCurRewardType == GameRewardViewType.EventSuccess ||
                mCurRewardType == GameRewardViewType.PvpSuccess)
            {
                postGameScript.titleLabel.text = successStr;
                if (postGameScript.unlockExplorerRootNode != null && RewardModel.Sington().mUnlockShipInfo != null
                    && RewardModel.Sington().mUnlockShipInfo.ship_tid > 0)
                {
                    // The id is copied before ship_tid is zeroed, so the window still gets the id
                    // while a later open of the panel skips the popup.
                    ulong shipClassId = RewardModel.Sington().mUnlockShipInfo.ship_tid;

                    //reset the class id so next time not come in 
                    RewardModel.Sington().mUnlockShipInfo.ship_tid = 0;
                    DisplayUnlockExplorerWindow(shipClassId);
                }
            }
            else if (mCurRewardType == GameRewardViewType.NormalFail || mCurRewardType == GameRewardViewType.BossPveFail ||
                       mCurRewardType == GameRewardViewType.EventFail || mCurRewardType == GameRewardViewType.PvpFail)
            {
                // The four fail types share the sunk title. A type in neither list keeps the title
                // label's current text.
                postGameScript.titleLabel.text = failStr;
            }

            // Normal and boss fails show only the replay button and hide the centre area. No
            // reward-node branch below matches these types, so the reward targets are not read.
            if (mCurRewardType == GameRewardViewType.NormalFail || mCurRewardType == GameRewardViewType.BossPveFail)
            {
                postGameScript.centerUIRoot.SetActive(false);
                postGameScript.BRAllButton.SetActive(false);
                postGameScript.BRNextBtnOnly.SetActive(false);
                postGameScript.BRReplayBtnOnly.SetActive(true);
            }

            // Stage win: the base reward node and the full button bar are shown. The labels start
            // at "0" to match the zeroed count-up values, and the targets come from RewardModel.
            if (mCurRewardType == GameRewardViewType.NormalSuccess)//pve
            {
                postGameScript.pveBaseRewardNode.SetActive(true);
                postGameScript.pveMonsterRewardNode.SetActive(false);
                postGameScript.eventRewardNode.SetActive(false);
                postGameScript.pvpRewardNode.SetActive(false);
                postGameScript.BRAllButton.SetActive(true);
                postGameScript.BRNextBtnOnly.SetActive(false);
                postGameScript.BRReplayBtnOnly.SetActive(false);

                postGameScript.pveGoldRewardLbl.text = "0";
                postGameScript.pveGrogRewardLbl.text = "0";
                mRewardGoldCount = RewardModel.Sington().Gold;
                mRewardGrogCount = RewardModel.Sington().Gorg;

                // Null slots in the chest array are skipped; every other slot is shown with its
                // reward parts hidden.
                for (int i = 0; i < postGameScript.pveBaseChests.Length; i++)
                {
                    if (postGameScript.pveBaseChests[i] != null)
                    {
                        InitChestRewardState(postGameScript.pveBaseChests[i]);
                    }
                }
            }
            else if (mCurRewardType == GameRewardViewType.BossPveSuccess)
            {
                postGameScript.pveBaseRewardNode.SetActive(false);
                postGameScript.pveMonsterRewardNode.SetActive(true);
                postGameScript.eventRewardNode.SetActive(false);
                postGameScript.pvpRewardNode.SetActive(false);
                postGameScript.BRAllButton.SetActive(true);
                postGameScript.BRNextBtnOnly.SetActive(false);
                postGameScript.BRReplayBtnOnly.SetActive(false);

                postGameScript.pveBossGoldRewardLbl.text = "0";
                postGameScript.pveBossGrogRewardLbl.text = "0";
                mRewardGoldCount = RewardModel.Sington().Gold;
                mRewardGrogCount = RewardModel.Sington().Gorg;

                for (int i = 0; i < postGameScript.pveBossChests.Length; i++)
                {
                    if (postGameScript.pveBossChests[i] != null)
                    {
                        InitChestRewardState(postGameScript.pveBossChests[i]);
                    }
                }
            }
            else if (mCurRewardType == GameRewardViewType.EventSuccess || mCurRewardType == GameRewardViewType.EventFail)
            {
                postGameScript.pveBaseRewardNode.SetActive(false);
                postGameScript.pveMonsterRewardNode.SetActive(false);
                postGameScript.eventRewardNode.SetActive(true);
                postGameScript.pvpRewardNode.SetActive(false);
                postGameScript.eventWaveLbl.text = EventsBattle.Sington().GetEventBattleWaveFinished().ToString();
                postGameScript.BRAllButton.SetActive(false);
                postGameScript.BRNextBtnOnly.SetActive(false);
                postGameScript.BRReplayBtnOnly.SetActive(true);

                postGameScript.eventGoldRewardLbl.text = "0";
                postGameScript.eventGrogRewardLbl.text = "0";
                mRewardGoldCount = RewardModel.Sington().Gold;
                mRewardGrogCount = RewardModel.Sington().Gorg;

                for (int i = 0; i < postGameScript.pveEventChests.Length; i++)
                {
                    if (postGameScript.pveEventChests[i] != null)
                    {
                        InitChestRewardState(postGameScript.pveEventChests[i]);
                    }
                }

            }
            else if (mCurRewardType == GameRewardViewType.PvpSuccess || mCurRewardType == GameRewardViewType.PvpFail)
            {
                postGameScript.pveBaseRewardNode.SetActive(false);
                postGameScript.pveMonsterRewardNode.SetActive(false);
                postGameScript.eventRewardNode.SetActive(false);
                postGameScript.pvpRewardNode.SetActive(true);
                postGameScript.BRAllButton.SetActive(false);
                postGameScript.BRNextBtnOnly.SetActive(true);
                postGameScript.BRReplayBtnOnly.SetActive(false);

                postGameScript.pvpGoldRewardLbl.text = "0";
                postGameScript.pvpGrogRewardLbl.text = "0";
                mRewardGoldCount = RewardModel.Sington().Gold;
                mRewardGrogCount = RewardModel.Sington().Gorg;

                postGameScript.pvpUsernameLbl.text = StageInfoModel.Sington().enemyName;

                for (int i = 0; i < postGameScript.pvePvpChests.Length; i++)
                {
                    if (postGameScript.pvePvpChests[i] != null)
                    {
                        InitChestRewardState(postGameScript.pvePvpChests[i]);
                    }
                }
            }

            // The values are zeroed before the timer starts, so the first tick counts up from 0
            // and not from the last panel's values.
            ResetTimerTickCount();
            if (mTimer != null)
            {
                mTimer.Start(0.1f, TimerTickCount);
            }


            // Runs after the chest reset above, so chests with no data keep their hidden reward
            // parts.
            ShowCharacterDetails();
            ShowChestBoxDetails();
        }

        /// <summary>
        /// Fills the unlock popup for a newly joined class. The title template's "{0}" is replaced
        /// with the ship name, a space and the class name, and the description goes in the centre
        /// label.
        /// </summary>
        private void DisplayUnlockExplorerWindow(ulong classId)
        {
            string shipName = StringManager.Sington().GetShipNameByTemplateId((uint)classId);
            string explorerName = StringManager.Sington().GetClassNameByClassID(classId);
            string explorerDes = StringManager.Sington().GetClassDesByClassID(classId);
            string title = StringManager.Sington().GetUIString("REWARD_CHARACTER_JOIN");
            title = title.Replace("{0}", shipName + " " + explorerName);

            postGameScript.explorerInfoTitleLabel.text = title;
            postGameScript.explorerInfoCenterLabel.text = explorerDes;

            // There are eight portrait names, indexed by classId - 1, so classId must be 1 to 8:
            // class 1 gets the first entry and class 8 the last. Classes 6 and 7 share the same
            // portrait name.
            string[] iconName = {  "HudUnlockPortraitAdventurer",
                                   "HudunlockPortraiMermaid",
                                   "HudUnlocklPortraitOctoman",
                                   "HudUnlocklPortraitPirate",
                                   "HudUnlockPortraiSorceress",
                                   "HudUnlockPortraitAstrologer",
                                   "HudUnlockPortraitAstrologer",
                                   "HudUnlockPortraitViking"};

            string iconPath = iconName[classId - 1];
            string fullIconPath = FireResMgr.Sington().GetBundleFileFullPathByName(iconPath);
            UIManager.Instance.SetItemIcon(fullIconPath, postGameScript.explorerIconTexture, true);

            // The root is shown only after the labels and icon are set.
            postGameScript.unlockExplorerRootNode.SetActive(true);
        }

        /// <summary>
        /// Resets the running values only; mTickSpeed is not touched here.
        /// </summary>
        void ResetTimerTickCount()
        {
            mGoldTemp = 0;
            mGrogTemp = 0;
        }

        /// <summary>
        /// Each call moves the running values toward the targets and writes them to the label pair
        /// for the current type. Worked example with a gold target of 100: the first tick uses t
        /// 0.2 and gives 20, the second uses 0.4 and gives 52, the third uses 0.8 and gives 90.4,
        /// shown as 90, and the fourth clamps t to 1 and gives 100.
        /// </summary>
        void TimerTickCount()
        {
            // The compound assignment doubles mTickSpeed before this lerp uses it, and the grog
            // lerp on the next line uses the same doubled value.
            mGoldTemp = Mathf.Lerp(mGoldTemp, mRewardGoldCount, mTickSpeed *= 2);
            mGrogTemp = Mathf.Lerp(mGrogTemp, mRewardGrogCount, mTickSpeed);

            // Truncation toward zero means a label can sit one below the target until t reaches 1.
            uint tempGold = (uint)mGoldTemp;
            uint tempGrog = (uint)mGrogTemp;

            // The branches also cover the fail types, but OnOpenFrame sets targets only for the
            // types it gives a reward node.
            if (mCurRewardType == GameRewardViewType.NormalSuccess ||
                mCurRewardType == GameRewardViewType.NormalFail)
            {
                postGameScript.pveGoldRewardLbl.text = tempGold.ToString();
                postGameScript.pveGrogRewardLbl.text = tempGrog.ToString();
            }
            else if (mCurRewardType == GameRewardViewType.BossPveSuccess ||
                      mCurRewardType == GameRewardViewType.BossPveFail)
            {
                postGameScript.pveBossGoldRewardLbl.text = tempGold.ToString();
                postGameScript.pveBossGrogRewardLbl.text = tempGrog.ToString();
            }
            else if (mCurRewardType == GameRewardViewType.EventSuccess ||
                      mCurRewardType == GameRewardViewType.EventFail)
            {
                postGameScript.eventGoldRewardLbl.text = tempGold.ToString();
                postGameScript.eventGrogRewardLbl.text = tempGrog.ToString();
            }
            else if (mCurRewardType == GameRewardViewType.PvpSuccess ||
                      mCurRewardType == GameRewardViewType.PvpFail)
            {
                postGameScript.pvpGoldRewardLbl.text = tempGold.ToString();
                postGameScript.pvpGrogRewardLbl.text = tempGrog.ToString();
            }

            // The truncated values are compared, so the timer stops on the tick where both shown
            // numbers equal the integer parts of their targets. If the type matches no branch, no
            // label changes, but the timer still stops.
            if (tempGold == (uint)mRewardGoldCount && tempGrog == (uint)mRewardGrogCount && mTimer != null)
            {
                mTimer.Stop();
            }
        }

        /// <summary>
        /// Fills one card per ship in BattleArrayModel's fleet list, taken in reverse. With 3 ships
        /// and 5 cards, card 0 shows list[2], card 1 shows list[1], card 2 shows list[0], and cards
        /// 3 and 4 are hidden. The helper captain's card is hidden as well.
        /// </summary>
        void ShowCharacterDetails()
        {
            // Quality plate sprites for ShipQuality 1 to 6; a quality of 0 gives an empty sprite
            // name.
            string[] shipProperties = { "HudCardPlateCommon",
                                        "HudCardPlateUncommon",
                                        "HudCardPlateRare",
                                        "HudCardPlateEpic",
                                        "HudCardPlateLegendary",
                                        "HudCardPlateHeirloom" };

            BattleHelper battleHelper = StageInfoModel.Sington().BattleHelpInfo;

            // Stays 0 when the stage has no helper ship.
            ulong captainGuid = 0;
            if (battleHelper != null && battleHelper.ship != null)
            {
                captainGuid = battleHelper.ship.uid;
            }

            for (int i = 0; i < postGameScript.characterItems.Length; i++)
            {
                if (i < BattleArrayModel.Sington().BattleFleetList.Count)
                {
                    var shipCard = BattleArrayModel.Sington().BattleFleetList[BattleArrayModel.Sington().BattleFleetList.Count - 1 - i];
                    var ship = shipCard.ship;

                    // A card whose fleet entry has no ship is skipped and keeps whatever active
                    // state it already had.
                    if (ship == null)
                    {
                        continue;
                    }

                    // The Dictionary indexer throws KeyNotFoundException when ship.id has no
                    // entry.
                    ShipProperty shipproperty = ShipModel.Sington().ShipPropertyDic[ship.id];

                    //hide the helper captain
                    if (captainGuid == ship.uid)
                    {
                        postGameScript.characterItems[i].gameObject.SetActive(false);
                        continue;
                    }

                    // When the property or its ship is missing, the icon is set from an empty
                    // path.
                    string fullIconPath = string.Empty;
                    if (shipproperty != null && shipproperty.ship != null)
                    {
                        fullIconPath = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(TemplateInfoModel.Sington().GetShipIcon(shipproperty.ship.tid, shipproperty.ship.level));
                    }
                    UIManager.Instance.SetItemIcon(fullIconPath, postGameScript.characterItems[i].characterIcon);

                    //show the character grid box
                    postGameScript.characterItems[i].gameObject.SetActive(true);

                    //show level
                    postGameScript.characterItems[i].levelLbl.text = shipproperty.Level.ToString();
                    // For example, ShipQuality 3 picks "HudCardPlateRare".
                    postGameScript.characterItems[i].qualityBg.spriteName = shipproperty.ShipQuality > 0 ? shipProperties[shipproperty.ShipQuality - 1] : string.Empty;

                    //current level exp progress
                    postGameScript.characterItems[i].levelProgress.value = (float)(shipproperty.ship == null ? 0 : shipproperty.ship.current_level_exp) / (float)shipproperty.GetLevelUpNeedExp();

                    //if there is any extra exps in the end of count array
                    int expCounts = RewardModel.Sington().explorer_exp.Count;
                    if (i < expCounts)
                    {
                        //feedback the exp count
                        float value = (float)((shipproperty.ship == null ? 0 : shipproperty.ship.current_level_exp) + RewardModel.Sington().explorer_exp[i]) / (float)shipproperty.GetLevelUpNeedExp();

                        string expHint = string.Empty;
                        // Debug switch: appends the current exp and the level requirement to the
                        // gain text.
                        if (AUIDebugCommand.showExp)
                        {
                            expHint = "  exp:" + (shipproperty.ship == null ? 0 : shipproperty.ship.current_level_exp);
                            expHint += "/";
                            expHint += shipproperty.GetLevelUpNeedExp();
                        }

                        postGameScript.characterItems[i].expNumber.text = RewardModel.Sington().explorer_exp[i].ToString() + expHint;

                        //expand the progress bar
                        postGameScript.characterItems[i].levelProgress.backgroundWidget.transform.localScale = new Vector3(Mathf.Clamp(value, 0, 1), 1, 1);

                        //this is an level up 
                        if ((shipproperty.ship == null ? 0 : shipproperty.ship.current_level_exp) + RewardModel.Sington().explorer_exp[i] > shipproperty.GetLevelUpNeedExp())
                        {
                            postGameScript.characterItems[i].levelUpTip.gameObject.SetActive(true);
                        }
                    }
                }
                //hide is character not on the left stage
                else
                {
                    postGameScript.characterItems[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// RewardModel's ChestData1, ChestData2 and ChestData3 fill slots 0, 1 and 2 of the chest
        /// array that matches the current type. A null entry leaves its slot in the state
        /// InitChestRewardState set, and each array needs at least three slots.
        /// </summary>
        void ShowChestBoxDetails()
        {
            if (mCurRewardType == GameRewardViewType.NormalSuccess || mCurRewardType == GameRewardViewType.NormalFail)
            {
                if (RewardModel.Sington().ChestData1 != null)
                {
                    SetChestData(postGameScript.pveBaseChests[0], RewardModel.Sington().ChestData1);
                }
                if (RewardModel.Sington().ChestData2 != null)
                {
                    SetChestData(postGameScript.pveBaseChests[1], RewardModel.Sington().ChestData2);
                }
                if (RewardModel.Sington().ChestData3 != null)
                {
                    SetChestData(postGameScript.pveBaseChests[2], RewardModel.Sington().ChestData3);
                }
            }
            else if (mCurRewardType == GameRewardViewType.BossPveSuccess || mCurRewardType == GameRewardViewType.BossPveFail)
            {
                if (RewardModel.Sington().ChestData1 != null)
                {
                    SetChestData(postGameScript.pveBossChests[0], RewardModel.Sington().ChestData1);
                }
                if (RewardModel.Sington().ChestData2 != null)
                {
                    SetChestData(postGameScript.pveBossChests[1], RewardModel.Sington().ChestData2);
                }
                if (RewardModel.Sington().ChestData3 != null)
                {
                    SetChestData(postGameScript.pveBossChests[2], RewardModel.Sington().ChestData3);
                }
            }
            else if (mCurRewardType == GameRewardViewType.EventSuccess || mCurRewardType == GameRewardViewType.EventFail)
            {
                if (RewardModel.Sington().ChestData1 != null)
                {
                    SetChestData(postGameScript.pveEventChests[0], RewardModel.Sington().ChestData1);
                }
                if (RewardModel.Sington().ChestData2 != null)
                {
                    SetChestData(postGameScript.pveEventChests[1], RewardModel.Sington().ChestData2);
                }
                if (RewardModel.Sington().ChestData3 != null)
                {
                    SetChestData(postGameScript.pveEventChests[2], RewardModel.Sington().ChestData3);
                }
            }
            else if (mCurRewardType == GameRewardViewType.PvpSuccess || mCurRewardType == GameRewardViewType.PvpFail)
            {
                if (RewardModel.Sington().ChestData1 != null)
                {
                    SetChestData(postGameScript.pvePvpChests[0], RewardModel.Sington().ChestData1);
                }
                if (RewardModel.Sington().ChestData2 != null)
                {
                    SetChestData(postGameScript.pvePvpChests[1], RewardModel.Sington().ChestData2);
                }
                if (RewardModel.Sington().ChestData3 != null)
                {
                    SetChestData(postGameScript.pvePvpChests[2], RewardModel.Sington().ChestData3);
                }
            }
        }

        /// <summary>
        /// Marks a chest as earned: it shows the star, switches chestSprite1 off and chestSprite3
        /// on, then shows the monster or wisp count and the currency reward.
        /// </summary>
        void SetChestData(UIChestItem item, ServerReward.Objective data)
        {
            item.activeStar.gameObject.SetActive(true);

            item.chestSprite1.gameObject.SetActive(false);
            item.chestSprite3.gameObject.SetActive(true);
            // A monster count takes precedence: when monster_num is non-zero, the wisp fields are
            // ignored.
            if (data.monster_num != 0 || data.wisp_num != 0)
            {
                item.monsterIcon.gameObject.SetActive(true);
                item.numberMonsters.gameObject.SetActive(true);
                item.rankBanner.gameObject.SetActive(true);
                item.borderFrame.gameObject.SetActive(true);
                if (data.monster_num != 0)
                {
                    // A missing template only logs a message; the count is still written.
                    MonsterTemplate mt = TemplateInfoModel.Sington().GetMonsterTemplate(data.monster_tid);
                    if (mt != null)
                    {
                        string icon_path = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(mt.icon);
                        UIManager.Instance.SetItemIcon(icon_path, item.monsterIcon);
                    }
                    else
                    {
                        Debug.Log("cant find monster's icon by service tid:" + data.monster_tid);
                    }
                    item.numberMonsters.text = data.monster_num.ToString();
                }
                else
                {
                    WispTemplate mt = TemplateInfoModel.Sington().GetWisp(data.wisp_tid);
                    if (mt != null)
                    {
                        string icon_path = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(mt.icon_art_id);
                        UIManager.Instance.SetItemIcon(icon_path, item.monsterIcon);
                    }
                    else
                    {
                        Debug.Log("cant find monster's icon by service tid:" + data.monster_tid);
                    }
                    item.numberMonsters.text = data.wisp_num.ToString();
                }
            }
            // All currencies share the one numberRecieved label, so when more than one is non-zero
            // the last one set wins, in the order gold, grog, pearl. For example, gold 50 with
            // pearl 2 shows both icons and the text "2".
            if (data.gold_num != 0 || data.grog_num != 0 || data.pearl_num != 0)
            {
                item.numberRecieved.gameObject.SetActive(true);
                if (data.gold_num != 0)
                {
                    item.iconGold.gameObject.SetActive(true);
                    item.numberRecieved.text = data.gold_num.ToString();
                }

                if (data.grog_num != 0)
                {
                    item.iconGrog.gameObject.SetActive(true);
                    item.numberRecieved.text = data.grog_num.ToString();
                }

                if (data.pearl_num != 0)
                {
                    item.iconPearl.gameObject.SetActive(true);
                    item.numberRecieved.text = data.pearl_num.ToString();
                }
            }
        }

        void OnClickReplayButton()
        {            
            RetryBattle();
        }

        /// <summary>
        /// Replays the last battle for the stage and event modes only; any other mode does nothing.
        /// The begin request is sent through SendMsgMgr, and the panel stays open.
        /// </summary>
        void RetryBattle()
        {
            uint stageConsumeStamina = 0;

            if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_STAGE)
            {
                BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
                // The helper ship is cleared before the replay.
                BattleMgr.Sington().StageShipHelper = null;

                // Without PStageData the stamina cost stays 0 and StageId keeps its current value.
                if (BattleMgr.Sington().PStageData != null)
                {
                    BattleMgr.Sington().StageId = BattleMgr.Sington().PStageData.ID;
                    stageConsumeStamina = BattleMgr.Sington().PStageData.ConsumeStamina;
                }

                // When the stage costs more stamina than the player has, a pearl restore dialog
                // opens instead, and no begin request is sent.
                if (stageConsumeStamina > RoleModel.Sington().Stamina)
                {
                    string title = StringManager.Sington().GetUIString("ADVENTRUE_D_BUY_STAMINE_TITLE");
                    string centerLabel = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_CENTER");
                    centerLabel = centerLabel.Replace("{0}", RoleModel.Sington().RechargeStaminaCost.ToString());
                    string buttonLabel = StringManager.Sington().GetUIString("ADVENTRUE_D_STAMINE_BUTTON");

                    // The button shows the recharge cost number, which replaces the string loaded
                    // on the line above.
                    buttonLabel = RoleModel.Sington().RechargeStaminaCost.ToString();

                    UIMonetiaztionViewHandler.OpenRestorePearlDialog(title, centerLabel, buttonLabel, UIAdventrueHandler.OpenRestorePearlDialogCallBack, MoneyType.PEARL);
                    return;
                }

                // The reply is handled in UIHandleEvent under STAGE_BEGIN_RESPONSE, which keeps
                // the stage id on the replayed stage on success.
                SendMsgMgr.Sington().SendStageBegin(BattleMgr.Sington().StageId, 0);
            }
            else if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_EVENT;
                // An event begun from the debug console has no difficulty data: its id and difficulty stay.
                if (BattleMgr.Sington().PDefficultyData != null)
                {
                    BattleMgr.Sington().StageId = BattleMgr.Sington().PDefficultyData.PEventData.ID;
                    BattleMgr.Sington().EventDifficulty = BattleMgr.Sington().PDefficultyData.PEventLeveType;
                    stageConsumeStamina = BattleMgr.Sington().PDefficultyData.ConsumeStamina;
                }

                // The difficulty enum is sent as a uint together with the event id held in
                // StageId.
                SendMsgMgr.Sington().SendEventBegin(BattleMgr.Sington().StageId, (uint)BattleMgr.Sington().EventDifficulty);
            }
        }

        /// <summary>
        /// Returns to the adventure view: battle state is cleared, the sub-menu state is reset, and
        /// the UGC level loads with that view as its first UI.
        /// </summary>
        void OnClickAdventureButton()
        {
            BattleMgr.Sington().Clear();
            UIGameMainHandler.mEnterSubMenuState = string.Empty;
            UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
            UIManager.Instance.HideView(mGuiName, null);
            LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
            UnBindListener();
        }

        /// <summary>
        /// Leaves through the same load path and resets the ship view tag, but leaves
        /// UgcMgr.mInitUI unchanged.
        /// </summary>
        void OnClickFleetButton(GameObject obj)
        {
            BattleMgr.Sington().Clear();
            UIShipHandler.mTagCurrViewName = string.Empty;
            UIManager.Instance.HideView(mGuiName, null);
            LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
            UnBindListener();
        }

        /// <summary>
        /// Harbor exit to the game main view. Unlike the adventure and Next exits, it does not call
        /// BattleMgr Clear.
        /// </summary>
        void OnClickBackUgcButton()
        {
            UIShipHandler.mTagCurrViewName = string.Empty;
            UgcMgr.Sington().mInitUI = FrameDefine.UIGameMain;
            UIManager.Instance.HideView(mGuiName, null);
            LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
            UnBindListener();
        }

        /// <summary>
        /// PvP win or loss goes to matchmaking. A stage or boss win moves on to the next stage when
        /// PStageData has one, and otherwise resets the stage fields and goes back to the adventure
        /// view. Any other type makes the click do nothing.
        /// </summary>
        void OnClickNextButton()
        {
            if (mCurRewardType == GameRewardViewType.PvpSuccess)
            {
                BattleMgr.Sington().Clear();
                UIGameMainHandler.mEnterSubMenuState = string.Empty;
                UgcMgr.Sington().mInitUI = FrameDefine.UIMatchmakingView;
                UIManager.Instance.HideView(mGuiName, null);
                LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
                UnBindListener();
            }
            else if (mCurRewardType == GameRewardViewType.PvpFail)
            {
                BattleMgr.Sington().Clear();
                UIGameMainHandler.mEnterSubMenuState = string.Empty;
                UgcMgr.Sington().mInitUI = FrameDefine.UIMatchmakingView;
                UIManager.Instance.HideView(mGuiName, null);
                LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
                UnBindListener();
            }
            else if (mCurRewardType == GameRewardViewType.NormalSuccess)
            {
                // This is the final-stage case, or the case of no stage data: the helper, the
                // stage data and the id are cleared before loading.
                if (BattleMgr.Sington().PStageData == null || BattleMgr.Sington().PStageData.NextStageData == null)
                {
                    BattleMgr.Sington().StageShipHelper = null;
                    BattleMgr.Sington().PStageData = null;
                    BattleMgr.Sington().StageId = 0;
                    BattleMgr.Sington().Clear();
                    UIGameMainHandler.mEnterSubMenuState = string.Empty;
                    UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
                    UIManager.Instance.HideView(mGuiName, null);
                    LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
                    UnBindListener();
                }
                else
                {
                    BattleMgr.Sington().StageShipHelper = null;
                    // PStageData must be advanced before StageId is read from it, so the id
                    // belongs to the new stage.
                    BattleMgr.Sington().PStageData = BattleMgr.Sington().PStageData.NextStageData;
                    BattleMgr.Sington().StageId = BattleMgr.Sington().PStageData.ID;
                    BattleMgr.Sington().Clear();
                    UIGameMainHandler.mEnterSubMenuState = string.Empty;
                    // Set only on the advance path, together with the adventure view as the first
                    // UI.
                    BattleMgr.Sington().PReturnAdvFromBattleScene = true;
                    UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
                    UIManager.Instance.HideView(mGuiName, null);
                    LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
                    UnBindListener();
                }
            }
            else if (mCurRewardType == GameRewardViewType.BossPveSuccess)
            {
                if (BattleMgr.Sington().PStageData == null || BattleMgr.Sington().PStageData.NextStageData == null)
                {
                    BattleMgr.Sington().StageShipHelper = null;
                    BattleMgr.Sington().PStageData = null;
                    BattleMgr.Sington().StageId = 0;
                    BattleMgr.Sington().Clear();
                    UIGameMainHandler.mEnterSubMenuState = string.Empty;
                    UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
                    UIManager.Instance.HideView(mGuiName, null);
                    LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
                    UnBindListener();
                }
                else
                {
                    BattleMgr.Sington().StageShipHelper = null;
                    BattleMgr.Sington().PStageData = BattleMgr.Sington().PStageData.NextStageData;
                    BattleMgr.Sington().StageId = BattleMgr.Sington().PStageData.ID;
                    BattleMgr.Sington().Clear();
                    UIGameMainHandler.mEnterSubMenuState = string.Empty;
                    BattleMgr.Sington().PReturnAdvFromBattleScene = true;
                    UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
                    UIManager.Instance.HideView(mGuiName, null);
                    LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
                    UnBindListener();
                }
            }
        }

        /// <summary>
        /// Stage and boss results, won or lost, go to UIGameRewardsView through AUIManager with a
        /// "PanelType" int. Event and PvP results open this panel with the type in intVal1.
        /// </summary>
        public static void Show(GameRewardViewType type)
        {
            if (type == GameRewardViewType.NormalSuccess || type == GameRewardViewType.BossPveSuccess ||
                type == GameRewardViewType.NormalFail || type == GameRewardViewType.BossPveFail)
            {
                AUIObject obj = new AUIObject();
                obj.PutInt("PanelType", (int)type);
                AUIManager.Sington().Show(FrameDefine.UIGameRewardsView, true, obj);
            }
            else
            {
                ViewParam param = new ViewParam();
                param.intVal1 = (int)type;
                UIManager.Instance.OpenView(FrameDefine.UIPostGamePanel, param);
            }
        }

        /// <summary>
        /// Receives only the events registered in BindListener; the exit handlers call
        /// UnBindListener, after which no stage begin replies reach this panel.
        /// </summary>
        public override void UIHandleEvent(EventDef ev, LogicEvent le)
        {
            base.UIHandleEvent(ev, le);

            switch (ev)
            {
                case EventDef.STAGE_BEGIN_RESPONSE:
                    // IntParam0 equal to 0 marks a successful reply. Without PStageData the id is
                    // left alone.
                    if (le.IntParam0 == 0 && BattleMgr.Sington().PStageData != null)
                    {
                        // On a successful stage begin reply the stage id stays on the replayed
                        // stage.
                        BattleMgr.Sington().StageId = BattleMgr.Sington().PStageData.ID;
                    }
                    break;
            }
        }

        /// <summary>
        /// Shows the chest and hides each reward part, the star, chestSprite2 and chestSprite3;
        /// chestSprite1 is not touched. SetChestData later turns on what the data calls for.
        /// </summary>
        private void InitChestRewardState(UIChestItem item)
        {
            item.gameObject.SetActive(true);
            item.numberRecieved.gameObject.SetActive(false);
            item.iconGold.gameObject.SetActive(false);
            item.iconGrog.gameObject.SetActive(false);
            item.iconPearl.gameObject.SetActive(false);
            item.rankBanner.gameObject.SetActive(false);
            item.borderFrame.gameObject.SetActive(false);
            item.monsterIcon.gameObject.SetActive(false);
            item.numberMonsters.gameObject.SetActive(false);
            item.activeStar.gameObject.SetActive(false);
            item.chestSprite2.gameObject.SetActive(false);
            item.chestSprite3.gameObject.SetActive(false);
        }

        /// <summary>
        /// The stage begin reply that RetryBattle triggers is delivered to UIHandleEvent only while
        /// this registration holds.
        /// </summary>
        public override void BindListener()
        {
            base.BindListener();
            RegisterEvent(EventDef.STAGE_BEGIN_RESPONSE);
        }

        /// <summary>
        /// Called by every exit button after the panel is hidden; it removes the registration made
        /// in BindListener.
        /// </summary>
        public override void UnBindListener()
        {
            base.UnBindListener();
            UnRegisterEvent(EventDef.STAGE_BEGIN_RESPONSE);
        }
    }
}
