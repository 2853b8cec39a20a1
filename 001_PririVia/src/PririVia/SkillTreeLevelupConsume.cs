/*
 * Copies one levelup cost row from a template: its level, skill points and mana. A null row leaves
 * the fields unchanged, which is zero on a new object.
 */
namespace PririVia
{
    public class SkillTreeLevelupConsume
    {
        public uint mLevel;
        public uint mConsumeSp;
        public uint mMana;

        public void InitData(pxtemplate.SkillTreeLevelupConsume  levelState) 
        {
            if (levelState == null)
            {
            	return;
            }
            this.mLevel = levelState.level;
            this.mConsumeSp = levelState.consume_sp;
            this.mMana = levelState.mana;
        }
    }
}
