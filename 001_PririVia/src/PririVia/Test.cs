/*
 * Drives floating-log traps and the manager that builds, updates and removes every trap in a
 * battle. TrapManager.Init reads the trap generator entries for the current stage or event,
 * matches each one to a bomb, whirlpool, seaweed or floating-log template by id, and places the
 * trap. LoadResource then calls Init on each trap to load its object. Each frame
 * TrapManager.Update updates the traps and then drains two queues, ids passed to Destroy and
 * blasts passed to Explode, so the trap dictionary is never changed while it is being enumerated.
 * A floating log moves straight each frame, reverses when it meets a blocking gate, a grid cell
 * whose fleet-layer value is 0, another log ahead of it or a ship, and asks the manager to remove
 * it when its HP reaches zero.
 */
using System.Collections.Generic;
using pxtemplate;
using UnityEngine;

namespace PririVia {
public class TrapFloatingLog : Trap {
    
    /// <summary>
    /// Set by the constructor and cleared by Destroy; Update, CheckCollide, LoseHp and HealByMaxHp
    /// return early while it is null.
    /// </summary>
    private pxtemplate.FloatingLogTemplate mTemplate = null;
    
    /// <summary>
    ///  <空气墙, 碰撞前一帧是否在空气墙里面，true是原来在空气墙内，false是原来在空气墙外>
    /// </summary>
    private Dictionary<BuildingGateController,bool> mPassingThroughGate = new Dictionary<BuildingGateController,bool>();
    
    /// <summary>
    /// Current hit points, which start at the template's hp and are kept between 0 and that value
    /// by LoseHp.
    /// </summary>
    public float mHP = 0;
    /// <summary>
    /// Seconds left before ships can be hit again. It is set to 1 after a ship contact and counts
    /// down only on frames where CheckCollide reaches the ship step.
    /// </summary>
    private float mCollideFleetCDSeconds = 0;

    /// <summary>
    /// Footprint width and depth, which GetSize snaps to a multiple of 5 from 5 to 20 and then
    /// reduces by 0.1. Both stay 0 until the first Update that has a loaded object.
    /// </summary>
    private float mSizeX = 0;
    private float mSizeZ = 0;

    /// <summary>
    /// Collision box used against gates, other logs and ships. Its center comes from the object
    /// each frame and its extents come from the snapped size.
    /// </summary>
    private Bounds mBounds = new Bounds();

    /// <summary>
    /// Travel direction, flipped by every collision response; it is kept separately from the trap's
    /// facing set in the constructor.
    /// </summary>
    private Vector3 mMoveDirection = Vector3.forward;

    /// <summary>
    /// Controller registered with ActorCtrlMgr in Init and removed again in Destroy.
    /// </summary>
    private TrapFloatingLogController mDummy = null;
    
    /// <summary>
    /// The template's initial_direction sets both the facing and the movement. mSizeInX 5 and
    /// mSizeInY 10 are the unrotated footprint that TrapManager.Init uses to place the log.
    /// </summary>
    public TrapFloatingLog(TrapManager _man, pxtemplate.FloatingLogTemplate temp)
                                                                        : base(_man) {
        mTemplate = temp;
        if (mTemplate != null) {
            SetDirection(Global.DirEnumToVector((int)mTemplate.initial_direction));
            mMoveDirection = GetDirection();
            mHP = mTemplate.hp;
            mSizeInX = 5;
            mSizeInY = 10;
        }
    }
    public override void OnLoadGameObject() {

        base.OnLoadGameObject();//必须先执行，才能获得mGO。
    }
    /// <summary>
    /// Called from TrapManager.LoadResource after placement. Without a template, neither the object
    /// nor the controller is created, which is why Destroy checks the controller for null.
    /// </summary>
    public override void Init() {
        if (mTemplate == null)
            return;
        base.Init();
        LoadGameObject(mTemplate.asset_id);

        mDummy = new TrapFloatingLogController(this);
        mDummy.Init();
        ActorCtrlMgr.Sington().AddController(mDummy );
    }
    
    public override void Destroy() {
        // Clearing the template first turns any later Update or LoseHp call on this log into a
        // no-op.
        mTemplate = null;
        if (mDummy != null) {
            ActorCtrlMgr.Sington().RemoveController(mDummy);
            mDummy = null;
        }
        // Drops the pass-through state so no gate entries outlive the trap.
        mPassingThroughGate.Clear();
        
        base.Destroy();
    }
    /// <summary>
    /// Snaps the rendered footprint to the largest multiple of 5 that is not above it, capped at
    /// 20, with 5 as the minimum. Example: extents.x 3.0 grows to 3.1, a width of 6.2; i=0 and i=1
    /// pass, i=2 (10) breaks, so mSizeX is 5 and ends as 4.9. A width under 5 leaves 0, which is
    /// then replaced by 5.
    /// </summary>
    void GetSize() {
        // The 0.1 margin lets a width just under a multiple of 5 still snap up. Example: 9.85
        // becomes 10.05, which reaches the 10 step.
        mBounds.extents += new Vector3(0.1f, 0, 0.1f);
        {
            float x = mBounds.extents.x * 2;
            float z = mBounds.extents.z * 2;
            for (int i = 0; i < 5; i++) {
                if (x < 5.0f * i) {
                    break;
                }
                mSizeX = 5.0f * i;
            }
            for (int i = 0; i < 5; i++) {
                if (z < 5.0f * i) {
                    break;
                }
                mSizeZ = 5.0f * i;
            }
            if (mSizeX <= 0) {
                mSizeX = 5;
            }
            if (mSizeZ <= 0) {
                mSizeZ = 5;
            }
        }
        
        // After this, logs whose centers are a full 5 apart leave a 0.1 gap between their boxes
        // instead of touching.
        mSizeX -= 0.1f;
        mSizeZ -= 0.1f;
    }
    /// <summary>
    /// Collisions are checked before moving, so a reversed mMoveDirection already applies to this
    /// frame's step.
    /// </summary>
    public override void Update() {
        if ( mTemplate == null) {return;}
        base.Update();
        
        if (mGO != null) {
            mBounds = Util.GetBounds(mGO);
            // Both sizes are 0 only before the first snap, so GetSize runs once.
            if (mSizeX <= 0 && mSizeZ <= 0) {
                GetSize();
            }
            // Keeps the object's center but replaces the extents with half the snapped size. The
            // huge y extent makes height irrelevant to Intersects and Contains.
            mBounds.extents = new Vector3(0.5f *mSizeX, float.MaxValue / 4, 0.5f * mSizeZ);
        }
        
        CheckCollide();
        SetPosition(GetNextPosition());
    }

    /// <summary>
    /// Example: speed 2, frame time 0.05 and a forward direction give a step of 0.1 along z.
    /// </summary>
    private Vector3 GetNextPosition() {
        return GetPosition() + mMoveDirection * mTemplate.float_speed * BattleMgr.Sington().FrameDeltaTime;
    }

    /// <summary>
    /// Returns true for the first overlapped gate that blocks the log. A gate overlapped while Down
    /// is recorded as true, and the log keeps passing through it for as long as they overlap, even
    /// if the gate's status changes; leaving the gate resets its entry to false. Gates after a
    /// blocking one are not visited that frame.
    /// </summary>
    private bool CheckCollideWithGate() {
        List<BuildingGateController> bldCtrlList = ActorCtrlMgr.Sington().BuildingGateList;
        if (bldCtrlList == null) {
            return false;
        }
        if (mGO == null) {
            return false;
        }

        for(int i = 0; i < bldCtrlList.Count; i++) {
            BuildingGateController gateCtrl = bldCtrlList[i];
            if (gateCtrl == null || gateCtrl.selfTransform == null) {continue;}

            
            if (mBounds.Intersects(gateCtrl.bounds)) {
                bool bInGate = false;
                if (mPassingThroughGate.TryGetValue(gateCtrl, out bInGate)
                    && bInGate) {
                    continue;
                }
                if (gateCtrl.CurrentStatus == GateStatusEnum.Down ) {
                    mPassingThroughGate[gateCtrl] = true;
                    continue;
                }
                return true;//与任意一个空气墙碰撞即可
            }  else {
                mPassingThroughGate[gateCtrl] = false;
            }
        }
        return false;
    }
    /// <summary>
    /// Tests gates, then the map grid, then other logs, then ships, and stops at the first test
    /// that flips the direction. The ship test and its cooldown countdown run only when none of the
    /// earlier tests returned.
    /// </summary>
    private void CheckCollide() {
        if (mTemplate == null) {return;}
        if (mGO == null) {
            return;
        }

        if (CheckCollideWithGate()) {
            mMoveDirection *= -1;
            return;
        }
        
        //提取原始逻辑 与边界碰撞
        Vector3 centerPos = GetNextPosition() - GetPosition() + mBounds.center;

        // centerPos is the box center shifted by one frame's movement. Every integer cell from its
        // min to its max on x and z is checked, and any cell whose fleet-layer value is 0 reverses
        // the log. Example: center x 10.3 with extent 2.45 checks cells 7 to 12.
        for (int i = (int)(centerPos.x - mBounds.extents.x);
            i <= (int)(centerPos.x + mBounds.extents.x);
            ++i) {

            for (int j = (int)(centerPos.z - mBounds.extents.z);
                j <= (int)(centerPos.z + mBounds.extents.z);
                ++j) {
                CPoint2D point = new CPoint2D(i, j);
                if (ThroughFigureModle.Sington().GetCurrentPointData(
                    point, ThroughFigureMask.FleetLayer) == 0) {


                    mMoveDirection *= -1;
                    return;

                }
            }
        }


        //B 与其他浮木碰撞
        List<Trap> allTrapList = TrapManager.Sington().GetAllTraps();
        // An overlapping log causes a reversal only when its center lies ahead along
        // mMoveDirection (positive dot product), so a log already moving away from its neighbour
        // keeps going.
        foreach(Trap trapItem in allTrapList) {
            TrapFloatingLog other = trapItem as TrapFloatingLog;
            if (other == null || other == this) {
                continue;
            }
            if (! mBounds.Intersects(other.mBounds)) {
                continue;
            }

            {
                Vector3 dir = (other.mBounds.center - mBounds.center);
                dir.Normalize();
                if (Vector3.Dot(dir, mMoveDirection) > 0) {
                    mMoveDirection *= -1;
                    return;
                }
            }
        }

        //C 与flt碰撞
        if (mCollideFleetCDSeconds  > 0) {
            // During the cooldown, ships are neither tested nor damaged.
            mCollideFleetCDSeconds -= BattleMgr.Sington().FrameDeltaTime;
            return;

        } 


        // A ship counts as hit when its position lies inside the box. Ships are tested only when
        // the fleet controller exists and reports ready.
        List<ShipController> cols = new List<ShipController>();
        if(ActorCtrlMgr.Sington().FleetCtrl != null
           && ActorCtrlMgr.Sington().FleetCtrl.IsActorReady()
           ) {
            List<ShipController> shipCtrlList = ActorCtrlMgr.Sington().FleetCtrl.ShipCtrlList;
            if (shipCtrlList != null) {
                foreach(ShipController shipCtrl in shipCtrlList) {
                    if (shipCtrl != null
                        && mBounds.Contains(shipCtrl.GetPosition())) {
                        cols.Add(shipCtrl);
                    }
                }
            }
        }

        if (cols.Count > 0) {
            bool changed = false;
            // Every hit ship takes damage, but the log reverses only if at least one of those
            // ships lies ahead of its movement.
            foreach (ShipController ship in cols) {
                ship.ProcessShipCollide(mTemplate.attack_damage_percent,
                    mTemplate.attack_damage_value,
                    TemplateInfoModel.Sington().UniversalDataConfig.vfx_building_collide_art );

                Vector3 moveDir = ship.GetPosition() - mBounds.center;
                moveDir.Normalize();
                if (Vector3.Dot(moveDir , mMoveDirection) > 0) {
                    changed = true;
                }
            }

            // The log damages itself once per contact, however many ships were hit, and the 1
            // second cooldown then blocks repeat hits while they still overlap.
            LoseHp(mTemplate.collide_self_damage, 0);

            AddEffectToFleet(mTemplate.hit_fleet_fx );
            if (changed) {
                mMoveDirection *= -1;
            }
            mCollideFleetCDSeconds = 1;
            return;
        }
    }

    //漂浮物均不受伤害加成 20150923
    public void LoseHp(float damage, uint ownerFaction, float criRatio = 1) {
        // A negative damage heals. HP is clamped to the range 0 to the template's hp, and once it
        // is 0 every later call returns early, so a destroyed log is not healed back. While
        // AUIDebugCommand.fleetNoDamage is set, both damage and healing are ignored.
        if ( mTemplate == null) {return;}
        if (AUIDebugCommand.fleetNoDamage==true)
			return;
        if (mHP <= 0) {
            return;
        }
        mHP -= damage;
        if (mHP <= 0) {
            mHP = 0;
        }


        // Reaching 0 disables the trap, plays its effects, queues its removal through the manager
        // (applied at the next drain, not immediately) and reports a kill to the streak counter.
        if (mHP <= 0) {
            mEnable = false;

            AddEffectToActor(  mTemplate.explosion_fx ,false , "EffectAttachBody");
            AddEffectToFleet(mTemplate.hit_fleet_fx);

            if (mManager != null) {
                mManager.Destroy(mClientID);
            }

            ScoreAndStreaks.Sington().StreakCountChanged(TemplateInfoModel.Sington().UniversalDataConfig.score_kill_floating_log, true);

        } else if (mHP >= mTemplate.hp) {
            mHP = mTemplate.hp;
        }
    }
    
    /// <summary>
    /// Heals by a fraction of max HP by passing negated damage to LoseHp. Example: with hp 100 and
    /// ratio 0.2 the damage is -20, so 70 becomes 90, while 95 is capped at 100.
    /// </summary>
    public void HealByMaxHp(float ratio) {
        if ( mTemplate == null) {return;}
        if (mTemplate.hp > 0) {
            float damage = mTemplate.hp * ratio * -1;
            LoseHp(damage, 0);           
        }
    }
}
}

namespace PririVia
{
    // 陷阱管理器
    public class TrapManager
    {
        public TrapManager() {

        }

        /// <summary>
        /// 爆炸信息
        /// </summary>
        private struct ExplosionInfo
        {
            public Vector3 position;
            public float radius;
        }

        private static TrapManager mSington = null;
        /// <summary>
        /// Created lazily on first access. The same instance persists, and Init clears its previous
        /// traps through Release.
        /// </summary>
        public static TrapManager Sington()
        {
            if (mSington == null)
            {
                mSington = new TrapManager();
            }
            return mSington;
        }

        // 陷阱列表
        private Dictionary<ulong, Trap> mTrapDic = new Dictionary<ulong, Trap>();

        // 延后销毁列表
        private List<ulong> mLateDestroyList = new List<ulong>();

        /// 爆炸信息列表
        private List<ExplosionInfo> mExplodeList = new List<ExplosionInfo>();

        //战斗初始化时创建
        public void Init()
        {
            // Release runs first so that a new battle starts without traps left from the previous
            // one.
            Release();
            List<pxtemplate.BombTemplate> bombTempList = null;
            List<pxtemplate.WhirlpoolTemplate> whirlpoolTempList = null;
            List<pxtemplate.SeaweedTemplate> seaweedTempList = null;
            List<pxtemplate.FloatingLogTemplate> floatingLogTempList = null;

            bombTempList = TemplateInfoModel.Sington().mBombTemplateList;
            whirlpoolTempList = TemplateInfoModel.Sington().mWhirlpoolTemplateList;
            seaweedTempList = TemplateInfoModel.Sington().mSeaweedTemplateList;
            floatingLogTempList = TemplateInfoModel.Sington().mFloatingLogTemplateList;

            uint mapId = BattleMgr.Sington().StageId;

            List<pxtemplate.TrapGeneratorTemplate> trapGeneratorList = null;

            // Only stage, test-level and event battles have trap generators. Any other begin type,
            // or a missing list, leaves the manager empty.
            if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE ||
                BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL)
            {
                trapGeneratorList = TemplateInfoModel.Sington().GetStageTrapGenTemplate(mapId);
            }
            else if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_EVENT)
            {
                trapGeneratorList = TemplateInfoModel.Sington().GetEventTrapGenTemplate(mapId);
            }
            if (trapGeneratorList == null)
            {
                return;
            }

            // Templates are indexed by id; when ids repeat, the first entry in the list wins.
            Dictionary<uint, pxtemplate.BombTemplate> bombTemplateDic = new Dictionary<uint, pxtemplate.BombTemplate>();
            Dictionary<uint, pxtemplate.WhirlpoolTemplate> whirlpoolTemplateDic = new Dictionary<uint, pxtemplate.WhirlpoolTemplate>();
            Dictionary<uint, pxtemplate.SeaweedTemplate> seaweedTemplateDic = new Dictionary<uint, pxtemplate.SeaweedTemplate>();
            Dictionary<uint, pxtemplate.FloatingLogTemplate> floatingLogTemplateDic = new Dictionary<uint, pxtemplate.FloatingLogTemplate>();

            int count = 0;
            if (bombTempList != null)
            {
                for (count = 0; count < bombTempList.Count; ++count)
                {
                    pxtemplate.BombTemplate temp = bombTempList[count];
                    if (!bombTemplateDic.ContainsKey(temp.id))
                    {
                        bombTemplateDic.Add(temp.id, temp);
                    }
                }
            }
            if (whirlpoolTempList != null)
            {
                for (count = 0; count < whirlpoolTempList.Count; ++count)
                {
                    pxtemplate.WhirlpoolTemplate temp = whirlpoolTempList[count];
                    if (!whirlpoolTemplateDic.ContainsKey(temp.id))
                    {
                        whirlpoolTemplateDic.Add(temp.id, temp);
                    }
                }
            }
            if (seaweedTempList != null)
            {
                for (count = 0; count < seaweedTempList.Count; ++count)
                {
                    pxtemplate.SeaweedTemplate temp = seaweedTempList[count];
                    if (!seaweedTemplateDic.ContainsKey(temp.id))
                    {
                        seaweedTemplateDic.Add(temp.id, temp);
                    }
                }
            }
            if (floatingLogTempList != null)
            {
                for (count = 0; count < floatingLogTempList.Count; ++count)
                {
                    pxtemplate.FloatingLogTemplate temp = floatingLogTempList[count];
                    if (!floatingLogTemplateDic.ContainsKey(temp.id))
                    {
                        floatingLogTemplateDic.Add(temp.id, temp);
                    }
                }
            }

            // Each generator entry yields at most one trap. Unknown types and missing templates
            // are logged and skipped.
            int num = trapGeneratorList.Count;
            for (count = 0; count < num; ++count)
            {
                pxtemplate.TrapGeneratorTemplate temp = trapGeneratorList[count];
                if (temp == null)
                {
                    continue;
                }
                Trap trap = null;
                if (temp.type == (uint)EnumTrapType.TRAP_TYPE_BOMB)
                {
                    pxtemplate.BombTemplate btmp = null;
                    bombTemplateDic.TryGetValue(temp.trap_id, out btmp);
                    if (btmp != null)
                    {
                        trap = new TrapBomb(this, btmp);
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("Trap miss bomb template: " + temp.trap_id);
                    }
                }
                else if (temp.type == (uint)EnumTrapType.TRAP_TYPE_WHIRLPOOL)
                {
                    pxtemplate.WhirlpoolTemplate wtmp = null;
                    whirlpoolTemplateDic.TryGetValue(temp.trap_id, out wtmp);
                    if (wtmp != null)
                    {
                        trap = new TrapWhirlPool(this, wtmp);
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("Trap miss whirlpool template: " + temp.trap_id);
                    }
                }
                else if (temp.type == (uint)EnumTrapType.TRAP_TYPE_SEAWEED)
                {
                    pxtemplate.SeaweedTemplate stmp = null;
                    seaweedTemplateDic.TryGetValue(temp.trap_id, out stmp);
                    if (stmp != null)
                    {
                        trap = new TrapSeaweed(this, stmp);
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("Trap miss seaweed template: " + temp.trap_id);
                    }
                }
                else if (temp.type == (uint)EnumTrapType.TRAP_TYPE_FLOATING_LOG)
                {
                    pxtemplate.FloatingLogTemplate ftmp = null;
                    floatingLogTemplateDic.TryGetValue(temp.trap_id, out ftmp);
                    if (ftmp != null)
                    {
                        trap = new TrapFloatingLog(this, ftmp);
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("Trap miss floating log template: " + temp.trap_id);
                    }
                }
                else
                {
                    UnityEngine.Debug.LogError("Trap unknown type: " + temp.type);
                }
                if (trap != null)
                {
                    // The generator's x and y mark the footprint's corner, and the trap's center
                    // is half the footprint further on. Left or right facing swaps the sizes.
                    // Example: a floating log (5 by 10) facing left at x 10, y 20 is placed at
                    // (15, 0.4, 22.5).
                    float mSizeX = trap.mSizeInX;
                    float mSizeY = trap.mSizeInY;
                    if (trap.GetDirection() == Vector3.left
                        || trap.GetDirection() == Vector3.right) {
                        mSizeX = trap.mSizeInY;
                        mSizeY = trap.mSizeInX; 
                    }

                    trap.SetPosition(new Vector3(temp.x + 0.5f * mSizeX, 0.4f, temp.y + 0.5f * mSizeY));
                    // Keyed by the trap's client id; a repeated id replaces the earlier entry.
                    mTrapDic[trap.mClientID] = trap;
                }
            }
        }

        /// <summary>
        /// Returns a copy, so callers can iterate it while traps are queued for removal.
        /// </summary>
        public List<Trap> GetAllTraps()
        {
            List<Trap> retList = new List<Trap>(mTrapDic.Count);
            foreach (var iter in mTrapDic)
            {
                retList.Add(iter.Value);
            }
            return retList;
        }

        /// <summary>
        /// Must be called after Init. Each trap's Init loads its object.
        /// </summary>
        public void LoadResource()
        {
            foreach (var iter in mTrapDic)
            {
                Trap trap = iter.Value;
                if (trap != null)
                {
                    trap.Init();
                }
            }
        }

        /// <summary>
        /// Only queues the id; the trap stays in the dictionary until LateDestroy runs. This lets
        /// traps call Destroy from inside their own updates while mTrapDic is being enumerated.
        /// </summary>
        public void Destroy(ulong id)
        {
            mLateDestroyList.Add(id);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Release()
        {
            // The dictionary is emptied before any trap's Destroy runs. Pending removals and
            // explosions are discarded afterwards, including any that those Destroy calls queued.
            List<Trap> removeList = new List<Trap>();
            foreach (var iter in mTrapDic)
            {
                removeList.Add(iter.Value);
            }
            mTrapDic.Clear();
            for (int i = 0; i < removeList.Count; i++)
            {
                if (removeList[i] != null)
                {
                    removeList[i].Destroy();
                }
            }
            mTrapDic.Clear();
            mLateDestroyList.Clear();
            mExplodeList.Clear();
        }
        

        /// <summary>
        /// 更新陷阱管理器
        /// </summary>
        public void Update()
        {
            // Nothing runs, not even pending removals, until the fleet controller exists and is
            // ready.
            if (ActorCtrlMgr.Sington().FleetCtrl == null
                || !ActorCtrlMgr.Sington().FleetCtrl.IsActorReady()) {
                return;
            }
            // Removing first keeps traps that died since the last frame out of this frame's
            // update.
            if (mLateDestroyList.Count > 0)
            {
                LateDestroy();
            }

            // 更新 陷阱
            if (BattleMgr.Sington().IsBattleStarted
                && !BattleInfoModel.Sington().IsBattleInPause())
            {
                foreach (var iter in mTrapDic)
                {
                    Trap trap = iter.Value;
                    if (trap != null)
                    {
                        trap.Update();
                    }
                }
            }

            // Removals and explosions can feed each other, so the loop alternates between them
            // until both queues are empty within the same frame. Explode calls made during this
            // loop are resolved in this frame.
            while (mLateDestroyList.Count > 0 || mExplodeList.Count > 0)
            {
                if (mLateDestroyList.Count > 0)
                {
                    LateDestroy();
                }
                if (mExplodeList.Count > 0)
                {
                    UpdateExplosion();
                }
            }
        }

        /// <summary>
        /// Traps leave the dictionary before their Destroy runs, and unknown or repeated ids are
        /// ignored. The queue is cleared before the Destroy calls, so ids queued by those calls
        /// survive for the next pass of Update's loop.
        /// </summary>
        private void LateDestroy()
        {
            List<Trap> removeList = new List<Trap>(mLateDestroyList.Count);
            foreach (ulong id in mLateDestroyList)
            {
                Trap trap = null;
                if (mTrapDic.TryGetValue(id, out trap))
                {
                    mTrapDic.Remove(id);
                    removeList.Add(trap);
                }
            }
            mLateDestroyList.Clear();
            foreach (Trap trap in removeList)
            {
                if (trap != null)
                {
                    trap.Destroy();
                }
            }
        }

        /// <summary>
        /// 更新陷阱管理器爆炸
        /// </summary>
        protected void UpdateExplosion()
        {
            // With no traps there is nothing to set off, so queued explosions are dropped.
            if (mTrapDic.Count <= 0)
            {
                mExplodeList.Clear();
                return;
            }
            Dictionary<TrapBomb, uint> bombDic = new Dictionary<TrapBomb, uint>();
            List<TrapBomb> tmpBombList = new List<TrapBomb>();
            foreach (var iter in mTrapDic)
            {
                TrapBomb bomb = iter.Value as TrapBomb;
                if (bomb != null)
                {
                    tmpBombList.Add(bomb);
                }
            }
            // Distance is measured on the x-z plane only. Example: a blast at (0,0,0) with radius
            // 3 reaches a bomb at (2,5,2), whose planar distance is about 2.83. A matched bomb
            // leaves the candidate list, so it is set off once even if several blasts reach it.
            foreach (ExplosionInfo info in mExplodeList)
            {
                Vector2 pos1 = new Vector2(info.position.x, info.position.z);
                for (int i = 0; i < tmpBombList.Count; ++i)
                {
                    TrapBomb bomb = tmpBombList[i];
                    if (bomb != null)
                    {
                        Vector2 pos2 = new Vector2(bomb.GetPosition().x, bomb.GetPosition().z);
                        if (Vector2.Distance(pos1, pos2) < info.radius)
                        {
                            bombDic[bomb] = 0;
                            tmpBombList.RemoveAt(i);
                            --i;
                        }
                    }
                }
            }
            // The list is cleared before any bomb explodes, so blasts queued by Explode wait for
            // the next pass of the loop.
            mExplodeList.Clear();
            foreach (var bomb in bombDic)
            {
                TrapBomb b = bomb.Key;
                if (b != null)
                {
                    b.Explode();
                }
            }
        }

        /// <summary>
        /// 爆炸
        /// </summary>
        /// <param name="pos">爆炸位置</param>
        /// <param name="radius">爆炸半径</param>
        public void Explode(Vector3 pos, float radius)
        {
            // Only records the blast; bombs in range go off when Update drains the queue.
            ExplosionInfo info;
            info = new ExplosionInfo();
            info.position = pos;
            info.radius = radius;
            mExplodeList.Add(info);
        }
    }
}
