/*
 * Sends guide progress to the game server through the guide sync stat command, on a lazily created
 * shared instance. SendSingleSetGuideId reports a guide stat id chosen by the caller, along with a
 * completion flag, while JumpOutGuide reports a fixed id.
 */
using pxprotocol;

namespace PririVia
{
    public class CSGuideMsgHelper : MsgHelper
    {
        static CSGuideMsgHelper mSington = null;
        public static CSGuideMsgHelper Sington()
        {
            if (mSington == null)
            {
                mSington = new CSGuideMsgHelper();
            }
            return mSington;
        }

        public void SendGuideStageEnd(uint stageId, uint result, uint starRate)
        {
        }


        public void SendGuideUgcEdit(ulong id, float x, float y)
        {
        }

        public void SendSelectSea(uint seaId)
        {
        }

        public void SendActiveSkill(uint skillId)
        {
        }

        public void SendSingleSetGuideId(uint needId, bool completed)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_GUIDE_SYNC_STAT;//12624
            pxprotocol.Client.GuideSyncStat stat = new pxprotocol.Client.GuideSyncStat();
            stat.guide_stat_id = needId;
            stat.tutorial_completed = completed;
            Client msg = new Client();
            msg.guide_sync_stat = stat;
            SendMsg(msg);
        }

        public void JumpOutGuide()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_GUIDE_SYNC_STAT;//12624
            pxprotocol.Client.GuideSyncStat stat = new pxprotocol.Client.GuideSyncStat();
            // Sends a fixed guide_stat_id. Unlike SendSingleSetGuideId it never assigns
            // tutorial_completed, so that field stays at the message's default.
            stat.guide_stat_id = 1182;
            Client msg = new Client();
            msg.guide_sync_stat = stat;
            SendMsg(msg);
        }
    }
}
