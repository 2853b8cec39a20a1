/*
 * Builds one skill-tree category from a server record. InitData stores the class id and looks up
 * the skill-tree template for that id. It then creates two NodeProperty objects, pairing the
 * record's two global skill nodes with the template's matching entries. LockedForAllSkill reads
 * the two nodes' unlock flags to decide whether the whole category counts as locked.
 */
using UnityEngine;
using Server = pxprotocol.Server;
using pxtemplate;

namespace PririVia
{
    public class CategoryProperty
    {
        private uint mClassId;
        private NodeProperty mGlobalSkill01;
        private NodeProperty mGlobalSkill02;

        public uint ClassId
        {
            get
            {
                return this.mClassId;
            }
            set
            {
                this.mClassId = value;
            }
        }
        public NodeProperty GlobalSkill01
        {
            get
            {
                return this.mGlobalSkill01;
            }
            set
            {
                this.mGlobalSkill01 = value;
            }
        }
        public NodeProperty GlobalSkill02
        {
            get
            {
                return this.mGlobalSkill02;
            }
            set
            {
                this.mGlobalSkill02 = value;
            }
        }

        /// <summary>
        /// Returns true only when neither global node is unlocked and debug mode is off. A null
        /// node counts as locked, so before InitData a category reports locked unless debug mode is
        /// on.
        /// </summary>
        public bool LockedForAllSkill()
        {
            if (mGlobalSkill01 != null && mGlobalSkill01.HasUnlocked)
            {
                return  false;
            }

            if (mGlobalSkill02 != null && mGlobalSkill02.HasUnlocked)
            {
                return false;
            }

            if (RoleModel.Sington().debugModeEnable)
            {
                return false;
            }

            return true;
        }

        public void InitData(Server.SkillTree.Category category)
        {
            // A missing template is allowed: each node then receives null and keeps its
            // template-derived fields at zero.
            SkillTreeTemplate categoryEx = TemplateInfoModel.Sington().GetSkillTree(category.class_id);
            mClassId = category.class_id;
            mGlobalSkill01 = new NodeProperty();
            mGlobalSkill01.InitData(category.global_skill_1, categoryEx != null ? categoryEx.global_skill_1 : null);
            mGlobalSkill02 = new NodeProperty();
            mGlobalSkill02.InitData(category.global_skill_2, categoryEx != null ? categoryEx.global_skill_2 : null);
        }
    }
}
