/*
 * Wraps a HUD blood bar entity. Each setter looks up the UIBloodBarManager component on the entity
 * GameObject on first use, caches it, and forwards health, buff, debuff, critical text, score and
 * debug values to it. The setters that check the GameObject return without effect when it is
 * missing, and every setter does nothing when the component is absent. Debug text and damage
 * numbers appear only while RoleModel's debugInGameCheats flag is set. Score popups are coloured
 * from a fixed tag table indexed by the streak count in ScoreAndStreaks.
 */
using System;

using UnityEngine;

using FireEngine;

namespace PririVia
{
    /// <summary>
    /// Plain value holder filled by the caller and turned into text by SetDebugInfo.
    /// </summary>
    public class DebugNeededInfo
    {
        public float currentHp;
        public float maxHp;
        public float attackValue;
        public EnumMonsterMoveStatus monsterStatus;
        public string spEffectName;
        public string targetName;
    }

    public class Blood : FireEntity
    {
        /// <summary>
        /// Cached on first use; if the component is absent it stays null and is looked up again on
        /// the next call.
        /// </summary>
        private UIBloodBarManager mBloodBarManager = null;
        /// <summary>
        /// The actor this bar belongs to, set through SetMaster and read through Owner.
        /// </summary>
        private FireActor mOwner = null;

        /// <summary>
        /// Hex colour tags for score popups; index 0 is used for a streak of 2.
        /// </summary>
        private string[] MutipleColor = { "[b22222]", "[ffa500]", "[f0e68c]", 
                                               "[cccccc]", "[32cd32]", 
                                               "[0066cc]",  "[6633cc]", 
                                               "[ff9900]", "[cc9933]" };
      
        /// <summary>
        /// Tag used for high scores when the streak is below 2.
        /// </summary>
        private string defaultColor ="[FFFFFF]";

        public Blood(UInt64 id = 0, uint commandID = 0) :base(id, commandID)
        {
        }

        public FireActor Owner
        {
            get { return this.mOwner; }
        }

        public void SetMaster(FireActor master)
        {
            mOwner = master;
        }

        public override void Destroy()
        {
              base.Destroy();
        }

        public void SetObjCritDialog(string content, float time)
        {
            if (mGameObject == null)
            {
                return;
            }

            if(mBloodBarManager == null)
            {
                mBloodBarManager = mGameObject.GetComponent<UIBloodBarManager>();
            }

            if (mBloodBarManager != null)
            {
                mBloodBarManager.SetObjCritDialog(content,time);
            }
       }

        //血量
        public void SetProgressValue(float value, HEALTH_TYPE healthType = HEALTH_TYPE.FLEET_HEALTH)
        {
            if (mGameObject == null)
            {
                return;
            }

            if(mBloodBarManager == null)
            {
                mBloodBarManager = mGameObject.GetComponent<UIBloodBarManager>();
                
            }

            if (mBloodBarManager != null)
            {
                mBloodBarManager.SetObjSliderValue(value, healthType);
            }
        }

        //buff
        public void SetBuffState(float value)
        {
            if (this.mGameObject == null)
            {
                return;
            }

            if (this.mBloodBarManager == null)
            {
                this.mBloodBarManager = mGameObject.GetComponent<UIBloodBarManager>();
            }

            if (this.mBloodBarManager != null)
            {
                this.mBloodBarManager.SetBuffState(value);
            }
        }

        //debuff
        public void SetDeBuffState(float value)
        {
            if (this.mGameObject == null)
            {
                return;
            }

            if (this.mBloodBarManager == null)
            {
                this.mBloodBarManager = mGameObject.GetComponent<UIBloodBarManager>();
            }

            if (this.mBloodBarManager != null)
            {
                this.mBloodBarManager.SetDeBuffState(value);
            }
        }

        public void SetDebugInfoValue(BattleProperty bp)
        {
             
        }

        public void SetDebugInfo(DebugNeededInfo info)
        {
            if (info == null)
            {
                return;
            }

            if (mGameObject == null)
            {
                return;
            }

            if (RoleModel.Sington().debugInGameCheats)
            {
                string monsterStatus = string.Empty;
                if (info.monsterStatus == EnumMonsterMoveStatus.STOP)
                {
                    monsterStatus = "St:Stop";
                }
                else if (info.monsterStatus == EnumMonsterMoveStatus.CHASE)
                {
                    monsterStatus = "St:Chase";
                }
                else if (info.monsterStatus == EnumMonsterMoveStatus.RANDOM_MOVE)
                {
                    monsterStatus = "St:RdMove";
                }

                // Example: currentHp 40, maxHp 100, status CHASE, an empty effect name and target
                // name T give "40 / 100 \nSt:Chase \n T"; any status other than the three listed
                // leaves the status part empty.
                string debugDisplay = string.Format("{0} / {1} \n{2}{3} \n {4}",  
                                                    info.currentHp,
                                                    info.maxHp,
                                                    monsterStatus,
                                                    info.spEffectName,
                                                    info.targetName
                                                    );

                if (mBloodBarManager == null)
                {
                    mBloodBarManager = mGameObject.GetComponent<UIBloodBarManager>();
                }

                if (mBloodBarManager != null)
                {
                    mBloodBarManager.SetDebugInfoLabelValue(debugDisplay);
                }
            }
        }

        public void DisplayDamageNumber(float value)
        {
            if (mGameObject == null)
            {
                return;
            }

            if (RoleModel.Sington().debugInGameCheats)
            {
                if (mBloodBarManager == null)
                {
                    mBloodBarManager = mGameObject.GetComponent<UIBloodBarManager>();
                }

                if (mBloodBarManager != null)
                {
                    // A positive value shows as damage with a black tag and a minus sign; any
                    // other value shows as healing with a green tag and its sign flipped, so -25
                    // shows as "+25".
                    if (value > 0)
                    {
                        mBloodBarManager.SetBloodRange(string.Format("[000000]-{0}", value));
                    }
                    else
                    {
                        mBloodBarManager.SetBloodRange(string.Format("[00FF00]+{0}",(-1f)* value));
                    }
                }
            }
        }

        public void ShowScoreFlow(int score)//计算连击积分
        {
            // A zero score shows nothing.
            if (score != 0)
            {
                if (mBloodBarManager == null)
                {
                    mBloodBarManager = mGameObject.GetComponent<UIBloodBarManager>();
                }

                if (mBloodBarManager != null)
                {
                    // Colour only applies above 10000. Streaks over 10 reuse the last entry of the
                    // colour array.
                    if (score > 10000)
                    {
                        // Example: score 15000 with a streak of 4 uses index min(2, 8) = 2; with a
                        // streak of 1 it uses defaultColor.
                        if (ScoreAndStreaks.Sington().StreakCount >= 2)
                        {
                            mBloodBarManager.SetScore(MutipleColor[Math.Min(ScoreAndStreaks.Sington().StreakCount - 2, MutipleColor.Length - 1)] + "+" + score.ToString());
                        }
                        else
                        {
                            mBloodBarManager.SetScore(defaultColor + "+" + score.ToString());
                        }
                    }
                    else
                    {
                        // Scores up to 10000 get no colour tag and keep the label's own colour.
                        mBloodBarManager.SetScore("+" + score.ToString());
                    }
                }
            }
        }


    }
}
