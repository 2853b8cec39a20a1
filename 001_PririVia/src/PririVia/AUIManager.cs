/*
 * Opens UI windows only after the server replies they depend on have arrived. Show asks
 * WaitProtocol which replies a window needs, and WaitProtocol sends the requests. If any replies
 * are needed, a WaitingInfo is parked in mWaitingDic until OnReceive has filled every expected
 * entry; ShowWithProtocol then opens the window with the replies and the saved parameter object. A
 * failed reply or Update's timeout check drops the wait with an error log, and IsShow treats a
 * waiting window as already shown.
 */
using System.Collections.Generic;
using UnityEngine;
using pxprotocol;

namespace PririVia
{
	public class AUIManager : AUIManagerBase
	{
		private const float WAIT_PROTOCOL_EXPIRE_SECONDS = 5;
		private static AUIManager mSington;

		/// <summary>
		/// Per-window wait: the expected replies, the time to give up, and the parameter object to
		/// show the window with.
		/// </summary>
		private class WaitingInfo
		{
			public List<AUIManagerBase.Protocol> protocolList = new List<AUIManagerBase.Protocol>();
			public float expireTime;
			public AUIObject ParamView;
            /// <summary>
            /// Adds an entry for the reply id; OnReceive fills its protocol field when that reply
            /// arrives.
            /// </summary>
            public void Wait(COMMAND id)
            {
                Protocol p = new Protocol();
                p.id = id;
                protocolList.Add(p);
            }
		}
		private Dictionary<string, WaitingInfo> mWaitingDic = new Dictionary<string, WaitingInfo>();

        private static bool mInit = false;

		/// <summary>
		/// The component is added to the object from Util.GetSingleton on the first success, after
		/// which mInit stops any further creation. A failed attempt is retried on the next call.
		/// </summary>
		public static AUIManager Sington()
		{
            if (mSington == null && mInit == false)
            {
                GameObject go = Util.GetSingleton("AUIManager");
                if (go != null)
                {
                    mSington = go.AddComponent<AUIManager>();
                    mInit = true;
                }
            }
			return mSington;
		}

        float mMyNextUpdateTime = 0;

        public override void Show(string name, bool show, AUIObject auiParamView = null)
		{
			if (name == null || name.Length == 0)
			{
				return;
			}

			// Do nothing if we already in the state we are change to.
			if (show == IsShow(name))
			{
				return;
			}

			if (show)
			{
				WaitingInfo info = null;
				mWaitingDic.TryGetValue (name, out info);
				if (info == null)
				{
					info = new WaitingInfo ();
					// WaitProtocol also sends the requests, before info is stored. If it registers
					// no waits, the window opens right away with no replies.
					WaitProtocol (name, info);
					info.ParamView = auiParamView;
					if (info.protocolList.Count > 0)
					{
						// Timeout example: a window shown at Time.time 10 expires at 15. Update
						// checks only every half second, so the wait is dropped at the first check
						// after 15, by about 15.5.
						info.expireTime = Time.time + WAIT_PROTOCOL_EXPIRE_SECONDS;
						mWaitingDic[name] = info;
					} 
					else 
					{
						ShowWithProtocol (name, true, null, auiParamView);
					}
				}
			} 
			else 
			{
				// Hiding cancels a pending wait, so a late reply can't open the window.
				if (mWaitingDic.ContainsKey(name))
				{
					mWaitingDic.Remove(name);
				}
				ShowWithProtocol (name, false, null, auiParamView);
			}
		}

		public override void HideAll()
		{
			// Pending waits are cleared too, so no window opens after everything has been hidden.
			mWaitingDic.Clear();
			base.HideAll();
		}

		public override void Update()
		{
            base.Update();
            if (mMyNextUpdateTime > Time.time)
            {
                return;
            }
            mMyNextUpdateTime = Time.time + 0.5f;//每0.5秒检查protocol是否超时。。

			if (mWaitingDic.Count == 0)
			{
				return;
			}

			float currentTime = Time.time;
			// Expired keys are collected first, because entries can't be removed from the
			// dictionary while it is enumerated.
			List<string> deleteList = new List<string>();
			foreach (KeyValuePair<string, WaitingInfo> pair in mWaitingDic)
			{
				WaitingInfo info = pair.Value;
				if (info == null || currentTime > info.expireTime)
				{
					deleteList.Add(pair.Key);
				}
			}

			foreach (string name in deleteList)
			{
				mWaitingDic.Remove(name);
				Debug.LogError("Failed to open UI: " + name + " (time out)");
			}
		}

        public void OnReceive(COMMAND id, Server server)
		{
			if (server == null || mWaitingDic.Count == 0)
			{
				return;
			}

			List<Protocol> receivedList = new List<Protocol> ();
			List<string> receivedNameList = new List<string> ();
			// For each waiting window, only the first entry with this id takes the reply.
			foreach (KeyValuePair<string, WaitingInfo> pair in mWaitingDic)
			{
				WaitingInfo info = pair.Value;
				if (info == null)
				{
					continue;
				}
				foreach (Protocol p in info.protocolList)
				{
					if (p == null)
                    {
						continue;
                    }
					if (p.id == id)
                    {
						receivedList.Add(p);
						receivedNameList.Add(pair.Key);
						break;
					}
				}
			}

			if (receivedList.Count == 0)
			{
				return;
			}

			if (server.result == 0)
			{
				// Save the protocol
				foreach (Protocol p in receivedList)
				{
					p.protocol = server;
				}
				foreach (string name in receivedNameList)
				{
					WaitingInfo info = null;
					mWaitingDic.TryGetValue(name, out info);
					if (info == null)
					{
						continue;
					}
					// A window opens only once all its entries hold a reply. The upgrade view
					// waits for ship and wisp info, so the first reply just fills one entry and
					// the second opens the window.
					bool needShow = true;
					foreach (Protocol p in info.protocolList)
					{
						if (p == null || p.protocol == null)
						{
							needShow = false;
							break;
						}
					}
					if (needShow)
					{
						ShowWithProtocol(name, true, info.protocolList, info.ParamView);
						mWaitingDic.Remove(name);
					}
				}
			} 
			else 
			{
				Debug.LogError("protocol error:" + id + "  " + StringManager.Sington().GetServerError(server.result));
				// A non-zero result drops every window waiting on this id, even if its other
				// replies have already arrived.
				foreach (string name in receivedNameList)
				{
					mWaitingDic.Remove(name);
					Debug.LogError("Fail to open UI:" + name + " (" + id + "  " + StringManager.Sington().GetServerError(server.result) + ")");
				}
			}
		}

		/// <summary>
		/// A pending window reports as shown, so a second Show(name, true) during the wait is
		/// ignored, while Show(name, false) still goes through and cancels it.
		/// </summary>
		public override bool IsShow(string name)
		{
			WaitingInfo info = null;
			mWaitingDic.TryGetValue(name, out info);
			if (info != null)
			{
				return true;
			}

			return base.IsShow(name);
		}

		/// <summary>
		/// Both the bounty popups wait for CMD_G2C_ACHIEVEMENT_INFO_ACK while sending
		/// CMD_C2G_ACHIEVEMENT_INFO. The wait is matched against the reply's id, not the
		/// request's.
		/// </summary>
		private void WaitProtocol(string name, WaitingInfo info)
		{
			// Windows not named here wait for nothing, and Show opens them immediately. The
			// upgrade view requests ship and wisp info together and needs both replies.
			if (name == FrameDefine.UICharacterUpgradeView)
			{
                info.Wait(COMMAND.CMD_G2C_SHIP_INFO_ACK);
                info.Wait(COMMAND.CMD_G2C_WISP_INFO_ACK);
                SendMsgMgr.Sington().SendGetShipInfo();
                CSWispMsgHelper.Sington().RequestWispInfo();
			}
            else if (name == FrameDefine.UIGlobalBountyPop)
            {
                info.Wait(COMMAND.CMD_G2C_ACHIEVEMENT_INFO_ACK);
                CSAchivevementHelper.Sington().SendMsg(COMMAND.CMD_C2G_ACHIEVEMENT_INFO);
            }
            else if (name == FrameDefine.UIDailyBountyPop)
            {
                info.Wait(COMMAND.CMD_G2C_ACHIEVEMENT_INFO_ACK);
                CSAchivevementHelper.Sington().SendMsg(COMMAND.CMD_C2G_ACHIEVEMENT_INFO);
            }
		}
	}
}
