/*
 * Handles game server responses about buildings and turns them into model updates and events.
 * Every handler is static, takes the decoded pxprotocol.Server message, and treats a result of 0
 * as success. Success and failure each fire their own EventMgr events, and several failure events
 * carry no data. Some handlers write into UgcModel or RoleModel before any event fires, so
 * listeners read the updated values.
 */
using pxprotocol;

namespace PririVia
{
    public class SCUgcMsgHandler
    {
        public static void HandleBuildInfo(pxprotocol.Server server)
        {
            // Build info is stored in UgcModel before the result is checked, so the model is
            // refreshed even when the result is non-zero; only the event and the debug display
            // depend on success.
            UgcModel.Sington().RefreshBuildInfoData(server.build_info);
            if (server.result == 0)
            {
                EventMgr.Sington().FireEvent(EventDef.REFRESH_BUILD_INFO_DATA, server.build_info);

                // Resource values are displayed only while DebugMgr's needDisplayResource flag is
                // set.
                if (DebugMgr.Sington().needDisplayResource)
                {
                    DebugMgr.Sington().DisplayResourceValue(server.build_info);
                }
            }
        }
        public static void HandleMoveBuild(pxprotocol.Server server)
        {
            if (server.result == 0)
            {
                EventMgr.Sington().FireEvent(EventDef.UGC_PUT_OBJ_SUCCESS, server.move_build);
            }
            else
            {
                EventMgr.Sington().FireEvent(EventDef.UGC_PUT_OBJ_FAIL, server.move_build);
                // A failed move also shows a notification looked up by text key, while a failed
                // create below only fires events.
                NotificationMgr.Sington().ShowText("Harbor_MoveBuildingPlaceInavailable_Ntfctn", null, null);
            }
        }
        public static void HandleCreateBuild(pxprotocol.Server server)
        {
            if (server.result == 0)
            {
                // Listeners get the general put-object event first and the create-finish event
                // second; the failure branch keeps the same order with the fail events.
                EventMgr.Sington().FireEvent(EventDef.UGC_PUT_OBJ_SUCCESS, server.create_build);
                EventMgr.Sington().FireEvent(EventDef.UGC_CREATE_BUILDING_FINISH, server.create_build);
            }
            else
            {
                EventMgr.Sington().FireEvent(EventDef.UGC_PUT_OBJ_FAIL, server.create_build);
                EventMgr.Sington().FireEvent(EventDef.UGC_CREATE_BUILDING_FINISH_FAIL, server.create_build);
            }
        }
        public static void HandleUpgradeBuild(pxprotocol.Server server)
        {
            if (server.result == 0)
            {
                // On success the upgrade payload is passed along with the building id cast to int,
                // while failure fires the fail event with no data.
                EventMgr.Sington().FireEvent(EventDef.UGC_UPGRADE_SUCCESS, server.upgrade_build, null, (int)server.upgrade_build.id);
            }
            else
            {
                EventMgr.Sington().FireEvent(EventDef.UGC_UPGRADE_FAIL);
            }
        }
        public static void HandleAccelerateBCBuild(pxprotocol.Server server)
        {
            if (server.result == 0)
            {
                // Both the whole server message and the accelerate payload are passed to
                // listeners.
                EventMgr.Sington().FireEvent(EventDef.UGC_ACCELERATE_BUILDINGS, server, server.accelerate_bc);
            }
            else
            {
                EventMgr.Sington().FireEvent(EventDef.UGC_ACCELERATE_BUILDINGS_FAIL);
            }
        }
        public static void HandleCancelBCBuild(pxprotocol.Server server)
        {
            if (server.result == 0)
            {
                // Gold is set from the server's total before the event fires, so listeners see the
                // new amount.
                RoleModel.Sington().Gold = server.cancel_bc.total_gold;
                EventMgr.Sington().FireEvent(EventDef.UGC_CANCEL_BUILDINGS, server);
            }
            else
            {
                EventMgr.Sington().FireEvent(EventDef.UGC_CANCEL_BUILDINGS_FAIL);
            }
        }
        public static void HandleStatBuild(pxprotocol.Server server)
        {
            if (server.result == 0)
            {
                EventMgr.Sington().FireEvent(EventDef.UGC_BUILDING_STAT, server, server.stat_bc);
            }
            else
            {
                EventMgr.Sington().FireEvent(EventDef.UGC_BUILDING_STAT_FAIL);
            }
        }
        public static void HandleCollectBuild(pxprotocol.Server server)
        {
            if (server.result == 0)
            {
                // inBattle stays false when the response has no build_stat; otherwise it is
                // whatever RoleModel.RefreshBuildStat returns after applying the stat.
                bool inBattle = false;
                if (server.collect_build.build_stat != null)
                {
                    inBattle = RoleModel.Sington().RefreshBuildStat(server.collect_build.build_stat);
                }
                
                // The success event carries the collect payload, the inBattle flag and the
                // building id cast to int.
                EventMgr.Sington().FireEvent(EventDef.UGC_COLLECT_SUCCESS, server.collect_build, inBattle, (int)server.collect_build.id);
            }
            else
            {
                EventMgr.Sington().FireEvent(EventDef.UGC_COLLECT_FAIL);
            }
        }
    }
}
