/*
 * Runs the battle log window. StartNetData sends a log request, and the frame finishes loading
 * only when a BATTLE_LOG_INFO_MSG event with IntParam0 equal to 0 arrives. On opening, the view
 * control's buttons are bound to handlers that fill the attack and defence tabs from
 * BattleLogModel. Other handlers start a revenge scout, with a confirm dialog while a shield is
 * active, or play, fetch or save replays.
 */
using PririVia;
using UnityEngine;
using System.Collections.Generic;
using FireEngine;

namespace PririVia
{
	internal class UIBattleLogHandler : GuiHandler  
	{
		public UIBattleLogHandler()
		{
			mGuiName = FrameDefine.UIBattleLogView;
		}
		
		public override void StartNetData()
		{
			base.StartNetData();
			SendMsgMgr.Sington().SendBattleLogInfo();
		}
		
		void EndInitData()
		{
			EndNetData();
		}
		
		public override void OnOpenFrame()
		{
			base.OnOpenFrame();
			InitView();
		}
		
		void InitView()
		{
			mBattleLogViewControl = Frame.GameObject.GetComponent<UIBattleLogViewControl>();
			if (mBattleLogViewControl!=null) {
				// The control calls back into these handlers, so the bindings must be set before
				// InitData fills the lists.
				mBattleLogViewControl._OnClickAttacksTabButtonCallBack = new ObjDelegate(OnClickAttacksTabButtonCallBack);
				mBattleLogViewControl._OnClickDefenceTabButtonCallBack = new ObjDelegate(OnClickDefenceTabButtonCallBack);
				mBattleLogViewControl._OnClickRevengeButtonCallBack = new ObjDelegate(OnClickRevengeButtonCallBack);
				mBattleLogViewControl._OnClickCloseButtonCallBack = new ObjDelegate(OnClickCloseButtonCallBack);
				mBattleLogViewControl._OnClickAttackContinueButtonCallBack = new ObjDelegate(OnClickAttackContinueButtonCallBack);
				mBattleLogViewControl._OnClickReplayButtonCallBack = new ObjDelegate(OnClickReplayButtonCallBack);
				mBattleLogViewControl._OnClickSaveReplayButtonCallBack = new ObjDelegate(OnClickSaveReplayButtonCallBack);
				
				mBattleLogViewControl.InitData();
			}
			
			PlayAnimation("UIBattleLogView_OnLoad");
		}
		
		public void OnClickAttacksTabButtonCallBack(GameObject obj)
		{
			mBattleLogViewControl = Frame.GameObject.GetComponent<UIBattleLogViewControl>();
			if (mBattleLogViewControl!=null) {
				List<BattleLogData> logDataList = BattleLogModel.Sington().PBattleLogAttackedDataList;
				mBattleLogViewControl.OpenAttacksLogListView(logDataList);
			}
		}

		/// <summary>
		/// Lists cached extra replay summaries first, then the defend logs. Either source may be
		/// null, which simply adds nothing.
		/// </summary>
		public void OnClickDefenceTabButtonCallBack(GameObject obj)
		{
			mBattleLogViewControl = Frame.GameObject.GetComponent<UIBattleLogViewControl>();
			if (mBattleLogViewControl!=null) {
				List<BattleLogData> logDataList = new List<BattleLogData>();
				if (BattleLogModel.Sington().extraReplayList != null) {
					for (int i = 0; i < BattleLogModel.Sington().extraReplayList.Count; i++) {
						logDataList.Add(BattleLogModel.Sington().extraReplayList[i].summary);
					}
				}
				if (BattleLogModel.Sington().PBattleLogDeffendDataList != null) {
					for (int i = 0; i < BattleLogModel.Sington().PBattleLogDeffendDataList.Count; i++) {
						logDataList.Add(BattleLogModel.Sington().PBattleLogDeffendDataList[i]);
					}
				}
				mBattleLogViewControl.OpenDefenceLogListView(logDataList);
			}
		}
		
		//点击复仇
		public void OnClickRevengeButtonCallBack(GameObject obj)
		{
			if(obj != null) {
				UIRoleLogObject _UIRoleLogObject = obj.GetComponent<UIRoleLogObject>();
				if(_UIRoleLogObject!=null) {
					// Stored before the shield check, because the continue button in the dialog
					// sends the scout for this same entry.
					mCurrBattleLogData = _UIRoleLogObject.PBattleLogData;
					// With shield time left, no scout is sent here. The user must confirm through
					// the dialog, which ends in OnClickAttackContinueButtonCallBack.
					if (RoleModel.Sington().ShiledTime > 0) {
						mBattleLogViewControl = Frame.GameObject.GetComponent<UIBattleLogViewControl>();
						if (mBattleLogViewControl != null) {
							mBattleLogViewControl.OpenAttackContinueDialog();
						}
						return;
					}
					
					if (mCurrBattleLogData!=null && mCurrBattleLogData.UId>0) {
						SendMsgMgr.Sington().SendRevengeScout(mCurrBattleLogData.UId);
					}
				}
			}	
		}

		
		//点击播放回放
		public void OnClickReplayButtonCallBack(GameObject obj)
		{
			if (obj != null) {
				UIRoleLogObject logObj = obj.GetComponent<UIRoleLogObject>();
				if (logObj != null) {
					BattleLogData data = logObj.PBattleLogData;
					if (data != null && data.detailId > 0) {
						// Replay names are set from the player's side of the fight. The player's
						// own nickname fills whichever role they held.
						if (data.I_am_attacker) {
							AUIGameReplay.defenderName = data.name;  
							AUIGameReplay.attackerName = RoleModel.Sington().Nickname;        
						} else {
							AUIGameReplay.defenderName = RoleModel.Sington().Nickname;
							AUIGameReplay.attackerName = data.name;
						}
						
						UIManager.Instance.HideView(FrameDefine.UIBattleLogView, "UIBattleLogView_OnUnload");
						
						// A cached extra replay is played at once. Otherwise the detail is
						// requested by detailId.
						BattleLogModel.ExtraReplay replay = BattleLogModel.Sington().GetExtraReplay(data.detailId);
						if (replay != null) {
							Game.Sington().Replay(replay.detail);
						} else {
							CSBattleLogMsgHelper.Sington().SendGetBattleDetail(data.detailId);
						}
					}
				}
			}
		}
		
		public void OnClickSaveReplayButtonCallBack(GameObject obj)
		{
			if (obj != null) {
				UIRoleLogObject logObj = obj.GetComponent<UIRoleLogObject>();
				if (logObj != null) {
					BattleLogData data = logObj.PBattleLogData;
					if (data != null && data.detailId > 0) {
						ReplayFile.Instance().Save(data);
					}
				}
			}
		}

		void OnClickAttackContinueButtonCallBack(GameObject obj)
		{
			
			if (mCurrBattleLogData!=null && mCurrBattleLogData.UId>0) {
				SendMsgMgr.Sington().SendRevengeScout(mCurrBattleLogData.UId);
			}			
		}
	
		
		public void OnClickCloseButtonCallBack(GameObject obj)
		{
			UIManager.Instance.HideView (FrameDefine.UIBattleLogView, "UIBattleLogView_OnUnload");
		}

		/// <summary>
		/// Events pass only while mCanUpdateSeverData is set. The flag is cleared before the event
		/// type is checked, so any event reaching this point consumes it, even a failed reply.
		/// </summary>
		public override void UIHandleEvent (EventDef ev, LogicEvent le)
		{
			if (!mCanUpdateSeverData) {
				return;
			}
			base.UIHandleEvent(ev, le);
			mCanUpdateSeverData = false;
			if (ev == EventDef.BATTLE_LOG_INFO_MSG) {
				if (le.IntParam0 == 0) {
					EndInitData();
				}
			}
		}
		
		
		public override void BindListener()
		{
			base.BindListener();
			RegisterEvent(EventDef.BATTLE_LOG_INFO_MSG);
		}
		
		public override void UnBindListener()
		{
			base.UnBindListener();
			UnRegisterEvent(EventDef.BATTLE_LOG_INFO_MSG);
		}
		private UIBattleLogViewControl mBattleLogViewControl;
		private BattleLogData mCurrBattleLogData;
	}


}
