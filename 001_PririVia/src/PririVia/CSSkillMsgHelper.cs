/*
 * Sends skill requests on a lazily created shared instance. The level-up request assigns its
 * command to mOpcode, puts the skill id into a LvlupSkill payload as skill_tid, and passes a new
 * Client message to SendMsg.
 */
using pxprotocol;

namespace PririVia
{
    /// <summary>
    /// 技能相关
    /// </summary>
    public class CSSkillMsgHelper : MsgHelper
    {
        private static CSSkillMsgHelper mHelper = null;

        public static CSSkillMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSSkillMsgHelper();
            }
            return mHelper;
        }

        /// <summary>
        /// 切换技能树
        /// </summary>
        /// <param name="class_id"></param>
        public void SkillTreeBegin(uint class_id)
        {
        }

        /// <summary>
        /// 请求学习技能
        /// </summary>
        /// <param name="skill_id"></param>
        public void EarnSkillBegin(uint skill_id)
        {
        }

        /// <summary>
        /// 请求技能升级
        /// </summary>
        /// <param name="skill_id"></param>
        public void LvlUpSkillBegin(uint skill_id)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_LVLUP_SKILL;

            Client.LvlupSkill skill = new Client.LvlupSkill();
            skill.skill_tid = skill_id;

            Client msg = new Client();
            msg.lvlup_skill = skill;

            SendMsg(msg);
        }
    }
}
