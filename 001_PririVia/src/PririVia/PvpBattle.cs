/*
 * Runs the scouting phase of a PvP battle from one lazily created shared instance. PvpBattleReset
 * hooks drag-to-pan, sets the scout camera and requests the gate and attack-point assets. Their
 * load callbacks build three gates and three hidden, collider-equipped attack points at configured
 * left, bottom and right spots. BeginSelectAttackPoint shows the points, and once
 * RegisterInScoutTap has hooked OnTap, a tap picks one through SelectPvpAttackPoint, which places
 * and shows the fleet and hides the points again. The chosen index is kept so
 * MoveDownGateBeforeStart can lower the matching gate, and Clear unhooks the drag handler and
 * drops the object references.
 */
namespace PririVia
{
    using System;
    using System.Collections.Generic;
    using FireEngine;
    using UnityEngine;

    // This Class is Singleton.

    internal class PvpBattle : EventHandler
    {
        private GameObject mAttackPoint1;
        private GameObject mAttackPoint2;
        private GameObject mAttackPoint3;
        private GameObject mShipRootNode;
        private List<GameObject> pvpGates = new List<GameObject>();
        /// <summary>
        /// 1-based: 1 is the left point and gate, 2 the bottom and 3 the right, matching the order
        /// the gates are created in.
        /// </summary>
        private int mSelectPointIndex = 1;

        private static PvpBattle mInstance = null;
        public static PvpBattle Sington()
        {
            if (mInstance == null)
            {
                mInstance = new PvpBattle();
            }

            return mInstance;
        }


        /// <summary>
        /// Undoes PvpBattleReset's drag hook and camera mode; the gate and attack-point objects are
        /// only dereferenced here, and mSelectPointIndex keeps its value.
        /// </summary>
        public void Clear()
        {
            this.UnRegisterGuestures();

            BattleCameraMovement.Sington().SetCamearMoveMode(INBATTLE_CAMERA_MOVE_MODE.FOLLOW_NONE);

            mAttackPoint1 = null;
            mAttackPoint2 = null;
            mAttackPoint3 = null;

            mShipRootNode = null;
            pvpGates.Clear();
        }

        public void PvpBattleReset()
        {
            RegisterGuestures();
            BattleCameraMovement.Sington().SetCamearMoveMode(INBATTLE_CAMERA_MOVE_MODE.FOLLOW_PVP_SCOUT_OPERATION);

            // Get Camera 
            Vector3 cameraTargetPos = new Vector3(260,0,260);

            BattleCameraMovement.Sington().SetPvpDefaultCameraPosition(cameraTargetPos);

            // The gates and attack points are built in the asset load callbacks rather than here.
            CreatePvpGateObject();
            CreateAttackPoint();
        }


        private void RegisterGuestures()
        {
            FireInputMgr.Sington().mDragGestureRecognizer.OnDragMove += this.OnDragMove;
        }

        private void UnRegisterGuestures()
        {
            FireInputMgr.Sington().mDragGestureRecognizer.OnDragMove -= this.OnDragMove;
        }

        private void OnDragMove(DragGestureRecognizer dgr)
        {
            // A drag maps onto the ground plane at a quarter of its size and reversed, with screen
            // y becoming world z; a 40-pixel drag to the right shifts the camera by -10 on x.
            BattleCameraMovement.Sington().SetPositionFromOffset(new Vector3(-dgr.MoveDelta.x / 4.0f, 0, -dgr.MoveDelta.y / 4.0f));            
        }

        public void MoveDownGateBeforeStart()
        {
            // Does nothing before the gates exist or for an index outside 1..Count; otherwise the
            // selected gate's child named UGCStartGates slides 6 units down over one second.
            if (mSelectPointIndex > 0 && mSelectPointIndex <= pvpGates.Count)
            {
                GameObject resObj = pvpGates[mSelectPointIndex-1];

                GameObject targetGate = UIManager.FindNode(resObj.transform, "UGCStartGates").gameObject;

                iTween.MoveBy(targetGate, new Vector3(0f, -6f, 0f), 1.0f);
            }        
        }

        public void CreatePvpGateObject()
        {
            // Stops once three gates exist, so later resets reuse the gates already built.
            if (pvpGates.Count >= 3) return;

            string id = FireVersionFile.Sington().GetAssetByID(TemplateInfoModel.Sington().UniversalDataConfig.ugc_entry_gate_art_id);
            if (!string.IsNullOrEmpty(id))
            {
                FireResMgr.Sington().GetAsset(id, this.OnPvpGateBundleLoaded);
            }
        }

        private void OnPvpGateBundleLoaded(string name, UnityEngine.Object obj)
        {
            if (obj == null)
            {
                return;
            }

            // Each gate is centered on its footprint: the configured x/y give a corner and half
            // the size is added, so a left gate at x 100 with size_x 10 is placed at x 105. The
            // configured y becomes world z.
            uint sizeX = TemplateInfoModel.Sington().UniversalDataConfig.ugc_entry_gate_size_x;
            uint sizeZ = TemplateInfoModel.Sington().UniversalDataConfig.ugc_entry_gate_size_z;


            // Creates three gates in left, bottom, right order, each turned 90 degrees about the
            // vertical axis; a null asset creates none.
            for(int i = 0; i < 3; i++)
            {       
                GameObject prefab = Global.Instantiate(obj) as GameObject;
                prefab.transform.localScale = Vector3.one;
                prefab.transform.Rotate(new Vector3(0.0f, 90.0f, 0.0f));

                Vector3 position = Vector3.zero;

                if (i == 0)
                {
                    position.x = TemplateInfoModel.Sington().UniversalDataConfig.pvp_left_gate_x + 0.5f * sizeX;
                    position.y = 0;
                    position.z = TemplateInfoModel.Sington().UniversalDataConfig.pvp_left_gate_y + 0.5f * sizeZ;
                }
                if (i == 1)
                {
                    position.x = TemplateInfoModel.Sington().UniversalDataConfig.pvp_bottom_gate_x + 0.5f * sizeX;
                    position.y = 0;
                    position.z = TemplateInfoModel.Sington().UniversalDataConfig.pvp_bottom_gate_y + 0.5f * sizeZ;
                }
                if (i == 2)
                {
                    position.x = TemplateInfoModel.Sington().UniversalDataConfig.pvp_right_gate_x + 0.5f * sizeX;
                    position.y = 0;
                    position.z = TemplateInfoModel.Sington().UniversalDataConfig.pvp_right_gate_y + 0.5f * sizeZ;
                }

                prefab.transform.localPosition = position;
                pvpGates.Add(prefab);
            }
         }

        private void CreateAttackPoint()
        {
            string id = FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().pvpAttackPointArtId);
            if (!string.IsNullOrEmpty(id))
            {
                FireResMgr.Sington().GetAsset(id, this.OnAttackPointLoaded);
            }
        }

        private void OnAttackPointLoaded(string resName, UnityEngine.Object obj)
        {
            BoxCollider collider = null;

            // All three points are hidden after setup and only shown by BeginSelectAttackPoint.
            // The box collider, 20 by 15 by 20 and raised 4 units, is what OnTap's raycast hits,
            // so a point without it could not be selected.
            mAttackPoint1 = Global.Instantiate(obj) as GameObject;
            if (mAttackPoint1 != null)
            {
                mAttackPoint1.name = "AttackPoint1";
                // Points sit 5 units up, and the configured x/y become world x/z.
                mAttackPoint1.transform.position = new Vector3(SystemInfoModel.Sington().pvpLeftAttackPointX, 5, SystemInfoModel.Sington().pvpLeftAttackPointY);
                
                collider = mAttackPoint1.GetComponent<BoxCollider>();
                if (collider == null)
                {
                    collider = mAttackPoint1.AddComponent<BoxCollider>();
                }
                collider.center = new Vector3(0, 4, 0);
                collider.size = new Vector3(20f, 15, 20f);
                mAttackPoint1.SetActive(false);
            }


            mAttackPoint2 = Global.Instantiate(obj) as GameObject;
            if (mAttackPoint2 != null)
            {
                mAttackPoint2.name = "AttackPoint2";
                mAttackPoint2.transform.position = new Vector3(SystemInfoModel.Sington().pvpBottomAttackPointX, 5, SystemInfoModel.Sington().pvpBottomAttackPointY);

                collider = mAttackPoint2.GetComponent<BoxCollider>();
                if (collider == null)
                {
                    collider = mAttackPoint2.AddComponent<BoxCollider>();
                }
                collider.center = new Vector3(0, 4, 0);
                collider.size = new Vector3(20f, 15f, 20f);
                mAttackPoint2.SetActive(false);
            }


            mAttackPoint3 = Global.Instantiate(obj) as GameObject;
            if (mAttackPoint3 != null)
            {
                mAttackPoint3.name = "AttackPoint3";
                mAttackPoint3.transform.position = new Vector3(SystemInfoModel.Sington().pvpRightAttackPointX, 5, SystemInfoModel.Sington().pvpRightAttackPointY);

                collider = mAttackPoint3.GetComponent<BoxCollider>();
                if (collider == null)
                {
                    collider = mAttackPoint3.AddComponent<BoxCollider>();
                }
                collider.center = new Vector3(0, 4, 0);
                collider.size = new Vector3(20f, 15f, 20f);
                mAttackPoint3.SetActive(false);
            }

        }

        public void DisableGuestures()
        {
            UnRegisterGuestures();
        }

        /// <summary>
        /// Points that failed to instantiate are skipped, and camera following is turned off while
        /// the player chooses.
        /// </summary>
        public void BeginSelectAttackPoint()
        {

            if (mAttackPoint1 != null)
            {
                mAttackPoint1.SetActive(true);
            }

            if (mAttackPoint2 != null)
            {
                mAttackPoint2.SetActive(true);
            }

            if (mAttackPoint3 != null)
            {
                mAttackPoint3.SetActive(true);
            }

            BattleCameraMovement.Sington().SetCamearMoveMode(INBATTLE_CAMERA_MOVE_MODE.FOLLOW_NONE);
        }

       public void  HideFleet()
       {
            // Looks up the fleet root by name on each call; DisplayFleet can re-show it only if
            // this lookup found it.
            mShipRootNode = GameObject.Find("ShipsRoot");
            if (mShipRootNode != null)
            {
              mShipRootNode.SetActive(false);
            }
            
       }

       private void DisplayFleet()
       {
           if (mShipRootNode != null)
           {
               mShipRootNode.SetActive(true);
           }
       }

        public void SelectPvpAttackPoint(int index)
        { 

            Vector3 pos = Vector3.zero;

            Vector3 dir = Vector3.up;
            mSelectPointIndex = index;
            // Indices 1 and 3 face the fleet backward, and any other index, 2 included, uses the
            // bottom point facing forward. This method requires all three attack points to be
            // loaded, since it reads and hides each of them.
            if (index == 1)
            {
                pos = mAttackPoint1.transform.position;
                dir = Vector3.back;
            }
            else if (index == 3)
            {
                pos = mAttackPoint3.transform.position;
                dir = Vector3.back;
            }
            else
            {
                pos = mAttackPoint2.transform.position;
                dir = Vector3.forward;
            }

            // The fleet is placed at the point's x/z but at height 0.3, the same height guards are
            // spawned at.
            pos = new Vector3(pos.x, 0.3f, pos.z);

            ActorCtrlMgr.Sington().FleetCtrl.ResetFleetParameter(pos, dir);
            DisplayFleet();
            UIBattleScoutHandler.Sington().AttackPvpBattle(index);           

            mAttackPoint1.SetActive(false);
            mAttackPoint2.SetActive(false);
            mAttackPoint3.SetActive(false);            
        }

       public void SpawnGuardMonster()
       {
           // A null or empty guard list spawns nothing, and a guard whose art cannot be resolved
           // is skipped when CreateGuardController returns null.
           List<pxprotocol.BattleGuard> list = MonsterSpawnModel.Sington().GuardList;

           if (list != null && list.Count > 0)
           {
               for(int i = 0; i < list.Count; i++)
               {
                   CreateGuardController(list[i]);
               }
           }
       }

        private MonsterController CreateGuardController(pxprotocol.BattleGuard guard)
        {
            MonsterController ctrl = null;

            MonsterProperty monsterProp = new MonsterProperty();

            monsterProp.CopyPropertyFromGuard(guard);
            monsterProp.DropPickUpList = null;

            BattleProperty battleProp = new BattleProperty();                   
            battleProp.SetMonsterBattleProperty(monsterProp, true);

            string artId = FireVersionFile.Sington().GetAssetByID(monsterProp.ArtId);
            // A missing art asset is logged, and null is returned before any creature is made.
            if (artId == null || artId.Equals(string.Empty) || artId.Length == 0)
            {
                Log.Add("no such art id for monster:" + monsterProp.ArtId, null, false);
                return null;
            }

            // Guard x/y are cast to int for the spawn point, which lies at height 0.3 with guard y
            // as world z; guardCenterPos below uses the uncast values at height 0.
            CPoint2D pos = new CPoint2D((int)guard.x, (int)guard.y);

            Vector3 vPos3D = new Vector3(pos.X, 0.3f, pos.Y);

            Quaternion rotation = BattleMgr.Sington().GetInitRotation(3u);

            Creature crt = ActorCtrlMgr.Sington().CreateCreature(1024u, artId, vPos3D, rotation);

            crt.SetMonsterDisplayScale(monsterProp.Size);
            crt.Load();
            // Adds one to the loading progress for this creature.
            LoadingProcessManager.Sington().PushItem(1);

            crt.AddHudBlood();

            // Faction 4 and battle type 2 are set before Init, while the properties and skills are
            // assigned after Init and before Enable.
            ctrl = ActorCtrlMgr.Sington().CreateController(ref crt, 0) as MonsterController;
            ctrl.FactionInBattle = 4u;

            // set type in battle
            ctrl.TypeInBattle = 2u;

            ctrl.IncludedAsEnemy = false;
            ctrl.Init();
            ctrl.Prop = monsterProp;
            ctrl.BattleProp = battleProp;
            ctrl.SetNormalSkill(monsterProp.NormalAttackSkill);
            ctrl.SetSpecialSkill(monsterProp.Skill);           
            ctrl.CanChangeDirection = true;
            ctrl.IsGuard = true;
            ctrl.guardCenterPos = new Vector3(guard.x, 0, guard.y);
            ctrl.Enable(true);

            // TypeInBattle was set to 2 just above, so the range HUD is added whenever the guard
            // has a normal attack skill, and the watch range uses the same scale as that HUD.
            if (monsterProp.NormalAttackSkill != null && ctrl.TypeInBattle != 1u)
            {
                float rangeScale = BattleMgr.Sington().GetAttackRangeScale(monsterProp.NormalAttackSkill);
                ctrl.monsterWatchRange = rangeScale;
                UInt32 rangeType = BattleMgr.Sington().GetAttackRangeType(monsterProp.NormalAttackSkill);
                crt.AddHudAttachRange(ctrl.FactionInBattle, rangeType, rangeScale);
            }

            return ctrl;
        }


        public void RegisterInScoutTap()
        {
            // Separate from the drag hook: callers pair this with UnRegistInScoutTap, and Clear
            // does not remove it.
            FireInputMgr.Sington().mTapGestureRecognizer.OnTap += this.OnTap;
        }

        public void UnRegistInScoutTap()
        {
            FireInputMgr.Sington().mTapGestureRecognizer.OnTap -= this.OnTap;
        }     

        private void OnTap(TapGestureRecognizer tgr)
        {
            RaycastHit hit;
			// A tap that lands on the NGUI layer as seen from the UI camera belongs to the UI and
			// is ignored; this check is skipped when that camera is missing.
			if(UIManager.Instance.UMCamera != null && UIManager.Instance.UMCamera.camera != null)
            {
				Camera umCamera = UIManager.Instance.UMCamera.camera;
                if (Physics.Raycast(umCamera.ScreenPointToRay(Input.mousePosition), out hit))
                {
                    if (hit.collider.gameObject.layer == LayerMask.NameToLayer("NGUI"))
                    {
                        return;
                    }
                }
            }

            Camera gameCamera = Game.Sington().Camera.Camera;

            // A tap that hits nothing does nothing, and one that hits something other than an
            // attack point shows the tap-outside notification.
            if (Physics.Raycast(gameCamera.ScreenPointToRay(Input.mousePosition), out hit))
            {
                GameObject go = hit.collider.gameObject;
                if (go != null)
                {
                    if (go == mAttackPoint1)
                    {
                        SelectPvpAttackPoint(1);
                    }
                    else if (go == mAttackPoint2)
                    {
                        SelectPvpAttackPoint(2);
                    }
                    else if (go == mAttackPoint3)
                    {
                        SelectPvpAttackPoint(3);
                    }
                    else
                    {
                        NotificationMgr.Sington().ShowText("PVP_TapOutsideof3Selectioins_Ntfctn", null, null);
                    }
                }
            }

        }

    }

}
