using System;
using System.Collections.Generic;
using UnityEngine;
using FireEngine;
using pxprotocol;
using pxtemplate;

namespace PririVia
{
    /// <summary>
    /// Runs one battle from the loaded scene to the result view.
    ///
    /// Before the battle the views and message handlers set BattleMode, StageId, PStageData or
    /// PDefficultyData, the helper and the test-level name; the begin handlers fill the battle
    /// models and call Game.StartBattle, which loads the scene. Reset (from Game.OnLoadLevel)
    /// then builds the fleet, the monsters, buildings and pickups. The stage camera intro ends in
    /// OnPveCameraIntroFinished, which starts the battle after the stage's opening story; an
    /// event starts at once, PvP once the player has picked an attack point.
    ///
    /// While the battle runs, Update keeps the battle clock (Timer, FrameDeltaTime, both frozen
    /// while paused), spawns monsters when their time comes and collects pickups. Kills come in
    /// through KillMonster and MonsterDieCheck, lost ships through LoseShip.
    ///
    /// Rules: a stage is won when every flagged enemy is dead (defeat type 1) or the boss is dead
    /// (defeat types 2 and 3), and any battle but an event is won when the enemy stronghold
    /// falls. Stage stars are objectives (RewardModel star marks, sent as a bit mask): the first
    /// for the enemies or the boss, the second for winning within the time limit less the
    /// two-star seconds, the third for the stronghold. A stage whose time limit runs out is lost;
    /// an event or PvP battle ends then (won with an objective or a star). Losing every ship
    /// loses the battle; in a stage the player is first offered to continue for pearls, once. A
    /// stage or PvP win is followed by a pickup time for collecting drops. The end sends STAGE_END, EVENT_END, PVP_END,
    /// REVENGE_END or TEST_LEVEL_END, and the reply opens the post-game view.
    /// </summary>
    internal class BattleMgr : EventHandler
    {
        private static BattleMgr mInstance = null;

        public static BattleMgr Sington()
        {
            if (mInstance == null)
            {
                mInstance = new BattleMgr();
            }
            return mInstance;
        }

        // Battle results as sent to the server (EnumDef.BattleResult).
        private const uint RESULT_SUCCESS = (uint)EnumDef.BattleResult.BATTLERESULT_SUCCESS;
        private const uint RESULT_FAIL = (uint)EnumDef.BattleResult.BATTLERESULT_FAIL;
        private const uint RESULT_RETREAT = (uint)EnumDef.BattleResult.BATTLERESULT_RETREAT;

        // Side of the player's fleet and of the enemies (skill object faction bits 1 and 4).
        private const uint FACTION_FLEET = 1u;
        private const uint FACTION_ENEMY = 4u;

        #region set up before the battle
        private EnumBattleMode mBattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
        public EnumBattleMode BattleMode
        {
            get { return mBattleMode; }
            set { mBattleMode = value; }
        }

        public uint StageId;

        private StageData mStageData;
        public StageData PStageData
        {
            get { return mStageData; }
            set { mStageData = value; }
        }

        public DefficultyData PDefficultyData;
        public EventLeveType EventDifficulty;
        public UserObject StageShipHelper;
        public ulong HelperUid;
        public bool isTestLevel;
        public string testLevelName = string.Empty;
        /// <summary>Set when the harbour should reopen the adventure view after the battle scene.</summary>
        public bool PReturnAdvFromBattleScene;
        /// <summary>Command cache of the actors the battle creates.</summary>
        public uint mCommandCacheID;
        #endregion

        #region battle state
        public bool IsBattleStarted;
        public bool IsBattleEnded;
        /// <summary>Seconds of this frame while the battle runs unpaused, else 0.</summary>
        public float FrameDeltaTime;
        /// <summary>Battle clock: seconds of running battle so far.</summary>
        public float Timer;
        /// <summary>Seconds the battle may last (0: no limit); a clock pickup adds to it.</summary>
        public float TimeLimit;
        /// <summary>When false (during some tutorial steps) the battle clock stands still.</summary>
        public bool BattleTimerElapseEnable = true;
        /// <summary>Defeat type of the stage: 1 flagged enemies, 2 mini boss, 3 boss.</summary>
        public uint DefeatType;
        /// <summary>Flagged enemies still alive.</summary>
        public int FlagEnemyNumber;
        public uint GamePickGold;
        public uint GamePickGrog;
        /// <summary>True during the pickup time after a win.</summary>
        public bool IsInPickUp;
        /// <summary>Set once the player has paid to continue; scores no longer change.</summary>
        public bool mPayForResumeInstage;
        public bool DisableInputTurnDirection;
        public bool DisableMonsterAttact;
        public pxprotocol.ClientReward BattleGameReward;
        public MagneticBulletController MagcBulletController;

        public System.Action<MonsterController> KillMonsterNotify;
        public System.Action<bool> BattleOverNotify;
        public System.Action OnPickUpTimeEnded;

        private FireTimer mBattleTimer;
        /// <summary>Timer shared by battle UI steps (the camera intro uses it).</summary>
        public FireTimer BattleTimer
        {
            get { return mBattleTimer; }
        }

        /// <summary>Timer for the fleet's multi-shot manual skills.</summary>
        public FireTimer mSpecialSkillTimer
        {
            get { return mSpecialSkillTimerObj; }
        }
        private FireTimer mSpecialSkillTimerObj;

        private Controller mGSkillHelperTarget;
        /// <summary>Target chosen for a global skill helper's cast, while that cast is made.</summary>
        public Controller gSkillHelperTarget
        {
            get { return mGSkillHelperTarget; }
        }

        /// <summary>A new random number in [0, 1) each read, from the battle's seeded sequence.</summary>
        public float RandomNumber
        {
            get { return GetRandomNumber(); }
        }
        #endregion

        private System.Random mRandom = new System.Random(0);
        private MonsterController mBossCtrl;
        private MonsterController mBaseCtrl;
        private readonly List<ShipController> mPendingShips = new List<ShipController>();
        private readonly HashSet<ulong> mDeadMonsters = new HashSet<ulong>();
        private readonly List<MonsterController> mBuildingCtrls = new List<MonsterController>();
        private bool mClockStarMissed;
        private bool mResumeOffered;
        private uint mWinStarRate;
        private float mPickUpTimeLeft;
        private uint mPickUpSecondsShown;
        private int mClockSecondShown = -1;
        private bool mWaitEndResponse;
        private bool mInputRegistered;
        private bool mPvpSetUp;
        private GameRewardViewType mResultView = GameRewardViewType.None;
        private EnumBattleEndType mEndReason = EnumBattleEndType.BATTLE_END_TYPE_ALLENEMYMONSTER_DIE;

        public BattleMgr()
        {
        }

        public void Init()
        {
            mCommandCacheID = ActorCtrlMgr.Sington().mCommandCacheID;
            if (mBattleTimer == null)
            {
                mBattleTimer = new FireTimer();
            }
            if (mSpecialSkillTimerObj == null)
            {
                mSpecialSkillTimerObj = new FireTimer();
            }
            RegisterEvent(EventDef.BATTLE_END_RESPONSE);
            RegisterEvent(EventDef.MANUAL_EXIT_BATTLE);
            RegisterEvent(EventDef.BATTLE_UNIT_ONLOAD_RES);
            RegisterEvent(EventDef.PVP_ATTACK_BUTTON_CLICK);
        }

        public void Destroy()
        {
            UnRegisterEvent(EventDef.BATTLE_END_RESPONSE);
            UnRegisterEvent(EventDef.MANUAL_EXIT_BATTLE);
            UnRegisterEvent(EventDef.BATTLE_UNIT_ONLOAD_RES);
            UnRegisterEvent(EventDef.PVP_ATTACK_BUTTON_CLICK);
            if (mBattleTimer != null)
            {
                mBattleTimer.Destroy();
                mBattleTimer = null;
            }
            if (mSpecialSkillTimerObj != null)
            {
                mSpecialSkillTimerObj.Destroy();
                mSpecialSkillTimerObj = null;
            }
        }

        /// <summary>
        /// Drops the state of the last battle; called before a battle scene loads and when the
        /// player leaves the battle. The set-up values (mode, stage, helper) are kept.
        /// </summary>
        public void Clear()
        {
            IsBattleStarted = false;
            IsBattleEnded = false;
            IsInPickUp = false;
            FrameDeltaTime = 0f;
            Timer = 0f;
            TimeLimit = 0f;
            BattleTimerElapseEnable = true;
            FlagEnemyNumber = 0;
            GamePickGold = 0;
            GamePickGrog = 0;
            mPayForResumeInstage = false;
            DisableInputTurnDirection = false;
            DisableMonsterAttact = false;
            MagcBulletController = null;
            mGSkillHelperTarget = null;
            mBossCtrl = null;
            mBaseCtrl = null;
            mPendingShips.Clear();
            mDeadMonsters.Clear();
            mClockStarMissed = false;
            mResumeOffered = false;
            mWinStarRate = 0;
            mPickUpTimeLeft = 0f;
            mClockSecondShown = -1;
            if (mBattleTimer != null)
            {
                mBattleTimer.Stop();
            }
            if (mSpecialSkillTimerObj != null)
            {
                mSpecialSkillTimerObj.Stop();
            }
            BattlePickup.Sington().Clear();
            EventsBattle.Sington().Clear();
            BattleTap.Sington().Clear();
            // Input handlers are dropped only if the last Reset added them, as they come in pairs.
            if (mInputRegistered)
            {
                mInputRegistered = false;
                BattleTap.Sington().UnRegistInBattleTap();
            }
            if (mPvpSetUp)
            {
                mPvpSetUp = false;
                PvpBattle.Sington().Clear();
            }
            GlobalSkillHelperManager.Instance().Release();
        }

        /// <summary>
        /// The battle scene has loaded: builds the battle for the current mode. The battle itself
        /// starts later (StartBattle).
        /// </summary>
        public void Reset()
        {
            Clear();
            mRandom = new System.Random((int)StageInfoModel.Sington().RandomSeed);
            TimeLimit = StageInfoModel.Sington().TimeLimit;
            DefeatType = StageInfoModel.Sington().BattleDefeatType;
            BattleGameReward = new pxprotocol.ClientReward();
            mWaitEndResponse = false;
            mResultView = GameRewardViewType.None;
            mEndReason = EnumBattleEndType.BATTLE_END_TYPE_ALLENEMYMONSTER_DIE;

            RewardModel.Sington().ClearRewardStar();
            ScoreAndStreaks.Sington().Init();
            BattleCameraMovement.Sington().InitCameraProps();

            // The sea's islands and rocks, laid from the stage's blocks (camera and movement wait for them).
            TerrainTiles.CreateTerrainTilesWithData(BattleArrayModel.Sington().GetBlocksInBattle(), StageInfoModel.Sington().mapHeightData, BattleArrayModel.Sington().listGrounds);
            CreateFleet();
            TrapManager.Sington().LoadResource();
            BattleTap.Sington().CreateRingObject();
            BattleTap.Sington().RegisterInBattleTap();
            mInputRegistered = true;
            GlobalSkillHelperManager.Instance().Init(BattleMode, StageId);

            if (BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                EventsBattle.Sington().Init();
                EventsBattle.Sington().RefreshEventInfo();
                EventsBattle.Sington().CalculateSpawnMonsterNumber();
                EventsBattle.Sington().PreCreateAllMonstersInEventBattle();
                SpawnBattleBuildings();
                SpawnGates();
                UIBattleFieldNewHandler.ShowBattleUI(UIBattleType.Normal);
                StartBattle();
                EventsBattle.Sington().SetFirstWaveMonster();
            }
            else if (BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
            {
                SpawnBattleBuildings();
                // What may be stolen from each store, now that its building stands.
                PVPRewardMgr.Sington().ReCaculateStealAmount(mBuildingCtrls);
                PvpBattle.Sington().PvpBattleReset();
                mPvpSetUp = true;
                PvpBattle.Sington().SpawnGuardMonster();
                // The player scouts the harbour and picks an attack point first; the battle starts
                // on PVP_ATTACK_BUTTON_CLICK.
                UIManager.Instance.OpenView(FrameDefine.UIBattleScoutView, null);
            }
            else
            {
                FlagEnemyNumber = MonsterSpawnModel.Sington().GetEnemyMonsterCount();
                SpawnBattleBuildings();
                SpawnGates();
                BattlePickup.Sington().CreatePresetPickups();
                SpawnDueMonsters();
                SpawnDueSnakes();
                UIBattleFieldNewHandler.ShowBattleUI(UIBattleType.Normal);
                // The tutorial shows the camera intro itself, at its own step.
                if (!GuideMgr.Sington().IsGuiding)
                {
                    PveBattleCameraIntro();
                }
                else
                {
                    StartBattle();
                }
            }
            PlayMusicByBattleMode();
            // The battle view is up; the loading screen may close once the units have loaded.
            LoadingProcessManager.Sington().mPreLoadUI = true;
        }

        /// <summary>Battle clock, spawning, pickups, timers; only while the battle scene is up.</summary>
        public void Update()
        {
            if (Game.Sington().GameStatus != GameStatus.BATTLE_BEGIN && Game.Sington().GameStatus != GameStatus.BATTLE_END)
            {
                FrameDeltaTime = 0f;
                return;
            }

            BattleCameraMovement.Sington().Update();

            bool running = IsBattleStarted && !IsBattleEnded && !BattleInfoModel.Sington().IsBattleInPause();
            FrameDeltaTime = (running && BattleTimerElapseEnable) ? Time.deltaTime : 0f;
            if (!running)
            {
                return;
            }

            Timer += FrameDeltaTime;
            ScoreAndStreaks.Sington().Update();
            TrapManager.Sington().Update();
            BattleTap.Sington().Update();
            GlobalSkillHelperManager.Instance().Update();
            BattlePickup.Sington().CheckResourcePickUp();

            if (ScoreAndStreaks.Sington().canDropSuperSailPickup && ActorCtrlMgr.Sington().FleetCtrl != null)
            {
                ScoreAndStreaks.Sington().canDropSuperSailPickup = false;
                BattlePickup.Sington().CreatePickupByTypeAndPosition((uint)pxPvp.PickUpItemTypes.kPVP_ITEM_SUPER_SAIL,
                    ActorCtrlMgr.Sington().FleetCtrl.GetPosition(),
                    TemplateInfoModel.Sington().UniversalDataConfig.super_sail_pickup_survive_time);
            }

            if (IsInPickUp)
            {
                UpdatePickUpTime();
                return;
            }

            if (BattleMode == EnumBattleMode.BATTLE_MODE_STAGE)
            {
                SpawnDueMonsters();
                SpawnDueSnakes();
            }
            UpdateBattleClock();
        }

        #region start
        /// <summary>Moves the camera over the stage to the fleet; OnPveCameraIntroFinished follows.</summary>
        public void PveBattleCameraIntro()
        {
            Vector3 fleetPos = ActorCtrlMgr.Sington().FleetCtrl != null ? ActorCtrlMgr.Sington().FleetCtrl.GetPosition() : Vector3.zero;
            Vector3 targetPos = fleetPos;
            if (mBaseCtrl != null)
            {
                targetPos = mBaseCtrl.GetPosition();
            }
            else if (mBossCtrl != null)
            {
                targetPos = mBossCtrl.GetPosition();
            }
            else if (StageInfoModel.Sington().BossAreaMaxPosX > 0)
            {
                StageInfoModel m = StageInfoModel.Sington();
                targetPos = new Vector3((m.BossAreaMinPosX + m.BossAreaMaxPosX) * 0.5f, 0f, (m.BossAreaMinPosY + m.BossAreaMaxPosY) * 0.5f);
            }
            BattleCameraMovement.Sington().StartPveCameraIntro(targetPos, fleetPos);
        }

        /// <summary>The intro is over: the stage's opening story (if any) plays, then the battle starts.</summary>
        public void OnPveCameraIntroFinished()
        {
            if (IsBattleStarted)
            {
                return;
            }
            BattleStoryMgr.Sington().Show((int)StageId, OnBeginStoryFinished, true);
        }

        private void OnBeginStoryFinished(string text)
        {
            StartBattle();
        }

        private void StartBattle()
        {
            if (IsBattleStarted)
            {
                return;
            }
            FleetController fleet = ActorCtrlMgr.Sington().FleetCtrl;
            if (fleet != null && fleet.GetGameObject() != null)
            {
                BattleCameraMovement.Sington().SetFollowTargetGameObject(fleet.GetGameObject());
                BattleCameraMovement.Sington().SetCamearMoveMode(INBATTLE_CAMERA_MOVE_MODE.FOLLOW_TARGET);
            }
            if (BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
            {
                // Scouting is over: dragging no longer pans the camera.
                PvpBattle.Sington().DisableGuestures();
            }
            IsBattleStarted = true;
            BattleInfoModel.Sington().isBattlePaused = false;   // paused since the scene loaded
            Timer = 0f;
            if (UIBattleFieldNewHandler.Sington() != null)
            {
                UIBattleFieldNewHandler.Sington().StartPreBattleReady();
                UIBattleFieldNewHandler.Sington().ShowEnemyNumber(FlagEnemyNumber);
                // Skill buttons 1 and 2 of the battle view.
                List<SkillInfo> skills = fleet != null ? fleet.GetManualSkills() : null;
                for (int i = 0; i < 2; i++)
                {
                    SkillInfo skill = (skills != null && i < skills.Count) ? skills[i] : null;
                    UIBattleFieldNewHandler.Sington().SetManualSkills(i + 1, skill != null,
                        skill != null ? skill.GetGlobalSkillCoolDown() : 0f,
                        (skill != null && skill.mSkillConfig != null) ? skill.mSkillConfig.icon : 0u);
                }
            }
            SendBattleBegin();
        }

        private void SendBattleBegin()
        {
            if (isTestLevel)
            {
                CSStageMsgHelper.Sington().SendTestLevelBattleBegin(testLevelName);
            }
            else if (BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                SendMsgMgr.Sington().SendEventBattleBegin(StageId);
            }
            else if (BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
            {
                if (!IsRevenge())
                {
                    SendMsgMgr.Sington().SendPvpBattleBegin(StageId);
                }
            }
            else
            {
                SendMsgMgr.Sington().SendStageBattleBegin(StageId);
            }
        }

        public void PlayMusicByBattleMode()
        {
            AudioManager.Sington().PlayMusicByType(BattleMode == EnumBattleMode.BATTLE_MODE_PVP
                ? AudioManager.AUDIO_TYPE.BATTLE_PVP_MUSIC : AudioManager.AUDIO_TYPE.BATTLE_MUSIC);
        }
        #endregion

        #region spawning
        /// <summary>
        /// The fleet in battle-array order at the stage's start point. Ships join the fleet once
        /// their model has loaded (BATTLE_UNIT_ONLOAD_RES).
        /// </summary>
        private void CreateFleet(bool resume = false)
        {
            ActorCtrlMgr.Sington().InitFleetCtrl();
            FleetController fleet = ActorCtrlMgr.Sington().FleetCtrl;
            if (fleet == null)
            {
                return;
            }

            StageInfoModel stage = StageInfoModel.Sington();
            Vector3 startPos = new Vector3(stage.PlayerIniPointX, 0.3f, stage.PlayerIniPointY);
            Quaternion rotation = GetInitRotation(stage.PlayerIniDir);
            if (!resume)
            {
                fleet.ResetFleetParameter(startPos, rotation * Vector3.forward);
                BattleCameraMovement.Sington().SetBattleInitCameraPosition(startPos);
            }
            else
            {
                // Back where the fleet sank.
                startPos = fleet.deadPosition;
                fleet.ResetFleetParameter(fleet.deadPosition, fleet.deadDirection);
            }
            fleet.FactionInBattle = FACTION_FLEET;

            List<Battle.BattleArray.Unit> units = BattleArrayModel.Sington().BattleFleetList;
            if (units == null)
            {
                return;
            }
            for (int i = 0; i < units.Count; i++)
            {
                if (units[i] == null || units[i].ship == null)
                {
                    continue;
                }
                ShipProperty sp = new ShipProperty();
                sp.RefreshShipProperty(units[i].ship);
                string art = FireVersionFile.Sington().GetAssetByID(sp.CharacterArtId != 0 ? sp.CharacterArtId : sp.ShipArtId);
                if (string.IsNullOrEmpty(art))
                {
                    FireLogger.LogError("no art for ship " + sp.CharacterArtId);
                    continue;
                }
                Creature crt = ActorCtrlMgr.Sington().CreateCreature(ObjTypeDef.CST_SHIP, art, startPos, rotation);
                if (crt == null)
                {
                    continue;
                }
                crt.AddHudBlood();
                ShipController ctrl = ActorCtrlMgr.Sington().CreateController(ref crt, 0) as ShipController;
                if (ctrl == null)
                {
                    continue;
                }
                ctrl.FactionInBattle = FACTION_FLEET;
                ctrl.TypeInBattle = (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_PLAYER_SNAKE;
                ctrl.Init();
                ctrl.ShipProp = sp;
                BattleProperty bp = new BattleProperty();
                bp.SetShipBattleProperty(sp);
                ctrl.BattleProp = bp;
                ctrl.SetNormalSkill(sp.NormalAttackSkill);
                ctrl.SetSpecialSkill(sp.Skill);
                ctrl.isCaptainShip = units[i].type == Battle.BattleArray.Unit.Type.CAPTAIN;
                ctrl.IsFriend = i > 0 && BattleArrayModel.Sington().HelperShipInBattle && i == units.Count - 1;
                mPendingShips.Add(ctrl);
                crt.Load();
                LoadingProcessManager.Sington().PushItem(1);
            }
            if (!resume)
            {
                fleet.CreateHitchForFleet();
                // The captain's manual skills (from the battle array) and the wisps' fleet bonuses.
                if (SkillModel.Sington().ManualSkills != null)
                {
                    fleet.SetManualSkills(SkillModel.Sington().ManualSkills);
                }
                fleet.SetWispAffectFleetPara();
            }
        }

        /// <summary>
        /// A ship or monster model has loaded: one loading-screen item done (each battle unit made
        /// while the scene loads pushes one); a fleet ship joins the fleet.
        /// </summary>
        private void OnBattleUnitLoaded(object unit)
        {
            LoadingProcessManager.Sington().PopItem(1);
            Ship ship = unit as Ship;
            if (ship == null)
            {
                return;
            }
            for (int i = mPendingShips.Count - 1; i >= 0; i--)
            {
                if (mPendingShips[i].Ship == ship)
                {
                    ShipController ctrl = mPendingShips[i];
                    mPendingShips.RemoveAt(i);
                    if (ActorCtrlMgr.Sington().FleetCtrl != null)
                    {
                        ActorCtrlMgr.Sington().FleetCtrl.AddShipToFleet(ctrl, Vector3.zero);
                    }
                }
            }
        }

        /// <summary>Stage monsters whose spawn time has come and that are not out yet.</summary>
        private void SpawnDueMonsters()
        {
            List<MonsterSpawnData> list = MonsterSpawnModel.Sington().MonsterSpawnList;
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                MonsterSpawnData data = list[i];
                if (data == null || data.MonsterCtrl != null || data.Time > Timer)
                {
                    continue;
                }
                data.MonsterCtrl = SpawnMonster(data.Tid, RandomPointIn(data.PosX, data.PosY, data.Width, data.Height),
                    GetInitRotation(data.InitialDirection), data.Faction, data.Type, data.Faction == FACTION_ENEMY && data.Flag, data.CanChangeDir);
                if (data.MonsterCtrl != null && data.IsBoss)
                {
                    mBossCtrl = data.MonsterCtrl;
                }
                if (data.MonsterCtrl == null)
                {
                    // Unspawnable entries (no template or art) would be retried every frame.
                    list.RemoveAt(i);
                    i--;
                    if (data.Faction == FACTION_ENEMY && data.Flag && FlagEnemyNumber > 0)
                    {
                        FlagEnemyNumber--;
                    }
                }
            }
        }

        /// <summary>Stage snakes whose spawn time has come: a snake controller leading its segments.</summary>
        private void SpawnDueSnakes()
        {
            List<SnakeMonsterSpawnData> list = MonsterSpawnModel.Sington().SnakeMonsterSpawnList;
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                SnakeMonsterSpawnData data = list[i];
                if (data == null || data.MonsterCtrl != null || data.Time > Timer)
                {
                    continue;
                }
                data.MonsterCtrl = SpawnSnake(data);
                if (data.MonsterCtrl == null)
                {
                    list.RemoveAt(i);
                    i--;
                    if (data.Faction == FACTION_ENEMY && data.Flag && FlagEnemyNumber > 0)
                    {
                        FlagEnemyNumber--;
                    }
                }
            }
        }

        private SnakeMonsterController SpawnSnake(SnakeMonsterSpawnData data)
        {
            SnakeMonsterTemplate template = TemplateInfoModel.Sington().GetSnakeMonsterTemplate(data.id);
            if (template == null || template.monster_id == null || template.monster_id.Count == 0)
            {
                FireLogger.LogError("no snake monster template " + data.id);
                return null;
            }
            SnakeMonsterController snake = ActorCtrlMgr.Sington().CreateSnakeCtrl("SnakeMonster");
            if (snake == null)
            {
                return null;
            }
            Vector3 pos = RandomPointIn(data.PosX, data.PosY, data.Width, data.Height);
            Quaternion rotation = GetInitRotation(data.InitialDirection);
            snake.SetPosition(pos);
            snake.SetDirection(rotation * Vector3.forward);
            snake.FactionInBattle = data.Faction;
            snake.TypeInBattle = data.Type;
            snake.IncludedAsEnemy = data.Faction == FACTION_ENEMY && data.Flag;
            snake.ResetMoveTrail();
            // The template's order is the snake's: the first monster is the head.
            for (int i = 0; i < template.monster_id.Count; i++)
            {
                MonsterController part = SpawnMonster(template.monster_id[i], pos, rotation, data.Faction, data.Type,
                    i == 0 && snake.IncludedAsEnemy, data.CanChangeDir);
                if (part == null)
                {
                    continue;
                }
                part.IsPartOfSnakeMonster = true;
                part.SnakeMonsterCtrl = snake;
                snake.AddMonsterToSnake(part);
                if (i == 0 && data.IsBoss)
                {
                    mBossCtrl = part;
                }
            }
            return snake;
        }

        private Vector3 RandomPointIn(float x, float y, uint width, uint height)
        {
            return new Vector3(x + width * GetRandomNumber(), 0.3f, y + height * GetRandomNumber());
        }

        private MonsterController SpawnMonster(uint tid, Vector3 pos, Quaternion rotation, uint faction, uint typeInBattle, bool flagged, bool canChangeDir)
        {
            MonsterTemplate template = TemplateInfoModel.Sington().GetMonsterTemplate(tid);
            if (template == null)
            {
                FireLogger.LogError("no monster template " + tid);
                return null;
            }
            MonsterProperty prop = new MonsterProperty();
            prop.RefreshPropertyFromMonsterTemplate(template);
            BattleProperty battleProp = new BattleProperty();
            battleProp.SetMonsterBattleProperty(prop, true);

            string art = FireVersionFile.Sington().GetAssetByID(prop.ArtId);
            if (string.IsNullOrEmpty(art))
            {
                FireLogger.LogError("no art for monster " + prop.ArtId);
                return null;
            }

            Creature crt = ActorCtrlMgr.Sington().CreateCreature((uint)ActorType.ACTOR_TYPE_MONSTER, art, pos, rotation);
            if (crt == null)
            {
                return null;
            }
            crt.SetMonsterDisplayScale(prop.Size);
            crt.Load();
            LoadingProcessManager.Sington().PushItem(1);
            if (prop.IsShowBlood)
            {
                crt.AddHudBlood();
            }

            MonsterController ctrl = ActorCtrlMgr.Sington().CreateController(ref crt, 0) as MonsterController;
            if (ctrl == null)
            {
                return null;
            }
            ctrl.FactionInBattle = faction;
            ctrl.TypeInBattle = typeInBattle;
            ctrl.IncludedAsEnemy = flagged;
            ctrl.Init();
            ctrl.Prop = prop;
            ctrl.BattleProp = battleProp;
            ctrl.SetNormalSkill(prop.NormalAttackSkill);
            ctrl.SetSpecialSkill(prop.Skill);
            ctrl.CanChangeDirection = canChangeDir;
            ctrl.Enable(true);

            if (prop.NormalAttackSkill != null)
            {
                float range = GetAttackRangeScale(prop.NormalAttackSkill);
                ctrl.monsterWatchRange = range;
                crt.AddHudAttachRange(ctrl.FactionInBattle, GetAttackRangeType(prop.NormalAttackSkill), range);
            }
            return ctrl;
        }

        /// <summary>The battle buildings of the stage, event or enemy harbour, as monsters that stand still.</summary>
        private void SpawnBattleBuildings()
        {
            mBuildingCtrls.Clear();
            List<BattleBuildingGenerator> generators = BattleBuildingsModel.Sington().BuildingGeneratorList;
            if (generators == null)
            {
                return;
            }
            for (int i = 0; i < generators.Count; i++)
            {
                BattleBuildingGenerator gtor = generators[i];
                if (gtor == null)
                {
                    continue;
                }
                ClientBattleBuilding bb = BattleBuildingsModel.Sington().GetBattleBuildingById(gtor.id);
                if (bb == null && gtor.sid != 0)
                {
                    bb = FindBuildingBySid(gtor.sid);
                }
                if (bb != null)
                {
                    SpawnBuilding(gtor, bb);
                }
            }
        }

        /// <summary>The stage's or event's water gates, each with its gate template (gate_id).</summary>
        private void SpawnGates()
        {
            List<GateGeneratorTemplate> gates = BattleBuildingsModel.Sington().BattleGatesList;
            GateTemplateList templates = LoadTemplateMgr.Instance().Load(typeof(GateTemplateList)) as GateTemplateList;
            if (gates == null || templates == null)
            {
                return;
            }
            BattleBuildingsModel.Sington().GateProp = templates.gate_templates;
            for (int i = 0; i < gates.Count; i++)
            {
                GateGeneratorTemplate gT = gates[i];
                GateTemplate t = gT != null ? templates.gate_templates.Find(x => x.id == gT.gate_id) : null;
                if (t == null)
                {
                    continue;
                }
                string art = FireVersionFile.Sington().GetAssetByID(t.normal_art);
                if (string.IsNullOrEmpty(art))
                {
                    FireLogger.LogError("no art for gate " + t.normal_art);
                    continue;
                }
                ActorCtrlMgr.Sington().CreateBuildingGateCtrl(art, gT, t);
            }
        }

        private ClientBattleBuilding FindBuildingBySid(uint sid)
        {
            List<ClientBattleBuilding> list = BattleBuildingsModel.Sington().BattleBuildingsList;
            for (int i = 0; list != null && i < list.Count; i++)
            {
                if (list[i] != null && list[i].pvp_id == sid)
                {
                    return list[i];
                }
            }
            return null;
        }

        private void SpawnBuilding(BattleBuildingGenerator gtor, ClientBattleBuilding bb)
        {
            string art = FireVersionFile.Sington().GetAssetByID(bb.normal_art);
            if (string.IsNullOrEmpty(art))
            {
                FireLogger.LogError("no art for building " + bb.normal_art);
                return;
            }

            MonsterProperty prop = new MonsterProperty();
            MonsterTemplate template = bb.monster_tid != 0 ? TemplateInfoModel.Sington().GetMonsterTemplate(bb.monster_tid) : null;
            if (template != null)
            {
                prop.RefreshPropertyFromMonsterTemplate(template);
            }
            prop.SetBuilding(bb);

            BattleProperty battleProp = new BattleProperty();
            battleProp.SetMonsterBattleProperty(prop, true);
            battleProp.sid = gtor.sid;

            // Generators give the lower-left corner; the unit stands at the middle.
            Vector3 pos = new Vector3(gtor.x + bb.width * 0.5f, 0f, gtor.y + bb.length * 0.5f);
            Creature crt = ActorCtrlMgr.Sington().CreateCreature((uint)ActorType.ACTOR_TYPE_MONSTER, art, pos, GetInitRotation(gtor.init_dir));
            if (crt == null)
            {
                return;
            }
            crt.SetMonsterDisplayScale(bb.size > 0f ? bb.size : 1f);
            crt.Load();
            LoadingProcessManager.Sington().PushItem(1);
            if (gtor.blood != 0)
            {
                crt.AddHudBlood();
            }

            MonsterController ctrl = ActorCtrlMgr.Sington().CreateController(ref crt, 0) as MonsterController;
            if (ctrl == null)
            {
                return;
            }
            ctrl.FactionInBattle = gtor.faction;
            ctrl.TypeInBattle = gtor.battle_type;
            ctrl.IsBattleBuilding = true;
            ctrl.isBuilding = true;
            ctrl.BuildingType = gtor.ugc_type;
            ctrl.buildingWidth = bb.width;
            ctrl.buildingLength = bb.length;
            UGCBulidingInfo info = new UGCBulidingInfo();
            info.startX = gtor.x;
            info.startY = gtor.y;
            info.sizeX = (int)bb.width;
            info.sizeY = (int)bb.length;
            ctrl.BattleBuildingInfo = info;
            ctrl.IncludedAsEnemy = false;
            ctrl.Init();
            ctrl.Prop = prop;
            ctrl.BattleProp = battleProp;
            ctrl.SetNormalSkill(prop.NormalAttackSkill);
            ctrl.SetSpecialSkill(prop.Skill);
            ctrl.CanChangeDirection = false;
            ctrl.Enable(true);
            mBuildingCtrls.Add(ctrl);

            if (gtor.ugc_type == (uint)EnumTiledMapBuildingForMonsterType.EnumTiledMapBuilding_StrongHold)
            {
                mBaseCtrl = ctrl;
            }
            if (gtor.is_boss)
            {
                mBossCtrl = ctrl;
            }
            if (prop.NormalAttackSkill != null)
            {
                float range = GetAttackRangeScale(prop.NormalAttackSkill);
                ctrl.monsterWatchRange = range;
                crt.AddHudAttachRange(ctrl.FactionInBattle, GetAttackRangeType(prop.NormalAttackSkill), range);
            }
        }
        #endregion

        #region queries
        public float GetRandomNumber()
        {
            return (float)mRandom.NextDouble();
        }

        /// <summary>
        /// Facing for a template direction (EnumDef.DirectionType): 1 north (+z), 2 east, 3 south,
        /// 4 west; 0 or anything else picks one of the four at random.
        /// </summary>
        public Quaternion GetInitRotation(uint direction)
        {
            uint dir = direction;
            if (dir < 1 || dir > 4)
            {
                dir = 1u + (uint)(GetRandomNumber() * 4f) % 4u;
            }
            return Quaternion.Euler(0f, (dir - 1u) * 90f, 0f);
        }

        /// <summary>Reach of a skill: the outer radius of its search range.</summary>
        public float GetAttackRangeScale(SkillInfo skill)
        {
            if (skill == null || skill.mSkillConfig == null)
            {
                return 0f;
            }
            switch (skill.mSkillConfig.ns_perform_search_range_search_range_type)
            {
                case (uint)EnumDef.SkillNS_Perform_SearchRangeType.SKILLNS_PERFORM_SEARCHRANGETYPE_WEDGE:
                    return skill.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_max_radius);
                case (uint)EnumDef.SkillNS_Perform_SearchRangeType.SKILLNS_PERFORM_SEARCHRANGETYPE_FLEET:
                    return skill.GetCurValue(SkillValueType.ns_perform_search_range_fleet_option_3_distance);
                default:
                    return skill.GetCurValue(SkillValueType.ns_perform_search_range_ring_option_1_max_radius);
            }
        }

        /// <summary>Shape of a skill's range marker: its attack range asset (0, 20, 90, 270, 360).</summary>
        public uint GetAttackRangeType(SkillInfo skill)
        {
            if (skill == null || skill.mSkillConfig == null)
            {
                return 0u;
            }
            return skill.mSkillConfig.ns_perform_attack_range_asset_enum;
        }

        /// <summary>
        /// Whether a skill of a unit on side selfFaction may act on target. objectFaction holds the
        /// sides it may reach (1 own side, 2 friends, 4 enemies); objectType the kinds of target
        /// (EnumDef.Skill_ObjectType bits, 0 any). Units on no side are never valid.
        /// </summary>
        public bool TargetFactionTypeValid(uint selfFaction, Controller target, uint objectFaction, uint objectType)
        {
            if (target == null || target.FactionInBattle == (uint)EnumBattleFaction.NONE)
            {
                return false;
            }
            uint relation;
            if (target.FactionInBattle == selfFaction)
            {
                relation = (uint)EnumDef.Skill_ObjectFaction.SKILL_OBJECTFACITON_SELF;
            }
            else if (target.FactionInBattle == FACTION_ENEMY || selfFaction == FACTION_ENEMY)
            {
                relation = (uint)EnumDef.Skill_ObjectFaction.SKILL_OBJECTFACTION_ENEMY;
            }
            else
            {
                relation = (uint)EnumDef.Skill_ObjectFaction.SKILL_OBJECTFACTION_FRIEND;
            }
            if ((objectFaction & relation) == 0)
            {
                return false;
            }
            return objectType == 0 || (objectType & GetObjectTypeBit(target)) != 0;
        }

        private static uint GetObjectTypeBit(Controller target)
        {
            if (target.ControType == ControType.CT_SHIP)
            {
                return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_PLAYER_SNAKE;
            }
            MonsterController monster = target as MonsterController;
            if (monster != null && monster.IsBattleBuilding)
            {
                switch (monster.BuildingType)
                {
                    case (uint)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL:
                    case (uint)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_HIGHDAMAGEWALL:
                        return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_WATER_WALL;
                    case (uint)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER:
                    case (uint)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER:
                    case (uint)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER:
                    case (uint)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_ICETOWER:
                    case (uint)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_THUNDERTOWER:
                    case (uint)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_HEALINGTOWER:
                    case (uint)EnumDef.UgcBuildingType.UGCBUILDINGTYPE_MORTARTOWER:
                        return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_TOWER;
                    default:
                        return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_BUILDING;
                }
            }
            if (monster != null && monster.IsPartOfSnakeMonster)
            {
                return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_SNAKE;
            }
            switch (target.TypeInBattle)
            {
                case (uint)EnumDef.MonsterType.ATTACK_WAY_FINDING_MONSTER:
                    return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_WAY_FINDING_MONSTER;
                case (uint)EnumDef.MonsterType.ATTACK_SNAKE:
                case (uint)EnumDef.MonsterType.DEFENCE_SNAKE:
                    return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_SNAKE;
                case (uint)EnumDef.MonsterType.DEFENCE_TOWER:
                    return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_TOWER;
                case (uint)EnumDef.MonsterType.DEFENCE_WATER_WALL:
                    return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_WATER_WALL;
                case (uint)EnumDef.MonsterType.DEFENCE_BUILDING:
                    return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_BUILDING;
                case (uint)EnumDef.MonsterType.DEFENCE_BUILDING_MONSTER:
                    return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_BUILDING_MONSTER;
                default:
                    return (uint)EnumDef.Skill_ObjectType.SKILL_OBJECTTYPE_RAND_MOVE_MONSTER;
            }
        }

        public MonsterController GetBattleBossCtrl()
        {
            return mBossCtrl;
        }

        /// <summary>The enemy stronghold, while it stands.</summary>
        public Controller GetBuildingBaseCtrl()
        {
            return mBaseCtrl;
        }

        public bool IsBattleTimerRunning()
        {
            return IsInPickUp || (mBattleTimer != null && mBattleTimer.mState == TimerState.TIMER_RUN);
        }

        /// <summary>
        /// Stars earned so far as the bit mask the server takes (bit 0 first star, bit 1 second,
        /// bit 2 third), read from RewardModel's star marks.
        /// </summary>
        public uint GetRewardStartRate()
        {
            uint rate = 0u;
            int[] marks = RewardModel.Sington().StarMark;
            for (int i = 0; marks != null && i < marks.Length; i++)
            {
                if (marks[i] != 0)
                {
                    rate |= 1u << i;
                }
            }
            return rate;
        }

        /// <summary>Marks a stage objective star (1 enemies, 2 clock, 3 base) and flies it to the battle view.</summary>
        private void MarkStar(int index, BATTLE_STAR_STYLE_ENUM style, Vector3 from)
        {
            if (RewardModel.Sington().StarMark[index - 1] != 0)
            {
                return;
            }
            RewardModel.Sington().SetRewardStar(index);
            if (UIBattleFieldNewHandler.Sington() != null)
            {
                UIBattleFieldNewHandler.Sington().HaveCompleteTask(BattleMode == EnumBattleMode.BATTLE_MODE_PVP
                    ? BATTLE_STYLE_ENUM.PVP_BATTLE : BATTLE_STYLE_ENUM.PVE_BATTLE, style, from);
            }
        }

        #endregion

        #region kills and losses
        /// <summary>A monster is gone (dead or out of time): its notices, rules and removal.</summary>
        public void KillMonster(MonsterController ctrl, InternalEnumDef.MonsterDeathType deathType)
        {
            if (ctrl == null)
            {
                return;
            }
            // The rules run before the notice, so listeners see the counts after this kill.
            if (BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                // The event counts its waves and calls MonsterDieCheck itself.
                EventsBattle.Sington().KillSingleMonster(ctrl, deathType);
            }
            else
            {
                MonsterDieCheck(ctrl);
                ActorCtrlMgr.Sington().RemoveController(ctrl);
            }
            if (KillMonsterNotify != null)
            {
                KillMonsterNotify(ctrl);
            }
        }

        /// <summary>
        /// Battle rules on a monster's death; each monster counts once. The stronghold falling
        /// gives the third star and wins; in a stage the last flagged enemy gives the first star
        /// and wins a defeat-type-1 stage, the boss does so in a boss stage.
        /// </summary>
        public void MonsterDieCheck(MonsterController ctrl)
        {
            if (ctrl == null || !mDeadMonsters.Add(ctrl.GetClientID()))
            {
                return;
            }
            if (ctrl == mBaseCtrl)
            {
                mBaseCtrl = null;
                if (BattleMode != EnumBattleMode.BATTLE_MODE_EVENT)
                {
                    MarkStar(3, BATTLE_STAR_STYLE_ENUM.BASE_STAR, ctrl.GetPosition());
                    mEndReason = EnumBattleEndType.BATTLE_END_TYPE_KILL_TARGET_BASE;
                    WinBattle(GetRewardStartRate());
                }
                return;
            }
            if (BattleMode != EnumBattleMode.BATTLE_MODE_STAGE)
            {
                return;
            }
            if (ctrl.IncludedAsEnemy && FlagEnemyNumber > 0)
            {
                FlagEnemyNumber--;
                if (UIBattleFieldNewHandler.Sington() != null)
                {
                    UIBattleFieldNewHandler.Sington().ShowEnemyNumber(FlagEnemyNumber);
                }
            }
            bool bossStage = DefeatType == (uint)EnumDef.DefeatType.DEFEATTYPE_MINIBOSS || DefeatType == (uint)EnumDef.DefeatType.DEFEATTYPE_BOSS;
            bool objectiveMet = bossStage ? ctrl == mBossCtrl : (FlagEnemyNumber == 0 && ctrl.IncludedAsEnemy);
            if (objectiveMet)
            {
                MarkStar(1, BATTLE_STAR_STYLE_ENUM.ENEMY_STAR, ctrl.GetPosition());
                mEndReason = bossStage ? EnumBattleEndType.BATTLE_END_TYPE_TARGET_NOBLOOD : EnumBattleEndType.BATTLE_END_TYPE_ALLENEMYMONSTER_DIE;
                WinBattle(GetRewardStartRate());
            }
        }

        /// <summary>A snake segment died; the head takes the whole snake with it.</summary>
        public void OnPartOfSnakeMonsterKilled(MonsterController ctrl, InternalEnumDef.MonsterDeathType deathType)
        {
            if (ctrl == null)
            {
                return;
            }
            SnakeMonsterController snake = ctrl.SnakeMonsterCtrl;
            if (snake == null)
            {
                KillMonster(ctrl, deathType);
                return;
            }
            if (BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                // The event counts a snake once in its wave.
                EventsBattle.Sington().OnPartOfSnakeMonsterKilled(ctrl, deathType);
            }
            else if (snake.GetMonsterIndexInSnake(ctrl) == 0)
            {
                List<MonsterController> parts = snake.MonsterCtrlList;
                for (int i = 0; i < parts.Count; i++)
                {
                    if (parts[i] != null)
                    {
                        ActorCtrlMgr.Sington().RemoveController(parts[i]);
                    }
                }
                snake.RemoveAllMonstersFromSnake();
                ActorCtrlMgr.Sington().RemoveSnakeCtrl(snake);
                MonsterDieCheck(ctrl);
            }
            else
            {
                snake.RemoveMonsterFromSnake(ctrl);
                ActorCtrlMgr.Sington().RemoveController(ctrl);
            }
            if (KillMonsterNotify != null)
            {
                KillMonsterNotify(ctrl);
            }
        }

        /// <summary>
        /// Drops of a dying monster: the boss showers coins; in a stage or event a Black Corsair
        /// killed by the fleet or its friends drops its pickups and gems (stage or event tables).
        /// </summary>
        public void CheckMonsterDrop(MonsterController ctrl, InternalEnumDef.MonsterDeathType deathType)
        {
            if (ctrl == null)
            {
                return;
            }
            if (ctrl == mBossCtrl && deathType != InternalEnumDef.MonsterDeathType.SURVIVE_TIME_REACH)
            {
                BattlePickup.Sington().CreateCoinRainForBossAndMiniBoss(ctrl.GetPosition(),
                    DefeatType == (uint)EnumDef.DefeatType.DEFEATTYPE_MINIBOSS);
            }
            // PvP loot comes from the harbour's buildings (PVPRewardMgr), not from monster drops.
            if (BattleMode == EnumBattleMode.BATTLE_MODE_PVP || !BattlePickup.Sington().CheckCreateDropPickUp(ctrl, deathType))
            {
                return;
            }
            if (BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                BattlePickup.Sington().CreateDropPickUp(ctrl);
                BattlePickup.Sington().CreateEventDropGems(ctrl);
            }
            else
            {
                BattlePickup.Sington().CalculateStageDropPickups(ctrl);
                BattlePickup.Sington().CreateDropPickUp(ctrl);
                BattlePickup.Sington().CreateStageDropGems(ctrl);
            }
        }

        /// <summary>Kill score of an enemy, multiplied by the current kill streak.</summary>
        public void ScoreChangedAfterKillEnemy(MonsterController ctrl)
        {
            if (ctrl == null || ctrl.Prop == null || ctrl.FactionInBattle != FACTION_ENEMY)
            {
                return;
            }
            int score = ctrl.Prop.KillScore;
            ScoreAndStreaks.Sington().StreakCountChanged(score, true);
            int fold = ScoreAndStreaks.Sington().StreakCount > 0 ? ScoreAndStreaks.Sington().StreakCount : 1;
            ctrl.ShowScoreFlow(score * fold);
        }

        /// <summary>A ship has sunk; without ships the battle is lost (a stage first offers to continue).</summary>
        public void LoseShip(ShipController ship)
        {
            FleetController fleet = ActorCtrlMgr.Sington().FleetCtrl;
            if (ship == null || fleet == null)
            {
                return;
            }
            if (ship.isCaptainShip || fleet.ShipCtrlList.Count <= 1)
            {
                fleet.OnCaptainDead();
            }
            else
            {
                fleet.RemoveShipFromFleet(ship);
                ActorCtrlMgr.Sington().RemoveController(ship);
            }
            if (fleet.ShipCtrlList.Count > 0 || IsBattleEnded || IsInPickUp)
            {
                return;
            }
            if (BattleMode == EnumBattleMode.BATTLE_MODE_STAGE && !isTestLevel && !mResumeOffered && !GuideMgr.Sington().IsGuiding)
            {
                mResumeOffered = true;
                BattleInfoModel.Sington().isBattlePaused = true;
                UIManager.Instance.OpenView(FrameDefine.UIResumeGame, null);
                return;
            }
            mEndReason = EnumBattleEndType.BATTLE_END_TYPE_ROLE_DIE;
            LoseBattle(0u);
        }

        /// <summary>The continue was paid for: the fleet comes back whole at the place it sank.</summary>
        public void ResumeBattle()
        {
            if (IsBattleEnded)
            {
                return;
            }
            mPayForResumeInstage = true;
            BattleInfoModel.Sington().isBattlePaused = false;
            FleetController fleet = ActorCtrlMgr.Sington().FleetCtrl;
            if (fleet == null)
            {
                return;
            }
            CreateFleet(true);
        }

        public void GiveUpResumeBattle()
        {
            BattleInfoModel.Sington().isBattlePaused = false;
            mEndReason = EnumBattleEndType.BATTLE_END_TYPE_ROLE_DIE;
            LoseBattle(0u);
        }
        #endregion

        #region end of battle
        /// <summary>
        /// The battle is won. Stages and PvP first give the pickup time; the battle then ends in
        /// RealWinBattle.
        /// </summary>
        public void WinBattle(uint starRate)
        {
            if (IsBattleEnded || IsInPickUp)
            {
                return;
            }
            if (BattleMode == EnumBattleMode.BATTLE_MODE_STAGE && !mClockStarMissed && ClockStarInTime())
            {
                Vector3 from = ActorCtrlMgr.Sington().FleetCtrl != null ? ActorCtrlMgr.Sington().FleetCtrl.GetPosition() : Vector3.zero;
                MarkStar(2, BATTLE_STAR_STYLE_ENUM.CLOCK_STAR, from);
                starRate |= 2u;
            }
            mWinStarRate = starRate;
            float pickupTime = 0f;
            if (!isTestLevel && BattleMode == EnumBattleMode.BATTLE_MODE_STAGE)
            {
                pickupTime = TemplateInfoModel.Sington().UniversalDataConfig.normal_stage_pickup_time;
            }
            else if (BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
            {
                pickupTime = TemplateInfoModel.Sington().UniversalDataConfig.pvp_pickup_time;
            }
            if (pickupTime <= 0f)
            {
                RealWinBattle();
                return;
            }
            IsInPickUp = true;
            mPickUpTimeLeft = pickupTime;
            mPickUpSecondsShown = (uint)Mathf.CeilToInt(pickupTime);
            if (UIBattleFieldNewHandler.Sington() != null)
            {
                UIBattleFieldNewHandler.Sington().OpenStageWinPopup(mPickUpSecondsShown);
            }
            if (ActorCtrlMgr.Sington().FleetCtrl != null)
            {
                ActorCtrlMgr.Sington().FleetCtrl.PlayVictoryEffect();
            }
        }

        /// <summary>
        /// The clock star's window: the time limit less the stage's two-star seconds (the whole
        /// limit when that is larger); no limit means always in time.
        /// </summary>
        private bool ClockStarInTime()
        {
            if (TimeLimit <= 0f)
            {
                return true;
            }
            float window = TimeLimit - StageInfoModel.Sington().TwoStarSec;
            if (window <= 0f)
            {
                window = TimeLimit;
            }
            return Timer <= window;
        }

        /// <summary>Ends the pickup time now (also used by the tutorial).</summary>
        public void PickUpTimeFinish()
        {
            if (!IsInPickUp)
            {
                return;
            }
            IsInPickUp = false;
            mPickUpTimeLeft = 0f;
            if (OnPickUpTimeEnded != null)
            {
                OnPickUpTimeEnded();
            }
            RealWinBattle();
        }

        /// <summary>Ends the battle as won with the stars of WinBattle (or the current ones).</summary>
        public void RealWinBattle()
        {
            if (IsBattleEnded)
            {
                return;
            }
            IsInPickUp = false;
            EndBattle(RESULT_SUCCESS, mWinStarRate > 0 ? mWinStarRate : GetRewardStartRate());
        }

        public void LoseBattle(uint starRate)
        {
            if (IsBattleEnded)
            {
                return;
            }
            IsInPickUp = false;
            EndBattle(RESULT_FAIL, starRate);
        }

        private void EndBattle(uint result, uint starRate)
        {
            if (AUIDebugCommand.alwaysLoseBattle && result == RESULT_SUCCESS)
            {
                result = RESULT_FAIL;
                starRate = 0u;
            }
            bool win = result == RESULT_SUCCESS;
            BattleInfoModel.Sington().battleResult = win ? EnumBattleResult.BATTLE_RESULT_WIN
                : (result == RESULT_RETREAT ? EnumBattleResult.BATTLE_RESULT_RETREAT : EnumBattleResult.BATTLE_RESULT_LOSE);
            BattleInfoModel.Sington().battleEndReason = result == RESULT_RETREAT ? EnumBattleEndType.BATTLE_END_TYPE_RETREAT : mEndReason;
            IsBattleEnded = true;
            Game.Sington().GameStatus = GameStatus.BATTLE_END;
            FrameDeltaTime = 0f;
            if (mBattleTimer != null)
            {
                mBattleTimer.Stop();
            }

            if (BattleOverNotify != null)
            {
                BattleOverNotify(win);
            }
            ScoreAndStreaks.Sington().OnBattleEnded();
            if (UIBattleFieldNewHandler.Sington() != null)
            {
                UIBattleFieldNewHandler.Sington().OnBattleOver(true, win);
            }
            if (!win && ActorCtrlMgr.Sington().FleetCtrl != null)
            {
                ActorCtrlMgr.Sington().FleetCtrl.PlayFleetSinkingEffect();
            }

            if (BattleGameReward == null)
            {
                BattleGameReward = new pxprotocol.ClientReward();
            }
            BattleGameReward.gold += GamePickGold;
            BattleGameReward.grog += GamePickGrog;
            uint score = mPayForResumeInstage ? 0u : (uint)Math.Max(0, ScoreAndStreaks.Sington().BattleScore);

            mResultView = GetResultView(win);
            mWaitEndResponse = true;
            if (isTestLevel)
            {
                CSStageMsgHelper.Sington().SendTestLevelEnd(testLevelName);
            }
            else if (BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                SendMsgMgr.Sington().SendEventEnd(StageId, result, EventsBattle.Sington().GetEventBattleObjectCount(), score, BattleGameReward);
            }
            else if (BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
            {
                // What was taken from each store building.
                List<ResultFactor> factors = new List<ResultFactor>();
                foreach (KeyValuePair<uint, PVPRewardMgr.ResultBuilding> pair in PVPRewardMgr.Sington().resBuildingFactor)
                {
                    ResultFactor factor = new ResultFactor();
                    factor.id = pair.Key;
                    factor.factor = pair.Value.pickedNum;
                    factors.Add(factor);
                }
                // The battle recorded since the match goes with the end: the server keeps it as the
                // battle log's detail (BATTLE_DETAIL) for the replay.
                ReplayStream recorded = ReplayStreamRecord.Instance().EndRecord();
                System.IO.MemoryStream detail = new System.IO.MemoryStream();
                if (recorded != null)
                {
                    recorded.Save(new System.IO.BinaryWriter(detail));
                }
                if (IsRevenge())
                {
                    SendMsgMgr.Sington().SendRevengeEnd(BattleInfoModel.Sington().revengeSid, result, win ? starRate : 0u, factors, GamePickGold, GamePickGrog, null, detail.ToArray());
                }
                else
                {
                    SendMsgMgr.Sington().SendPvpEnd(StageId, result, win ? starRate : 0u, factors, GamePickGold, GamePickGrog, null, detail.ToArray());
                }
            }
            else
            {
                SendMsgMgr.Sington().SendStageEnd(StageId, result, win ? starRate : 0u, BattleGameReward, score);
            }
        }

        /// <summary>A revenge attack on a player who raided the harbour (a PvP battle with its own messages).</summary>
        private static bool IsRevenge()
        {
            return BattleInfoModel.Sington().isRevengeBattle
                || BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_REVENGE;
        }

        private GameRewardViewType GetResultView(bool win)
        {
            if (BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                return win ? GameRewardViewType.EventSuccess : GameRewardViewType.EventFail;
            }
            if (BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
            {
                return win ? GameRewardViewType.PvpSuccess : GameRewardViewType.PvpFail;
            }
            bool bossStage = DefeatType == (uint)EnumDef.DefeatType.DEFEATTYPE_MINIBOSS || DefeatType == (uint)EnumDef.DefeatType.DEFEATTYPE_BOSS;
            if (bossStage)
            {
                return win ? GameRewardViewType.BossPveSuccess : GameRewardViewType.BossPveFail;
            }
            return win ? GameRewardViewType.NormalSuccess : GameRewardViewType.NormalFail;
        }

        private void UpdatePickUpTime()
        {
            mPickUpTimeLeft -= FrameDeltaTime;
            uint seconds = mPickUpTimeLeft > 0f ? (uint)Mathf.CeilToInt(mPickUpTimeLeft) : 0u;
            if (seconds != mPickUpSecondsShown)
            {
                mPickUpSecondsShown = seconds;
                if (UIBattleFieldNewHandler.Sington() != null)
                {
                    UIBattleFieldNewHandler.Sington().UpdateStageWinPopupTimer(seconds);
                }
            }
            if (mPickUpTimeLeft <= 0f)
            {
                PickUpTimeFinish();
            }
        }

        /// <summary>
        /// Clock display and the time limit. In a stage the clock star is missed once the battle
        /// runs past its window, and running out of time loses the stage. An event ends at its
        /// limit (won with at least one objective); PvP too (won with at least one star).
        /// </summary>
        private void UpdateBattleClock()
        {
            float shown = TimeLimit > 0f ? Mathf.Max(0f, TimeLimit - Timer) : Timer;
            int second = (int)shown;
            if (second != mClockSecondShown && UIBattleFieldNewHandler.Sington() != null)
            {
                mClockSecondShown = second;
                UIBattleFieldNewHandler.Sington().SetTime(string.Format("{0:D2}:{1:D2}", second / 60, second % 60), TimeLimit > 0f && shown <= 10f);
            }
            if (TimeLimit <= 0f)
            {
                return;
            }
            if (BattleMode == EnumBattleMode.BATTLE_MODE_STAGE && !mClockStarMissed && !ClockStarInTime())
            {
                mClockStarMissed = true;
                if (UIBattleFieldNewHandler.Sington() != null)
                {
                    UIBattleFieldNewHandler.Sington().SetTimerMiss();
                }
            }
            if (Timer < TimeLimit)
            {
                return;
            }
            if (BattleMode == EnumBattleMode.BATTLE_MODE_STAGE)
            {
                mEndReason = EnumBattleEndType.BATTLE_END_TYPE_TIMMER_COMPLETE;
                LoseBattle(0u);
            }
            else
            {
                mEndReason = EnumBattleEndType.BATTLE_END_TYPE_TIMEUP;
                bool won = BattleMode == EnumBattleMode.BATTLE_MODE_EVENT
                    ? EventsBattle.Sington().GetEventBattleObjectCount() > 0
                    : GetRewardStartRate() != 0u;
                if (won)
                {
                    RealWinBattle();
                }
                else
                {
                    LoseBattle(0u);
                }
            }
        }

        public override void HandleEvent(EventDef ev, LogicEvent le)
        {
            if (ev == EventDef.BATTLE_END_RESPONSE)
            {
                if (mWaitEndResponse)
                {
                    mWaitEndResponse = false;
                    UIPostGameHandler.Show(mResultView);
                }
            }
            else if (ev == EventDef.MANUAL_EXIT_BATTLE)
            {
                if (IsBattleStarted && !IsBattleEnded)
                {
                    BattleInfoModel.Sington().isBattlePaused = false;
                    IsInPickUp = false;
                    EndBattle(RESULT_RETREAT, 0u);
                }
            }
            else if (ev == EventDef.PVP_ATTACK_BUTTON_CLICK)
            {
                if (BattleMode == EnumBattleMode.BATTLE_MODE_PVP && !IsBattleStarted)
                {
                    UIBattleFieldNewHandler.ShowBattleUI(UIBattleType.Normal);
                    StartBattle();
                }
            }
            else if (ev == EventDef.BATTLE_UNIT_ONLOAD_RES)
            {
                if (le != null)
                {
                    OnBattleUnitLoaded(le.ObjectParam0);
                }
            }
        }
        #endregion

        #region effects and helpers
        /// <summary>Plays the gold (1) or grog (2) counter animation of the battle view.</summary>
        public void PlayPickUpEffect(int type)
        {
            if (UIBattleFieldNewHandler.Sington() == null || UIBattleFieldNewHandler.Sington().mBattleFiledScript == null)
            {
                return;
            }
            BattleFiledNew view = UIBattleFieldNewHandler.Sington().mBattleFiledScript;
            UILabel label = type == 1 ? view.pickupGoldLabel : view.pickupGrogLabel;
            if (label == null)
            {
                return;
            }
            UITweener[] tweens = label.gameObject.GetComponents<UITweener>();
            for (int i = 0; tweens != null && i < tweens.Length; i++)
            {
                tweens[i].ResetToBeginning();
                tweens[i].PlayForward();
            }
        }

        /// <summary>Keeps the water effect under the camera's view.</summary>
        public void RefreshWaterEffectPosition()
        {
            if (WaterEffect.mInst != null && Game.Sington().Camera != null)
            {
                Vector3 camPos = Game.Sington().Camera.Position;
                Vector3 pos = WaterEffect.mInst.transform.position;
                WaterEffect.mInst.transform.position = new Vector3(camPos.x, pos.y, camPos.z);
            }
        }

        /// <summary>
        /// A global skill helper casts a fleet skill at a map point: the enemy nearest the point
        /// is the target while the fleet casts.
        /// </summary>
        public void GSHelperCastManualSkill(uint skillId, Vector2 center)
        {
            FleetController fleet = ActorCtrlMgr.Sington().FleetCtrl;
            SkillInfo skill = TemplateInfoModel.Sington().GetSkill(skillId, 0);
            if (fleet == null || skill == null || !IsBattleStarted || IsBattleEnded)
            {
                return;
            }
            Vector3 point = new Vector3(center.x, 0f, center.y);
            Controller nearest = null;
            float best = float.MaxValue;
            foreach (Controller ctrl in ActorCtrlMgr.Sington().CreatureCtrlDic.Values)
            {
                if (ctrl == null || !ctrl.IsEnable() || !ctrl.IsActorReady() || ctrl.FactionInBattle != FACTION_ENEMY)
                {
                    continue;
                }
                float d = Global.GetHorizontalDistance(point, ctrl.GetPosition());
                if (d < best)
                {
                    best = d;
                    nearest = ctrl;
                }
            }
            mGSkillHelperTarget = nearest;
            fleet.UsePickupSkill(skill);
            mGSkillHelperTarget = null;
        }
        #endregion
    }
}
