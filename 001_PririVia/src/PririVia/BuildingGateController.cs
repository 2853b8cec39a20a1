using UnityEngine;
using System;
using FireEngine;

namespace PririVia
{
	public class BuildingGateController
	{
		/// <summary>
		/// Vertical travel distance of the gate: a lowered gate sits at local y -5 and a raised one
		/// at 0. The per-frame movement step in MoveUpdate is also derived from it.
		/// </summary>
		private const float GATE_MAX_HEIGHT = 5f;
		public bool IsClosing = false;
		public UGCBulidingInfo buildingInfo = new UGCBulidingInfo();
		private float posX = 0;
		private float posY = 0;
		public float sizeX = 0f;
		public float sizeY = 0f;
		/// <summary>
		/// These defaults are replaced in the constructor by template values. upTime and downTime
		/// are how long the gate rests raised or lowered, and the move times are how long each
		/// travel lasts.
		/// </summary>
		private float upTime = 1f;
		private float downTime = 1f;
		private float moveUpTime = 3f;
		private float moveDownTime = 3f;
		/// <summary>
		/// Counts down the remaining time of the current status in MoveUpdate. When it drops below
		/// zero, the status advances to the next stage.
		/// </summary>
		private float timer = 0f;
		public float caughtHitHeight = 0f;
		public float ramValidHeight = 0f;
		public string resourceName = string.Empty;
		private GameObject willUpFXObj = null;
		private GameObject willDownFXObj = null;
		public pxtemplate.GateGeneratorTemplate GeneratorTemplate = null;
		public pxtemplate.GateTemplate template = null;
		//current status
		public GateStatusEnum CurrentStatus = GateStatusEnum.Up;
		//self transform
		public Transform selfTransform = null;
		/// <summary>
		/// Set by CollideWhenRamValidHeight. While the gate rises, it makes the rise stop at
		/// caught_hit_height. It is cleared when that rise ends or when a lowering reaches the
		/// bottom.
		/// </summary>
		public bool InRamValidHeight = false;
		public bool canCollide = true;
		public Bounds bounds;

		/// <summary>
		/// One replay ID for the gate model and one for each warning effect. Every replay event
		/// below is recorded under one of them.
		/// </summary>
		ulong mClientID;
		ulong mUpClientID;
		ulong mDownClientID;

		/// <summary>
		/// Copies the template values and builds the footprint, then starts an asynchronous model
		/// load. selfTransform stays null until OnResourceLoaded runs, so until then Update neither
		/// moves nor records the gate.
		/// </summary>
		public BuildingGateController(string resName, pxtemplate.GateGeneratorTemplate gT, pxtemplate.GateTemplate t)
		{
			mClientID = FireActorIDProducer.AwardGUID();
			mUpClientID = FireActorIDProducer.AwardGUID();
			mDownClientID = FireActorIDProducer.AwardGUID();

			GeneratorTemplate = gT;
			template = t;
			resourceName = resName;
			posX = GeneratorTemplate.x;
			posY = GeneratorTemplate.y;
			upTime = template.up_time;
			downTime = template.down_time;
			moveUpTime = template.move_up_time;
			moveDownTime = template.move_down_time;
			
			//set build info
			buildingInfo.sizeX = (int)template.length;
			buildingInfo.sizeY = (int)template.width;
			// The footprint's length and width are swapped to match the 90-degree model rotation
			// applied in OnResourceLoaded; for example, length 6 and width 2 give sizeX 2 and
			// sizeY 6.
			if (GeneratorTemplate.init_dir == 2 || GeneratorTemplate.init_dir == 4)
			{
				// east or west
				buildingInfo.sizeY = (int)template.length;
				buildingInfo.sizeX = (int)template.width;
			}
			
			this.sizeX = buildingInfo.sizeX;
			this.sizeY = buildingInfo.sizeY;
			buildingInfo.startX = GeneratorTemplate.x;
			buildingInfo.startY = GeneratorTemplate.y;
			buildingInfo.damageRatio = template.lose_blood_rate;
			buildingInfo.damagePlus = 10;
			this.caughtHitHeight = template.caught_hit_height;
			this.ramValidHeight = template.ram_valid_height;
			
			FireResMgr.Sington().GetAsset(resourceName, new FireBundleDownloadTask.AssetLoadFinishCallback(OnResourceLoaded));
		}
		
		public uint GroupID
		{
			get
			{
				// Yields 0 when there is no generator template.
				return ( GeneratorTemplate != null)?  GeneratorTemplate.group_id : 0;
			}
		}

		void OnResourceLoaded(string name, object obj)
		{
			// If the asset is null, no model exists, selfTransform stays null and the two effects
			// are never requested.
			if (obj == null) return;

			GameObject go = Global.Instantiate(obj) as GameObject;
			go.name = name;
			
			go.transform.parent = ActorCtrlMgr.Sington().GateNode.transform;
			go.transform.localScale = Vector3.one;
			
			//set direction
			if (GeneratorTemplate.init_dir == 2 || GeneratorTemplate.init_dir == 4)
				go.transform.Rotate(new Vector3(0, 90, 0));

			selfTransform = go.transform;
			
			// Position 0 starts the gate lowered at -GATE_MAX_HEIGHT and any other value starts it
			// raised at 0. This agrees with SetGateStatus below, which maps 0 to Down and 1 to Up.
			float y = GeneratorTemplate.position == 0 ? -GATE_MAX_HEIGHT : 0;
			selfTransform.localPosition = new Vector3(posX, y, posY);
			
			{
				ulong resID = FireVersionFile.Sington().GetIDByName(name);
				// Registers the model under mClientID so that the position and direction events
				// written each frame in Update refer to it.
				ReplayStreamRecord.Instance().Add(mClientID, new ReplayEventCreateObject(resID, go.transform.position, go.transform.rotation * Vector3.forward, ReplayObjectType.SingleObject));
			}
			
			string upFxName = FireVersionFile.Sington().GetAssetByID(template.up_fx);
			string downFxName = FireVersionFile.Sington().GetAssetByID(template.down_fx);
			
			// The effects are requested only after the model is placed, because their callbacks
			// copy selfTransform.localPosition.
			FireResMgr.Sington().GetAsset(upFxName, new FireBundleDownloadTask.AssetLoadFinishCallback(OnUpFxRescoureLoaded));
			FireResMgr.Sington().GetAsset(downFxName, new FireBundleDownloadTask.AssetLoadFinishCallback(OnDownFxRescoureLoaded));
			
			// Besides setting status and timer, this also writes the footprint into the path map.
			SetGateStatus(GeneratorTemplate.position);

			// Runs after rotation and placement so that the renderer bounds gathered reflect the
			// final world placement.
			UpdateBounds(go);
		}
		
		private void UpdateBounds(GameObject go)
		{
			if (go == null)	return;
			// Passing false leaves out inactive children.
			Transform[] childs = go.GetComponentsInChildren<Transform>(false);
			if (childs == null) return;
			
			bounds = new Bounds();
			bool fInit = false;
			for (int i = 0; i < childs.Length; ++i)
			{
				if (childs[i] != null && childs[i].gameObject != null && childs[i].gameObject.renderer != null)
				{
					Bounds bBounds = childs[i].gameObject.renderer.bounds;
					// Boxes with a zero center or zero extents are skipped. The first accepted box
					// seeds the bounds, and later boxes grow it through their min and max corners.
					// If none qualify, bounds stays an empty default box.
					if (bBounds.center != Vector3.zero && bBounds.extents != Vector3.zero)
					{
						if (fInit == false)
						{
							this.bounds = bBounds;
							fInit = true;
						}
						else
						{
							this.bounds.Encapsulate(bBounds.min);
							this.bounds.Encapsulate(bBounds.max);
						}
					}
				}
			}
		}
		
		void OnUpFxRescoureLoaded(string name, object obj)
		{
			if (obj == null) return;
			
			GameObject go = Global.Instantiate(obj) as GameObject;
			go.name = name;
			
			go.transform.parent = ActorCtrlMgr.Sington().GateNode.transform;
			go.transform.localScale = Vector3.one;
			
			// The effect takes the gate's x and z with y fixed at 1. If the gate isn't loaded yet,
			// x and z are 0.
			Vector3 pos = new Vector3();
			if (selfTransform != null)
				pos = selfTransform.localPosition;
			pos.y = 1f;
			go.transform.localPosition = pos;

			// The auto-destroy component is disabled and the object hidden, so the effect persists
			// hidden until UpdateSplashGroup shows it.
			FireAutoDestroyComponent fdc = go.GetComponent<FireAutoDestroyComponent>();
			if (fdc != null)
			{
				fdc.enabled = false ;
			}
			go.SetActive(false);
			
			willUpFXObj = go;
			
			// UpdateSplashGroup toggles the effects it fetches from the group registry by GroupID,
			// not this field, so this hand-off is what makes the effect visible later.
			BuildingGateGroups.Singleton().SetOriginalWillUpVFX(this.willUpFXObj);

			{
				ulong resID = FireVersionFile.Sington().GetIDByName(name);
				ReplayStreamRecord.Instance().Add(mUpClientID, new ReplayEventCreateObject(resID, go.transform.position, go.transform.rotation * Vector3.forward, ReplayObjectType.SingleObject));
			}
			{
				// The show event is recorded right after creation, even though the object is
				// inactive at this point.
				ReplayEventShowGameObject re = new ReplayEventShowGameObject();
				re.Add(go);
				ReplayStreamRecord.Instance().Add(mUpClientID, re);
			}
		}
		
		void OnDownFxRescoureLoaded(string name, object obj)
		{
			if (obj == null) return;
			GameObject go = Global.Instantiate(obj) as GameObject;
			go.name = name;
			
			go.transform.parent = ActorCtrlMgr.Sington().GateNode.transform;
			go.transform.localScale = Vector3.one;

			Vector3 pos = new Vector3();
			if (selfTransform != null)
				pos = selfTransform.localPosition;
			pos.y = 1f;
			go.transform.localPosition = pos;

			FireAutoDestroyComponent fdc = go.GetComponent<FireAutoDestroyComponent>();
			if (fdc != null)
			{
				fdc.enabled = false ;
			}
			go.SetActive(false);

			willDownFXObj = go;
			
			// Mirrors the rising effect but registers through the lowering-effect setter.
			BuildingGateGroups.Singleton().SetoriginalWillDownVFX(this.willDownFXObj);
			
			{
				ulong resID = FireVersionFile.Sington().GetIDByName(name);
				ReplayStreamRecord.Instance().Add(mDownClientID, new ReplayEventCreateObject(resID, go.transform.position, go.transform.rotation * Vector3.forward, ReplayObjectType.SingleObject));
			}
			{
				ReplayEventShowGameObject re = new ReplayEventShowGameObject();
				re.Add(go);
				ReplayStreamRecord.Instance().Add(mDownClientID, re);
			}
		}
		
		/// <summary>
		/// Status 1 gives Up with the full upTime, and status 0 gives Down with downTime. Any other
		/// value keeps the current status and timer but still refreshes the map.
		/// </summary>
		public void SetGateStatus(uint status)
		{
			if (status == 1) // up
			{
				timer = upTime;
				CurrentStatus = GateStatusEnum.Up;
			}
			else if (status == 0) // down
			{
				timer = downTime;
				CurrentStatus = GateStatusEnum.Down;
			}
			ChangeBuildingThroughFigure();
		}
		
		/// <summary>
		/// Only Down removes the footprint area. Every other status, including both moving ones,
		/// writes the footprint point data instead.
		/// </summary>
		private void ChangeBuildingThroughFigure()
		{
			if (buildingInfo != null)
			{
				if (CurrentStatus == GateStatusEnum.Down) // down
				{
					ThroughFigureModle.Sington().RemoveUnreachableArea(buildingInfo, 15);
				}
				else
				{											 // up 
					ThroughFigureModle.Sington().SetPointDataByUGC(buildingInfo, 15, true);
				}
			}
		}

		/// <summary>
		/// Cycles Down, MovingUp, Up, MovingDown, Down. The timer shrinks by the battle frame time,
		/// while height steps use Time.smoothDeltaTime. When an end height is reached, the timer is
		/// zeroed, so the following call pushes it negative and advances the status.
		/// </summary>
		private void MoveUpdate()
		{
			timer -= BattleMgr.Sington().FrameDeltaTime;
			if (timer < 0)
			{
				timer = 0;

				// switch status when timer out
				switch(CurrentStatus)
				{
				case GateStatusEnum.Down :
					// The map is refreshed at the start of the rise, so the footprint is written
					// back for the whole rise, and collisions are re-enabled.
					CurrentStatus = GateStatusEnum.MovingUp;
					timer = moveUpTime;
					// refresh map when up/down finish
					ChangeBuildingThroughFigure();
					canCollide = true;
					break;
				// No map refresh happens here; the footprint stays written until lowering
				// finishes.
				case GateStatusEnum.Up :
					CurrentStatus = GateStatusEnum.MovingDown;
					timer = moveDownTime;
					break;
				case GateStatusEnum.MovingUp :
					CurrentStatus = GateStatusEnum.Up;
					timer = upTime;
					
					if (InRamValidHeight) // in collide height
					{
						// A rise flagged by a ram rests only 0.1 seconds before lowering again,
						// instead of resting for upTime.
						timer = 0.1f;
					}
					InRamValidHeight = false;
					// Sound: on up finish 
					AudioManager.Sington().PlaySound((UInt64)this.template.sfx_raise_asset_id, selfTransform.gameObject, false);
					break;
				case GateStatusEnum.MovingDown :
					CurrentStatus = GateStatusEnum.Down;
					timer = downTime;
					// refresh map when up/down finish
					ChangeBuildingThroughFigure();
					// Sound: on down finish 
					AudioManager.Sington().PlaySound((UInt64)this.template.sfx_lower_asset_id, selfTransform.gameObject, false);
					break;
				}
			}
			else if (timer > 0f)
			{
				if (selfTransform != null)
				{
					Vector3 pos = selfTransform.localPosition;
					
					// up/down height per frame
					if (CurrentStatus == GateStatusEnum.MovingDown)
					{
						// Step = 5 × smoothDeltaTime / moveDownTime; with 3 seconds and a delta of
						// 0.02 that is about 0.033 per frame, or roughly 150 frames in all.
						pos.y -= GATE_MAX_HEIGHT / (moveDownTime / Time.smoothDeltaTime);
						// Clamps the gate at the bottom and zeroes the timer so the next call
						// switches to Down.
						if (pos.y <= -GATE_MAX_HEIGHT)  // down finish
						{
							if (InRamValidHeight)
							{
								InRamValidHeight = false;
							}
							pos.y = -GATE_MAX_HEIGHT;
							timer = 0;
						}
					}
					else if (CurrentStatus == GateStatusEnum.MovingUp)
					{
						pos.y += GATE_MAX_HEIGHT / (moveUpTime / Time.smoothDeltaTime);

						if( InRamValidHeight)
						{
							//hit with car
							if( template.caught_hit_height < GATE_MAX_HEIGHT )
							{
								//determined height
								//check if reach the right height
								if( pos.y >= template.caught_hit_height  )
								{
									timer = 0 ;
								}
							}
							else
							{
								//error , caught height is not rigth
								timer = 0 ;
								//there is only one car on the gate , so the logic code canceling is acceptable !
								InRamValidHeight = false;
								Debug.LogError("gate have a wrong caught hit height");
							}
						}
						else
						{
							// A normal rise is clamped at 0, fully raised, and the timer is
							// zeroed.
							if (pos.y >=0)
							{
								pos.y = 0;
								timer = 0 ;
							}
						}
					}

					selfTransform.localPosition = pos;
				}
			}
		}

		/// <summary>
		/// Only sets the flag; it takes effect during the next MovingUp frames.
		/// </summary>
		public void CollideWhenRamValidHeight()
		{
			this.InRamValidHeight = true;
		}

		public void Update()
		{
			// Returning here also skips the group, splash and ripple updates for paused frames.
			if (BattleInfoModel.Sington().IsBattleInPause()) return;

			{
				if (selfTransform != null)
				{
					// Movement happens only between battle start and end, but position and
					// direction are recorded every unpaused frame once the model exists.
					if (BattleMgr.Sington().IsBattleStarted 
					    && !BattleInfoModel.Sington().IsBattleInPause()
					    && !BattleMgr.Sington().IsBattleEnded)
					{
						MoveUpdate();
					}
					
					{
						ReplayStreamRecord.Instance().Add(mClientID, new ReplayEventPosition(selfTransform.position));
					}
					{
						ReplayStreamRecord.Instance().Add(mClientID, new ReplayEventDirection(selfTransform.position, selfTransform.rotation * Vector3.forward, 0f));
					}
				}
			}

			UpdateGateGroup();
			UpdateSplashGroup();
			UpdateGateRipple();
		}
		
		private void UpdateGateGroup()
		{
			if (selfTransform == null)
			{
				return;
			}
			// The group object follows this gate's world y, with x and z set to 0. For groups
			// whose default is Down, 5 is added, so a gate at world y -5 puts the group at 0.
			GameObject obj = BuildingGateGroups.Singleton().GetGroupObject(GroupID);
			
			GateStatusEnum defaultStatus = BuildingGateGroups.Singleton().GetGroupDefaultStatus(this.GroupID);
			
			if (obj == null)
			{
				return;
			}
			float objY = selfTransform.position.y;
			
			if (defaultStatus == GateStatusEnum.Down)
				objY += GATE_MAX_HEIGHT;
			
			obj.transform.position = new Vector3(0, objY, 0);
		}
		
		/// <summary>
		/// While Down, the rising warnings show only during the last up_fx_time seconds; for
		/// example, with downTime 10 and up_fx_time 2 they appear once the timer is at or below 2.
		/// Up handles the lowering warnings in the same way, and any other status forces the
		/// respective warnings off.
		/// </summary>
		private void UpdateSplashGroup()
		{
			if (CurrentStatus == GateStatusEnum.Down)
			{
				if (timer > 0)
				{
					bool showWillUp;
					if (timer <= template.up_fx_time)
					{
						showWillUp = true;
					}
					else
					{
						showWillUp = false;
					}
					
					GameObject[] willUpObjs = BuildingGateGroups.Singleton().GetWillUpVFX(GroupID);
					if (willUpObjs != null)
					{
						foreach( GameObject obj in willUpObjs )
						{
							if( obj != null)
							{
								obj.SetActive(showWillUp);
							}
						}
					}
				}
			}
			
			if (CurrentStatus != GateStatusEnum.Down)
			{
				GameObject[] willUpObjs = BuildingGateGroups.Singleton().GetWillUpVFX(GroupID);
				if (willUpObjs != null)
				{
					foreach( GameObject obj in willUpObjs )
					{
						if( obj != null)
						{
							obj.SetActive(false);
						}
					}
				}
			}
			
			if (CurrentStatus == GateStatusEnum.Up)
			{
				if (timer > 0)
				{
					bool showWillDown;
					if (timer <= template.down_fx_time)
					{
						showWillDown = true;
					}
					else
					{
						showWillDown = false;
					}
					
					GameObject[] willDownObjs = BuildingGateGroups.Singleton().GetWillDownVFX(GroupID);
					if( willDownObjs != null)
					{
						foreach( GameObject obj in willDownObjs )
						{
							if( obj != null)
							{
								obj.SetActive(showWillDown);
							}
						}
					}
				}
			}
			if (CurrentStatus != GateStatusEnum.Up)
			{
				GameObject[] willDownObjs = BuildingGateGroups.Singleton().GetWillDownVFX(GroupID);
				if (willDownObjs != null)
				{
					foreach( GameObject obj in willDownObjs )
					{
						if( obj != null)
						{
							obj.SetActive(false);
						}
					}
				}
			}
		}
		
		public void UpdateGateRipple()
		{
			if (selfTransform == null) return;
			// Passing true includes inactive children, which is needed because this loop
			// deactivates them and must find them again to reactivate them when the gate is Up.
			ParticleSystem[] particleSystem = selfTransform.GetComponentsInChildren<ParticleSystem>(true);
			if (particleSystem == null)
				return;
			foreach(ParticleSystem temp in particleSystem)
			{
				if (temp == null)
					continue;
				if (CurrentStatus == GateStatusEnum.Up)
				{
					temp.gameObject.SetActive(true);
				}
				else
				{
					temp.gameObject.SetActive(false);
				}
			}
		}
		
		public bool Load()
		{
			return false;
		}
		
	}
	public class SpecialEffectPara
	{
		public uint mType;
		public UInt64 mArtId;
		public uint mAttachNode;
		public float mTime;
		public Controller mTarget;
		public float mPara1;
		public float mPara2;
		public float mPara3;
		public float mPara4;
		public float mPara5;
	}
}
