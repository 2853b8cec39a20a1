/*
 * Keeps the harbor scene's shared state in one lazily created instance. It turns the server's
 * building records into UgcBuildingInfo entries, spawns building, guard, fleet and gate objects,
 * and tracks them in lists that the lookup, footprint and counting methods read. InitMainScene
 * registers events, requests ship and building data and creates the mode holder object. The first
 * REFRESH_BUILD_INFO_DATA event after that runs InitUgcScene, which rebuilds the records with
 * MakeUgcData and creates objects for normal, creating and upgrading buildings and for guards.
 * Each BUILDING_LOAD_COMPLETELY event pops one loading item, and the dock's event also builds the
 * fleet under the dock. Placement snaps positions to a 5-unit grid, and Destroy undoes the setup.
 */
using System;
using System.Collections.Generic;

using FireEngine;
using Global = PririVia.Global;
using pxtemplate;

using UnityEngine;

namespace PririVia
{
    /// <summary>
    /// Derives from EventHandler so HandleEvent receives the events registered in InitMainScene;
    /// every event that reaches HandleEvent is also forwarded to the SceneModeBase component on
    /// mUgcGameObject.
    /// </summary>
    class UgcMgr : EventHandler
    {
        #region define

        /// <summary>
        /// 基础的建造的网格单位
        /// </summary>
        public static int mGridMaxX = 100;
        public static int mGridMaxY = 100;

        /// <summary>
        /// 教学是否已经完成
        /// </summary>
        public static string hasFinishedBaseTutorial = "HasFinishedBaseTutorial";

        /// <summary>
        /// 船坞物体
        /// </summary>
        public UnityEngine.GameObject mDock = null;
        FireGameObject mCenterObj = null;
        Vector3 mSmoothPos;
        /// <summary>
        /// 相对的里程碑坐标
        /// </summary>
        private Vector3 mRelate;

        /// <summary>
        /// 建筑物体放置的高度
        /// </summary>
        public float mUgcObjectHeight;

        /// <summary>
        /// 默认的摄像机的角度
        /// </summary>
        public Vector3 mDefaultCameraPos = new Vector3(-62.8f, 146.5f, -151f);
        /// <summary>
        /// These defaults, like mDefaultCameraPos above, are overwritten from FireSysConf each time
        /// InitCameraPara runs, so the inline values only hold until InitMainScene is first called.
        /// </summary>
        public Vector3 mDefaultCameraAngles = new Vector3(34.72f, 28.3f, 5.2f);
        public Vector3 mMainUICameraPos = new Vector3(315f, 5.5f, 168.56f);
        public Vector3 mMainUICameraAngles = new Vector3(14.9f, 322.4f, 0f);
        public Vector3 mEditFleetCameraAngles = new Vector3(26f, 0f, 0f);
        public Vector3 mSalvageCameraAngles = new Vector3(26f, 0f, 0f);
        public Vector3 mCombineCameraAngles = new Vector3(26f, 0f, 0f);
        public Vector3 mFigureHeadCameraAngles = new Vector3(26f, 0f, 0f);
        /// <summary>
        /// 不同界面下的舰队/拆船位置等
        /// </summary>
        public Vector3 mFleetRootAngles = new Vector3(0f, 0f, 0f);
        public Vector3 mSalvageHolderRootAngles = new Vector3(0f, 90f, 0f);
        public Vector3 mCombineHolderRootAngles = new Vector3(0f, 90f, 0f);
        public Vector3 mFigureHeadHolderRootAngles = new Vector3(0f, 90f, 0f);
        /// <summary>
        /// fleetroot, salvagerootonw, combinerootone的偏移，调整奇航母默认奉先，以及进入拆船和组合的位置
        /// </summary>
        public Vector3 mFleetRootOffset = new Vector3(0f, 0f, 0f);
        /// <summary>
        /// The matching ...Pos properties add these offsets to the dock's world position; for a
        /// dock at (200, 0, 150), the salvage holder lands at (201.5, 0, 151.5).
        /// </summary>
        public Vector3 mSalvageHolderRootOffset = new Vector3(1.5f, 0f, 1.5f);
        public Vector3 mCombineHolderRootOffset = new Vector3(0f, 0f, 0f);
        public Vector3 mFigureHeadHolderRootOffset = new Vector3(-3f, 0f, -7f);
        /// <summary>
        /// 不同界面下的摄像机和elevator相对奇航母dock的偏移
        /// </summary>
        public Vector3 mFleetCameraOffset = new Vector3(-1.2f, 31.5f, -72.4f);
        /// <summary>
        /// The ...CameraPos properties likewise add these camera offsets to the dock position;
        /// mFleetCameraOffset feeds mEditFleetCameraPos.
        /// </summary>
        public Vector3 mSalvageCameraOffset = new Vector3(-0.6f, 27.5f, -62f);
        public Vector3 mCombineCameraOffset = new Vector3(-1f, 28f, -60f);
        public Vector3 mFigureHeadCameraOffset = new Vector3(-1f, 25f, -60f);
        /// <summary>
        /// 切换模式时摄像机移动缓冲时间，单位 秒
        /// </summary>
        public float mTransitionalTime = 1f;

        /// <summary>
        /// 检测舰队是否超出边界的bound
        /// </summary>
        public Bounds mFleetBounds = new Bounds(new Vector3(231f, -0.5f, 151f), new Vector3(50f, 100f, 50f));

        /// <summary>
        /// 存储Ugc服务器传递的信息
        /// </summary>
        public List<UgcBuildingInfo> mServerBuildingItems = new List<UgcBuildingInfo>();

        /// <summary>
        /// 当前建造，升级完成的建筑
        /// </summary>
        public List<UgcBuildingInfo> mCurrentBuildingItems = new List<UgcBuildingInfo>();

        /// <summary>
        /// 当前的守卫
        /// </summary>
        public List<UgcBuildingInfo> mCurrentGuardItems = new List<UgcBuildingInfo>();

        /// <summary>
        /// 当前Ugc状态
        /// </summary>
        public MainSceneType mMainSceneType = MainSceneType.MST_Count;
        /// <summary>
        ///  舰队的holder
        /// </summary>
        public List<ShipProperty> mFleetHolderData = new List<ShipProperty>();

        /// <summary>
        /// 拆船的holder
        /// </summary>
        public List<ShipProperty> mSalvageHolderData = new List<ShipProperty>();

        /// <summary>
        /// 舰船强化的holder
        /// </summary>
        public List<ShipProperty> mUpgradeHolderData = new List<ShipProperty>();

        /// <summary>
        /// 船首像的holder
        /// </summary>
        public ShipProperty mFigureHeadHolderData;

        /// <summary>
        /// 舰船的槽位
        /// </summary>
        public List<ShipSlot> mFleetShipSlotList = new List<ShipSlot>();

        /// <summary>
        ///  母舰靠近建筑页面的时候，模型的根节点
        /// </summary>
        public GameObject mFleetRoot = null;

        /// <summary>
        /// 建筑物体的根节点
        /// </summary>
        public GameObject mUgcBuildingRoot;

        /// <summary>
        /// 选中舰船和角色的光束
        /// </summary>
        public GameObject mShipSelectedBeam;
        public GameObject mCharSelectedBeam;

        /// <summary>
        /// 场景模式组件挂载的物体
        /// </summary>
        public GameObject mUgcGameObject = null;

        /// <summary>
        /// 默认UI的操作
        /// </summary>
        public string mInitUI = string.Empty;

        /// <summary>
        /// Caps the holder lists built by RefreshFleetHolderData and CreateFleet and the append
        /// path of AddShipObjectItem; AddShipIntoFleet checks a fixed count of 5 instead of this
        /// field.
        /// </summary>
        public int mMaxFleet = 5;

        /// <summary>
        /// 舰队中最后一艘舰船的索引
        /// </summary>
        public int mEndShipIndex;

        /// <summary>
        /// Ugc建筑容器
        /// </summary>
        public List<UgcBuilding> mUgcBuildingList = new List<UgcBuilding>();

        /// <summary>
        /// fleet游戏物体
        /// </summary>
        public LayoutFleet mLayoutFleet = null;

        /// <summary>
        /// Fleet缩放组件
        /// </summary>
        public FleetRootScrollOp mFleetScrollOp = null;

        /// <summary>
        /// 用于area test的建筑物体
        /// </summary>
        public UgcBuilding mFakeUgcBuilding = null;

        /// <summary>
        /// pvp传送门
        /// </summary>
        private List<GameObject> pvpGates = new List<GameObject>();

        /// <summary>
        /// footprint的顶点
        /// </summary>
        private List<List<Vector3>> footPrintRectList = new List<List<Vector3>>();

        /// <summary>
        /// 军港围墙建筑字典（快速邻接）
        /// </summary>
        private Dictionary<int, UgcBuildingComp> mHarborWallBuildingDic = new Dictionary<int, UgcBuildingComp>();

        /// <summary>
        /// 解决主界面加载建筑到界面中闪烁的问题
        /// </summary>
        public bool mFirstEnterUgcScene = true;

        /// <summary>
        /// 从UI拖出建筑时触发
        /// </summary>
        public event System.Action OnDragBuildToWaterOver = () => { };

        /// <summary>
        /// 按建筑类型汇总的建筑数据
        /// </summary>
        private List<UgcBuildingInfo> mGameBuildingList = new List<UgcBuildingInfo>();
        #endregion

        #region properties
        /// <summary>
        /// Returns the bare offset because HandleEvent parents the fleet root to the dock and
        /// positions it in local space, whereas the holder and camera properties below add the
        /// dock's world position.
        /// </summary>
        public Vector3 mFleetRootPos
        {
            get
            {
                return mFleetRootOffset;
            }
        }

        /// <summary>
        /// Yields Vector3.zero until HandleEvent assigns mDock from the dock building's load event,
        /// so anything placed with it before then sits at the world origin.
        /// </summary>
        public Vector3 mSalvageHolderRootPos
        {
            get
            {
                if (mDock != null)
                {
                    return mDock.transform.position + mSalvageHolderRootOffset;
                }
                else
                {
                    return Vector3.zero;
                }
            }
        }

        public Vector3 mCombineHolderRootPos
        {
            get
            {
                if (mDock != null)
                {
                    return mDock.transform.position + mCombineHolderRootOffset;
                }
                else
                {
                    return Vector3.zero;
                }
            }
        }

        public Vector3 mFigureHeadHolderRootPos
        {
            get
            {
                if (mDock != null)
                {
                    return mDock.transform.position + mFigureHeadHolderRootOffset;
                }
                else
                {
                    return Vector3.zero;
                }
            }
        }

        public Vector3 mEditFleetCameraPos
        {
            get
            {
                if (mDock != null)
                {
                    return mDock.transform.position + mFleetCameraOffset;
                }
                else
                {
                    return Vector3.zero;
                }
            }
        }

        public Vector3 mSalvageCameraPos
        {
            get
            {
                if (mDock != null)
                {
                    return mDock.transform.position + mSalvageCameraOffset;
                }
                else
                {
                    return Vector3.zero;
                }
            }
        }

        public Vector3 mCombineCameraPos
        {
            get
            {
                if (mDock != null)
                {

                    return mDock.transform.position + mCombineCameraOffset;
                }
                else
                {
                    return Vector3.zero;
                }
            }
        }

        public Vector3 mFigureHeadCameraPos
        {
            get
            {
                if (mDock != null)
                {

                    return mDock.transform.position + mFigureHeadCameraOffset;
                }
                else
                {
                    return Vector3.zero;
                }
            }
        }

        #endregion


        #region basic operation

        /// <summary>
        /// 实现单例
        /// </summary>
        private static UgcMgr mUgcMgr = null;
        /// <summary>
        /// Creates the instance on the first call and returns the same one afterwards; Destroy
        /// clears its state but leaves this reference set, so later calls reuse the same instance.
        /// </summary>
        public static UgcMgr Sington()
        {
            if (mUgcMgr == null)
            {
                mUgcMgr = new UgcMgr();
            }
            return mUgcMgr;
        }


        /// <summary>
        /// 初始化ugc的参数
        /// </summary>
        public void Init()
        {

        }

        /// <summary>
        /// 场景退出的时候会自动删除，如果有必要再自己主动调用
        /// </summary>
        public void Destroy()
        {
            // Also runs from HandleEvent on RESET_GAME; mCenterObj is nulled after release so a
            // second call skips it.
            if (mCenterObj != null)
            {
                mCenterObj.Destroy();
                mCenterObj = null;
            }

            // Drops the same four subscriptions InitMainScene registers, so a later InitMainScene
            // can register them again.
            UnRegisterEvent(EventDef.REFRESH_BUILD_INFO_DATA);
            UnRegisterEvent(EventDef.BUILDING_LOAD_COMPLETELY);
            UnRegisterEvent(EventDef.LOAD_ADVENTUREUI_FINISHED);
            UnRegisterEvent(EventDef.RESET_GAME);

            // Destroys every object in mUgcBuildingList; the info lists below hold data records
            // rather than scene objects, so they are cleared separately.
            RemoveAllBuilding();

            mCurrentGuardItems.Clear();
            mCurrentBuildingItems.Clear();
            mServerBuildingItems.Clear();
            mFleetShipSlotList.Clear();

            // Unity defers Object.Destroy to the end of the frame, so mFleetRoot still refers to
            // the object until it is nulled below.
            UnityEngine.Object.Destroy(mFleetRoot);
            // Switching to MST_Count exits and removes the current SceneModeBase and records
            // MST_Count, so a later ChangeToMode(MST_UgcEditorUI) passes its same-mode check.
            ChangeToMode(MainSceneType.MST_Count, true);
            UnityEngine.Object.Destroy(mUgcGameObject);

            mDock = null;
            mFleetRoot = null;

            // Removes the water surface that InitUgcScene creates.
            WaterEffect.DestroyWaterEffect();
        }

        /// <summary>
        /// 舰船是否在编队的holder里面
        /// </summary>
        /// <param name="shipId"></param>
        public bool IsInFleetEdit(ulong shipId)
        {
            // Linear scan over the holder slots that skips empty (null) slots; an ID found in no
            // slot, or a null holder list, yields false.
            if (mFleetHolderData != null)
            {
                foreach (ShipProperty sp in mFleetHolderData)
                {
                    if (sp != null && sp.ID == shipId)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 切回主界面的时候初始化参数
        /// </summary>
        public void InitCameraPara()
        {
            // InitMainScene calls this first, so each scene entry resets the default camera pose
            // to the configured values instead of the field initializers.
            mDefaultCameraPos = FireEngine.FireSysConf.UGC_CAMERA_POS;
            mDefaultCameraAngles = FireEngine.FireSysConf.UGC_CAMERA_ANGLES;
        }
        #endregion

        #region fleet

        /// <summary>
        /// 清空舰队根节点下的所有子物体
        /// </summary>
        public void ClearAllShips()
        {
            // Passing true includes inactive children, and the result also contains the root's own
            // Transform; the name check skips it so only descendants are destroyed, and any
            // descendant named FleetRoot is kept too.
            Transform[] tr = mFleetRoot.GetComponentsInChildren<Transform>(true);
            foreach (Transform t in tr)
            {
                if(t.name != "FleetRoot")
                {
                  UnityEngine.Object.Destroy(t.gameObject);
                }
            }
        }

        /// <summary>
        /// 添加舰船物体和组件
        /// </summary>
        /// <param name="sp">舰船数据</param>
        /// <param name="index">槽位索引，-1表示追加到末尾</param>
        public int AddShipObjectItem(ShipProperty sp, int index = -1)
        {
            // Slot anchors are scene objects named ShipAttach1, ShipAttach2 and so on, numbered
            // from one while slot indices start at zero.
            string baseName = "ShipAttach0";
            int count = 0;

            // An index of -1 appends after the ships LayoutFleet already reports and, once
            // mMaxFleet is reached, returns that count without creating anything; an explicit
            // index, as CreateFleet passes, skips the limit.
            if (index == -1)
            {
                count = this.mLayoutFleet.GetShipCount();

                if (count >= this.mMaxFleet)
                {
                    Debug.LogError("MaxFleet!!"); return count;
                }
            }
            else
            {
                count = index;
            }

            // Example: slot index 2 looks up ShipAttach3. GameObject.Find only returns active
            // objects, and the anchor's local position and rotation are copied into a slot under
            // mFleetRoot, so the slot lines up with the anchor only when both share the same
            // parent space.
            string baseGoName = string.Format("{0}{1}", baseName, count + 1);
            GameObject shipPosAttach = GameObject.Find(baseGoName);
            GameObject go = new GameObject("FleetSlot" + count);
            ShipSlot ss = go.AddComponent<ShipSlot>();
            ss.mColliderMode = false;
            ss.IndexData = count;
            // Reads the holder entry at the same index, so mFleetHolderData must already hold at
            // least count + 1 entries; a null entry gives an empty slot.
            ss.ShipPropertyData = Sington().mFleetHolderData[count];

            go.transform.parent = this.mFleetRoot.transform;
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = shipPosAttach.transform.localPosition;
            go.transform.localRotation = shipPosAttach.transform.localRotation;

            // Slot 0 is the position AddShipIntoFleet marks MAIN, and it is the only slot that
            // gets a crown.
            if (ss.IndexData == 0)
            {
                ss.CreateCrown();
            }

            // Slots are appended in call order, which is why GetShipSlotByIndex matches on
            // IndexData and not on list position.
            mFleetShipSlotList.Add(ss);

            // Returns the slot index used, or the current ship count when the append path found
            // the fleet full.
            return count;
        }
        #endregion

        #region fleet holder area

        private void LoadTowerBaseRes()
        {
            // Resolves the bottom asset ID through the version file and loads it asynchronously;
            // mTowerBaseRes keeps its earlier value until OnLoadTowerBaseRes runs.
            string apath = FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().BottomAssetId);

            // The load is skipped when the asset ID resolves to a null or empty path.
            if (apath != null && apath != string.Empty && apath.Length != 0)
            {
                FireResMgr.Sington().GetAsset(apath, this.OnLoadTowerBaseRes);
            }
        }
        public UnityEngine.Object mTowerBaseRes = null;
        /// <summary>
        /// FireResMgr callback; it stores whatever object it is handed, null included.
        /// </summary>
        private void OnLoadTowerBaseRes(string resName, UnityEngine.Object obj)
        {
            mTowerBaseRes = obj;
        }

        /// <summary>
        /// 初始化舰队场景
        /// </summary>
        public void InitMainScene()
        {
            // Steps run in a fixed order: camera and music, event subscriptions, resource and
            // server requests, then a fresh mode holder object, mode and building root.
            InitCameraPara();
            AudioManager.Sington().PlayMusicByType(AudioManager.AUDIO_TYPE.MAIN_MUSIC);


            // REFRESH_BUILD_INFO_DATA triggers InitUgcScene in HandleEvent, and
            // BUILDING_LOAD_COMPLETELY pops loading items and attaches the fleet to the dock.
            RegisterEvent(EventDef.REFRESH_BUILD_INFO_DATA);
            RegisterEvent(EventDef.BUILDING_LOAD_COMPLETELY);
            RegisterEvent(EventDef.LOAD_ADVENTUREUI_FINISHED);
            RegisterEvent(EventDef.RESET_GAME);
            // Clearing the flag lets the next REFRESH_BUILD_INFO_DATA build the scene again;
            // HandleEvent ignores later ones until InitMainScene runs once more.
            mHasCreateBuilding = false;

            LoadTowerBaseRes();
            CreatePvpGateObject();

            SendMsgMgr.Sington().SendGetShipInfo();
            SendMsgMgr.Sington().SendUgcBuildInfo();

            // Any holder from an earlier entry is destroyed and replaced; DontDestroyOnLoad keeps
            // the new holder, and the mode component added to it, alive across scene loads.
            UnityEngine.Object.Destroy(mUgcGameObject);

            mUgcGameObject = new GameObject("UgcMgr");
            UnityEngine.Object.DontDestroyOnLoad(mUgcGameObject);

            // Must come after the holder is created, since ChangeToMode returns immediately while
            // mUgcGameObject is null; it adds a SceneModeUgcEditor unless that mode is already
            // recorded.
            ChangeToMode(MainSceneType.MST_UgcEditorUI);

            // Building objects and completion lists from a previous entry are cleared, while
            // mServerBuildingItems waits for MakeUgcData to rebuild it.
            RemoveAllBuilding();

            mCurrentGuardItems.Clear();
            mCurrentBuildingItems.Clear();

            // UpdateaUgcToolkitData, the footprint and collider helpers, GetUgcBuildingByIdEx and
            // RefreshHarborWallState all search under this root for UgcBuildingComp components.
            mUgcBuildingRoot = new GameObject("UgcBuildingRoot");
            mUgcBuildingRoot.transform.position = Vector3.zero;
            mUgcBuildingRoot.transform.localScale = Vector3.one;
            mUgcBuildingRoot.transform.eulerAngles = Vector3.zero;
        }

        public void Reset()
        {
            // A full reinit is allowed only from MST_MainUI mode; any other mode just logs.
            if (mMainSceneType == MainSceneType.MST_MainUI)
            {
                InitMainScene();
            }
            else
            {
                Debug.LogError("Invaild Ugc Mode!");
                return;
            }
        }
        public void RefreshFleetHolderData()
        {
            // Clear empties the old list object before a new one replaces it, so code still
            // holding the old reference sees an empty list.
            mFleetHolderData.Clear();
            List<pxprotocol.BattleArray.Unit> shipList = BattleArrayModel.Sington().BattleList;
            mFleetHolderData = new List<ShipProperty>();

            if (shipList != null)
            {
                // When BattleList exists the holder is padded to mMaxFleet entries: three battle
                // units with mMaxFleet 5 give [s0, s1, s2, null, null], and a unit whose ship
                // ShipModel cannot find also leaves null. With no BattleList the list stays empty.
                for (int i = 0; i < this.mMaxFleet; i++)
                {
                    if (i < shipList.Count)
                    {
                        ShipProperty sp = ShipModel.Sington().GetShipById(shipList[i].ship);
                        mFleetHolderData.Add(sp);
                    }
                    else
                    {
                        mFleetHolderData.Add(null);
                    }
                }
            }
            else
            {
                Debug.LogError("BattleList is null.");
            }
        }
        
        #endregion

        #region extra operate function

        public void Update()
        {
        }
        #endregion

        #region building list

        /// <summary>
        /// 添加建筑
        /// </summary>
        /// <param name="ub"></param>
        public void AddBuildingList(UgcBuilding ub)
        {
            // Registering a building also recounts the toolkit and guard totals from the objects
            // under mUgcBuildingRoot.
            mUgcBuildingList.Add(ub);
            Sington().UpdateaUgcToolkitData();
        }

        /// <summary>
        /// 除去建筑的索引，不会主动delete游戏物体
        /// </summary>
        /// <param name="ub"></param>
        public void RemoveBuildingList(UgcBuilding ub)
        {
            // Only the list entry goes; the caller must destroy the object, and the toolkit counts
            // are not recomputed here.
            mUgcBuildingList.Remove(ub);
        }

        /// <summary>
        /// 除去建筑物体，主动delete游戏物体
        /// </summary>
        /// <param name="ubi"></param>
        /// <returns></returns>
        public bool RemoveBuilding(UgcBuildingInfo ubi)
        {
            // Matches on mId alone, whatever the building type; returning right after the Remove
            // keeps the foreach from advancing over the modified list.
            foreach (UgcBuilding ub in mUgcBuildingList)
            {
                if (ub.mUgcData.mId == ubi.mId)
                {
                    ub.Destroy();
                    RemoveBuildingList(ub);
                    return true;
                }
            }

            return false;
        }

        public void RemoveAllBuilding()
        {
            // Destroys each object and then clears the list once, instead of calling
            // RemoveBuildingList inside the loop, which would change the list while it is being
            // enumerated.
            foreach (UgcBuilding ub in mUgcBuildingList)
            {
                ub.Destroy();
            }

            mUgcBuildingList.Clear();
        }

        public void RemoveFakeUgcBuilding()
        {
            // For a non-guard preview, RemoveBuilding first destroys and unlists any registered
            // building with the same ID; the preview itself is destroyed in each branch, and the
            // reference is cleared afterwards.
            if (mFakeUgcBuilding != null)
            {
                if (mFakeUgcBuilding.mUgcData.mType != EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
                {
                    bool isBuilding = RemoveBuilding(mFakeUgcBuilding.mUgcData);
                    if (!isBuilding)
                    {
                        mFakeUgcBuilding.Destroy();
                    }
                    else
                    {
                        mFakeUgcBuilding.Destroy();
                    }
                }
                else
                {
                    mFakeUgcBuilding.Destroy();
                }
            }
            mFakeUgcBuilding = null;
        }
        
        #endregion

        #region pvp transportation

        /// <summary>
        /// 创建pvp传送门
        /// </summary>
        /// <returns></returns>
        public void CreatePvpGateObject()
        {
            // pvpGates is emptied before the asynchronous load, so it fills only when
            // OnPvpGateBundleLoaded runs.
            pvpGates.Clear();
            string path = FireEngine.FireVersionFile.Sington().GetAssetByID(TemplateInfoModel.Sington().UniversalDataConfig.ugc_entry_gate_art_id);
            if (!string.IsNullOrEmpty(path))
            {
                FireResMgr.Sington().GetAsset(path, this.OnPvpGateBundleLoaded);
            }
        }

        /// <summary>
        /// pvp传送门资源加载成功
        /// </summary>
        /// <param name="name"></param>
        /// <param name="obj"></param>
        private void OnPvpGateBundleLoaded(string name, UnityEngine.Object obj)
        {
            if (obj == null)
            {
                return;
            }

            // All three gates share one size. Each configured gate coordinate is treated as a
            // corner, and half the size is added to centre the gate on its footprint: a left gate
            // at x 40 with size 10 is placed at x 45.
            uint sizeX = TemplateInfoModel.Sington().UniversalDataConfig.ugc_entry_gate_size_x;
            uint sizeZ = TemplateInfoModel.Sington().UniversalDataConfig.ugc_entry_gate_size_z;

            // Indices 0, 1 and 2 map to the left, bottom and right gates; each configured _y value
            // goes into world z, and y is fixed at 0.
            for (int i = 0; i < 3; i++)
            {
                GameObject go = Global.Instantiate(obj) as GameObject;
                go.transform.localScale = Vector3.one;
                // Each gate is turned 90 degrees about the vertical axis from its prefab
                // orientation.
                go.transform.Rotate(new Vector3(0, 90, 0));
                Vector3 pos = Vector3.zero;
                if (i == 0)
                {
                    pos.x = TemplateInfoModel.Sington().UniversalDataConfig.pvp_left_gate_x + sizeX * 0.5f;
                    pos.y = 0;
                    pos.z = TemplateInfoModel.Sington().UniversalDataConfig.pvp_left_gate_y + sizeZ * 0.5f;
                }
                if (i == 1)
                {
                    pos.x = TemplateInfoModel.Sington().UniversalDataConfig.pvp_bottom_gate_x + sizeX * 0.5f;
                    pos.y = 0;
                    pos.z = TemplateInfoModel.Sington().UniversalDataConfig.pvp_bottom_gate_y + sizeZ * 0.5f;
                }
                if (i == 2)
                {
                    pos.x = TemplateInfoModel.Sington().UniversalDataConfig.pvp_right_gate_x + sizeX * 0.5f;
                    pos.y = 0;
                    pos.z = TemplateInfoModel.Sington().UniversalDataConfig.pvp_right_gate_y + sizeZ * 0.5f;
                }
                go.transform.localPosition = pos;
                pvpGates.Add(go);
            }
        }
        #endregion
        
        #region building operation

        public UgcBuilding GetFakeUgcBuilding()
        {
            return this.mFakeUgcBuilding;
        }

        /// <summary>
        /// 打开所有非选中建筑的底部标识
        /// </summary>
        public void OpenAllBuildingFootprint(GameObject exclusiveObj = null)
        {
            // Skips the excluded object and any building whose data is marked selected.
            // PlaceBuildingTest runs with updateState false, and the footprint flag is the inverse
            // of its result, so a building that fails the area test gets
            // OpenBuildingFootprint(true).
            foreach (UgcBuilding ub in mUgcBuildingList)
            {
                if (ub != null && ub.GameObject != exclusiveObj && ub.mUgcData != null && !ub.mUgcData.BuildingSelectedState)
                {
                    if (!PlaceBuildingTest(ub.GameObject, false))
                    {
                        ub.OpenBuildingFootprint(true);
                    }
                    else
                    {
                        ub.OpenBuildingFootprint(false);
                    }
                }
            }
            // The flag and event are set even when no building qualified;
            // CloseAllBuildingFpNoSelected and CloseAllBuildingFootprint clear the flag again.
            SceneGridComp.haveBuildingSelected = true;
            EventMgr.Sington().FireEvent(EventDef.UGC_ALL_BUILD_SELECTED);
        }

        /// <summary>
        /// Walks components under mUgcBuildingRoot rather than mUgcBuildingList and leaves the
        /// selected building's footprint open; pass send as false to reset the flag without firing
        /// UGC_ALL_BUILD_NO_SELECTED.
        /// </summary>
        public void CloseAllBuildingFpNoSelected(bool send = true)
        {
            Transform tr = Sington().mUgcBuildingRoot.transform;
            if (tr != null)
            {
                UgcBuildingComp[] ugcList = tr.gameObject.GetComponentsInChildren<UgcBuildingComp>();

                for (int i = 0; i < ugcList.Length; i++)
                {
                    UgcBuildingComp comp = ugcList[i];
                    if (comp != null && comp.mUgcData != null && !comp.mUgcData.BuildingSelectedState)
                    {
                        comp.CloseBuildingFootprint();
                    }
                }
            }

            SceneGridComp.haveBuildingSelected = false;
            if (send)
            {
                EventMgr.Sington().FireEvent(EventDef.UGC_ALL_BUILD_NO_SELECTED);
            }
        }

        /// <summary>
        /// 关闭所有建筑的底部标识
        /// </summary>
        public void CloseAllBuildingFootprint()
        {
            // Unlike CloseAllBuildingFpNoSelected, this also closes the selected building's
            // footprint and fires no event.
            Transform tr = Sington().mUgcBuildingRoot.transform;
            if (tr != null)
            {
                UgcBuildingComp[] ugcList = tr.gameObject.GetComponentsInChildren<UgcBuildingComp>();

                for (int i = 0; i < ugcList.Length; i++)
                {
                    UgcBuildingComp comp = ugcList[i];
                    if (comp != null)
                    {
                        comp.CloseBuildingFootprint();
                    }
                }
            }

            SceneGridComp.haveBuildingSelected = false;
        }

        /// <summary>
        /// 设置各种建筑物碰撞体的状态
        /// </summary>
        /// <param name="state"></param>
        /// <param name="buildingType"></param>
        public void SetBuildingsBoxColliderState(bool state, EnumDef.UgcBuildingType buildingType)
        {
            // Returns quietly while no building root exists, so it is harmless to call before
            // InitMainScene.
            if (Sington().mUgcBuildingRoot == null)
            {
                return;
            }

            Transform tr = Sington().mUgcBuildingRoot.transform;
            if (tr != null)
            {
                UgcBuildingComp[] ugcList = tr.gameObject.GetComponentsInChildren<UgcBuildingComp>();

                for (int i = 0; i < ugcList.Length; i++)
                {
                    UgcBuildingComp comp = ugcList[i];

                    // Only the BoxCollider on the component's own object is toggled, not colliders
                    // on child objects; ChooseUGCViewMode uses this to switch the dock's collider.
                    if (comp.mUgcData != null 
                        && comp.mUgcData.mType == buildingType)
                    {
                        BoxCollider bc = null;

                        if (comp != null && comp.gameObject != null)
                        {
                            if ((bc = comp.gameObject.GetComponent<BoxCollider>()) != null)
                            {
                                bc.enabled = state;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// 获得建筑军事区域的footprint
        /// </summary>
        /// <returns></returns>
        public List<List<Vector3>> GetBuildingFootprintArr(bool refresh = true)
        {
            // Returns the shared footPrintRectList, which is cleared and refilled on every call,
            // so an earlier returned reference changes too; it holds one square from (0, 0, 0) to
            // (512, 0, 512), corner by corner.
            footPrintRectList.Clear();

            List<Vector3> list = new List<Vector3>();
            list.Add(new Vector3(0, 0, 0));
            list.Add(new Vector3(0, 0, 512));
            list.Add(new Vector3(512, 0, 512));
            list.Add(new Vector3(512, 0, 0));
            footPrintRectList.Add(list);

            return footPrintRectList;
        }
        #endregion

        #region coordinate operation

        /// <summary>
        /// 获得建筑的左下角到建筑重心的offset
        /// </summary>
        /// <param name="mUgcData"></param>
        /// <returns></returns>
        public Vector3 GetBuildOffSetFromLeftToCenter(UgcBuildingInfo mUgcData)
        {
            Vector3 offset = Vector3.zero;

            // A guard is recognised by either the mIsGuard flag or the GUARD type, and the boolean
            // passed to UgcModel selects its guard lookup.
            if (mUgcData.mIsGuard || mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
            {
                offset = UgcModel.Sington().GetOffSetById(mUgcData.mId, true, mUgcData.mType);
            }
            else
            {
                offset = UgcModel.Sington().GetOffSetById(mUgcData.mId, false, mUgcData.mType);
            }

            return offset;
        }
        
        /// <summary>
        /// 获得建筑的重心在港口中的位置
        /// </summary>
        /// <param name="mUgcData"></param>
        /// <param name="position"></param>
        /// <returns></returns>
        public Vector3 GetBuildPositionInHarbor(UgcBuildingInfo mUgcData, Vector3 position)
        {
            Vector3 pos = position;
            Vector3 offset = GetBuildOffSetFromLeftToCenter(mUgcData);

            // Snaps the building's corner, not its centre, to the grid: with offset (7.5, 0, 7.5)
            // and position (23, 0, 41), the corner (15.5, 0, 33.5) snaps to (15, h, 35), and
            // adding the offset back gives (22.5, h, 42.5), where h is mUgcObjectHeight.
            Vector3 zero = pos - offset;
            zero = Sington().GetGridPos(zero);

            pos = zero + offset;

            return pos;
        }
        #endregion

        #region get building

        /// <summary>
        /// 根据建筑的Id获得建筑对象，同时需要指定建筑类型
        /// </summary>
        /// <param name="id"></param>
        public UgcBuilding GetUgcBuildingById(UInt64 id, EnumDef.UgcBuildingType buildingType = EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE)
        {
            // Guard IDs are ship IDs (see InitUgcScene), so a guard entry matches only when GUARD
            // is requested; a non-guard entry matches on ID whatever type is requested, and the
            // first match in list order wins.
            foreach (UgcBuilding ub in mUgcBuildingList)
            {
                if (buildingType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD 
                    && ub.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
                {
                    if (ub.mUgcData.mId == id)
                    {
                        return ub;
                    }
                }
                else if(ub.mUgcData.mType != EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD 
                    && ub.mUgcData.mId == id)
                {
                    return ub;
                }
            }

            return null;
        }


        public UgcBuilding GetUgcBuildingByIdEx(UInt64 id, EnumDef.UgcBuildingType buildingType = EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE)
        {
            // Uses the same matching rules as GetUgcBuildingById but searches the components under
            // mUgcBuildingRoot and skips entries with buildingIsTemp set, so a UI drag preview is
            // never returned.
            Transform tr = Sington().mUgcBuildingRoot.transform;

            if (tr != null)
            {
                UgcBuildingComp[] ugcList = tr.gameObject.GetComponentsInChildren<UgcBuildingComp>();

                for (int i = 0; i < ugcList.Length; i++)
                {
                    UgcBuildingComp comp = ugcList[i];

                    if (comp != null && comp.mUgcData != null && comp.mUgcEntity != null && comp.mUgcEntity.buildingIsTemp == false)
                    {
                        if (buildingType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD
                            && comp.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
                        {
                            if (comp.mUgcData.mId == id)
                            {
                                return comp.mUgcEntity;
                            }
                        }
                        else if (comp.mUgcData.mType != EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD
                            && comp.mUgcData.mId == id)
                        {
                            return comp.mUgcEntity;
                        }
                    }
                }
            }

            return null;
        }

        public EnumDef.UgcBuildingType GetUgcBuildingTypeById(UInt64 id)
        {
            // Takes the first ID match in list order, guards included; an unknown ID returns the
            // DOCK type, so callers cannot tell a miss from a dock.
            foreach (UgcBuilding ub in mUgcBuildingList)
            {
                if (ub.mUgcData.mId == id)
                {
                    return ub.mUgcData.mType;
                }
            }

            return EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK;
        }
        #endregion

        #region building completed
                
        /// <summary>
        /// 建筑添加完成
        /// </summary>
        /// <param name="ub"></param>
        public void OnCompleteBuilding(UgcBuilding ub)
        {
            // Adds the data record, not the object, with no duplicate check, so calling this twice
            // for one building lists it twice.
            mCurrentBuildingItems.Add(ub.mUgcData);
            EventMgr.Sington().FireEvent(EventDef.UGC_SOMETHING_ENTER, ub, null, 0, 0);
        }

        public void OnRemoveCompleteBuidling(UgcBuilding ub)
        {
            // List.Remove takes out only the first occurrence of the record, matched by reference.
            if (mCurrentBuildingItems.Contains(ub.mUgcData))
            {
                mCurrentBuildingItems.Remove(ub.mUgcData);
            }
        }
        
        /// <summary>
       /// 守卫添加完成
       /// </summary>
       /// <param name="ub"></param>
        public void OnCompleteGuard(UgcBuilding ub)
        {
            // Guards go to their own list but raise the same UGC_SOMETHING_ENTER event as
            // buildings, with the UgcBuilding as the object parameter.
            mCurrentGuardItems.Add(ub.mUgcData);
            EventMgr.Sington().FireEvent(EventDef.UGC_SOMETHING_ENTER, ub, null, 0, 0);
        }

        /// <summary>
        /// 创建建筑物体并且给出相应的数据基础
        /// </summary>
        /// <param name="bpubi"></param>
        /// <param name="buildingPos"></param>
        /// <param name="fromUI"></param>
        /// <param name="preLevelBuilding"></param>
        /// <param name="refreshUIButtons"></param>
        /// <returns></returns>
        public UgcBuilding CreateNewBuilding(UgcBuildingInfo bpubi, Vector3 buildingPos, bool fromUI = false, UgcBuilding preLevelBuilding = null, bool refreshUIButtons = false)
        {
            Vector3 scale = new Vector3(1f, 1f, 1f);
            UgcBuilding ub = new UgcBuilding(0, 0);
            ub.Name = FireVersionFile.Sington().GetAssetByID(bpubi.mNormaArt);

            // The caller's y is always replaced by mUgcObjectHeight, so every building sits on one
            // plane whatever height the position carried.
            buildingPos.y = this.mUgcObjectHeight;
            ub.SetPosition(buildingPos);


            ub.Scale = scale;
            // Each new building faces 180 degrees about the vertical axis, at unit scale.
            ub.SetRotation(Quaternion.Euler(0, 180, 0));

            // The record is shared by reference, so later edits to bpubi, for example a Set...Data
            // call that reuses it as buildingData, show through ub.mUgcData.
            ub.mUgcData = bpubi;
            ub.buildingIsTemp = fromUI;
            ub.refreshUIButtons = refreshUIButtons;
            ub.preLevelBuilding = preLevelBuilding;
            ub.Load();

            // A UI drag makes this the preview: it becomes mFakeUgcBuilding, is flagged temporary
            // and selected, and both UGC_BUILDING_FROM_UI and OnDragBuildToWaterOver fire; nothing
            // here adds it to mUgcBuildingList.
            if (fromUI)
            {
                this.mFakeUgcBuilding = ub;
                ub.buildingIsTemp = true;
                ub.mUgcData.BuildingSelectedState = true;
                EventMgr.Sington().FireEvent(EventDef.UGC_BUILDING_FROM_UI);
                this.OnDragBuildToWaterOver();
            }
            return ub;
        }
        #endregion

        /// <summary>
        /// 在当前已完成的建筑中按ID查找
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public UgcBuildingInfo GetCurrentUgcBuildingById(UInt64 id)
        {
            // Looks only at records registered through OnCompleteBuilding; guards live in
            // mCurrentGuardItems and are not searched.
            foreach (UgcBuildingInfo ubi in mCurrentBuildingItems)
            {
                if (ubi.mId == id)
                {
                    return ubi;
                }
            }

            return null;
        }

        /// <summary>
        /// ugcToolkitView界面数据的修改
        /// </summary>
        public void UpdateaUgcToolkitData()
        {
            // Both counts are recomputed from scratch on each call from the components under
            // mUgcBuildingRoot, leaving out temporary previews.
            UInt32 toolKitCount = 0;
            UInt32 currGurardCount = 0;

            Transform tr = Sington().mUgcBuildingRoot.transform;

            if (tr != null)
            {
                UgcBuildingComp[] ugcList = tr.gameObject.GetComponentsInChildren<UgcBuildingComp>();

                for (int i = 0; i < ugcList.Length; i++)
                {
                    UgcBuildingComp comp = ugcList[i];
                    if (comp != null && comp.mUgcData != null
                        && comp.mUgcEntity != null && comp.mUgcEntity.buildingIsTemp == false)
                    {
                        // A building with a create timer counts once even if it also has an
                        // upgrade timer, because of the else-if; MakeUgcData counts both timers
                        // separately, so the two totals can differ for such a building.
                        if (comp.mUgcData.mBuildingCreateTime > 0)
                        {
                            toolKitCount++;
                        }
                        else if (comp.mUgcData.mBuildingUpgradeTime > 0)
                        {
                            toolKitCount++;
                        }

                        if (comp.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD)
                        {
                            currGurardCount++;
                        }
                    }
                }
            }

            // Both RoleModel values are overwritten, replacing the Toolkit count that MakeUgcData
            // set.
            RoleModel.Sington().Toolkit = toolKitCount;
            RoleModel.Sington().CurrGuard = currGurardCount;
        }

        #region make data
                
        /// <summary>
        /// 母舰数据
        /// </summary>
        /// <param name="baseData"></param>
        /// <returns></returns>
        public UgcBuildingInfo SetBaseData(pxprotocol.Base baseData, UgcBuildingInfo buildingData = null)
        {
            // Like the other Set...Data methods, this looks up the template, the curve for the
            // current level and the curve for level + 1, fills a record, then derives the timers
            // from the status.
            BaseTemplate bt = TemplateInfoModel.Sington().mBaseTemplate;
            BaseTemplate.LevelCurve btc = TemplateInfoModel.Sington().GetBaseTemplateLevelCurve(baseData.level);
            BaseTemplate.LevelCurve btcNext = TemplateInfoModel.Sington().GetBaseTemplateLevelCurve(baseData.level + 1);

            // Passing buildingData updates that record in place and returns it, so objects already
            // sharing it see the new values; null creates a fresh record.
            UgcBuildingInfo ubi = null;

            if (buildingData == null)
            {
                ubi = new UgcBuildingInfo();
            }
            else
            {
                ubi = buildingData;
            }

            ubi.mId = baseData.id;
            ubi.mType = EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE;
            ubi.mInBackPack = baseData.status;
            ubi.mLevel = baseData.level;

            // mCost is the next level's gold cost and drops to 0 at max level, where no curve
            // exists for level + 1; mCreateCost is the current level's cost.
            ubi.mCost = btcNext != null ? btcNext.consume_gold : 0;
            ubi.mCreateCost = btc != null ? btc.consume_gold : 0;
            ubi.mDefense = btc != null ? btc.defense : 0;
            ubi.mDefence = btc != null ? btc.defense : 0;
            // Art falls back to the template's normal art only when the current level has no
            // curve.
            ubi.mNormaArt = btc != null ? btc.art : bt.normal_art;

            ubi.mAttack = btc != null ? btc.attack : 0;
            ubi.mAttackLvlupInc = 0;
            ubi.mDefence = btc != null ? btc.defense : 0;
            ubi.mDefenceLvlupInc = 0;
            ubi.mMaxHp = btc != null ? btc.hp : 0;
            ubi.mMaxHpLvlupInc = 0;
            // Hit and dodge rates grow linearly from level 1: an initial rate of 50, an increase
            // of 2 and level 4 give mHitRate = 50 + 2 × 3 = 56, and the per-level increase is
            // stored alongside.
            ubi.mHitRate = bt != null ? bt.init_hit_rate + bt.increase_hit_rate_per_level * (baseData.level - 1) : 0;
            ubi.mHitRateLvlupInc = bt != null ? bt.increase_hit_rate_per_level : 0;
            ubi.mDodgeRate = bt != null ? bt.init_dodge_rate + bt.increase_dodge_rate_per_level * (baseData.level - 1) : 0;
            ubi.mDodgeRateLvlupInc = bt != null ? bt.increase_dodge_rate_per_level : 0;

            ubi.mBuildingType = baseData.type;
            // Max level and first build time come from the template's highest and lowest curves,
            // not from this record's level.
            ubi.mMaxLevel = TemplateInfoModel.Sington().mMaxBaseTemplateLevelCurve.level;
            ubi.mCreateTime = TemplateInfoModel.Sington().mMinBaseTemplateLevelCurve.build_time;
            ubi.mStatus = baseData.status;
            ubi.mIcon = (int)(bt != null ? bt.icon : 0);
            ubi.MaxGuard = 0;
            ubi.CollectResourceIntervalSce = SystemInfoModel.Sington().collectResourceIntervalSce;

            // mLevelCurve stays null at max level, and the upgrade-time branch below checks for
            // that before reading it; upgrade fields set inside this block keep their earlier
            // values when a reused record reaches max level.
            ubi.mLevelCurve = null;

            if (btcNext != null)
            {
                ubi.mLevelCurve = new LevelCurve();
                ubi.mLevelCurve.InitBase(btcNext);

                ubi.mUpgradeCost = btcNext.consume_gold;
                ubi.mLevelArt = btcNext.art;
                ubi.mUpgradeTime = ubi.mLevelCurve.mUpgradeTime;
                ubi.NextMaxGuard = ubi.mLevelCurve.mNextMaxGuard;

                ubi.mNextMaxHp = btcNext.hp;
            }

            // Slot ranges read RoleModel.DockLevel, which SetDockData writes; MakeUgcData
            // processes the base before the dock, so the base's ranges use the dock level from
            // before that refresh.
            ubi.CurrSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.CurrSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel);

            ubi.NextSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.NextSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel + 1);

            // Timers are zeroed first so a reused record does not keep an old countdown.
            ubi.mBuildingCreateTime = 0;
            ubi.mBuildingUpgradeTime = 0;

            ubi.mConstructionTime = (int)baseData.construction_time;

            ubi.mBuildingStatus = (EnumDef.BuildingStatus)baseData.status;

            // mInBackPack, mStatus and mBuildingStatus all come from the same status field; when
            // it equals 2, the construction time also becomes the create timer.
            if (ubi.mInBackPack == 2)
            {
                ubi.mBuildingCreateTime = (int)baseData.construction_time;
            }

            // For CREATING, the create timer equals the construction time. For UPGRADING, it
            // starts as the construction time and becomes the difference when the next-level
            // upgrade time is larger: 600 against 200 gives 400, while 600 against 700 leaves 700.
            if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING)
            {
                ubi.mBuildingCreateTime = ubi.mConstructionTime;
            }
            else if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING)
            {
                ubi.mBuildingUpgradeTime = ubi.mConstructionTime;

                if (ubi.mLevelCurve != null && ubi.mLevelCurve.mUpgradeTime > ubi.mConstructionTime)
                {
                    ubi.mBuildingUpgradeTime = (int)ubi.mLevelCurve.mUpgradeTime - ubi.mConstructionTime;
                }
            }
            return ubi;
        }

        /// <summary>
        /// 创建船坞
        /// </summary>
        /// <param name="dockData"></param>
        /// <returns></returns>
        public UgcBuildingInfo SetDockData(pxprotocol.Dock dockData, UgcBuildingInfo buildingData = null)
        {
            DockTemplate dt = TemplateInfoModel.Sington().mDockTemplate;
            DockTemplate.LevelCurve dtc = TemplateInfoModel.Sington().GetDockTemplateLevelCurve(dockData.level);
            DockTemplate.LevelCurve dtcNext = TemplateInfoModel.Sington().GetDockTemplateLevelCurve(dockData.level + 1);

            UgcBuildingInfo ubi = null;

            if (buildingData == null)
            {
                ubi = new UgcBuildingInfo();
            }
            else
            {
                ubi = buildingData;
            }

            ubi.mId = dockData.id;
            ubi.mType = EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK;
            ubi.mInBackPack = dockData.status;
            ubi.mLevel = dockData.level;

            ubi.mCost = dtcNext != null ? dtcNext.consume_gold : 0;
            ubi.mCreateCost = dtc != null ? dtc.consume_gold : 0;
            ubi.mDefense = dtc != null ? dtc.defense : 0;
            ubi.mDefence = dtc != null ? dtc.defense : 0;
            ubi.mNormaArt = dtc != null ? dtc.art : dt.normal_art;

            ubi.mAttack = dtc != null ? dtc.attack : 0;
            ubi.mAttackLvlupInc = 0;
            ubi.mDefence = dtc != null ? dtc.defense : 0;
            ubi.mDefenceLvlupInc = 0;
            ubi.mMaxHp = dtc != null ? dtc.hp : 0;
            ubi.mMaxHpLvlupInc = 0;
            ubi.mHitRate = dt != null ? dt.init_hit_rate + dt.increase_hit_rate_per_level * (dockData.level - 1) : 0;
            ubi.mHitRateLvlupInc = dt != null ? dt.increase_hit_rate_per_level : 0;
            ubi.mDodgeRate = dt != null ? dt.init_dodge_rate + dt.increase_dodge_rate_per_level * (dockData.level - 1) : 0;
            ubi.mDodgeRateLvlupInc = dt != null ? dt.increase_dodge_rate_per_level : 0;

            ubi.mBuildingType = dockData.type;
            ubi.mMaxLevel = TemplateInfoModel.Sington().mMaxDockTemplateLevelCurve.level;
            // The dock level is written into RoleModel before the slot ranges below read it, so a
            // dock's ranges follow its own level, and records built after it read this value.
            RoleModel.Sington().DockLevel = ubi.mLevel;
            ubi.mIcon = (int)(dt != null ? dt.icon : 0);
            ubi.CollectResourceIntervalSce = SystemInfoModel.Sington().collectResourceIntervalSce;

            ubi.mLevelCurve = null;

            if (dtcNext != null)
            {
                ubi.mLevelCurve = new LevelCurve();
                ubi.mLevelCurve.InitDock(dtcNext);

                ubi.mUpgradeCost = dtcNext.consume_gold;
                ubi.mLevelArt = dtcNext.art;
                ubi.mUpgradeTime = ubi.mLevelCurve.mUpgradeTime;

                ubi.mNextMaxHp = dtcNext.hp;
            }

            ubi.CurrSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.CurrSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel);

            ubi.NextSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.NextSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel + 1);

            ubi.mBuildingCreateTime = 0;
            ubi.mBuildingUpgradeTime = 0;

            ubi.mConstructionTime = (int)dockData.construction_time;

            ubi.mBuildingStatus = (EnumDef.BuildingStatus)dockData.status;

            if (ubi.mInBackPack == 2)
            {
                ubi.mBuildingCreateTime = (int)dockData.construction_time;
            }

            if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING)
            {
                ubi.mBuildingCreateTime = ubi.mConstructionTime;
            }
            else if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING)
            {
                ubi.mBuildingUpgradeTime = ubi.mConstructionTime;

                if (ubi.mLevelCurve != null && ubi.mLevelCurve.mUpgradeTime > ubi.mConstructionTime)
                {
                    ubi.mBuildingUpgradeTime = (int)ubi.mLevelCurve.mUpgradeTime - ubi.mConstructionTime;
                }
            }
            return ubi;
        }

        /// <summary>
        /// 创建金库
        /// </summary>
        /// <param name="vaultData"></param>
        /// <returns></returns>
        public UgcBuildingInfo SetVaultData(pxprotocol.Vault vaultData, UgcBuildingInfo buildingData = null)
        {
            VaultTemplate vt = TemplateInfoModel.Sington().mVaultTemplate;
            VaultTemplate.LevelCurve vtc = TemplateInfoModel.Sington().GetVaultTemplateLevelCurve(vaultData.level);
            VaultTemplate.LevelCurve vtcNext = TemplateInfoModel.Sington().GetVaultTemplateLevelCurve(vaultData.level + 1);

            UgcBuildingInfo ubi = null;

            if (buildingData == null)
            {
                ubi = new UgcBuildingInfo();
            }
            else
            {
                ubi = buildingData;
            }

            ubi.mId = vaultData.id;
            ubi.mType = EnumDef.UgcBuildingType.UGCBUILDINGTYPE_VAULT;
            ubi.mInBackPack = vaultData.status;
            ubi.mLevel = vaultData.level;
            ubi.mCost = vtcNext != null ? vtcNext.consume_gold : 0;
            ubi.mCreateCost = vtc != null ? vtc.consume_gold : 0;

            ubi.mAttack = vtc != null ? vtc.attack : 0;
            ubi.mDefense = vtc != null ? vtc.defense : 0;
            ubi.mDefence = vtc != null ? vtc.defense : 0;
            ubi.mNormaArt = vtc != null ? vtc.art : vt.normal_art;

            ubi.mAttack = vtc != null ? vtc.attack : 0;
            ubi.mAttackLvlupInc = 0;
            ubi.mDefence = vtc != null ? vtc.defense : 0;
            ubi.mDefenceLvlupInc = 0;
            ubi.mMaxHp = vtc != null ? vtc.hp : 0;
            ubi.mMaxHpLvlupInc = 0;
            ubi.mHitRate = vt != null ? vt.init_hit_rate + vt.increase_hit_rate_per_level * (vaultData.level - 1) : 0;
            ubi.mHitRateLvlupInc = vt != null ? vt.increase_hit_rate_per_level : 0;
            ubi.mDodgeRate = vt != null ? vt.init_dodge_rate + vt.increase_dodge_rate_per_level * (vaultData.level - 1) : 0;
            ubi.mDodgeRateLvlupInc = vt != null ? vt.increase_dodge_rate_per_level : 0;

            ubi.mBuildingType = vaultData.type;
            // Vaults and cellars also keep the current level's storage cap, 0 when the level has
            // no curve.
            ubi.mStoreMax = vtc != null ? vtc.store_max : 0;
            ubi.mMaxLevel = TemplateInfoModel.Sington().mMaxVaultTemplateLevelCurve.level;
            ubi.mCreateTime = TemplateInfoModel.Sington().mMinVaultTemplateLevelCurve.build_time;
            ubi.mStatus = vaultData.status;
            ubi.mIcon = (int)(vt != null ? vt.icon : 0);
            ubi.CollectResourceIntervalSce = SystemInfoModel.Sington().collectResourceIntervalSce;

            ubi.mLevelCurve = null;

            if (vtcNext != null)
            {
                ubi.mLevelCurve = new LevelCurve();
                ubi.mLevelCurve.InitVault(vtcNext);

                ubi.mUpgradeCost = vtcNext.consume_gold;
                ubi.mLevelArt = vtcNext.art;
                ubi.mUpgradeTime = ubi.mLevelCurve.mUpgradeTime;

                ubi.mNextMaxHp = vtcNext.hp;
            }

            ubi.CurrSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.CurrSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel);

            ubi.NextSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.NextSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel + 1);

            ubi.mBuildingCreateTime = 0;
            ubi.mBuildingUpgradeTime = 0;

            ubi.mConstructionTime = (int)vaultData.construction_time;

            ubi.mBuildingStatus = (EnumDef.BuildingStatus)vaultData.status;

            if (ubi.mInBackPack == 2)
            {
                ubi.mBuildingCreateTime = (int)vaultData.construction_time;
            }

            if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING)
            {
                ubi.mBuildingCreateTime = ubi.mConstructionTime;
            }
            else if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING)
            {
                ubi.mBuildingUpgradeTime = ubi.mConstructionTime;

                if (ubi.mLevelCurve != null && ubi.mLevelCurve.mUpgradeTime > ubi.mConstructionTime)
                {
                    ubi.mBuildingUpgradeTime = (int)ubi.mLevelCurve.mUpgradeTime - ubi.mConstructionTime;
                }
            }
            return ubi;
        }

        /// <summary>
        /// 兵库
        /// </summary>
        /// <param name="libraryData"></param>
        /// <returns></returns>
        public UgcBuildingInfo SetLibraryData(pxprotocol.Cellar libraryData, UgcBuildingInfo buildingData = null)
        {
            // Fills a CELLAR record from the cellar template; apart from the template and the
            // InitLibrary call, the steps match SetVaultData.
            CellarTemplate ct = TemplateInfoModel.Sington().mCellarTemplate;
            CellarTemplate.LevelCurve ctc = TemplateInfoModel.Sington().GetCellarTemplateLevelCurve(libraryData.level);
            CellarTemplate.LevelCurve ctcNext = TemplateInfoModel.Sington().GetCellarTemplateLevelCurve(libraryData.level + 1);

            UgcBuildingInfo ubi = null;

            if (buildingData == null)
            {
                ubi = new UgcBuildingInfo();
            }
            else
            {
                ubi = buildingData;
            }

            ubi.mId = libraryData.id;
            ubi.mType = EnumDef.UgcBuildingType.UGCBUILDINGTYPE_CELLAR;
            ubi.mInBackPack = libraryData.status;
            ubi.mLevel = libraryData.level;

            ubi.mCost = ctcNext != null ? ctcNext.consume_gold : 0;
            ubi.mCreateCost = ctc != null ? ctc.consume_gold : 0;
            ubi.mAttack = ctc != null ? ctc.attack : 0;
            ubi.mDefense = ctc != null ? ctc.defense : 0;
            ubi.mDefence = ctc != null ? ctc.defense : 0;
            ubi.mNormaArt = ctc != null ? ctc.art : ct.normal_art;

            ubi.mAttack = ctc != null ? ctc.attack : 0;
            ubi.mAttackLvlupInc = 0;
            ubi.mDefence = ctc != null ? ctc.defense : 0;
            ubi.mDefenceLvlupInc = 0;
            ubi.mMaxHp = ctc != null ? ctc.hp : 0;
            ubi.mMaxHpLvlupInc = 0;
            ubi.mHitRate = ct != null ? ct.init_hit_rate + ct.increase_hit_rate_per_level * (libraryData.level - 1) : 0;
            ubi.mHitRateLvlupInc = ct != null ? ct.increase_hit_rate_per_level : 0;
            ubi.mDodgeRate = ct != null ? ct.init_dodge_rate + ct.increase_dodge_rate_per_level * (libraryData.level - 1) : 0;
            ubi.mDodgeRateLvlupInc = ct != null ? ct.increase_dodge_rate_per_level : 0;

            ubi.mBuildingType = libraryData.type;
            ubi.mStoreMax = ctc != null ? ctc.store_max : 0;
            ubi.mMaxLevel = TemplateInfoModel.Sington().mMaxCellarTemplateLevelCurve.level;
            ubi.mCreateTime = TemplateInfoModel.Sington().mMinCellarTemplateLevelCurve.build_time;
            ubi.mStatus = libraryData.status;
            ubi.mIcon = (int)(ct != null ? ct.icon : 0);
            ubi.CollectResourceIntervalSce = SystemInfoModel.Sington().collectResourceIntervalSce;

            ubi.mLevelCurve = null;

            if (ctcNext != null)
            {
                ubi.mLevelCurve = new LevelCurve();
                ubi.mLevelCurve.InitLibrary(ctcNext);

                ubi.mUpgradeCost = ctcNext.consume_gold;
                ubi.mLevelArt = ctcNext.art;
                ubi.mUpgradeTime = ubi.mLevelCurve.mUpgradeTime;

                ubi.mNextMaxHp = ctcNext.hp;
            }

            ubi.CurrSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.CurrSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel);

            ubi.NextSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.NextSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel + 1);

            ubi.mBuildingCreateTime = 0;
            ubi.mBuildingUpgradeTime = 0;

            ubi.mConstructionTime = (int)libraryData.construction_time;

            ubi.mBuildingStatus = (EnumDef.BuildingStatus)libraryData.status;

            if (ubi.mInBackPack == 2)
            {
                ubi.mBuildingCreateTime = (int)libraryData.construction_time;
            }

            if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING)
            {
                ubi.mBuildingCreateTime = ubi.mConstructionTime;
            }
            else if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING)
            {
                ubi.mBuildingUpgradeTime = ubi.mConstructionTime;

                if (ubi.mLevelCurve != null && ubi.mLevelCurve.mUpgradeTime > ubi.mConstructionTime)
                {
                    ubi.mBuildingUpgradeTime = (int)ubi.mLevelCurve.mUpgradeTime - ubi.mConstructionTime;
                }
            }
            return ubi;
        }

        /// <summary>
        /// 创建金矿
        /// </summary>
        /// <param name="goldmineData"></param>
        /// <returns></returns>
        public UgcBuildingInfo SetGoldMineData(pxprotocol.GoldMine goldmineData, UgcBuildingInfo buildingData = null)
        {
            GoldMineTemplate gt = TemplateInfoModel.Sington().mGoldMineTemplate;
            GoldMineTemplate.LevelCurve gtc = TemplateInfoModel.Sington().GetGoldMineTemplateLevelCurve(goldmineData.level);
            GoldMineTemplate.LevelCurve gtcNext = TemplateInfoModel.Sington().GetGoldMineTemplateLevelCurve(goldmineData.level + 1);

            UgcBuildingInfo ubi = null;

            if (buildingData == null)
            {
                ubi = new UgcBuildingInfo();
            }
            else
            {
                ubi = buildingData;
            }

            ubi.mId = goldmineData.id;
            ubi.mType = EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE;
            ubi.mInBackPack = goldmineData.status;
            ubi.mLevel = goldmineData.level;

            ubi.mCost = gtcNext != null ? gtcNext.consume_gold : 0;
            ubi.mCreateCost = gtc != null ? gtc.consume_gold : 0;
            ubi.mAttack = gtc != null ? gtc.attack : 0;
            ubi.mDefense = gtc != null ? gtc.defense : 0;
            ubi.mDefence = gtc != null ? gtc.defense : 0;
            ubi.mNormaArt = gtc != null ? gtc.art : gt.normal_art;

            // Of all the setters here, only this one reads attack and destroy art IDs.
            ubi.mAttackArt = gt != null ? gt.attack_art : 0;
            ubi.mDestroyArt = gt != null ? gt.destroy_art : 0;

            ubi.mAttack = gtc != null ? gtc.attack : 0;
            ubi.mAttackLvlupInc = 0;
            ubi.mDefence = gtc != null ? gtc.defense : 0;
            ubi.mDefenceLvlupInc = 0;
            ubi.mMaxHp = gtc != null ? gtc.hp : 0;
            ubi.mMaxHpLvlupInc = 0;
            ubi.mHitRate = gt != null ? gt.init_hit_rate + gt.increase_hit_rate_per_level * (goldmineData.level - 1) : 0;
            ubi.mHitRateLvlupInc = gt != null ? gt.increase_hit_rate_per_level : 0;
            ubi.mDodgeRate = gt != null ? gt.init_dodge_rate + gt.increase_dodge_rate_per_level * (goldmineData.level - 1) : 0;
            ubi.mDodgeRateLvlupInc = gt != null ? gt.increase_dodge_rate_per_level : 0;

            // Yield speed is an amount-and-time pair from the current curve; mAmountPerSecond is
            // mYieldSpeedTime divided by mYieldSpeedAmount, in that order.
            ubi.mYieldSpeedAmount = gtc != null ? gtc.yield_speed.amount : 0;
            ubi.mYieldSpeedTime = gtc != null ? gtc.yield_speed.time : 0;
            ubi.mAmountPerSecond = ubi.mYieldSpeedTime / ubi.mYieldSpeedAmount;

            ubi.mBuildingType = goldmineData.type;
            ubi.mMaxLevel = TemplateInfoModel.Sington().mMaxGoldMineTemplateLevelCurve.level;
            // The storage cap here comes from tmp_store_max, not store_max as for vaults and
            // cellars.
            ubi.mStoreMax = gtc != null ? gtc.tmp_store_max : 0;
            ubi.mCreateTime = TemplateInfoModel.Sington().mMinGoldMineTemplateLevelCurve.build_time;
            ubi.mStatus = goldmineData.status;
            ubi.mIcon = (int)(gt != null ? gt.icon : 0);
            ubi.CollectResourceIntervalSce = SystemInfoModel.Sington().collectResourceIntervalSce;

            ubi.mLevelCurve = null;

            if (gtcNext != null)
            {
                ubi.mLevelCurve = new LevelCurve();
                ubi.mLevelCurve.InitGoldMine(gtcNext);

                ubi.mUpgradeCost = gtcNext.consume_gold;
                ubi.mLevelArt = gtcNext.art;
                // The next level's yield amount and time are kept alongside the current pair.
                ubi.mCurveYieldSpeedAmount = ubi.mLevelCurve.mYieldSpeed;
                ubi.mCurveYieldSpeedTime = ubi.mLevelCurve.mYieldTime;
                ubi.mUpgradeTime = ubi.mLevelCurve.mUpgradeTime;

                ubi.mNextMaxHp = gtcNext.hp;
            }

            ubi.CurrSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.CurrSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel);

            ubi.NextSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.NextSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel + 1);

            ubi.mBuildingCreateTime = 0;
            ubi.mBuildingUpgradeTime = 0;

            ubi.mConstructionTime = (int)goldmineData.construction_time;

            ubi.mBuildingStatus = (EnumDef.BuildingStatus)goldmineData.status;

            if (ubi.mInBackPack == 2)
            {
                ubi.mBuildingCreateTime = (int)goldmineData.construction_time;
            }

            if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING)
            {
                ubi.mBuildingCreateTime = ubi.mConstructionTime;
            }
            else if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING)
            {
                ubi.mBuildingUpgradeTime = ubi.mConstructionTime;

                if (ubi.mLevelCurve != null && ubi.mLevelCurve.mUpgradeTime > ubi.mConstructionTime)
                {
                    ubi.mBuildingUpgradeTime = (int)ubi.mLevelCurve.mUpgradeTime - ubi.mConstructionTime;
                }
            }
            return ubi;
        }

        /// <summary>
        /// 创建学院
        /// </summary>
        /// <param name="academyData"></param>
        /// <returns></returns>
        public UgcBuildingInfo SetAcademyData(pxprotocol.Winery academyData, UgcBuildingInfo buildingData = null)
        {
            // Takes a Winery message and fills a WINERY-type record from the winery template, with
            // yield fields as in SetGoldMineData but no attack or destroy art.
            WineryTemplate wt = TemplateInfoModel.Sington().mWineryTemplate;
            WineryTemplate.LevelCurve wtc = TemplateInfoModel.Sington().GetWineryTemplateLevelCurve(academyData.level);
            WineryTemplate.LevelCurve wtcNext = TemplateInfoModel.Sington().GetWineryTemplateLevelCurve(academyData.level + 1);

            UgcBuildingInfo ubi = null;

            if (buildingData == null)
            {
                ubi = new UgcBuildingInfo();
            }
            else
            {
                ubi = buildingData;
            }

            ubi.mId = academyData.id;
            ubi.mType = EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY;
            ubi.mInBackPack = academyData.status;
            ubi.mLevel = academyData.level;

            ubi.mCost = wtcNext != null ? wtcNext.consume_gold : 0;
            ubi.mCreateCost = wtc != null ? wtc.consume_gold : 0;
            ubi.mAttack = wtc != null ? wtc.attack : 0;
            ubi.mDefense = wtc != null ? wtc.defense : 0;
            ubi.mDefence = wtc != null ? wtc.defense : 0;
            ubi.mNormaArt = wtc != null ? wtc.art : wt.normal_art;

            ubi.mAttack = wtc != null ? wtc.attack : 0;
            ubi.mAttackLvlupInc = 0;
            ubi.mDefence = wtc != null ? wtc.defense : 0;
            ubi.mDefenceLvlupInc = 0;
            ubi.mMaxHp = wtc != null ? wtc.hp : 0;
            ubi.mMaxHpLvlupInc = 0;
            ubi.mHitRate = wt != null ? wt.init_hit_rate + wt.increase_hit_rate_per_level * (academyData.level - 1) : 0;
            ubi.mHitRateLvlupInc = wt != null ? wt.increase_hit_rate_per_level : 0;
            ubi.mDodgeRate = wt != null ? wt.init_dodge_rate + wt.increase_dodge_rate_per_level * (academyData.level - 1) : 0;
            ubi.mDodgeRateLvlupInc = wt != null ? wt.increase_dodge_rate_per_level : 0;

            ubi.mBuildingType = academyData.type;
            ubi.mYieldSpeedAmount = wtc != null ? wtc.yield_speed.amount : 0;
            ubi.mYieldSpeedTime = wtc != null ? wtc.yield_speed.time : 0;
            ubi.mAmountPerSecond = ubi.mYieldSpeedTime / ubi.mYieldSpeedAmount;
            ubi.mMaxLevel = TemplateInfoModel.Sington().mMaxWineryTemplateLevelCurve.level;
            ubi.mStoreMax = wtc != null ? wtc.tmp_store_max : 0;
            ubi.mCreateTime = TemplateInfoModel.Sington().mMinWineryTemplateLevelCurve.build_time;
            ubi.mStatus = academyData.status;
            ubi.mIcon = (int)(wt != null ? wt.icon : 0);
            ubi.CollectResourceIntervalSce = SystemInfoModel.Sington().collectResourceIntervalSce;

            ubi.mLevelCurve = null;

            if (wtcNext != null)
            {
                ubi.mLevelCurve = new LevelCurve();
                ubi.mLevelCurve.InitAcademy(wtcNext);

                ubi.mUpgradeCost = wtcNext.consume_gold;
                ubi.mLevelArt = wtcNext.art;

                ubi.mCurveYieldSpeedAmount = ubi.mLevelCurve.mYieldSpeed;
                ubi.mCurveYieldSpeedTime = ubi.mLevelCurve.mYieldTime;

                ubi.mUpgradeTime = ubi.mLevelCurve.mUpgradeTime;
                ubi.mNextMaxHp = wtcNext.hp;
            }

            ubi.CurrSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.CurrSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel);

            ubi.NextSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.NextSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel + 1);

            ubi.mBuildingCreateTime = 0;
            ubi.mBuildingUpgradeTime = 0;

            ubi.mConstructionTime = (int)academyData.construction_time;

            ubi.mBuildingStatus = (EnumDef.BuildingStatus)academyData.status;

            if (ubi.mInBackPack == 2)
            {
                ubi.mBuildingCreateTime = (int)academyData.construction_time;
            }

            if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING)
            {
                ubi.mBuildingCreateTime = ubi.mConstructionTime;
            }
            else if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING)
            {
                ubi.mBuildingUpgradeTime = ubi.mConstructionTime;

                if (ubi.mLevelCurve != null && ubi.mLevelCurve.mUpgradeTime > ubi.mConstructionTime)
                {
                    ubi.mBuildingUpgradeTime = (int)ubi.mLevelCurve.mUpgradeTime - ubi.mConstructionTime;
                }
            }
            return ubi;
        }

        /// <summary>
        /// 创建通用建筑
        /// </summary>
        /// <param name="td"></param>
        /// <returns></returns>
        public UgcBuildingInfo SetBuildingData(pxprotocol.Building td, UgcBuildingInfo buildingData = null)
        {
            // Generic buildings look up templates by the message's type number, and the record's
            // type is that same number cast to UgcBuildingType, so the template numbering has to
            // match the enum.
            BuildingTemplate bt = TemplateInfoModel.Sington().GetBuildingTemplate(td.type);
            BuildingTemplate.LevelCurve tc = TemplateInfoModel.Sington().GetBuildingTemplateLevelCurve(td.type, td.level);
            BuildingTemplate.LevelCurve tcNext = TemplateInfoModel.Sington().GetBuildingTemplateLevelCurve(td.type, td.level + 1);

            UgcBuildingInfo ubi = null;

            if (buildingData == null)
            {
                ubi = new UgcBuildingInfo();
            }
            else
            {
                ubi = buildingData;
            }

            ubi.mId = td.id;
            ubi.mType = (EnumDef.UgcBuildingType)td.type;
            ubi.mInBackPack = td.status;
            ubi.mLevel = td.level;

            ubi.mCost = tcNext != null ? tcNext.consume_gold : 0;
            ubi.mCreateCost = tc != null ? tc.consume_gold : 0;
            ubi.mAttack = tc != null ? tc.attack : 0;
            ubi.mDefense = tc != null ? tc.defense : 0;
            ubi.mDefence = tc != null ? tc.defense : 0;

            // Unlike the typed setters, the template fallback applies only when a template exists;
            // with neither a curve nor a template, mNormaArt keeps its previous value.
            if (tc != null)
            {
                ubi.mNormaArt = tc.art;
            }
            else if(bt != null)
            {
                ubi.mNormaArt = bt.normal_art;
            }

            ubi.mAttack = tc != null ? tc.attack : 0;
            ubi.mAttackLvlupInc = 0;
            ubi.mDefence = tc != null ? tc.defense : 0;
            ubi.mDefenceLvlupInc = 0;
            ubi.mMaxHp = tc != null ? tc.hp : 0;
            ubi.mMaxHpLvlupInc = 0;
            ubi.mHitRate = bt != null ? bt.init_hit_rate + bt.increase_hit_rate_per_level * (td.level - 1) : 0;
            ubi.mHitRateLvlupInc = bt != null ? bt.increase_hit_rate_per_level : 0;
            ubi.mDodgeRate = bt != null ? bt.init_dodge_rate + bt.increase_dodge_rate_per_level * (td.level - 1) : 0;
            ubi.mDodgeRateLvlupInc = bt != null ? bt.increase_dodge_rate_per_level : 0;


            ubi.mBuildingType = td.type;
            ubi.mMaxLevel = TemplateInfoModel.Sington().GetMaxBuildingTemplateLevelCurve(td.type).level;
            ubi.mCreateTime = TemplateInfoModel.Sington().GetMinBuildingTemplateLevelCurve(td.type).build_time;
            ubi.mStatus = td.status;
            ubi.mIcon = (int)(bt != null ? bt.icon : 0);
            ubi.CollectResourceIntervalSce = SystemInfoModel.Sington().collectResourceIntervalSce;

            ubi.mLevelCurve = null;

            if (tcNext != null)
            {
                ubi.mLevelCurve = new LevelCurve();
                ubi.mLevelCurve.InitBuilding(tcNext);

                ubi.mUpgradeCost = tcNext.consume_gold;
                ubi.mLevelArt = tcNext.art;
                ubi.mUpgradeTime = ubi.mLevelCurve.mUpgradeTime;

                ubi.mNextMaxHp = tcNext.hp;
            }

            ubi.CurrSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.CurrSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel);

            ubi.NextSlotStart = RoleModel.Sington().MonsterSlot;
            ubi.NextSlotEnd = SystemInfoModel.Sington().GetMaxMonsterSlotByDockLevel(RoleModel.Sington().DockLevel + 1);

            ubi.mBuildingCreateTime = 0;
            ubi.mBuildingUpgradeTime = 0;

            ubi.mConstructionTime = (int)td.construction_time;

            ubi.mBuildingStatus = (EnumDef.BuildingStatus)td.status;

            // This setter has no mInBackPack == 2 rule, so the timers follow the status alone.
            if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING)
            {
                ubi.mBuildingCreateTime = ubi.mConstructionTime;
            }
            else if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING)
            {
                ubi.mBuildingUpgradeTime = ubi.mConstructionTime;

                if (ubi.mLevelCurve != null && ubi.mLevelCurve.mUpgradeTime > ubi.mConstructionTime)
                {
                    ubi.mBuildingUpgradeTime = (int)ubi.mLevelCurve.mUpgradeTime - ubi.mConstructionTime;
                }
            }

            // Skill data is read only when the current level names a skill. Type 1 skills fill the
            // attack-range fields by search shape: 1 is a ring with min and max radius, 2 is a
            // wedge with front and back angles and radii, and any other value is a single distance
            // stored as the max radius.
            if (tc != null && tc.skill_id != 0)
            {
                ubi.mSkillId = tc.skill_id;

                SkillInfo skillInfo = TemplateInfoModel.Sington().GetSkill(tc.skill_id, 0);
                if (skillInfo != null && skillInfo.mSkillConfig.type == 1)
                {
                    uint searchRange = skillInfo.mSkillConfig.ns_perform_search_range_search_range_type;
                    if (searchRange == 1)
                    {
                        ubi._attact_min_radius = skillInfo.GetCurValue(SkillValueType.ns_perform_search_range_ring_option_1_min_radius, uint.MaxValue);
                        ubi._attact_max_radius = skillInfo.GetCurValue(SkillValueType.ns_perform_search_range_ring_option_1_max_radius, uint.MaxValue);
                    }
                    else if (searchRange == 2)
                    {
                        ubi._attact_front_angle = skillInfo.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_front_angle, uint.MaxValue);
                        ubi._attact_back_angle = skillInfo.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_back_angle, uint.MaxValue);
                        ubi._attact_min_radius = skillInfo.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_min_radius, uint.MaxValue);
                        ubi._attact_max_radius = skillInfo.GetCurValue(SkillValueType.ns_perform_search_range_wedge_option_2_max_radius, uint.MaxValue);
                    }
                    else
                    {
                        ubi._attact_max_radius = skillInfo.GetCurValue(SkillValueType.ns_perform_search_range_fleet_option_3_distance, uint.MaxValue);
                    }
                }
            }

            return ubi;
        }
        #endregion

        #region template info
        
        /// <summary>
        /// 获取母舰建造信息
        /// </summary>
        /// <returns></returns>
        public UgcBuildingInfo GetBaseBuildingInfo()
        {
            // Returns the first BASE record from the last MakeUgcData, or null before any build
            // info has been processed.
            foreach (UgcBuildingInfo ubi in mServerBuildingItems)
            {
                if (ubi.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE)
                {
                    return ubi;
                }
            }

            return null;
        }

        /// <summary>
        /// 找到可以创建的建筑
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public UgcBuildingInfo BuildCanCreateInScene(UInt32 type)
        {
            // The loop does not break, so the last matching NORMAL record wins;
            // PNewBuildingInfoList is searched only when the server list has no match.
            UgcBuildingInfo id = null;

            foreach (UgcBuildingInfo ubi in mServerBuildingItems)
            {
                if (ubi != null && type == ubi.mBuildingType 
                    && ubi.mStatus == (UInt32)EnumDef.BuildingStatus.BUILDINGSTATUS_NORMAL)
                {
                    id = ubi;
                }
            }

            if (id == null)
            {
                foreach (UgcBuildingInfo ubi in UgcModel.Sington().PNewBuildingInfoList)
                {
                    if (ubi != null && type == ubi.mBuildingType
                        && ubi.mStatus == (UInt32)EnumDef.BuildingStatus.BUILDINGSTATUS_NORMAL)
                    {
                        id = ubi;
                    }
                }
            }

            return id;
        }

        /// <summary>
        /// 是否解锁
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool BuildIsUnlock(UInt32 type)
        {
            // Any record of the type, in any status, in either list counts as unlocked.
            foreach (UgcBuildingInfo ubi in mServerBuildingItems)
            {
                if (ubi != null && type == ubi.mBuildingType)
                {
                    return true;
                }
            }

            foreach (UgcBuildingInfo ubi in UgcModel.Sington().PNewBuildingInfoList)
            {
                if (ubi != null && type == ubi.mBuildingType)
                {
                    return true;
                }
            }

            return false;
        }
        
        #endregion

        #region refresh data

        /// <summary>
        /// 刷新本地的数据
        /// </summary>
        public void MakeUgcData()
        {
            // Returns before touching any list when no build info has arrived, leaving the
            // previous records and counts in place.
            if (UgcModel.Sington().mBuildInfo == null)
            {
                return;
            }

            // timeCount adds one for each running create timer and one for each running upgrade
            // timer, so a record with both counts twice; the total becomes RoleModel.Toolkit at
            // the end.
            int timeCount = 0;

            // The list is rebuilt from scratch, and null is passed as buildingData, so every
            // record is a new object and references taken from the old list no longer appear in
            // it.
            mServerBuildingItems.Clear();

            UgcBuildingInfo ubi = null;
            if (UgcModel.Sington().mBuildInfo.baz != null)
            {
                ubi = SetBaseData(UgcModel.Sington().mBuildInfo.baz, null);

                mServerBuildingItems.Add(ubi);

                // The guard cap comes from the base unlock template for the base's level, or 0
                // when there is none.
                BaseUnlockTemplate butt = TemplateInfoModel.Sington().GetBaseUnlockTemplate(UgcModel.Sington().mBuildInfo.baz.level);
                RoleModel.Sington().MaxGuard = butt != null ? butt.guard_max : 0;

                if (ubi != null && ubi.mBuildingCreateTime > 0)
                {
                    timeCount = timeCount + 1;
                }

                if (ubi != null && ubi.mBuildingUpgradeTime > 0)
                {
                    timeCount = timeCount + 1;
                }
            }

            // The dock comes before the vault, cellar, mine, winery and generic loops because
            // SetDockData updates RoleModel.DockLevel, which their slot ranges read.
            if (UgcModel.Sington().mBuildInfo.dock != null)
            {
                ubi = SetDockData(UgcModel.Sington().mBuildInfo.dock, null);

                mServerBuildingItems.Add(ubi);

                if (ubi != null && ubi.mBuildingCreateTime > 0)
                {
                    timeCount = timeCount + 1;
                }

                if (ubi != null && ubi.mBuildingUpgradeTime > 0)
                {
                    timeCount = timeCount + 1;
                }
            }

            if (UgcModel.Sington().mBuildInfo.vaults != null)
            {
                for (int i = 0; i < UgcModel.Sington().mBuildInfo.vaults.Count; i++)
                {
                    ubi = SetVaultData(UgcModel.Sington().mBuildInfo.vaults[i], null);

                    mServerBuildingItems.Add(ubi);

                    if (ubi != null && ubi.mBuildingCreateTime > 0)
                    {
                        timeCount = timeCount + 1;
                    }

                    if (ubi != null && ubi.mBuildingUpgradeTime > 0)
                    {
                        timeCount = timeCount + 1;
                    }
                }
            }

            if (UgcModel.Sington().mBuildInfo.cellars != null)
            {
                for (int i = 0; i < UgcModel.Sington().mBuildInfo.cellars.Count; i++)
                {
                    ubi = SetLibraryData(UgcModel.Sington().mBuildInfo.cellars[i], null);

                    mServerBuildingItems.Add(ubi);

                    if (ubi != null && ubi.mBuildingCreateTime > 0)
                    {
                        timeCount = timeCount + 1;
                    }

                    if (ubi != null && ubi.mBuildingUpgradeTime > 0)
                    {
                        timeCount = timeCount + 1;
                    }
                }
            }

            if (UgcModel.Sington().mBuildInfo.goldmines != null)
            {
                for (int i = 0; i < UgcModel.Sington().mBuildInfo.goldmines.Count; i++)
                {
                    ubi = SetGoldMineData(UgcModel.Sington().mBuildInfo.goldmines[i], null);

                    mServerBuildingItems.Add(ubi);

                    if (ubi != null && ubi.mBuildingCreateTime > 0)
                    {
                        timeCount = timeCount + 1;
                    }

                    if (ubi != null && ubi.mBuildingUpgradeTime > 0)
                    {
                        timeCount = timeCount + 1;
                    }
                }
            }

            if (UgcModel.Sington().mBuildInfo.wineries != null)
            {
                for (int i = 0; i < UgcModel.Sington().mBuildInfo.wineries.Count; i++)
                {
                    ubi = SetAcademyData(UgcModel.Sington().mBuildInfo.wineries[i], null);

                    mServerBuildingItems.Add(ubi);

                    if (ubi != null && ubi.mBuildingCreateTime > 0)
                    {
                        timeCount = timeCount + 1;
                    }

                    if (ubi != null && ubi.mBuildingUpgradeTime > 0)
                    {
                        timeCount = timeCount + 1;
                    }
                }
            }

            if (UgcModel.Sington().mBuildInfo.buildings != null)
            {
                for (int i = 0; i < UgcModel.Sington().mBuildInfo.buildings.Count; i++)
                {
                    ubi = SetBuildingData(UgcModel.Sington().mBuildInfo.buildings[i], null);

                    mServerBuildingItems.Add(ubi);

                    if (ubi != null && ubi.mBuildingCreateTime > 0)
                    {
                        timeCount = timeCount + 1;
                    }

                    if (ubi != null && ubi.mBuildingUpgradeTime > 0)
                    {
                        timeCount = timeCount + 1;
                    }
                }
            }

            RoleModel.Sington().Toolkit = (uint)timeCount;

            // Rebuilds the per-type summaries from the fresh list, resetting the counters on the
            // first record of each type.
            RefreshBuildingData();
        }

        /// <summary>
        /// 刷新围墙的邻接状态
        /// </summary>
        public void RefreshHarborWallState()
        {
            // Rebuilds wall adjacency in three passes over the components under mUgcBuildingRoot:
            // index the walls by grid cell, link each wall to its four neighbours, then let each
            // wall update itself.
            mHarborWallBuildingDic.Clear();

            Transform tr = Sington().mUgcBuildingRoot.transform;

            if (tr != null)
            {
                //按格子位置收集围墙
                List<UgcBuildingComp> ugcDic = new List<UgcBuildingComp>();
                UgcBuildingComp[] ugcList = tr.gameObject.GetComponentsInChildren<UgcBuildingComp>();

                for (int i=0; i<ugcList.Length ; i++)
                {
                    UgcBuildingComp comp = ugcList[i];
                    if (comp != null && comp.mUgcData != null && comp.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL)
                    {
                        // GetGridData turns the wall's local position into grid indices; for
                        // example, (12, 0, 38) becomes (2, 0, 8).
                        Vector3 index = Sington().GetGridData(comp.transform.localPosition);
                        // Keys pack a cell as x × 100 + z, so cell (3, 7) becomes 307; keys stay
                        // distinct only while z stays within 0 to 99, the range of the 100-cell
                        // grid limits. A second wall on the same cell replaces the first in the
                        // dictionary.
                        int position = (int)index.x * 100 + (int)index.z;
                        if (mHarborWallBuildingDic.ContainsKey(position))
                        {
                            mHarborWallBuildingDic[position] = comp;
                        }
                        else
                        {
                            mHarborWallBuildingDic.Add(position, comp);
                        }
                        ugcDic.Add(comp);
                    }
                }

                // Each wall's four neighbour links are cleared before being filled, so a wall
                // loses the link to a neighbour that was removed. For cell (3, 7), the keys
                // checked are 207 (left), 306 (bottom), 407 (right) and 308 (top).
                UgcBuildingComp[] ugcList2 = tr.gameObject.GetComponentsInChildren<UgcBuildingComp>();
                for (int i=0 ; i<ugcList2.Length ; i++)
                {
                    UgcBuildingComp comp = ugcList2[i];
                    if (comp != null && comp.mUgcData != null && comp.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL)
                    {
                        Vector3 index = Sington().GetGridData(comp.transform.localPosition);
                        comp.PNeighborLeftBuilding = null;
                        comp.PNeighborBottomBuilding = null;
                        comp.PNeighborRightBuilding = null;
                        comp.PNeighborTopBuilding = null;
                        int left = ((int)index.x - 1) * 100 + (int)index.z;
                        if (mHarborWallBuildingDic.ContainsKey(left))
                        {
                            comp.PNeighborLeftBuilding = mHarborWallBuildingDic[left];
                        }
                        int bottom = (int)index.x * 100 + (int)index.z - 1;
                        if (mHarborWallBuildingDic.ContainsKey(bottom))
                        {
                            comp.PNeighborBottomBuilding = mHarborWallBuildingDic[bottom];
                        }
                        int right = ((int)index.x + 1) * 100 + (int)index.z;
                        if (mHarborWallBuildingDic.ContainsKey(right))
                        {
                            comp.PNeighborRightBuilding = mHarborWallBuildingDic[right];
                        }
                        int top = (int)index.x * 100 + (int)index.z + 1;
                        if (mHarborWallBuildingDic.ContainsKey(top))
                        {
                            comp.PNeighborTopBuilding = mHarborWallBuildingDic[top];
                        }
                    }
                }

                //根据邻接刷新围墙
                UgcBuildingComp[] ugcList3 = tr.gameObject.GetComponentsInChildren<UgcBuildingComp>();
                // Runs only after every wall is linked, so each update sees complete neighbour
                // data.
                for (int i=0 ;i<ugcList3.Length ;i ++)
                {
                    UgcBuildingComp comp = ugcList3[i];
                    if (comp != null && comp.mUgcData != null && comp.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WALL)
                    {
                        comp.UpdateBuildingByNeighbor();
                    }
                }
            }
        }
        #endregion

        public void InitUgcScene()
        {
            // Rebuilds the records first. Each object created below pushes one loading item,
            // HandleEvent pops one per BUILDING_LOAD_COMPLETELY event, and StartLoading runs after
            // all pushes are made.
            MakeUgcData();

            int hasShowItems = 0;
            int buildingCount = 0;
            for(int i = 0; i < mServerBuildingItems.Count; i++)
            {
                UgcBuildingInfo ubi = mServerBuildingItems[i];
                // NORMAL, CREATING and UPGRADING records are created the same way, at the position
                // UgcModel stores for the ID; records in any other status get no object.
                if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_NORMAL)
                {
                    LoadingProcessManager.Sington().PushItem(1);

                    Vector3 position = UgcModel.Sington().GetBuildingPosById(ubi.mId);

                    UgcBuilding ub = CreateNewBuilding(ubi, position);
                    OnCompleteBuilding(ub);
                    buildingCount++;
                }
                else if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_CREATING)
                {
                    LoadingProcessManager.Sington().PushItem(1);

                    Vector3 position = UgcModel.Sington().GetBuildingPosById(ubi.mId);
                    UgcBuilding ub = CreateNewBuilding(ubi, position);
                    OnCompleteBuilding(ub);
                    buildingCount++;
                }
                else if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_UPGRADING)
                {
                    LoadingProcessManager.Sington().PushItem(1);

                    Vector3 position = UgcModel.Sington().GetBuildingPosById(ubi.mId);
                    UgcBuilding ub = CreateNewBuilding(ubi, position);
                    OnCompleteBuilding(ub);
                    buildingCount++;
                }
                hasShowItems++;
            }

            // 守卫的初始化
            List<ShipProperty> normalGuardList = ShipModel.Sington().PGuardMonsterList;
            foreach (ShipProperty shipProperty in normalGuardList)
            {
                // Guards have no server building record, so each gets a fresh record built from
                // its ship data, with the ship ID as mId.
                UgcBuildingInfo ubi = new UgcBuildingInfo();
                ubi.mId = shipProperty.ID;

                // A character art ID of 1 or more overrides the ship art ID; with neither,
                // mNormaArt keeps the record's default.
                if (shipProperty.ShipArtId >= 1)
                {
                    ubi.mNormaArt = shipProperty.ShipArtId;
                }

                if (shipProperty.CharacterArtId >= 1)
                {
                    ubi.mNormaArt = shipProperty.CharacterArtId;
                }

                ubi.mIsGuard = true;
                ubi.mName = shipProperty.GetName();
                ubi.mInBackPack = 1;
                ubi.ugc_roam_radius = shipProperty.ugc_roam_radius;
                ubi.mType = EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GUARD;                
                // mInBackPack was set to 1 just above, so every guard in the list passes this
                // test.
                if (ubi.mBuildingStatus == EnumDef.BuildingStatus.BUILDINGSTATUS_NORMAL || ubi.mInBackPack == 1)
                {
                    LoadingProcessManager.Sington().PushItem(1);

                    // Guards take the position stored on the ship data rather than a UgcModel
                    // lookup, and register through OnCompleteGuard.
                    Vector3 position = shipProperty.GuardPos;
                    UgcBuilding ub = CreateNewBuilding(ubi, position);
                    OnCompleteGuard(ub);
                }
            }

            // Water and terrain are created after all building loads are queued, at the same
            // height used for building placement.
            WaterEffect.CreateWaterEffect("UgcPlane", this.mUgcObjectHeight);
            TerrainTiles.CreateTerrainTilesWithData(SystemInfoModel.Sington().GetBlocks(), SystemInfoModel.Sington().mapHeightData, SystemInfoModel.Sington().listGrounds, false);

            LoadingProcessManager.Sington().StartLoading();
            // Nothing in this class clears mFirstEnterUgcScene, so the main view opens on each
            // scene build while it stays true.
            if (mFirstEnterUgcScene)
            {
                LoadingProcessManager.Sington().mPreLoadUI = true;
                UIManager.Instance.OpenView(FrameDefine.UIGameMain);

                // During a guide step whose command is guide_click_button, the guide NPC is shown
                // and the guide UI removed once the main view has opened.
                if (GuideMgr.Sington().IsGuiding && GuideMgr.Sington().CurrentGuideInfo.item.command == "guide_click_button")
                {
                    GuideMgr.Sington().ShowGuideNpc();
                    GuideMgr.Sington().RemoveGuideUI();
                }
            }
        }

        /// <summary>
        /// Resource callback that pops one loading item.
        /// </summary>
        private void OnPreLoadUIRes(string strName, UnityEngine.Object obj)
        {
            LoadingProcessManager.Sington().PopItem(1);
        }
        
        #region eventhandler
        /// <summary>
        /// The first REFRESH_BUILD_INFO_DATA after InitMainScene sets this, so InitUgcScene runs
        /// once per scene entry.
        /// </summary>
        private bool mHasCreateBuilding = false;

        public override void HandleEvent(EventDef ev, LogicEvent le)
        {
            if (ev == EventDef.REFRESH_BUILD_INFO_DATA)
            {
                if (mHasCreateBuilding == false)
                {
                    this.mHasCreateBuilding = true;
                    Sington().InitUgcScene();
                }
            }
            else if (ev == EventDef.RESET_GAME)
            {
                Destroy();
            }
            else if (ev == EventDef.LOAD_ADVENTUREUI_FINISHED)
            {
                LoadingProcessManager.Sington().mPreLoadUI = true;
                EventMgr.Sington().FireEvent(EventDef.TEMP_CLOSE_ADVENTUREUI);
            }
            else if (ev == EventDef.RESOURCE_LOAD_FINISHED)
            {
                CameraAttachManager.Singtion().SetUGCDollyObjectPosition();
            }
            else if(ev == EventDef.BUILDING_LOAD_COMPLETELY)
            {
                LoadingProcessManager.Sington().PopItem(1);

                // The event's first object parameter is taken to be the UgcBuilding that finished
                // loading.
                UgcBuilding ub = le.ObjectParam0 as UgcBuilding;
                // Once the dock finishes loading, it becomes mDock, so the dock-relative holder
                // and camera properties return real positions. The fleet is then rebuilt and
                // parented to the dock with an identity local transform, replacing the
                // mFleetRootPos that CreateFleet applied.
                if (ub.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
                {
                    this.mDock = ub.GameObject;
                    this.mFleetShipSlotList.Clear();
                    this.CreateFleet();
                    this.mFleetRoot.transform.parent = ub.GameObject.transform;

                    this.mFleetRoot.transform.localPosition = Vector3.zero;
                    this.mFleetRoot.transform.localScale = Vector3.one;
                    this.mFleetRoot.transform.localRotation = Quaternion.identity;

                    CameraAttachManager.Singtion().harborViewDollyDefaultPosition = ub.GameObject.transform.position;
                }
            }

            // Every event, whether handled above or not, is passed on to the active mode component
            // when one exists; after ExitUgc there may be none.
            SceneModeBase smb = mUgcGameObject.GetComponent<SceneModeBase>();
            if (smb != null)
            {
                smb.HandleEvent(ev, le);
            }
        }
        #endregion

        #region coordinate operation
        /// <summary>
        /// 获得格子的坐标
        /// </summary>
        /// <param name="originPos"></param>
        /// <returns></returns>
        public Vector3 GetGridPos(Vector3 originPos)
        {
            // Rounds x and z to the nearest multiple of 5, with halves rounding down: 12 gives 10,
            // 13 gives 15, 12.5 gives 10 and -12 gives -10. Ceil, followed by one step back when
            // the gap is 0.5 or more, produces this rounding.
            Vector3 newPos = originPos;

            float m = newPos.x / 5f;
            float n = newPos.z / 5f;

            newPos.x = Mathf.Ceil(m);
            newPos.z = Mathf.Ceil(n);

            if (newPos.x - m >= 0.5f)
            {
                newPos.x--;
            }
            if (newPos.z - n >= 0.5f)
            {
                newPos.z--;
            }

            newPos.x *= 5f;
            newPos.z *= 5f;

            // y is always replaced by the building height, unlike GetGridData, which keeps y.
            newPos.y = mUgcObjectHeight;

            return newPos;
        }

        /// <summary>
        /// 获得格子的数组上的坐标
        /// </summary>
        /// <param name="originPos"></param>
        /// <returns></returns>
        public Vector3 GetGridData(Vector3 originPos)
        {
            // Uses the same rounding as GetGridPos but returns cell indices without scaling back
            // by 5, and keeps y; (23, 0, 41) gives (5, 0, 8).
            Vector3 newPos = originPos;

            float m = newPos.x / 5f;
            float n = newPos.z / 5f;

            newPos.x = Mathf.Ceil(m);
            newPos.z = Mathf.Ceil(n);

            if (newPos.x - m >= 0.5f)
            {
                newPos.x--;
            }
            if (newPos.z - n >= 0.5f)
            {
                newPos.z--;
            }
            
            return newPos;
        }

        #endregion

        #region system operation
        
        /// <summary>
        /// 退出当前主界面的模式
        /// </summary>
        public void ExitUgc()
        {
            // ExitMode runs before the component is destroyed, and the type becomes MST_Count only
            // when a mode component was found.
            if (mUgcGameObject != null)
            {
                SceneModeBase smb = mUgcGameObject.GetComponent<SceneModeBase>();
                if (smb != null)
                {
                    smb.ExitMode();
                    UnityEngine.Object.Destroy(smb);
                    mMainSceneType = MainSceneType.MST_Count;
                }
            }
        }

        /// <summary>
        /// 切换模式
        /// </summary>
        /// <param name="ut"></param>
        public void ChangeToMode(MainSceneType ut, bool smoothCamera = true)
        {
            // Both early returns leave mMainSceneType unchanged: no holder object exists yet, or
            // the requested mode is already recorded.
            if (mUgcGameObject == null )
            {
                return;
            }
            if (this.mMainSceneType == ut)
            {
                return;
            }

            // The old mode learns its successor through mWillChangeTo before ExitUgc calls its
            // ExitMode.
            SceneModeBase lastMode = mUgcGameObject.GetComponent<SceneModeBase>();
            if (lastMode != null)
            {
                lastMode.mWillChangeTo = ut;
            }
            ExitUgc();

            SceneModeBase smb = null;

            // The main UI view is hidden for every mode except MST_MainUI.
            if (ut != MainSceneType.MST_MainUI)
            {
                UIManager.Instance.HideView(FrameDefine.UIGameMain, "UIGameMainView_OnUnload");
            }

            // Only MST_UgcEditorUI attaches a mode component; any other target, including
            // MST_MainUI and MST_Count, leaves the holder without one while the new type is still
            // recorded.
            if (ut == MainSceneType.MST_UgcEditorUI)
            {
                smb = mUgcGameObject.AddComponent<SceneModeUgcEditor>();
            }
            if (smb != null)
            {
                smb.mSmoothCamera = smoothCamera;
            }

            mMainSceneType = ut;
        }
        #endregion

        #region fleet operation

        /// <summary>
        /// 获得ShipProperty的holder里面的索引
        /// </summary>
        /// <param name="sp"></param>
        /// <returns></returns>
        public int GetIndexByFleetHolderData(ShipProperty sp)
        {
            // Compares by ship ID and skips empty slots; returns -1 for a null ship or one not in
            // the holder.
            for (int i = 0; i < this.mFleetHolderData.Count; i++)
            {
                if (mFleetHolderData[i] != null
                    && sp != null && sp.ID == mFleetHolderData[i].ID)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 获得Ship在fleet里面的位置
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public ShipSlot GetShipSlotByIndex(int i)
        {
            // Finds the slot whose IndexData equals i, not the list element at position i, and
            // returns null when no slot was created for that index.
            for (int index = 0; index < mFleetShipSlotList.Count; index++)
            {
                if (mFleetShipSlotList[index].IndexData == i)
                {
                    return mFleetShipSlotList[index];
                }
            }
            return null;
        }

        /// <summary>
        /// 舰船物体出来和消失的动画
        /// </summary>
        public void FleetOutroDock()
        {
            if (mFleetRoot == null)
            {
                return;
            }
            // The beams are hidden for the animation, and ResetFleetPosition shows them again.
            this.SetSelectedBeamActive(false);
            mFleetRoot.transform.localPosition = mFleetRootPos;
            // Snaps the fleet to its rest position, then moves it 20 units along world x over one
            // second.
            iTween.MoveTo(mFleetRoot, iTween.Hash("x", mFleetRoot.transform.position.x + 20f, "time", 1));
        }

        public void FleetIntroDock()
        {
            if (mFleetRoot == null)
            {
                return;
            }
            this.SetSelectedBeamActive(false);
            Vector3 offset = new Vector3(20, 0, 0);
            // Starts 20 units further along, then moves back to its rest position over one
            // second.
            mFleetRoot.transform.localPosition = mFleetRootPos;
            // The rest x is read in world space after the snap, because the x target given to
            // iTween below is a world coordinate.
            float restX = mFleetRoot.transform.position.x;
            mFleetRoot.transform.localPosition = mFleetRootPos + offset;

            iTween.MoveTo(mFleetRoot, iTween.Hash("x", restX, "time", 1));
        }

        /// <summary>
        /// 重置舰队位置
        /// </summary>
        public void ResetFleetPosition()
        {
            // Places the root at rest and shows the selection beams again after an intro or outro.
            mFleetRoot.transform.localPosition = mFleetRootPos;
            this.SetSelectedBeamActive(true);
        }

        /// <summary>
        /// 设置舰船模型下面的SelectBeam是否active
        /// </summary>
        public void SetSelectedBeamActive(bool value)
        {
            // Beams are found as objects carrying a Rotate component, and passing true includes
            // inactive ones so hidden beams can be shown again; any other Rotate object under the
            // fleet root is toggled too.
            Rotate[] tr = mFleetRoot.GetComponentsInChildren<Rotate>(true);
            foreach (Rotate r in tr)
            {
                r.gameObject.SetActive(value);
            }
        }
        #endregion

        #region building item
        //获取船坞的建筑信息
        public UgcBuildingInfo GetDockBuildingInfo() 
        {
            // Returns the first DOCK record from the last MakeUgcData, or null.
            List<UgcBuildingInfo> uTist = Sington().mServerBuildingItems;
            foreach (UgcBuildingInfo ubi in uTist)
            {
                if (ubi.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK)
                {
                    return ubi;
                }
            }
            return null;
        }

        //按照ID
        public UgcBuildingInfo GetBuildingInfoById(uint id)
        {
            // Searches only the per-type summary records, so it finds an ID only when that
            // building is the first of its type in mServerBuildingItems.
            foreach (UgcBuildingInfo ubi in mGameBuildingList)
            {
                if (id == ubi.mId)
                {
                    return ubi;
                }
            }
            return null;
        }

        public UgcBuildingInfo GetSimilarBuildingTag(UgcBuildingInfo ubi)
        {
            // Returns the summary record for the same type, which may be ubi itself.
            if (ubi == null)
            {
                return null;
            }
            foreach (UgcBuildingInfo uci in mGameBuildingList)
            {
                if (ubi.mType == uci.mType)
                {
                    return uci;
                }
            }
            return null;
        }

        //添加数据
        public void RefreshBuildingData()
        {
            // The first record of each type in mServerBuildingItems becomes that type's summary,
            // with its counters and ID list reset, so the summary is a live server record rather
            // than a copy.
            mGameBuildingList.Clear();
            List<UgcBuildingInfo> uList = Sington().mServerBuildingItems;
            for (int i = 0; i < uList.Count; i++)
            {
                bool hasIn = false;
                UgcBuildingInfo ubi = uList[i];
                foreach (UgcBuildingInfo uci in this.mGameBuildingList)
                {
                    if (uci.mType == ubi.mType)
                    {
                        hasIn = true;
                    }
                }
                if (!hasIn)
                {
                    ubi.mTotal = 0;
                    ubi.mInPack = 0;
                    ubi.mNotInPack = 0;
                    ubi.mIdList.Clear();
                    mGameBuildingList.Add(ubi);
                }
            }
            // Example: three gold mines with mInBackPack 1, 1 and 0 give the first mine mTotal 3,
            // mInPack 2, mNotInPack 1, and the two in-pack IDs in mIdList.
            foreach (UgcBuildingInfo uci in this.mGameBuildingList)
            {
                for (int i = 0; i < uList.Count; i++)
                {
                    UgcBuildingInfo ubi = uList[i];
                    if (uci.mType == ubi.mType)
                    {
                        uci.mTotal++;
                        // An mInBackPack of 1 counts as in the pack; any other value counts as not
                        // in it.
                        if (ubi.mInBackPack == 1)
                        {
                            uci.mIdList.Add(ubi.mId);
                            uci.mInPack++;
                        }
                        else
                        {
                            uci.mNotInPack++;
                        }
                    }
                }
            }
        }
        #endregion

        #region fleet operation
        /// <summary>
        /// 创建舰队
        /// </summary>
        private void CreateFleet()
        {
            // Each call creates a new root; HandleEvent calls this when the dock loads and then
            // re-parents the root under the dock.
            mFleetRoot = new GameObject("FleetRoot");
            mLayoutFleet = mFleetRoot.AddComponent<LayoutFleet>();
            mFleetRoot.transform.localPosition = mFleetRootPos;
            mFleetRoot.transform.localScale = Vector3.one;
            mFleetRoot.transform.localRotation = Quaternion.identity;
            

            List<pxprotocol.BattleArray.Unit> shipList = BattleArrayModel.Sington().BattleList;
            // Builds the holder list the same way as RefreshFleetHolderData, padded to mMaxFleet,
            // and records in mEndShipIndex the highest slot whose ship was found.
            mFleetHolderData = new List<ShipProperty>();
            if (shipList != null)
            {
                for (int i = 0; i < this.mMaxFleet; i++)
                {
                    if (i < shipList.Count)
                    {
                        ShipProperty sp = ShipModel.Sington().GetShipById(shipList[i].ship);
                        mFleetHolderData.Add(sp);
                        if (sp != null)
                        {
                            mEndShipIndex = i;
                        }
                    }
                    else
                    {
                        mFleetHolderData.Add(null);
                    }
                }
            }
            else
            {
                Debug.LogError("BattleList is null.");
            }

            // A slot object is created for every holder entry, empty ones included, with explicit
            // indices, so the mMaxFleet check in AddShipObjectItem does not apply.
            for (int i = 0; i < mFleetHolderData.Count; i++)
            {
                ShipProperty sp = mFleetHolderData[i];
                AddShipObjectItem(sp, i);
            }
        }
        #endregion

        #region area test
        /// <summary>
        /// 测试某个UGC对象是否越界
        /// </summary>
        /// <param name="go"></param>
        public bool PlaceBuildingTest(GameObject go, bool updateState = true)
        {
            // The editor mode component is cached; Unity's overloaded null check treats a
            // destroyed component as null, so the cache is fetched again after the mode has been
            // replaced.
            if (smue == null)
            {
                smue = mUgcGameObject.GetComponent<SceneModeUgcEditor>();
            }
            if (smue != null)
            {
                return smue.TestSpecifyObjArea(go, updateState);
            }
            // With no editor mode the test reports false, which OpenAllBuildingFootprint turns
            // into OpenBuildingFootprint(true).
            return false;
        }

        private SceneModeUgcEditor smue = null;
        #endregion

        #region fleet operation
        /// <summary>
        /// 将某个船只加入到舰队中
        /// </summary>
        /// <param name="shipId"></param>
        /// <returns></returns>
        public bool AddShipIntoFleet(ulong shipId)
        {
            // Leaves mFleetHolderData unchanged and instead sends, through SetBattleArray, a full
            // battle array built from the holder plus the new ship.
            List<pxprotocol.BattleArray.Unit> battleArray = new List<pxprotocol.BattleArray.Unit>();
            int count = 0;
            int firstEmpty = -1;
            // Empty slots are sent as ship 0. Example: holder [A, null, B, null, null] gives count
            // 2 and firstEmpty 1, so the new ship fills slot 1.
            for (int i = 0; i < Sington().mFleetHolderData.Count; i++)
            {
                pxprotocol.BattleArray.Unit ba = new pxprotocol.BattleArray.Unit();
                if (Sington().mFleetHolderData[i] != null)
                {
                    ba.ship = Sington().mFleetHolderData[i].ID;                    
                    // Slot 0 is always marked MAIN, even when it is empty.
                    ba.type = i == 0 ? pxprotocol.BattleArray.Unit.Type.MAIN : pxprotocol.BattleArray.Unit.Type.SUB;
                    count++;
                }
                else
                {
                    if (firstEmpty < 0)
                    {
                        firstEmpty = i;
                    }
                    ba.ship = 0;                    
                    ba.type = i == 0 ? pxprotocol.BattleArray.Unit.Type.MAIN : pxprotocol.BattleArray.Unit.Type.SUB;
                }
                battleArray.Add(ba);
            }
            // The limit here is a fixed 5 rather than mMaxFleet.
            if (count >= 5) //舰队满了
            {
                return false; 
            }
            pxprotocol.BattleArray.Unit b = new pxprotocol.BattleArray.Unit();
            b.ship = shipId;
            // The new ship is marked SUB even when it lands in slot 0, which the loop above marks
            // MAIN.
            b.type =  pxprotocol.BattleArray.Unit.Type.SUB;
            // The new ship goes into the first empty slot.
            battleArray[firstEmpty >= 0 ? firstEmpty : count] = b;
            CSRoleMsgHelper.Sington().SetBattleArray(battleArray);
            return true;
        }
        #endregion

        #region view mode button

        /// <summary>
        /// 根据引导状态和解锁情况设置船坞视角
        /// </summary>
        public void ChooseUGCViewMode()
        {
            // The tutorial flag is written to PlayerPrefs on every call, before and regardless of
            // the branch below.
            PlayerPrefs.SetInt(hasFinishedBaseTutorial, 1);
            // Outside a guide, or once the dock-to-harbor camera system is unlocked,
            // mUpdateDockCamera is cleared and dock colliders are enabled; during a guide before
            // that unlock, it is set and dock colliders are disabled.
            if (!GuideMgr.Sington().IsGuiding || RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.CameraFromDockToHarbor) == true)
            {
                CameraAttachManager.Singtion().mUpdateDockCamera = false;
                Sington().SetBuildingsBoxColliderState(true, EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK);
            }
            else
            {
                CameraAttachManager.Singtion().mUpdateDockCamera = true;
                Sington().SetBuildingsBoxColliderState(false, EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK);
            }
        }
        #endregion
    }
}
