/*
 * Holds the state of one skill-tree node. InitData takes the server node and its optional template
 * entry and copies the unlock flag. It reads the maximum level and the required character level
 * from the template and builds the node's SkillProperty. Finally it picks the levelup cost row for
 * the next skill level.
 */
using UnityEngine;
using System;
using Server = pxprotocol.Server;
using pxtemplate;

namespace PririVia
{
    public class NodeProperty
    {
        private uint mMaxLevel;
        private bool mHasUnlocked;
        private  SkillProperty mSkill;
        private SkillTreeLevelupConsume mLevelupConsume;
        private uint mRequireCharacterLevel;

        public uint MaxLevel
        {
            get
            {
                return this.mMaxLevel;
            }
            set
            {
                this.mMaxLevel = value;
            }
        }

        public bool HasUnlocked
        {
            get
            {
                return this.mHasUnlocked;
            }
            set
            {
                this.mHasUnlocked = value;
            }
        }

        public uint RequireCharacterLevel
        {
            get
            {
                return this.mRequireCharacterLevel;
            }
            set
            {
                this.mRequireCharacterLevel = value;
            }
        }
        
        public SkillProperty Skill
        {
            get
            {
                return this.mSkill;
            }
            set
            {
                this.mSkill = value;
            }
        }
       
        public SkillTreeLevelupConsume LevelUpConsume
        {
            get
            {
               return this.mLevelupConsume;
            }
            set
            {
               this.mLevelupConsume = value;
            }
        }
            
        private float CurAttack
        {
            get
            {
                return 0.0f;    
            }
        }

      	private float NextAttack
        {
           get
           {
               return 0.0f;
           }
        }
        
        public void InitData(Server.SkillTree.Node skillNode, GlobalSkill skillNodeEx)
        {
            this.mHasUnlocked = skillNode.has_unlocked;
            if (skillNodeEx != null)
            {
                // Max level is the number of levelup cost rows, so three rows give MaxLevel 3.
                // Without a template, MaxLevel and RequireCharacterLevel keep their earlier
                // values, which are zero on a new object.
                this.mMaxLevel = (uint)(skillNodeEx.levelup_consume.Count); 
                this.mRequireCharacterLevel = skillNodeEx.require_character_level;
            }
            
            this.mSkill = new SkillProperty();
            this.mSkill.InitData(skillNode);
            // Selects the cost row whose level is one above the current skill level, so level 2
            // finds the row for level 3. At the top level no row matches and the consume object
            // keeps zeros. The predicate reads skillNode.skill.level, so skill must be set
            // whenever the template has rows.
            pxtemplate.SkillTreeLevelupConsume mConsume = skillNodeEx != null ? skillNodeEx.levelup_consume.Find(tp => 
                    tp.level == skillNode.skill.level + 1) : null;
            mLevelupConsume = new SkillTreeLevelupConsume();
			mLevelupConsume.InitData(mConsume);
        }
    }
}
