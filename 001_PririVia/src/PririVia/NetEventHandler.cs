/*
 * Listens for login and data-loading response events and logs how each one turned out. It also
 * chains the startup loads. A successful role-info reply requests the battle array, the
 * battle-array reply requests ship info, and the ship-info reply requests friend info. Init must
 * run first so that RegisterEvent subscribes the six events handled in the switch.
 */
using System;
using UnityEngine;
using FireEngine;
namespace PririVia
{
    class NetEventHandler : EventHandler
    {
        public NetEventHandler() { }
        public void Init()
        {
            RegisterEvent(EventDef.LOGIN_RESPONSE);
            RegisterEvent(EventDef.CREATE_ROLE_RESPONSE);
            RegisterEvent(EventDef.GET_ROLE_INFO);
            RegisterEvent(EventDef.GET_BATTLE_ARRAY_RESPONSE);
            RegisterEvent(EventDef.GET_SHIP_INFO_RESPONSE);
            RegisterEvent(EventDef.GET_FRIEND_INFO_RESPONSE);
        }
        public override void HandleEvent(EventDef ev, LogicEvent le)
        {
            // The base handler runs before the local switch for every event.
            base.HandleEvent(ev, le);
            switch (ev)
            {
                case EventDef.LOGIN_RESPONSE:
                    {
                        // IntParam0 holds the result code and is compared with NO_ERROR. This is
                        // the only case that logs the failing code.
                        if (le.IntParam0 == (int)ErrorCodeID.NO_ERROR)
                        {
                            Debug.Log("------------Login Success!");
                        }
                        else
                        {
                            Debug.LogWarning("----------------Login Failed! Fail code: " + le.IntParam0);
                        }

                        break;
                    }
                // Role creation is only logged; nothing is requested next.
                case EventDef.CREATE_ROLE_RESPONSE:
                    {
                        Debug.Log("NetEventHandler receive Create_Role_Response");
                        break;
                    }
                case EventDef.GET_ROLE_INFO:
                    {
                        // Only a successful role-info reply starts the chain. On failure, no
                        // further load is requested.
                        if (le.IntParam0 == (int)ErrorCodeID.NO_ERROR)
                        {
                            Debug.Log("----------Get Role Info success!");
                            SendMsgMgr.Sington().SendGetBattleArray();
                        }
                        else
                        {
                            Debug.LogWarning("----------Get Role Info Failed!");
                        }
                        break;
                    }
                case EventDef.GET_BATTLE_ARRAY_RESPONSE:
                    {
                        // Both branches request ship info, so a failed battle-array load does not
                        // stop the chain; only the log line differs.
                        if (le.IntParam0 == (int)ErrorCodeID.NO_ERROR)
                        {
                            Debug.Log("----------Get Fleet Info success!");
                            SendMsgMgr.Sington().SendGetShipInfo();
                        }
                        else
                        {
                            Debug.LogWarning("----------Get Fleet Info Failed!");
                            SendMsgMgr.Sington().SendGetShipInfo();
                        }
                        break;
                    }
                case EventDef.GET_SHIP_INFO_RESPONSE:
                    {
                        // Friend info is requested whether ship info succeeded or not.
                        if (le.IntParam0 == (int)ErrorCodeID.NO_ERROR)
                        {
                            Debug.Log("----------Get Ship Info success!");
                            SendMsgMgr.Sington().SendGetFriendInfo();
                        }
                        else
                        {
                            Debug.LogWarning("----------Get Ship Info Failed!");
                            SendMsgMgr.Sington().SendGetFriendInfo();
                        }
                        break;
                    }
                case EventDef.GET_FRIEND_INFO_RESPONSE:
                    {
                        // Last step of the chain: nothing further is sent.
                        if (le.IntParam0 == (int)ErrorCodeID.NO_ERROR)
                        {
                            Debug.Log("----------Get Friend Info success!");
                        }
                        else
                        {
                            Debug.LogWarning("----------Get Friend Info Failed!");
                        }
                        break;
                    }
            }
        }
    }
}
