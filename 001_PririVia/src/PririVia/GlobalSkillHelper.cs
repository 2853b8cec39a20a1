/*
 * Places a clickable world marker for one global skill on a 5-unit grid cell named by its
 * template. The marker prefab loads asynchronously. On a click, the marker either shows why the
 * skill is unavailable or casts the skill at the cell centre. OnLoad builds the marker and works
 * out from the fleet's manual skills and ships whether the skill is usable, which arrow child to
 * show and how opaque the icons are. OnUpdateManualSkills rebuilds the marker through OnLoad from
 * the cached asset. When a building on its cell is destroyed, the helper queues itself with
 * GlobalSkillHelperManager for deferred release.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class GlobalSkillHelper
    {
        private pxtemplate.GlobalSkillHelperTemplate mTemplate; 
        private GameObject mGO;
        /// <summary>
        /// Text shown instead of casting. OnLoad sets it when a ship holds the skill but the skill
        /// is not usable, and clears it at the start of every OnLoad.
        /// </summary>
        private string mErrorString;
        private bool mCaptainHasSkill;
        /// <summary>
        /// The loaded prefab is kept so that OnUpdateManualSkills can rebuild the marker without
        /// loading it again.
        /// </summary>
        private UnityEngine.Object mAsset;
        /// <summary>
        /// Parent shared by every helper's marker; it is looked up once and then cached.
        /// </summary>
        private static GameObject sRoot = null;

        public void Init(pxtemplate.GlobalSkillHelperTemplate template)
        {
            mTemplate = template;

            // With no template the asset is never requested, so mGO stays null and Raycast never
            // claims a click.
            if (mTemplate == null)
            {
                return;
            }

            FireResMgr.Sington().GetAsset(FrameDefine.UIGlobalSkillHelperNormal, OnLoad);
        }

        public void Release()
        {
            if (mGO != null)
            {
                GameObject.Destroy(mGO);
            }
        }

        public bool Raycast(Transform transform)
        {
            if (transform == null || mGO == null || mGO.transform != transform)
            {
                return false;
            }

            // Once the transform matches, the click is claimed and true is returned, even when no
            // skill is cast.
            if (mTemplate != null && mTemplate.skill_id != 0)
            {
                if (mErrorString != null && mErrorString.Length > 0)
                {
                    NotificationMgr.Sington().ShowTextContent(mErrorString);
                }
                else
                {
                    // Cell centre on the 5-unit grid, with x taken from the column and y from the
                    // row, matching the marker's x and z in OnLoad. Column 3 and row 2 give (17.5,
                    // 12.5).
                    Vector2 center = new Vector2(mTemplate.column * 5 + 2.5f,
                                                 mTemplate.row * 5 + 2.5f);

                    BattleMgr.Sington().GSHelperCastManualSkill(mTemplate.skill_id, center);
                }
            }

            return true;
        }

        public void OnBuildingDestroyed(uint row, uint column)
        {
            // Helpers whose template has asset_id 0 are never removed by building destruction.
            if (mTemplate.asset_id == 0)
            {
                return;
            }

            if (row == mTemplate.row && column == mTemplate.column)
            {
                // Queued rather than destroyed here, because the manager is looping over its
                // helper list while it calls this method.
                GlobalSkillHelperManager.Instance().Release(this);
            }
        }

        public void OnUpdateManualSkills()
        {
           if (mGO != null && mAsset != null)
           {
                // Rebuilding through OnLoad recomputes mCaptainHasSkill, the error text and the
                // active arrow from the current fleet state.
                GameObject.Destroy(mGO);
                OnLoad(null, mAsset);
           }

           if (mGO == null)
           {
                return;
           }

           UITexture[] comps = mGO.GetComponentsInChildren<UITexture>(true);
           if (comps != null)
           {
               foreach (UITexture comp in comps)
               {
                   if (comp != null)
                   {
                       Color color = comp.color;
                       color.a = mCaptainHasSkill ? 1.0f : 0.5f;
                       comp.color = color;
                   }
               }
           }
        }

        private void OnLoad(string strName, UnityEngine.Object obj)
        {
            // Cleared before any early return, so a failed or repeated load leaves no stale
            // message from an earlier build.
            mErrorString = null;

            if (obj == null)
            {
                return;
            }

            if (mTemplate == null)
            {
                return;
            }

            mAsset = obj;
            mGO = Global.Instantiate(obj) as GameObject;
            if (mGO == null)
            {
                return;
            }

            if (sRoot == null)
            {
                sRoot = Util.GetSingleton("RootGlobalSkillHelper");
            }
            if (sRoot != null)
            {
                mGO.transform.parent = sRoot.transform;
            }

            // set position
            Vector3 position = new Vector3();
            // Uses the same grid as Raycast, plus the template offsets; y is the offset alone.
            // Column 3, row 2 and zero offsets place the marker at (17.5, 0, 12.5).
            position.x = mTemplate.column * 5 + 2.5f + mTemplate.offset_x;
            position.y = mTemplate.offset_y;
            position.z = mTemplate.row * 5 + 2.5f + mTemplate.offset_z;
            mGO.transform.position = position;

            FaceCamera fc = mGO.GetComponent<FaceCamera>();
            if (fc == null)
            {
                mGO.AddComponent<FaceCamera>();
            }

            SkillInfo skill = null;
            if (mTemplate != null)
            {
                skill = TemplateInfoModel.Sington().GetSkill(mTemplate.skill_id, 0);
            }
            if (skill == null)
            {
                return;
            }

            // Compared against the fleet's current manual skills. OnUpdateManualSkills rebuilds
            // the marker through this method, so the flag follows the current skills.
            mCaptainHasSkill = false;
            List<SkillInfo> manualSkills = ActorCtrlMgr.Sington().FleetCtrl.GetManualSkills();
            if (manualSkills != null)
            {
                for (int i = 0; i < manualSkills.Count; i++)
                {
                    if (manualSkills[i].id == mTemplate.skill_id)
                    {
                        mCaptainHasSkill = true;
                    }
                }
            }

            Transform arrowParentNode = null;
            // The search includes mGO's own transform and takes the first node named
            // ArrowParentNode.
            Transform[] transforms = mGO.transform.GetComponentsInChildren<Transform>(true);
            foreach (Transform t in transforms)
            {
                if (String.Equals(t.name, "ArrowParentNode"))
                {
                    arrowParentNode = t;
                    break;
                }
            }

            FleetController fleetController = ActorCtrlMgr.Sington().FleetCtrl;
            // Default arrow when the skill is not among the manual skills. When it is, the arrow
            // named after the first ship's ID is shown instead.
            string shipNameStr = "ArrowDisable";
            if (mCaptainHasSkill)
            {
                if (fleetController != null && fleetController.ShipCtrlList != null && fleetController.ShipCtrlList.Count > 0)
                {
                    ShipController shipController = fleetController.ShipCtrlList[0];
                    if (shipController != null)
                    {
                        shipNameStr = "ArrowForId" + shipController.ShipProp.ID;
                    }
                }
            }
            else if (fleetController != null)
            {
                List<ShipController> shipControllerList = fleetController.ShipCtrlList;
                if (shipControllerList != null)
                {
                    for (int i = 0; i < shipControllerList.Count; i++)
                    {
                        ShipController shipController = shipControllerList[i];
                        if (shipController != null && shipController.ShipProp != null)
                        {
                            // Finds the first ship whose skill tree lists this skill as either
                            // global skill. The ship at index 0 gets the locked message, and any
                            // other ship gets the not-on-captain message, formatted with that
                            // ship's name. If no ship matches, mErrorString stays null and a click
                            // casts the skill.
                            pxtemplate.SkillTreeTemplate template = TemplateInfoModel.Sington().GetSkillTree(shipController.ShipProp.GetTID()); 
                            if (template != null)
                            {
                                if ((template.global_skill_1 != null && template.global_skill_1.id == mTemplate.skill_id) ||
                                    (template.global_skill_2 != null && template.global_skill_2.id == mTemplate.skill_id))
                                {
                                    string fmt = StringManager.Sington().GetString(i == 0 ? 
                                                                                   "UI_SKILL_IS_LOCKED_NAME" : 
                                                                                   "UI_SKILL_IS_NOT_ON_CAPTAIN_NAME");
                                    if (fmt != null)
                                    {
                                        mErrorString = String.Format(fmt, shipController.ShipProp.GetName());
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            if (arrowParentNode != null)
            {
                // Every descendant of the arrow node, nested ones included, is switched off unless
                // its name equals shipNameStr, so only matching nodes stay active.
                transforms = arrowParentNode.GetComponentsInChildren<Transform>(true);
                foreach (Transform t in transforms)
                {
                    if (t == arrowParentNode)
                    {
                        continue;
                    }

                    if (string.Equals(t.name, shipNameStr))
                    {
                        t.gameObject.SetActive(true);
                    }
                    else
                    {
                        t.gameObject.SetActive(false);
                    }
                }
            }

            UITexture[] comps = mGO.GetComponentsInChildren<UITexture>(true);
            if (comps != null)
            {
                foreach (UITexture comp in comps)
                {
                    if (comp != null)
                    {
                        // Each texture under the marker gets the skill's icon. It is fully opaque
                        // when the skill is a manual skill and half transparent otherwise.
                        string iconFileFullPath = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(skill.mSkillConfig.icon);
                        UIManager.Instance.SetItemIcon(iconFileFullPath, comp, false);
                        Color color = comp.color;
                        color.a = mCaptainHasSkill ? 1.0f : 0.5f;
                        comp.color = color;
                    }
                }
            }
        }
    }
}
