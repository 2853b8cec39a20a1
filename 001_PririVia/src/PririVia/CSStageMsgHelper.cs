/*
 * Builds and sends the stage and battle requests of the protocol through one shared instance. Each
 * method sets the inherited mOpcode to its command, fills the matching sub-message of a new
 * pxprotocol.Client and passes it to MsgHelper.SendMsg, which serializes it and hands it on for
 * sending. SendMsg reads mOpcode, so each method must set the opcode before the call, and the next
 * call on the same instance overwrites it. The test-level methods follow the same begin,
 * battle-begin and end pattern as the stage methods, but they name the level with a string.
 */
using System.Net.Sockets;
using FireEngine;
namespace PririVia
{
    /**
 * 战斗相关的协议包
 * */
    public class CSStageMsgHelper:MsgHelper
    {
        public CSStageMsgHelper() { }
        /// <summary>
        /// Created on the first Sington call; every later call returns this same instance.
        /// </summary>
        private static CSStageMsgHelper mHelper = null;
        public static CSStageMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSStageMsgHelper();
            }
            return mHelper;
        }
        /// <summary>
        /// The uid goes into the helper field of the stage-begin body. The stage id and helper are
        /// the only fields set.
        /// </summary>
        public void SendStageBegin(uint stageId, ulong uid)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_STAGE_BEGIN;
            pxprotocol.Client.StageBegin body = new pxprotocol.Client.StageBegin();
            body.stage_id = stageId;
            body.helper = uid;
            pxprotocol.Client client = new pxprotocol.Client();
            client.stage_begin = body;
            SendMsg(client);
        }
        public void SendStageBattleBegin(uint stageId)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BATTLE_BEGIN;
            pxprotocol.Client.BattleBegin body = new pxprotocol.Client.BattleBegin();
            body.stage_id = stageId;
            pxprotocol.Client client = new pxprotocol.Client();
            client.battle_begin = body;

            SendMsg(client);
        }
        /// <summary>
        /// result, starRate and score are passed through unchanged and no range is checked here, so
        /// the server gets whatever the caller computed. The reward object is attached as given.
        /// </summary>
        public void SendStageEnd(uint stageId, uint result, uint starRate, pxprotocol.ClientReward reward, uint score)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_STAGE_END;
            pxprotocol.Client.StageEnd body = new pxprotocol.Client.StageEnd();
            body.stage_id = stageId;
            body.stage_result = result;
            body.star_rate = starRate;
            body.score = score;
            body.reward = reward;
            pxprotocol.Client client = new pxprotocol.Client();
            client.stage_end = body;
            SendMsg(client);
        }
        /// <summary>
        /// All four ids are copied into the captain-skill body as given.
        /// </summary>
        public void UseCaptainSkill(uint ship_id, uint skill_id, uint stage_id, uint event_id)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_USE_CAPTAIN_SKILL;
            pxprotocol.Client.CaptainSkill body = new pxprotocol.Client.CaptainSkill();
            body.ship_id = ship_id;
            body.skill_id = skill_id;
            body.stage_id = stage_id;
            body.event_id = event_id;            
            pxprotocol.Client client = new pxprotocol.Client();
            client.captain_skill = body;
            SendMsg(client);
        }

        /// <summary>
        /// No body is attached. The command code alone makes the request, and the Client is
        /// serialized with no sub-message set.
        /// </summary>
        public void SendGetStageAreaInfo()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_STAGE_AREA_INFO;
            pxprotocol.Client client = new pxprotocol.Client();
            SendMsg(client);
        }


        /// <summary>
        /// The test-level trio of begin, battle begin and end names the level instead of using a
        /// numeric stage id. Each name is copied unchanged into its own message type.
        /// </summary>
        public void SendTestLevelBegin(string name)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_TEST_LEVEL_BEGIN;
            pxprotocol.Client.TestLevelBegin begin = new pxprotocol.Client.TestLevelBegin();
            begin.name = name;
            pxprotocol.Client client = new pxprotocol.Client();
            client.test_level_begin = begin;
            SendMsg(client);
        }

        public void SendTestLevelBattleBegin(string name)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_TEST_LEVEL_BATTLE_BEGIN;
            pxprotocol.Client.TestLevelBattleBegin begin = new pxprotocol.Client.TestLevelBattleBegin();
            begin.name = name;
            pxprotocol.Client client = new pxprotocol.Client();
            client.test_level_battle_begin = begin;
            SendMsg(client);
        }

        public void SendTestLevelEnd(string name)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_TEST_LEVEL_END;
            pxprotocol.Client.TestLevelEnd end  = new pxprotocol.Client.TestLevelEnd();
            end.name = name;
            pxprotocol.Client client = new pxprotocol.Client();
            client.test_level_end = end;
            SendMsg(client);
        }



    }
}
