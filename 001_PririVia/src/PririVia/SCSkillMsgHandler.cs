/*
 * Applies skill tree, skill level-up and activation replies. On success the tree reply refreshes
 * SkillModel and the level-up reply refreshes the remaining grog. Every handler then pushes its
 * event with the result code.
 */
using UnityEngine;
using FireEngine;
using pxprotocol;

namespace PririVia
{
    public class SCSkillMsgHandler
    {
        public static void HandleSkillTree(Server server)
        {
            if (server.result == 0)
            {
                if (server.skill_tree != null)
                {
                    SkillModel.Sington().RefreshSkillModel(server.skill_tree);
                }
            }

            LogicEvent skill = new LogicEvent();
            skill.Event = EventDef.SKILL_GET_SKILL_TREE;
            skill.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(skill);
        }

        public static void HandleLvlupSkill(Server server)
        {
            if (server.result == 0)
            {
                if (server.lvlup_skill != null)
                {
                    RoleModel.Sington().RefreshRemainGrog(server.lvlup_skill.remain_grog);
                    // UPDATE_UGC_MAIN_DATA goes out before the level-up event and only when the
                    // payload is present, so main data can show the new grog.
                    EventMgr.Sington().PushEvent(EventDef.UPDATE_UGC_MAIN_DATA);
                }
            }
            LogicEvent skill = new LogicEvent();
            skill.Event = EventDef.SKILL_LVL_UP_SKILL;
            skill.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(skill);
        }

        public static void HandleActivateSkill(Server server)
        {
            // Pushes the same SKILL_ACTIVATE_SKILL event as HandleActiveSkill.
            LogicEvent activate = new LogicEvent();
            activate.Event = EventDef.SKILL_ACTIVATE_SKILL;
            activate.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(activate);
        }
    }
}
