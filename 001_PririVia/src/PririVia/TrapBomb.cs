/*
 * Bomb trap driven by a BombTemplate: once its object loads it blocks its footprint in
 * ThroughFigureModle, and each Update checks whether the fleet is within collision_radius; on
 * contact it stuns and turns the fleet and explodes. Explode damages ships inside
 * explosion_radius, notifies the manager and has it destroy the trap, and Destroy reopens the
 * footprint before the template is released.
 */
using System;
using FireEngine;
using pxtemplate;
using UnityEngine;

namespace PririVia
{
    public class TrapBomb : Trap
    {
        /// <summary>
        /// A null template turns Init, Update, Explode and the footprint edits into no-ops.
        /// </summary>
        private BombTemplate mTemplate = null;

        public TrapBomb(TrapManager _man, BombTemplate temp) : base(_man)
        {
            mTemplate = temp;
        }

        public override void Init()
        {
            if (null == mTemplate)
            {
                return;
            }
            base.Init();
            LoadGameObject(mTemplate.asset_id);
        }
	
        public override void Update()
        {
            if (null == mTemplate)
            {
                return;
            }
            base.Update();
            if (GetDistanceToFleet() < mTemplate.collision_radius)
            {
                FleetController fleetCtrl = ActorCtrlMgr.Sington().FleetCtrl;
                if (null != fleetCtrl)
                {
                    fleetCtrl.SetFleetStunAfterCollide();
                    fleetCtrl.mNotMoveBeforeChangeDirFinish = true;
                    fleetCtrl.SetDestDirectionWithUserData(Global.ChangeDirection(fleetCtrl.GetDirection(), true), Convert.ToInt32(PositionDirection.USER_DATA.COLLIDE_WITH_TILE));
                }
                Explode();
            }
        }

        public void Explode()
        {
            if (null == mTemplate)
            {
                return;
            }
            
            AddEffectToActor(mTemplate.explosion_fx);
            FleetController fleetCtrl = ActorCtrlMgr.Sington().FleetCtrl;
            if (null != fleetCtrl && fleetCtrl.IsActorReady() && null != fleetCtrl.ShipCtrlList)
            {
                AddEffectToFleet(mTemplate.hit_fleet_fx);

                Vector2 posBomb = new Vector2(GetPosition().x, GetPosition().z);
                for (int i = 0; i < fleetCtrl.ShipCtrlList.Count; i++)
                {
                    ShipController ship = fleetCtrl.ShipCtrlList[i];
                    if (null != ship)
                    {
                        Vector2 posShip = new Vector2(ship.GetPosition().x, ship.GetPosition().z);
                        if (Vector2.Distance(posShip, posBomb) < mTemplate.explosion_radius)
                        {
                            // The loss is a share of max HP plus a flat value: MaxHp 1000, percent
                            // 0.1 and value 50 take 150.
                            float hpLoss = ship.BattleProp.MaxHp * mTemplate.attack_damage_percent + mTemplate.attack_damage_value;
                            ship.LoseHp(hpLoss, 0);
                        }
                    }
                }
            }

            if (null != mManager)
            {
                // The manager is told of the blast before it destroys this trap by its ID.
                mManager.Explode(GetPosition(), mTemplate.explosion_radius);
                mManager.Destroy(mClientID);
            }
            ScoreAndStreaks.Sington().StreakCountChanged(TemplateInfoModel.Sington().UniversalDataConfig.score_bomb_collide, false);
        }

        public override void Destroy()
        {
            //释放障碍物
            SetReachableArea(true);
	        // Cleared only after SetReachableArea, which returns early without a template.
	        mTemplate = null;
            base.Destroy();
        }

        public override void OnLoadGameObject()
        {
            base.OnLoadGameObject();
            //让navigation不可通过
            SetReachableArea(false);
        }

        /// <summary>
        /// Builds a square footprint centered on the bomb's XZ position with side twice
        /// collision_radius, at least 1: radius 7.5 gives 15, three tiles each way, while a radius
        /// under 2.5 gives a side under 5, which marks no tiles.
        /// </summary>
        void SetReachableArea(bool reachable)
        {
            if (null == mTemplate)
            {
                return;
            }
            UGCBulidingInfo obj = new UGCBulidingInfo();
            obj.startX = GetPosition().x;
            obj.startY = GetPosition().z;
            obj.sizeX = Math.Max((int)(mTemplate.collision_radius * 2), 1);
            obj.sizeY = obj.sizeX;
            // Mask 15 covers bits 1, 2, 4 and 8, the bits behind the attacker and other tables;
            // bit 16 stays as it was.
            if (reachable)
            {
                ThroughFigureModle.Sington().RemoveUnreachableArea(obj, 15);
            }
            else
            {
                ThroughFigureModle.Sington().SetPointDataByUGC(obj, 15);
            }
        }
    }
}
