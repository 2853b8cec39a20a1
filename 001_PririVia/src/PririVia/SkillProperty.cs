/*
 * Holds the id and level of the skill on a skill-tree node, with the id resolved through the skill
 * template table.
 */
using UnityEngine;
using pxprotocol;
using pxtemplate;
using Server = pxprotocol.Server;
using static pxprotocol.Server;
using dataconfig;
namespace PririVia
{
    public class SkillProperty
    {
        private uint mId;
        private uint mLevel;  
        
        public uint Id
        {
            get
            {
                return this.mId;
            }
            set
            {
                this.mId = value;
            }
        }

        public uint Level
        {
            get
            {
                return this.mLevel;
            }
            set
            {
               this.mLevel = value;
            }
        }
        /// <summary>
        /// Id stays 0 when the node has no skill or no template matches its id and level; otherwise
        /// it is the template's id. Level comes from the node alone, so it can be non-zero while Id
        /// is 0.
        /// </summary>
        public  void InitData(Server.SkillTree.Node skillNode)
        {
            this.mId = 0;
            if (skillNode.skill != null)
            {
                SkillInfo skillInfo = TemplateInfoModel.Sington().GetSkill(skillNode.skill.id, skillNode.skill.level);
                if (skillInfo != null)
                {
                   this.mId = skillInfo.id;
                }
            }
            this.mLevel = skillNode.skill != null ? skillNode.skill.level : 0;
        }
     }
}
