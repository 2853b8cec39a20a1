/*
 * Animates a flat attack-range marker. Show(true) starts grow, hold and fade-out phases, and
 * Show(false) starts a shrink, with phase lengths read from UniversalDataConfig. Update counts
 * down the active timer, turns the remaining time into a 0-1 factor, and applies it both as
 * material alpha through SetAlpha and as x/z scale relative to the recorded full scale. A timer of
 * -1 marks an unused phase, and shrink takes priority over the other phases. Update freezes while
 * a started battle is paused.
 */
using System;
using System.Linq;

using UnityEngine;

using FireEngine;

namespace PririVia
{
    public class AttackRange : FireEntity
    {
        /// <summary>
        /// Last requested state; repeated Show calls with the same value are ignored, so running
        /// timers are not restarted.
        /// </summary>
        private bool mShow = false;

        /// <summary>
        /// Last alpha written to the materials; it starts at 1, so a first SetAlpha(1) skips the
        /// material walk.
        /// </summary>
        private float mTagCurrAlpha = 1.0f;

        /// <summary>
        /// Full x/z scale, read once from localScale.x on the first Show, before SetScale
        /// overwrites it.
        /// </summary>
        private float mMaxScale = -1.0f;

        private float mGrowTime = -1.0f;
        private float mFadeOutStartTime = -1.0f;
        private float mFadeOutTime = -1.0f;

        private float mShrinkTime = -1.0f;

        public AttackRange(UInt64 id = 0, uint commandID = 0):
                base(id, commandID)
        {
        }

        public void Show(bool show)
        {
            if (GameObject == null)
            {
                return;
            }

            if (mShow == show)
            {
                return;
            }

            mShow = show;

            if(mMaxScale <= 0)
            {
                mMaxScale = GameObject.transform.localScale.x;
            }

            // Activated for hiding too, because Update returns early on an inactive object and the
            // shrink could not run.
            GameObject.SetActive(true);

            if (show)
            {
                // Negative config values clamp to 0, and a 0 timer skips its phase, because Update
                // only enters phases whose timer is above 0.
                mGrowTime = Mathf.Max(0f, TemplateInfoModel.Sington().UniversalDataConfig.monster_attack_range_grow_time);
                mFadeOutStartTime = Mathf.Max(0f, TemplateInfoModel.Sington().UniversalDataConfig.monster_attack_range_fade_out_start);
                mFadeOutTime = Mathf.Max(0f, TemplateInfoModel.Sington().UniversalDataConfig.monster_attack_range_fade_out_time);
                mShrinkTime = -1.0f; // not defined
                SetScale(0f);
            }
            else
            {
                mGrowTime = -1.0f; // not defined
                mFadeOutStartTime = -1.0f; // not defined
                mFadeOutTime = -1.0f; // not defined
                mShrinkTime = Mathf.Max(0f, TemplateInfoModel.Sington().UniversalDataConfig.monster_attack_range_shrink_time);
                SetScale(mMaxScale);
            }
        }

        public override void Update()
        {
            if (BattleMgr.Sington().IsBattleStarted && BattleInfoModel.Sington().IsBattleInPause())
            {
                // 暂停战斗
                return;
            }

            if(!GameObject.activeSelf)
            {
                return;
            }

            bool fadeAlpha = false;
            float alphaFactor = -1.0f;

            // Shrink example: with config 0.4 s, 0.1 s after hiding the timer is 0.3, giving a
            // factor of 0.75 for both alpha and scale.
            if (mShrinkTime > 0.0f)
            {
                mShrinkTime -= Time.deltaTime;

                if (TemplateInfoModel.Sington().UniversalDataConfig.monster_attack_range_shrink_time > 0f)
                {
                    alphaFactor = mShrinkTime / TemplateInfoModel.Sington().UniversalDataConfig.monster_attack_range_shrink_time;
                }

                // The small threshold ends the shrink once the timer is about zero; the object is
                // deactivated and the show timers are cleared.
                if (mShrinkTime < 0.0001f)
                {
                    GameObject.SetActive(false);
                    mGrowTime = -1.0f;
                    mFadeOutStartTime = -1.0f;
                    mFadeOutTime = -1.0f;
                }
            }
            else if (mGrowTime > 0.0f)
            {
                mGrowTime -= Time.deltaTime;

                if (TemplateInfoModel.Sington().UniversalDataConfig.monster_attack_range_grow_time > 0f)
                {
                    // Grow example: with config 0.5 and 0.2 left on the timer, the factor is 1 -
                    // 0.2/0.5 = 0.6.
                    alphaFactor = 1.0f - mGrowTime / TemplateInfoModel.Sington().UniversalDataConfig.monster_attack_range_grow_time;
                }
            }
            else if(mFadeOutStartTime > 0.0f)
            {
                mFadeOutStartTime -= Time.deltaTime;

                // Hold phase: full alpha and full scale until the fade start delay runs out.
                alphaFactor = 1.0f;
            }
            else if (mFadeOutTime > 0.0f)
            {
                mFadeOutTime -= Time.deltaTime;
                // During fade-out only alpha falls; fadeAlpha keeps the scale at maximum below.
                fadeAlpha = true;

                if (TemplateInfoModel.Sington().UniversalDataConfig.monster_attack_range_fade_out_time > 0f)
                {
                    alphaFactor = mFadeOutTime / TemplateInfoModel.Sington().UniversalDataConfig.monster_attack_range_fade_out_time;
                }
            }

            // When no phase is running the factor stays -1 and clamps to 0, so after the fade the
            // marker stays active but with alpha 0 and scale 0.
            alphaFactor = Mathf.Clamp01(alphaFactor);

            SetAlpha(alphaFactor);

            if(fadeAlpha)
            {
                SetScale(mMaxScale);
            }
            else
            {
                SetScale(alphaFactor * mMaxScale);
            }
        }

        private void SetScale(float value)
        {
            if (GameObject == null)
            {
                return;
            }
            // Only x and z change and y stays 1, so the marker grows and shrinks on the ground
            // plane.
            GameObject.transform.localScale = new Vector3(value,1.0f,value);
        }

        public void SetAlpha(float alpha)
        {
            if (GameObject == null)
            {
                return;
            }

            // The equality check skips the material walk on frames where the factor has not
            // changed.
            if(alpha == mTagCurrAlpha)
            {
                return;
            }

            mTagCurrAlpha = alpha;

            if (mTagCurrAlpha < 0)
            {
                mTagCurrAlpha = 0f;
            }
            else if (mTagCurrAlpha > 1f)
            {
                mTagCurrAlpha = 1f;
            }

            // Alpha is written into _TintColor and _Color where a material has them, first on the
            // root renderers and then on renderers of direct children; deeper descendants are not
            // reached.
            Renderer[] rends = GameObject.GetComponents<Renderer>();

            foreach (Renderer rend in rends)
            {
                if (rend != null) 
                {
                    Material[] mts = rend.materials;

                    foreach (Material tmpMt in mts)
                    {
                        if (tmpMt != null)
                        {
                            if (tmpMt.HasProperty("_TintColor"))
                                {
                                    Color colorTmp = tmpMt.GetColor("_TintColor");
                                    colorTmp.a = mTagCurrAlpha;
                                    tmpMt.SetColor("_TintColor", colorTmp);
                                }

                                if (tmpMt.HasProperty("_Color"))
                                {
                                    Color colorTmp = tmpMt.GetColor("_Color");
                                    colorTmp.a = mTagCurrAlpha;
                                    tmpMt.SetColor("_Color", colorTmp);
                                }
                            
                        }
                    }
                }
            }

            foreach (Transform tf in GameObject.transform)
            {
                rends = tf.gameObject.GetComponents<Renderer>();

                foreach (Renderer rend in rends)
                {
                    if (rend != null)
                    {
                        Material[] mts = rend.materials;

                        foreach (Material tmtTmp in mts)
                        {
                            if (tmtTmp.HasProperty("_TintColor"))
                            {
                                Color colorTmp = tmtTmp.GetColor("_TintColor");
                                colorTmp.a = mTagCurrAlpha;
                                tmtTmp.SetColor("_TintColor", colorTmp);
                            }

                            if (tmtTmp.HasProperty("_Color"))
                            {
                                Color colorTmp = tmtTmp.GetColor("_Color");
                                colorTmp.a = mTagCurrAlpha;
                                tmtTmp.SetColor("_Color", colorTmp);
                            }
                        }
                    }
                }
            }

        }

        //设置绘制到当前水平面上
        public void StayAboveWater(float yPos)
        {
            if (GameObject != null)
            {
                // Keeps the current x and z and replaces only the height.
                SetPosition(new Vector3(GetPosition().x, yPos, GetPosition().z));
            }
        }

    }
}
