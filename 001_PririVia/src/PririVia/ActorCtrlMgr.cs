/*
 * Keeps the battle's controllers in one registry, reached through the lazily built Sington
 * instance: the fleet, creature, snake and skill-bullet controllers keyed by client id, plus lists
 * of building gates, pickups and special bullets. Each Create method builds a controller,
 * initialises and loads it, then registers it, and creatures from CreateCreature share the command
 * cache made in the constructor. Update ticks every group in a fixed order and only then applies
 * queued removals: creature, bullet and snake ids are queued and taken out at the end of Update,
 * while pickups, gates and invalid special bullets are dropped directly. Destroy tears every group
 * down; Reset does the same, as Init is empty.
 */
using FireEngine;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PririVia
{
    class ActorCtrlMgr : EventHandler
    {
        FleetController mFleetController = null;
        Dictionary<ulong, SnakeMonsterController> mSnakeCtrlDic = null;
        /// <summary>
        /// Ship and monster controllers keyed by GetClientID; within this class, entries leave
        /// through the mCreatureToRemove queue at the end of Update, or through Destroy.
        /// </summary>
        Dictionary<ulong, Controller> mCreatureCtrlDic = null;
        Dictionary<ulong, SkillBulletController> mBulletCtrlDic = null;
        List<BuildingGateController> mBuildingGateList = null;
        List<PickUpController> mPickUpCtrlList = null;

        public List<SpecialBullet> specialBulletList = null;
        /// <summary>
        /// Scratch list that Update refills each frame with null or invalid special bullets, so
        /// they are removed after the loop over specialBulletList rather than inside it.
        /// </summary>
        private List<SpecialBullet> mRemoveSpecialBulletList = null;

        /// <summary>
        /// Ids of bullet or snake controllers that have already been destroyed; one list serves
        /// both dictionaries, and removing an id from the one that lacks it does nothing.
        /// </summary>
        List<ulong> mActorToRemove = null;
        /// <summary>
        /// Creature ids queued by RemoveController, destroyed and removed only after every
        /// controller has been updated.
        /// </summary>
        List<ulong> mCreatureToRemove = null;

        public GameObject GateNode;

        Controller mLoopCtrl = null;

        /// <summary>
        /// Created in the constructor and handed to every creature built by CreateCreature.
        /// </summary>
        public uint mCommandCacheID;

        static ActorCtrlMgr mActorCtrlMgr = null;

        public ActorCtrlMgr()
        {
            // Each collection is created here, so most methods below use them without null checks.
            if (mCreatureCtrlDic == null)
            {
                mCreatureCtrlDic = new Dictionary<ulong, Controller>();
            }
            if (mSnakeCtrlDic == null)
            {
                mSnakeCtrlDic = new Dictionary<ulong, SnakeMonsterController>();
            }
            if (mBulletCtrlDic == null)
            {
                mBulletCtrlDic = new Dictionary<ulong, SkillBulletController>();
            }
            if (mActorToRemove == null)
            {
                mActorToRemove = new List<ulong>();
            }
            if (mCreatureToRemove == null)
            {
                mCreatureToRemove = new List<ulong>();
            }
            if (mBuildingGateList == null)
            {
                mBuildingGateList = new List<BuildingGateController>();
            }

            if (mPickUpCtrlList == null)
            {
                mPickUpCtrlList = new List<PickUpController>();
            }

            if (specialBulletList == null)
            {
                specialBulletList = new List<SpecialBullet>();
            }

            if (mRemoveSpecialBulletList == null)
            {
                mRemoveSpecialBulletList = new List<SpecialBullet>();
            }

            // Made once per instance; Destroy and Reset leave it in place, so creatures made after
            // a Reset use the same cache.
            mCommandCacheID = FireCommandMgr.Sington().CreateCommandCache();
        }

        public FleetController FleetCtrl
        {
            get { return mFleetController; }
        }

        public Dictionary<ulong, Controller> CreatureCtrlDic
        {
            get { return mCreatureCtrlDic; }
        }

        public Dictionary<ulong, SnakeMonsterController> SnakeCtrlDic
        {
            get { return mSnakeCtrlDic; }
        }

        public Dictionary<ulong, SkillBulletController> BulletCtrlDic
        {
            get { return mBulletCtrlDic; }
        }

        public List<BuildingGateController> BuildingGateList
        {
            get { return mBuildingGateList; }
        }

        public List<PickUpController> PickUpCtrlList
        {
            get { return mPickUpCtrlList; }
        }

        /// <summary>
        /// The first call builds the instance with its collections and command cache; later calls
        /// return that object, which Destroy empties but does not discard.
        /// </summary>
        public static ActorCtrlMgr Sington()
        {
            if (mActorCtrlMgr == null)
            {
                mActorCtrlMgr = new ActorCtrlMgr();
            }

            return mActorCtrlMgr;
        }

        public void Init()
        {

        }

        /// <summary>
        /// Does nothing while a fleet controller exists; after Destroy clears it, the next call
        /// builds and initialises a new one.
        /// </summary>
        public void InitFleetCtrl()
        {
            if (mFleetController == null)
            {
                mFleetController = new FleetController();
                mFleetController.Init();
            }
        }

        /// <summary>
        /// Destroys each fleet, snake, creature, bullet, pickup and special bullet controller
        /// before clearing its collection; building gates are only dropped from their list.
        /// </summary>
        public void Destroy()
        {
            if (mFleetController != null)
            {
                mFleetController.Destroy();
                mFleetController = null;
            }

            foreach (SnakeMonsterController ctrl in mSnakeCtrlDic.Values)
            {
                if (ctrl != null)
                    ctrl.Destroy();
            }
            mSnakeCtrlDic.Clear();

            foreach (Controller ctrl in mCreatureCtrlDic.Values)
            {
                if (ctrl != null)
                    ctrl.Destroy();
            }
            mCreatureCtrlDic.Clear();

            foreach (SkillBulletController ctrl in mBulletCtrlDic.Values)
            {
                if (ctrl != null)
                    ctrl.Destroy();
            }
            mBulletCtrlDic.Clear();

            for (int i = 0; i < mPickUpCtrlList.Count; i++)
            {
                if (mPickUpCtrlList[i] != null)
                    mPickUpCtrlList[i].Destroy();
            }
            mPickUpCtrlList.Clear();

            for (int i = 0; i < specialBulletList.Count; i++)
            {
                if (specialBulletList[i] != null)
                {
                    specialBulletList[i].Destroy();
                }
            }
            specialBulletList.Clear();
            mRemoveSpecialBulletList.Clear();

            mBuildingGateList.Clear();

            // With both queues cleared, ids queued before Destroy are never processed by a later
            // Update.
            mActorToRemove.Clear();
            mCreatureToRemove.Clear();

            BuildingGateGroups.Singleton().Clear();
            // Only the reference is dropped, so the next CreateBuildingGateCtrl finds the scene
            // object by name or makes a new one.
            GateNode = null;
        }

        /// <summary>
        /// As Init has an empty body, this amounts to Destroy; the fleet controller must be rebuilt
        /// with InitFleetCtrl afterwards.
        /// </summary>
        public void Reset()
        {
            Destroy();
            Init();
        }

        /// <summary>
        /// The creature, snake and bullet dictionaries are walked with foreach, which throws if a
        /// dictionary changes mid-walk, so their controllers leave through the id queues handled at
        /// the end.
        /// </summary>
        public void Update()
        {
            if (mFleetController != null)
            {
                mFleetController.Update();
            }

            foreach (Controller ctrl in mCreatureCtrlDic.Values)
            {
                if (ctrl != null)
                    ctrl.Update();
            }

            foreach (SnakeMonsterController ctrl in mSnakeCtrlDic.Values)
            {
                if (ctrl != null)
                    ctrl.Update();
            }

            for (int i = 0; i < mBuildingGateList.Count; i++)
            {
                if (mBuildingGateList[i] != null)
                    mBuildingGateList[i].Update();
            }

            // From the end: a pickup's Update may remove it, which would skip the next one (left
            // collected but not removed, the next frame collects it again).
            for (int i = mPickUpCtrlList.Count - 1; i >= 0; i--)
            {
                if (mPickUpCtrlList[i] != null)
                    mPickUpCtrlList[i].Update();
            }

            foreach (SkillBulletController ctrl in mBulletCtrlDic.Values)
            {
                if (ctrl != null)
                    ctrl.Update();
            }

            // For the list [A valid, B invalid, null], A is updated, B is removed and destroyed,
            // and the null entry is removed without a Destroy call.
            mRemoveSpecialBulletList.Clear();
            for (int i = 0; i < specialBulletList.Count; i++)
            {
                if (specialBulletList[i] == null || specialBulletList[i].isValid == false)
                {
                    mRemoveSpecialBulletList.Add(specialBulletList[i]);
                }
                else
                {
                    specialBulletList[i].Update();
                }
            }

            for (int i = 0; i < mRemoveSpecialBulletList.Count; i++)
            {
                if (specialBulletList.Contains(mRemoveSpecialBulletList[i]))
                {
                    specialBulletList.Remove(mRemoveSpecialBulletList[i]);
                    if (mRemoveSpecialBulletList[i] != null)
                        mRemoveSpecialBulletList[i].Destroy();
                }
            }
            mRemoveSpecialBulletList.Clear();

            // An id whose controller is already gone is skipped: an id queued twice is destroyed
            // and removed on its first pass and not found on the second.
            for (int i = 0; i < mCreatureToRemove.Count; i++)
            {
                mLoopCtrl = null;
                if (mCreatureCtrlDic.TryGetValue(mCreatureToRemove[i], out mLoopCtrl))
                {
                    mLoopCtrl.Destroy();
                    mCreatureCtrlDic.Remove(mCreatureToRemove[i]);
                }
            }

            // These controllers were destroyed when their ids were queued, so here they are only
            // dropped from the dictionaries.
            foreach (ulong ulongid in mActorToRemove)
            {
                mBulletCtrlDic.Remove(ulongid);
                mSnakeCtrlDic.Remove(ulongid);
            }

            mCreatureToRemove.Clear();
            mActorToRemove.Clear();
        }

        virtual public void OnGUI()
        {
            foreach (Controller ctrl in mCreatureCtrlDic.Values)
            {
                ctrl.OnGUI();
            }
        }

        /// <summary>
        /// type is a bit mask tested in the order spaceship, character, monster, destructible, and
        /// the first set bit wins: a mask with both the spaceship and monster bits gives a Ship.
        /// With none of these bits the result is null. Nothing is registered here; ObjType keeps
        /// the full mask, and Init runs before position and rotation are applied.
        /// </summary>
        public Creature CreateCreature(uint type, string name, Vector3 pos, Quaternion rot)
        {
            Creature pCreature = null;

            if ((type & (int)TYPE.BATTLE_TYPE_SPACESHIP) != 0)
            {
                pCreature = new Ship(FireActorIDProducer.AwardGUID(), mCommandCacheID);
            }
            else if ((type & (int)TYPE.BATTLE_TYPE_CHARACTER) != 0)
            {
                pCreature = new Character(FireActorIDProducer.AwardGUID(), mCommandCacheID);
            }
            else if ((type & (int)TYPE.BATTLE_TYPE_MONSTER) != 0)
            {
                pCreature = new Monster(FireActorIDProducer.AwardGUID(), mCommandCacheID);
            }
            else if ((type & (int)TYPE.BATTLE_TYPE_DESTRUCTIBLE) != 0)
            {
                pCreature = new Destructible(FireActorIDProducer.AwardGUID(), mCommandCacheID);
            }

            if (pCreature != null)
            {
                pCreature.ServerID = 0uL;
                pCreature.ObjType = type;
                pCreature.Name = name;
                pCreature.Init();
                pCreature.SetPosition(pos);
                pCreature.SetRotation(rot);
            }
            return pCreature;
        }

        /// <summary>
        /// Same bit priority as CreateCreature, but only ships and monsters get a controller; any
        /// other creature gets null and nothing is registered.
        /// </summary>
        public Controller CreateController(ref Creature creature, int buildingType)
        {
            Controller pCtrl = null;

            if ((creature.ObjType & (int)TYPE.BATTLE_TYPE_SPACESHIP) != 0)
            {
                pCtrl = new ShipController(creature as Ship);
            }
            else if ((creature.ObjType & (int)TYPE.BATTLE_TYPE_MONSTER) != 0)
            {
                pCtrl = new MonsterController(creature as Monster);
            }

            if (pCtrl != null)
            {
                AddController(pCtrl);
            }

            return pCtrl;
        }

        /// <summary>
        /// Returns false and keeps the existing entry when a controller with the same client id is
        /// already registered.
        /// </summary>
        public bool AddController(Controller ctrller)
        {
            ulong ctrllerID = ctrller.GetClientID();
            if (!mCreatureCtrlDic.ContainsKey(ctrllerID))
            {
                mCreatureCtrlDic.Add(ctrllerID, ctrller);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only queues the id, so the controller stays registered and updated until the end of the
        /// next Update. When the battle reward has a monster_ids list, a non-building monster's Tid
        /// is added at queue time, once per call.
        /// </summary>
        protected void RemoveController(ulong ctrlID)
        {
            mCreatureToRemove.Add(ctrlID);
            Controller ctrl = null;
            if (BattleMgr.Sington().BattleGameReward != null && BattleMgr.Sington().BattleGameReward.monster_ids != null)
            {
                if (mCreatureCtrlDic != null && mCreatureCtrlDic.TryGetValue(ctrlID, out ctrl) && ctrl != null)
                {
                    MonsterController monstCtrl = ctrl as MonsterController;
                    if (monstCtrl != null && monstCtrl.Prop != null && monstCtrl.IsBattleBuilding == false)
                    {
                        BattleMgr.Sington().BattleGameReward.monster_ids.Add(monstCtrl.Prop.Tid);
                    }
                }
            }
        }

        public Controller GetController(ulong ctrlID)
        {
            return null;
        }

        public void RemoveController(Controller ctrl)
        {
            RemoveController(ctrl.GetClientID());
        }

        /// <summary>
        /// Linear scan of ready creature controllers, returning the first whose BattleProp.ID
        /// equals id, or null; dictionary order is not defined, so with several matches any one may
        /// come back.
        /// </summary>
        public Controller GetControllerByMonsterId(int id)
        {
            Controller ctrller = null;
            foreach (Controller ctrl in mCreatureCtrlDic.Values)
            {
                if (ctrl != null && ctrl.IsActorReady() && ctrl.BattleProp.ID == id)
                {
                    ctrller = ctrl;
                    break;
                }
            }

            return ctrller;
        }

        public Controller GetControllerByGameObject(GameObject gameObject)
        {
            Controller ctrller = null;
            foreach (Controller ctrl in mCreatureCtrlDic.Values)
            {
                if (ctrl != null && ctrl.IsActorReady() && ctrl.GetGameObject() == gameObject)
                {
                    ctrller = ctrl;
                    break;
                }
            }
            return ctrller;
        }

        /// <summary>
        /// An unknown type logs a warning and returns null with nothing registered; otherwise the
        /// controller is initialised, given its type and resource name, loaded, then registered by
        /// client id.
        /// </summary>
        public SkillBulletController CreateSkillBulletCtrl(string resName, uint type)
        {
            SkillBulletController pCtrl = null;

            switch (type)
            {
                case (uint)BulletType.T_BALLISTIC:
                    {
                        pCtrl = new BallisticBulletController();
                        break;
                    }
                case (uint)BulletType.T_STRAIGHTLINE:
                    {
                        pCtrl = new StraightBulletController();
                        break;
                    }
                case (uint)BulletType.T_THROUGH:
                    {
                        pCtrl = new ThroughBulletController();
                        break;
                    }
                case (uint)BulletType.T_JUMP:
                    {
                        pCtrl = new JumpBulletController();
                        break;
                    }
                case (uint)BulletType.T_MISSLE:
                    {
                        pCtrl = new MissileController();
                        break;
                    }
                case (uint)BulletType.T_INSTANT:
                    {
                        pCtrl = new InstantBulletController();
                        break;
                    }
                case (uint)BulletType.T_REVERSE:
                    {
                        pCtrl = new ReverseMissileController();
                        break;
                    }
                case (uint)BulletType.T_LIGHTNING:
                    {
                        pCtrl = new LightningBulletController();
                        break;
                    }
                case (uint)BulletType.T_CONE:
                    {
                        pCtrl = new ConeBulletController();
                        break;
                    }
                // One magnetic field at a time: a previous one on BattleMgr is ended, and the new
                // one takes its slot.
                case (uint)BulletType.T_MAGNETIC:
                    {
                        pCtrl = new MagneticBulletController();
                        if (BattleMgr.Sington().MagcBulletController != null)
                        {
                            BattleMgr.Sington().MagcBulletController.DestroyMagneticBullet();
                        }
                        BattleMgr.Sington().MagcBulletController = pCtrl as MagneticBulletController;

                        break;
                    }
                default:
                    {
                        FireLogger.LogWarning("Invalid bullet type");
                        break;
                    }
            }
            if (pCtrl != null)
            {
                pCtrl.Init();
                pCtrl.BulletType = type;
                pCtrl.Bullet.Name = resName;
                pCtrl.Bullet.Load();
                RegisterBulletCtrl(pCtrl);
            }
            return pCtrl;
        }

        /// <summary>
        /// On a duplicate client id the existing entry stays; CreateSkillBulletCtrl ignores the
        /// result and still returns its new controller.
        /// </summary>
        protected bool RegisterBulletCtrl(SkillBulletController ctrller)
        {
            ulong ctrllerID = ctrller.GetClientID();
            if (!mBulletCtrlDic.ContainsKey(ctrllerID))
            {
                mBulletCtrlDic.Add(ctrllerID, ctrller);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The controller is destroyed at once but stays in the dictionary until the end of Update;
        /// an unknown id does nothing.
        /// </summary>
        protected void UnRegisterBulletCtrl(ulong ctrlID)
        {
            SkillBulletController ctrller = null;
            if (mBulletCtrlDic.TryGetValue(ctrlID, out ctrller))
            {
                ctrller.Destroy();
                mActorToRemove.Add(ctrlID);
            }
        }

        public void DestroyBullet(ulong ctrlID)
        {
            UnRegisterBulletCtrl(ctrlID);
        }

        /// <summary>
        /// GateNode is looked up by name once, created if absent, and cached until Destroy; each
        /// call then loads a new gate controller and appends it to the list.
        /// </summary>
        public BuildingGateController CreateBuildingGateCtrl(string resName, pxtemplate.GateGeneratorTemplate gT, pxtemplate.GateTemplate t)
        {
            if (GateNode == null)
            {
                GateNode = GameObject.Find("GateNode");
                if (GateNode == null)
                {
                    GateNode = new GameObject("GateNode");
                }
            }
            BuildingGateController pCtrl = null;
            pCtrl = new BuildingGateController(resName, gT, t);
            if (pCtrl != null)
            {
                pCtrl.Load();//读取资源信息  
                RegisterBuildingGateCtrl(pCtrl);
            }

            return pCtrl;
        }

        protected bool RegisterBuildingGateCtrl(BuildingGateController ctrller)
        {
            if (mBuildingGateList != null && ctrller != null)
            {
                mBuildingGateList.Add(ctrller);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The gate leaves the list without being destroyed; setting ctrl to null changes only the
        /// local parameter.
        /// </summary>
        public void RemoveBuildingGateCtrl(BuildingGateController ctrl)
        {
            mBuildingGateList.Remove(ctrl);
            ctrl = null;
        }

        /// <summary>
        /// Init, SetName and Load run in that order before the pickup joins the list updated each
        /// frame.
        /// </summary>
        public PickUpController CreatePickUpCtrl(string resName)
        {
            PickUpController pCtrl = null;
            pCtrl = new PickUpController();
            if (pCtrl != null)
            {
                pCtrl.Init();
                pCtrl.SetName(resName);
                pCtrl.Load();
                RegisterPickUpController(pCtrl);
            }

            return pCtrl;
        }

        protected bool RegisterPickUpController(PickUpController ctrller)
        {
            if (mPickUpCtrlList != null && ctrller != null)
            {
                mPickUpCtrlList.Add(ctrller);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike creatures, a pickup is destroyed and removed at once, which is why Update walks
        /// the pickup list from the end.
        /// </summary>
        public void RemovePickUpController(PickUpController ctrl)
        {
            ctrl.Destroy();
            mPickUpCtrlList.Remove(ctrl);
        }

        /// <summary>
        /// Nothing shows while the pay-for-resume flag is set, or while the battle score is 0 and
        /// score is not positive: with BattleScore 0, -5 is dropped but 10 shows; with BattleScore
        /// 40, -5 shows. Otherwise it appears on the first ship's HUD, if the fleet has one.
        /// </summary>
        public void SetBattleScoreFlow(int score)
        {
            if (BattleMgr.Sington().mPayForResumeInstage || (ScoreAndStreaks.Sington().BattleScore == 0 && score <= 0))
            {
                return;
            }

            if (mFleetController != null)
            {
                if (mFleetController.ShipCtrlList.Count >= 1)
                {
                    mFleetController.ShipCtrlList[0].Ship.HudBlood.ShowScoreFlow(score);
                }
            }
        }

        /// <summary>
        /// The resource name is set after Init, and unlike the other Create methods no Load is
        /// called here.
        /// </summary>
        public SnakeMonsterController CreateSnakeCtrl(string resName)
        {
            SnakeMonsterController pCtrl = new SnakeMonsterController();
            if (pCtrl != null)
            {
                pCtrl.Init();
                pCtrl.SetResourceName(resName);
                RegisterSnakeCtrl(pCtrl);
            }

            return pCtrl;
        }

        protected bool RegisterSnakeCtrl(SnakeMonsterController ctrller)
        {
            ulong ctrllerID = ctrller.GetClientID();
            if (!mSnakeCtrlDic.ContainsKey(ctrllerID))
            {
                mSnakeCtrlDic.Add(ctrllerID, ctrller);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The snake is destroyed now and its id queued in mActorToRemove, shared with bullets, so
        /// its entry goes at the end of Update.
        /// </summary>
        protected void UnRegisterSnakeCtrl(ulong ctrlID)
        {
            SnakeMonsterController ctrller = null;
            if (mSnakeCtrlDic.TryGetValue(ctrlID, out ctrller))
            {
                ctrller.Destroy();
                mActorToRemove.Add(ctrlID);
            }
        }

        /// <summary>
        /// A controller whose actor is not ready is left registered and keeps being updated.
        /// </summary>
        public void RemoveSnakeCtrl(SnakeMonsterController ctrl)
        {
            if (ctrl.IsActorReady())
            {
                ulong ctrlClientID = ctrl.GetClientID();
                UnRegisterSnakeCtrl(ctrlClientID);
            }
        }
    };
}
