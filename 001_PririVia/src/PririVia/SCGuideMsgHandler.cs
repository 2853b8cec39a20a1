/*
 * Turns server replies for battle end, fleet and UGC edits, skill activation, sea selection and
 * guide steps into model updates and logic events. Each static handler takes a deserialized Server
 * reply and treats result 0 as success. On success it copies any payload the reply carries into
 * singleton models, then pushes a LogicEvent through EventMgr so listeners learn the outcome.
 */
using UnityEngine;
using pxprotocol;
using FireEngine;

namespace PririVia
{
    public class SCGuideMsgHandler
    {
        public static void HandleBattleOver(Server server)
        {
            // Models are refreshed only on success and only for the parts the reply carries; a
            // missing reward or role leaves that model's earlier data in place.
            if (server.result == 0)
            {
                if (server.stage_end != null)
                {
                    if (server.stage_end.reward != null)
                    {
                        RewardModel.Sington().RefreshGameRewardInfoModelByStageEnd(server.stage_end);
                    }

                    if (server.stage_end.role != null)
                    {
                        RoleModel.Sington().RefreshRoleModel(server.stage_end.role);
                    }
                }
            }

            // The event is pushed whether or not the call succeeded, so listeners must check
            // IntParam0 for a nonzero result code.
            LogicEvent battleOver = new LogicEvent();
            battleOver.Event = EventDef.STAGE_END_RESPONSE;
            battleOver.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(battleOver);
        }

        public static void HandleEditFleet(Server server)
        {
            if (server.result == 0)
            {
                if (server.battle_array != null)
                {
                    BattleArrayModel.Sington().RefreshBattleArray(server.battle_array);
                }
            }

            LogicEvent edit = new LogicEvent();
            edit.Event = EventDef.SET_BATTLE_ARRAY_RESPONSE;
            edit.IntParam0 = server.result;

            EventMgr.Sington().PushEvent(edit);
        }

        public static void HandleEditUgc(Server server)
        {
            // Unlike the other handlers here, a failure pushes no event at all; on success the
            // moved building object travels in ObjectParam0.
            if (server.result == 0)
            {
                LogicEvent logic = new LogicEvent();
                logic.Event = EventDef.UGC_PUT_OBJ_SUCCESS;
                logic.ObjectParam0 = server.move_build;
                EventMgr.Sington().PushEvent(logic);
            }
        }

        public static void HandleActiveSkill(Server server)
        {
			LogicEvent skillActivate = new LogicEvent();
			skillActivate.Event = EventDef.SKILL_ACTIVATE_SKILL;
			skillActivate.IntParam0 = server.result;
			EventMgr.Sington().PushEvent(skillActivate);
        }

        public static void HandleSelectSea(Server server)
        {
			LogicEvent select = new LogicEvent();
			select.Event = EventDef.SEAPROT_SET_SEAPORT;
			select.IntParam0 = server.result;
			EventMgr.Sington().PushEvent(select);
        }
		
		public static void HandleSingleSetGuide(Server server)
		{
			LogicEvent select = new LogicEvent();
			select.Event = EventDef.GUIDE_SINGLE_SET_GUIDE;
			select.IntParam0 = server.result;
			EventMgr.Sington().PushEvent(select);
		}
    }
}
