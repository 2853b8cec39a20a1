/*
 * Keeps the server's skill tree and the current manual skills in one shared instance.
 * RefreshSkillModel wraps the tree in a new SkillTreeProperty. RefreshManualSkills turns up to two
 * protocol skills into template SkillInfo entries and resets the selection pointer. SetManualSkill
 * and SetNextManualSkill move that pointer and wrap it back to 0 at the end of the list; while the
 * list is empty the pointer stays 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static pxprotocol.Server;
using pxprotocol;

namespace PririVia
{
    internal class SkillModel
    {
        /// <summary>
        /// Filled by RefreshManualSkills with at most two entries; mManualSkillsPtr indexes into
        /// it.
        /// </summary>
        private List<SkillInfo> mManualSkills = new List<SkillInfo>(5);
        private int mManualSkillsPtr = 0;
        private SkillTreeProperty mSkillTreeProperty;

        private SkillTree mSkillTree;

        public SkillModel()
        {
        }

        private static SkillModel mSkillModel = null;

        /// <summary>
        /// Creates the single shared instance on the first call.
        /// </summary>
        public static SkillModel Sington()
        {
            if (mSkillModel == null)
            {
                mSkillModel = new SkillModel();
            }
            return mSkillModel;
        }

        public List<SkillInfo> ManualSkills
        {
            get { return mManualSkills; }
        }

        public int ManualSkillsPtr
        {
            set { mManualSkillsPtr = value; }
            get { return mManualSkillsPtr; }
        }

        public SkillTreeProperty PSkillTreeProperty
        {
            get { return mSkillTreeProperty; }
        }

        public SkillTree SkillTree
        {
            get { return mSkillTree; }
        }

        /// <summary>
        /// Replaces the stored tree and builds a fresh SkillTreeProperty from it, so the property
        /// always matches the latest tree.
        /// </summary>
        public void RefreshSkillModel(SkillTree skillTree)
        {
            mSkillTree = skillTree;
            mSkillTreeProperty = new SkillTreeProperty();
            mSkillTreeProperty.InitData(mSkillTree);
        }

        /// <summary>
        /// Each non-null skill is looked up by id and level in the templates and added without
        /// checking the result for null; the pointer goes back to the first entry.
        /// </summary>
        public void RefreshManualSkills(Skill gs1, Skill gs2)
        {
            mManualSkills.Clear();
            mManualSkillsPtr = 0;

            SkillInfo temp = null;
            if ((gs1 != null))
            {
                temp = TemplateInfoModel.Sington().GetSkill(gs1.id, gs1.level);
                mManualSkills.Add(temp);
            }
            if ((gs2 != null))
            {
                temp = TemplateInfoModel.Sington().GetSkill(gs2.id, gs2.level);
                mManualSkills.Add(temp);
            }
        }

        /// <summary>
        /// Returns 5 for every index.
        /// </summary>
        public int GetSkillCostMana(int index)
        {
            return 5;
        }

        /// <summary>
        /// An index at or past the end wraps to 0, and an empty list forces 0. Example: with two
        /// skills, index 2 gives 0.
        /// </summary>
        public void SetManualSkill(int index)
        {
            if (mManualSkills != null && mManualSkills.Count > 0)
            {
                mManualSkillsPtr = index;
                if (mManualSkillsPtr >= mManualSkills.Count)
                {
                    mManualSkillsPtr = 0;
                }
            }
            else
            {
                mManualSkillsPtr = 0;
            }
        }

        /// <summary>
        /// Moves to the next skill and wraps, then returns the new pointer. With two skills the
        /// pointer goes 0, 1, 0.
        /// </summary>
        public int SetNextManualSkill()
        {
            if (mManualSkills != null && mManualSkills.Count > 0)
            {
                this.mManualSkillsPtr++;
                if (mManualSkillsPtr >= mManualSkills.Count)
                {
                    mManualSkillsPtr = 0;
                }
            }
            else
            {
                mManualSkillsPtr = 0;
            }
            return mManualSkillsPtr;
        }
    }
}
