/*
 * Singleton that owns the global skill helpers of the current battle. Init clears the previous
 * set. For stage and event battles only, it then bumps the stored show count for that stage or
 * event and creates a helper for each template entry still within its show limit. Clicks, building
 * destruction and manual-skill changes are forwarded to every helper. Helpers that ask to be
 * removed are queued and released on the next Update.
 */
using System.Collections.Generic;
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class GlobalSkillHelperManager
    {
        private static GlobalSkillHelperManager mInstance = null;
        public static GlobalSkillHelperManager Instance()
        {
            if (mInstance == null)
            {
                mInstance = new GlobalSkillHelperManager();
            }

            return mInstance;
        }

        private uint mID;
        /// <summary>
        /// Number of times this stage or event has been entered, stored through ClientConfig. It is
        /// a byte that stops at 255 instead of wrapping to 0.
        /// </summary>
        private byte mShowTimes;
        private List<GlobalSkillHelper> mList = new List<GlobalSkillHelper>();
        private List<GlobalSkillHelper> mReleaseList = new List<GlobalSkillHelper>();

        public void Init(EnumBattleMode mode, uint id)
        {
            Release();

            // Any other mode leaves the manager empty after the release above.
            if (mode != EnumBattleMode.BATTLE_MODE_STAGE &&
                mode != EnumBattleMode.BATTLE_MODE_EVENT)
            {
                return;
            }

            mID = id;

            // save times
            mShowTimes = ClientConfig.Instance().GetGlobalSkillHelperShowTimes(mode, id);
            // Incremented before Load, so the first entry counts as 1.
            if (mShowTimes < 255)
            {
                mShowTimes++;
            }
            ClientConfig.Instance().SetGlobalSkillHelperShowTimes(mode, id, mShowTimes);

            // init
            if (mode == EnumBattleMode.BATTLE_MODE_STAGE)
            {
                pxtemplate.StageGlobalSkillHelperTemplateList stageGSHTemplateList = LoadTemplateMgr.Instance().Load(typeof(pxtemplate.StageGlobalSkillHelperTemplateList)) as pxtemplate.StageGlobalSkillHelperTemplateList;
                if (stageGSHTemplateList != null)
                {
                    // Only the first list entry whose id equals mID is loaded.
                    for (int i = 0; i < stageGSHTemplateList.stage_global_skill_helper_templates.Count; i++)
                    {
                        pxtemplate.StageGlobalSkillHelperTemplate template = stageGSHTemplateList.stage_global_skill_helper_templates[i];
                        if (template.id == mID)
                        {
                            Load(template.global_skill_helpers);
                            break;
                        }
                    }
                }
            }
            else if (mode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                pxtemplate.EventGlobalSkillHelperTemplateList eventGSHTemplateList = LoadTemplateMgr.Instance().Load(typeof(pxtemplate.EventGlobalSkillHelperTemplateList)) as pxtemplate.EventGlobalSkillHelperTemplateList;
                if (eventGSHTemplateList != null)
                {
                    for (int i = 0; i < eventGSHTemplateList.event_global_skill_helper_templates.Count; i++)
                    {
                        pxtemplate.EventGlobalSkillHelperTemplate template = eventGSHTemplateList.event_global_skill_helper_templates[i];
                        if (template.id == mID)
                        {
                            Load(template.global_skill_helpers);
                            break;
                        }
                    }
                }
            }
        }

        public void Release()
        {
            // Releases both the active helpers and any still queued, so nothing queued survives
            // into the next battle.
            foreach (GlobalSkillHelper helper in mList)
            {
                if (helper != null)
                {
                    helper.Release();
                }
            }
            mList.Clear();

            foreach (GlobalSkillHelper helper in mReleaseList)
            {
                if (helper != null)
                {
                    helper.Release();
                }
            }
            mReleaseList.Clear();
        }

        public void Release(GlobalSkillHelper helper)
        {
            // The helper is only queued here. It stays in mList and keeps receiving forwarded
            // calls; its marker is destroyed when Update drains the queue.
            mReleaseList.Add(helper);
        }

        public void Update()
        {
            // Queued helpers are released here, outside the loops that forward calls over mList,
            // and then the queue is emptied.
            foreach (GlobalSkillHelper helper in mReleaseList)
            {
                if (helper != null)
                {
                    helper.Release();
                }
            }
            mReleaseList.Clear();
        }

        public bool Raycast(Transform transform)
        {
            // Clicks are ignored unless the battle has begun. Otherwise the first helper whose
            // marker is the clicked transform claims the click.
            if (Game.Sington().GameStatus != GameStatus.BATTLE_BEGIN)
            {
                return false;
            }

            foreach (GlobalSkillHelper helper in mList)
            {
                if (helper != null && helper.Raycast(transform))
                {
                    return true;
                }
            }
            
            return false;
        }

        public void OnBuildingDestroyed(uint row, uint column)
        {
            foreach (GlobalSkillHelper helper in mList)
            {
                if (helper != null)
                {
                    helper.OnBuildingDestroyed(row, column); 
                }
            }
        }

        public void OnUpdateManualSkills()
        {
            foreach (GlobalSkillHelper helper in mList)
            {
                if (helper != null)
                {
                    helper.OnUpdateManualSkills();
                }
            }
        }

        private void Load(List<pxtemplate.GlobalSkillHelperTemplate> list)
        {
            if (list == null || list.Count == 0)
            {
                return;
            }

            for (int i = 0; i < list.Count; i++)
            {
                pxtemplate.GlobalSkillHelperTemplate template = list[i];
                if (template == null)
                {
                    continue;
                }
                // A times value of 0 means no limit. Otherwise the helper appears while the show
                // count is at most times: with times 3 it shows on entries 1 to 3 and is skipped
                // from the 4th.
                if (template.times != 0 && mShowTimes > template.times)
                {
                    continue;
                }

                // Each helper starts loading its marker asynchronously from its Init.
                GlobalSkillHelper helper = new GlobalSkillHelper();
                helper.Init(template);

                mList.Add(helper);
            }
        }
    }
}
