/*
 * Runs a scripted tutorial as a chain of steps read from an XML table. The table is loaded
 * asynchronously into mGuideInfoDic (by id) and mGuideInfoList, and both hold the same step items;
 * the current step comes from role data or a saved mark. When a step becomes current,
 * GetCurrentGuideInfo finds it and BeforeEnterGuideStep applies per-command setup such as pausing
 * battle, subscribing callbacks or registering events, and Update then runs every frame to find
 * the step's target, show overlays and place the 3D arrow. Events, button callbacks and battle
 * notifications call OnCurrentGuideFinished, which undoes that command's changes, saves progress,
 * sends analytics and moves to nextId, or ends guiding when nextId is zero. The shared state is
 * mCurrentGuideId, mCurrentGuideInfo, mCurrentStepInitialized and mCurClickObject, and the table
 * must finish loading before any step lookup can succeed.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using FireEngine;
using FireGui;

namespace PririVia
{
    /// <summary>
    /// The manager is a process-wide singleton that receives game events through the EventHandler
    /// base. RegisterEvent and UnRegisterEvent choose which EventDef values reach HandleEvent. Most
    /// per-step listeners are registered when a step is entered and removed by the handler that
    /// completes the step. While IsGuiding is false, Update, HandleEvent and most gate queries
    /// return early with their default answers.
    /// </summary>
    class GuideMgr : EventHandler
    {
        /// <summary>
        /// Zero means both "no step" and "no next step" in the table: a nextId of 0 ends the chain,
        /// a nextKeyId of 0 means the step has no resume checkpoint, and a branchId of 0 means a
        /// lost battle does not branch.
        /// </summary>
        public const int noneValue = 0;
        /// <summary>
        /// A step whose sceneId is -1 is not tied to any battle stage, so the stage check, the
        /// stage start on the universal response and the UI-main gate all skip it.
        /// </summary>
        public const int sceneInvalid = -1;
        public const int ReplayBattleId = 9999;
        /// <summary>
        /// A guide_ui_intruduce step with this sceneId does not start a battle when its next button
        /// is pressed.
        /// </summary>
        public const int simulateId = 8888;
        public const int PvpSpecailId = 7777;
        public const int enterHarborID = 20000;
        /// <summary>
        /// A step whose forceStep equals this value is forced: the flag goes to the mask handler
        /// every frame, and for guide_show_untill_next_step turning on touch stays disabled until
        /// the step ends.
        /// </summary>
        public const int isForceStep = 1;
        /// <summary>
        /// Id of the first step, used when the role has no saved step, when the mark file is
        /// missing and when the mark is reset.
        /// </summary>
        public const int startGuideId = 900;
        public const int startEventId = 2001;
        public const int startPvpId = 3001;
        /// <summary>
        /// Start ids of the sub-tutorials entered when a base upgrade reaches the level that
        /// unlocks the matching system; see the UGC_UPGRADE_SUCCESS handling.
        /// </summary>
        public const int startSalvageId = 4001;
        public const int startCombineId = 5001;
        /// <summary>
        /// Compared with both the running stage id and the highest unlocked PVE id. When a battle
        /// runs in this stage, battle effects and the battle-end message are held back while a step
        /// is current. When it is the highest unlocked id, the stage gates treat the player as
        /// having no stage progress.
        /// </summary>
        public const int startSceneId = 10001;
        /// <summary>
        /// Id of the step being guided, and 0 after the last step finishes. It can be changed ahead
        /// of mCurrentGuideInfo, which only follows once GetCurrentGuideInfo runs.
        /// </summary>
        int mCurrentGuideId;

        /// <summary>
        /// Table entry of the current step, or null when the id has no entry or guiding has ended.
        /// Its item is the same object stored in mGuideInfoDic, so a write such as clearing nextId
        /// changes the table for the rest of the session.
        /// </summary>
        GuideDetail mCurrentGuideInfo;
        /// <summary>
        /// Overlay camera created in UpdateGuideCamera that draws only the Guide3D layer into
        /// mHighLighted3DTex. It is switched on when a dimType 3 step is entered and off when such
        /// a step finishes.
        /// </summary>
        Camera mGuideCamera;
        /// <summary>
        /// Render target of the guide camera, sized to the screen when created. Once the texture
        /// exists on the device it is handed to the NPC view every frame.
        /// </summary>
        public RenderTexture mHighLighted3DTex;
        /// <summary>
        /// Range effect objects found under the ship and monster roots by
        /// guide_monster_attack_range. They are reused by guide_show_fleet_attack_range and by the
        /// finish handling, which switch one range on and the other off.
        /// </summary>
        Transform mFleetAttackRangeObj; 
        Transform mMobAttackRangeObj;
        /// <summary>
        /// Cached transform of the UI root, filled on the first read of UIRootNodeTransform.
        /// </summary>
        Transform mUIRootNodeTransform;


        /// <summary>
        /// Animated arrow placed in world space above the target of 3D steps. It loads
        /// asynchronously, so it can still be null during the first frames of a step, and every
        /// position write checks for that.
        /// </summary>
        GameObject m3dGuideArrow;
        /// <summary>
        /// Harbour buildings found by type under UgcBuildingRoot when their click step is entered.
        /// The base, gold mine and brew house references are cleared when their steps complete, so
        /// a later step of the same kind searches again.
        /// </summary>
        GameObject mUgcBaseObj;
        GameObject mGoldMine;
        GameObject mBrewHouse;
        /// <summary>
        /// Found lazily in Update during guide_ugc_ok_button and cleared when that step completes
        /// through UGC_REAL_PUT_OBJ_OK.
        /// </summary>
        GameObject mUgc3dOkButtonObj;
        /// <summary>
        /// Game object of the battle base controller. Until it exists, the guide_building_base
        /// arrow stays hidden and Update keeps asking the battle manager for it.
        /// </summary>
        GameObject mBattleBaseObj;
        /// <summary>
        /// Attack point found by name on the first Update frame of click_pvp_attack_point.
        /// </summary>
        GameObject mPvpAttackPoint;
        /// <summary>
        /// Ring effect placed under the building the player must click. It is loaded once and
        /// rescaled for each building type.
        /// </summary>
        GameObject UgcBuildingSelectedMark = null;
        /// <summary>
        /// Delay timer for guide_hq_indicator. It is created on demand and destroyed by its own
        /// callback.
        /// </summary>
        FireTimer mTimer;
        /// <summary>
        /// Target of the current step. Update points the UI arrow at it and hands it to the mask
        /// handler each frame, and finishing a step resets it to null.
        /// </summary>
        GameObject mCurClickObject;

        /// <summary>
        /// Guards BindListener so that a second Init does not register the same events twice.
        /// </summary>
        bool mlistenerBinded;
        /// <summary>
        /// Set once the current step's one-time work in Update (finding the target, showing UI,
        /// promoting the button, changing layers) has run. Finishing a step clears it.
        /// </summary>
        bool mCurrentStepInitialized;

        /// <summary>
        /// Layers saved before ChangeTargetLayer moves guide targets into Guide3D, and restored
        /// when the step finishes. oldLayerChildButton holds the layer of buttonName's object and
        /// oldLayerButton holds that of buttonNameChild's object.
        /// </summary>
        int oldLayerButton;
        int oldLayerChildButton;
        int oldLayerSpecilButton;

        const ulong m3dArrowId = 1136;
        /// <summary>
        /// Per-step token strings for Adjust tracking events. When a listed step finishes,
        /// OnCurrentGuideFinished sends an event with its token; steps not listed send none.
        /// </summary>
        Dictionary<int, string> guideIDWithAdjustToken = new Dictionary<int, string>()
        {
            {900    , "ADJUST_EVENT_TOKEN_900"},
            {901    , "ADJUST_EVENT_TOKEN_901"},
            {902    , "ADJUST_EVENT_TOKEN_902"},
            {904    , "ADJUST_EVENT_TOKEN_904"},
            {906    , "ADJUST_EVENT_TOKEN_906"},
            {907    , "ADJUST_EVENT_TOKEN_907"},
            {911    , "ADJUST_EVENT_TOKEN_911"},
            {913    , "ADJUST_EVENT_TOKEN_913"},
            {915    , "ADJUST_EVENT_TOKEN_915"},
            {917    , "ADJUST_EVENT_TOKEN_917"},
            {919    , "ADJUST_EVENT_TOKEN_919"},
            {921    , "ADJUST_EVENT_TOKEN_921"},
            {923    , "ADJUST_EVENT_TOKEN_923"},
            {1001   , "ADJUST_EVENT_TOKEN_1001"},
            {1002   , "ADJUST_EVENT_TOKEN_1002"},
            {1003   , "ADJUST_EVENT_TOKEN_1003"},
            {1004   , "ADJUST_EVENT_TOKEN_1004"},
            {1005   , "ADJUST_EVENT_TOKEN_1005"},
            {1006   , "ADJUST_EVENT_TOKEN_1006"},
            {1011   , "ADJUST_EVENT_TOKEN_1011"},
            {1012   , "ADJUST_EVENT_TOKEN_1012"},
            {1013   , "ADJUST_EVENT_TOKEN_1013"},
            {1014   , "ADJUST_EVENT_TOKEN_1014"},
            {1015   , "ADJUST_EVENT_TOKEN_1015"},
            {1016   , "ADJUST_EVENT_TOKEN_1016"},
            {1020   , "ADJUST_EVENT_TOKEN_1020"},
            {1021   , "ADJUST_EVENT_TOKEN_1021"},
            {1022   , "ADJUST_EVENT_TOKEN_1022"},
            {1023   , "ADJUST_EVENT_TOKEN_1023"},
            {1024   , "ADJUST_EVENT_TOKEN_1024"},
            {1026   , "ADJUST_EVENT_TOKEN_1026"},
            {1030   , "ADJUST_EVENT_TOKEN_1030"},
            {1031   , "ADJUST_EVENT_TOKEN_1031"},
            {1032   , "ADJUST_EVENT_TOKEN_1032"},
            {1033   , "ADJUST_EVENT_TOKEN_1033"},
            {1034   , "ADJUST_EVENT_TOKEN_1034"},
            {1035   , "ADJUST_EVENT_TOKEN_1035"},
            {1043   , "ADJUST_EVENT_TOKEN_1043"},
            {1045   , "ADJUST_EVENT_TOKEN_1045"},
            {1047   , "ADJUST_EVENT_TOKEN_1047"},
            {1051   , "ADJUST_EVENT_TOKEN_1051"},
            {1053   , "ADJUST_EVENT_TOKEN_1053"},
            {1055   , "ADJUST_EVENT_TOKEN_1055"},
            {1057   , "ADJUST_EVENT_TOKEN_1057"},
            {1100   , "ADJUST_EVENT_TOKEN_1100"},
            {1101   , "ADJUST_EVENT_TOKEN_1101"},
            {1102   , "ADJUST_EVENT_TOKEN_1102"},
            {1103   , "ADJUST_EVENT_TOKEN_1103"},
            {1104   , "ADJUST_EVENT_TOKEN_1104"},
            {1105   , "ADJUST_EVENT_TOKEN_1105"},
            {1117   , "ADJUST_EVENT_TOKEN_1117"},
            {1119   , "ADJUST_EVENT_TOKEN_1119"},
            {1121   , "ADJUST_EVENT_TOKEN_1121"},
            {1123   , "ADJUST_EVENT_TOKEN_1123"},
            {1135   , "ADJUST_EVENT_TOKEN_1135"},
            {1136   , "ADJUST_EVENT_TOKEN_1136"},
            {1137   , "ADJUST_EVENT_TOKEN_1137"},
            {1138   , "ADJUST_EVENT_TOKEN_1138"},
            {1139   , "ADJUST_EVENT_TOKEN_1139"},
            {1140   , "ADJUST_EVENT_TOKEN_1140"},
            {1141   , "ADJUST_EVENT_TOKEN_1141"},
            {1142   , "ADJUST_EVENT_TOKEN_1142"},
            {1143   , "ADJUST_EVENT_TOKEN_1143"},
            {1144   , "ADJUST_EVENT_TOKEN_1144"},
            {1145   , "ADJUST_EVENT_TOKEN_1145"},
            {1146   , "ADJUST_EVENT_TOKEN_1146"},
            {1147   , "ADJUST_EVENT_TOKEN_1147"},
            {1148   , "ADJUST_EVENT_TOKEN_1148"},
            {1149   , "ADJUST_EVENT_TOKEN_1149"},
            {1150   , "ADJUST_EVENT_TOKEN_1150"},
            {1158   , "ADJUST_EVENT_TOKEN_1158"},
            {1159   , "ADJUST_EVENT_TOKEN_1159"},
            {1161   , "ADJUST_EVENT_TOKEN_1161"},
            {1162   , "ADJUST_EVENT_TOKEN_1162"},
            {1163   , "ADJUST_EVENT_TOKEN_1163"},
            {1164   , "ADJUST_EVENT_TOKEN_1164"},
            {1165   , "ADJUST_EVENT_TOKEN_1165"},
            {1168   , "ADJUST_EVENT_TOKEN_1168"},
            {1169   , "ADJUST_EVENT_TOKEN_1169"},
            {1170   , "ADJUST_EVENT_TOKEN_1170"},
            {1172   , "ADJUST_EVENT_TOKEN_1172"},
            {1173   , "ADJUST_EVENT_TOKEN_1173"}
        };

        // data
        GuideInfos mGuideInfo = new GuideInfos();
        /// <summary>
        /// Step items keyed by id, used for nextId and nextKeyId lookups. Add in CreateGuideList
        /// throws on a repeated id, so the ids in the XML must be unique.
        /// </summary>
        private Dictionary<int, GuideItem> mGuideInfoDic = new Dictionary<int, GuideItem>();
        /// <summary>
        /// The same items wrapped in GuideDetail with a finish flag. GetCurrentGuideInfo and the
        /// server-id packing search this list linearly by id.
        /// </summary>
        private List<GuideDetail> mGuideInfoList = new List<GuideDetail>();

        /// <summary>
        /// Stage in which the headquarters spotlight is toggled.
        /// </summary>
        uint mSecondStageID = 2;
        string mUGCBuildingHeadquarters = "UGCBuildingHeadquarters";
        string mEffectSpotLightNodeInBase = "EffectVolumetricSpotlight";

        string mShipRoot = "ShipsRoot";
        string uiNode = "UIManager";
        string KUgc3dOKButton = "UgcOkBtn";
        string KUgc3dCancelButton = "UgcCancelBtn";
        string KPvpAttackPoint1 = "AttackPoint1";
        string KPvpAttackPoint2 = "AttackPoint2";
        string KPvpAttackPoint3 = "AttackPoint3";


        /// <summary>
        /// Local UI positions that the arrow is pinned to each frame during the base and monster
        /// mark steps.
        /// </summary>
        Vector3 baseBuildingMarkPos = new Vector3(130, 230, 0);
        Vector3 monsterMarkPos = new Vector3(250, 250, 0);
        /// <summary>
        /// Far off the playfield on x. Writing it to an arrow hides the arrow without destroying
        /// it.
        /// </summary>
        Vector3 invalidPostion = new Vector3(-10000, 0, 0);

        /// <summary>
        /// Used as both sortingOrder and depth of the panel that PormoteBtnOrder adds to a target
        /// button.
        /// </summary>
        const int PormoteButtonLayer = 2001;
        /// <summary>
        /// Starts with an empty handler, so PlayVideo can raise the event without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event Action GuideVideoEndedNotify = () => { };

        /// <summary>
        /// Starts true, so steps are processed before role data arrives. It turns false at the end
        /// of the chain, on the abandon mark or on a finished saved step; inside this class only
        /// the setter turns it back on.
        /// </summary>
        private bool mIsGuiding = true;


        /// <summary>
        /// Each construction replaces the shared instance, so Sington returns the object built
        /// last.
        /// </summary>
        public GuideMgr()
        {
            mSington = this;
        }
        private static GuideMgr mSington = null;
        /// <summary>
        /// Creates the instance on the first call. The constructor has already stored it, so later
        /// calls return the same object.
        /// </summary>
        public static GuideMgr Sington()
        {
            if (mSington == null)
            {
                mSington = new GuideMgr();
            }
            return mSington;
        }

        public int CurrentGuideId { get { return mCurrentGuideId; } }
        public GuideDetail CurrentGuideInfo { get { return mCurrentGuideInfo; }  set { mCurrentGuideInfo = value; } }
        /// <summary>
        /// The first read looks up the object named by uiNode. That object must exist at that
        /// moment, because its transform is read straight from the lookup result.
        /// </summary>
        public Transform UIRootNodeTransform {
            get
            {
                if (mUIRootNodeTransform == null)
                {
                    mUIRootNodeTransform = GameObject.Find(uiNode).transform;
                }
                return mUIRootNodeTransform;
            }
        }
        public GameObject CurClickObject { get { return mCurClickObject; } }

        /// <summary>
        /// When this is false, most query methods below answer permissively, and Update and
        /// HandleEvent do nothing.
        /// </summary>
        public bool IsGuiding { get { return mIsGuiding; } set { mIsGuiding = value; } }

        /// <summary>
        /// The table load finishes in LoadGuideInfoCallBack, which may run later, and steps looked
        /// up before then are not found. BindListener also registers GET_ROLE_INFO, which drives
        /// OnRoleDataRecived.
        /// </summary>
        public void Init()
        {
            LoadGuideInfo();
            BindListener();
        }

        /// <summary>
        /// Clears the step state and hides overlays, then registers GET_ROLE_INFO again so that the
        /// next role data derives progress anew. IsGuiding and the loaded table are left as they
        /// are.
        /// </summary>
        public void Reset()
        {
            mCurrentGuideId = 0;
            mCurrentGuideInfo = null;
            mCurrentStepInitialized = false;
            RemoveGuideUI();
            RegisterEvent(EventDef.GET_ROLE_INFO);
        }

        /// <summary>
        /// Runs when role info arrives with a success code. It stops listening for role info,
        /// decides whether guiding is over, moves to the resume checkpoint and enters that step.
        /// Example: if the table gives step 1013 a nextKeyId of 1011, a GuideStep of 1013 resumes
        /// at 1011. A GuideStep of 0 becomes 900 and is entered as the first step.
        /// </summary>
        public void OnRoleDataRecived()
        {
            // The packed status bits above 10000 are dropped from the role's GuideStep, so the
            // lookup sees a plain step id. The abandon mark 100000 is kept as it comes.
            mCurrentGuideId = (int)RoleModel.Sington().GuideStep;
            if (mCurrentGuideId != 100000)
            {
                mCurrentGuideId = GetRealGuideIdFromRole(mCurrentGuideId);
            }
            UnRegisterEvent(EventDef.GET_ROLE_INFO);
            CheckHaveFinishedGuide();
            GetNextValidGuideId();
            GetCurrentGuideInfo();
        }

        /// <summary>
        /// Turns guiding off when the saved step is the last one (its nextId is 0), or when it is
        /// the abandon mark 100000, which has no table entry. An id of 0 leaves guiding on.
        /// </summary>
        void CheckHaveFinishedGuide()
        {
            if (mCurrentGuideId != 0)
            {
                int id = mCurrentGuideId;
                if (mGuideInfoDic.ContainsKey(id))
                {
                    if (mGuideInfoDic[id].nextId == 0)
                    {
                        mIsGuiding = false;
                        return;
                    }
                }
                else if (mCurrentGuideId == 100000)
                {
                    mIsGuiding = false;
                }
            }
        }

        /// <summary>
        /// Maps the saved id to the step to resume from. An id of 0 becomes the first step, and a
        /// step with a nonzero nextKeyId resumes at that checkpoint instead of at itself. Ids
        /// absent from the table stay as they are, and GetCurrentGuideInfo then logs them as not
        /// found.
        /// </summary>
        void GetNextValidGuideId()
        {
            if (mCurrentGuideId == noneValue)
            {
                mCurrentGuideId = startGuideId;
            }

            int id = mCurrentGuideId;
            if (mGuideInfoDic.ContainsKey(id))
            {
                if (mGuideInfoDic[id].nextKeyId != noneValue)
                {
                    mCurrentGuideId = mGuideInfoDic[id].nextKeyId;
                }
            }
        }

        /// <summary>
        /// Saves the first step id to PlayerPrefs and to the mark file, then enters that step,
        /// which starts the tutorial over.
        /// </summary>
        public void ResetGuideMark()
        {
            WriteGuideMark(startGuideId);
            mCurrentGuideId = startGuideId;
            GetCurrentGuideInfo();
        }

        /// <summary>
        /// Registers the events the manager listens to for its whole life. Per-step events are
        /// registered separately in BeforeEnterGuideStep.
        /// </summary>
        public void BindListener()
        {
            if (mlistenerBinded)
            {
                return;
            }
            RegisterEvent(EventDef.BATTLE_FIELD_UI_OK);
            RegisterEvent(EventDef.GET_UNIVERSAL_RESPONSE);
            RegisterEvent(EventDef.GUIDE_SINGLE_SET_GUIDE);
            RegisterEvent(EventDef.STAGE_AREA_INFO_RESPONSE);
            RegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);
            RegisterEvent(EventDef.RESOURCE_LOADING_UI_DESTROYED);
            RegisterEvent(EventDef.UGC_SELECT_OBJ);
            RegisterEvent(EventDef.RESET_GAME);
            RegisterEvent(EventDef.GET_ROLE_INFO);
            mlistenerBinded = true;
        }

        private void UnBindListener()
        {
            UnRegisterEvent(EventDef.BATTLE_FIELD_UI_OK);
            UnRegisterEvent(EventDef.GUIDE_SINGLE_SET_GUIDE);
            UnRegisterEvent(EventDef.GUIDE_SINGLE_SET_GUIDE);
            UnRegisterEvent(EventDef.STAGE_AREA_INFO_RESPONSE);
            UnRegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);
            UnRegisterEvent(EventDef.RESOURCE_LOADING_UI_DESTROYED);
            UnRegisterEvent(EventDef.UGC_SELECT_OBJ);
            UnRegisterEvent(EventDef.RESET_GAME);
        }

        /// <summary>
        /// Stores the id twice: under a PlayerPrefs key made from "guideID" and the role id, and as
        /// decimal text in guideMark.txt in the persistent data folder. FileMode.Create truncates
        /// any old file, so the file holds only the last number written.
        /// </summary>
        public void WriteGuideMark(int id)
        {
            // Backup in PlayerPrefs in case corrupted guidMark.txt and loses data.
            string mPlayerPrefsKey = "guideID" + RoleModel.Sington().Id;
            PlayerPrefs.SetInt(mPlayerPrefsKey, id);

            string path = Application.persistentDataPath + "/guideMark.txt";
            FileStream fileStream = new FileStream(path, FileMode.Create);
            StreamWriter sw = new StreamWriter(fileStream, System.Text.Encoding.Default);
            sw.Write(id);
            sw.Close();
            fileStream.Close();
        }

        /// <summary>
        /// Rebuilds the current id from guideMark.txt by joining all its lines and parsing the
        /// result. A missing file starts at the first step. Text that does not parse leaves the id
        /// at 0, because TryParse writes 0 on failure. As in GetNextValidGuideId, an id with a
        /// nonzero nextKeyId is then replaced by that checkpoint.
        /// </summary>
        public void ReadGuideMark()
        {
            string path = Application.persistentDataPath + "/guideMark.txt";
            if (File.Exists(path))
            {
                string strDate = string.Empty;
                string tempStr = string.Empty;
                StreamReader sr = new StreamReader(path);
                while ((tempStr = sr.ReadLine()) != null)
                {
                    strDate += tempStr;
                }

                if (int.TryParse(strDate, out mCurrentGuideId))
                {
                    Debug.Log("mCurrentGuideId = " + mCurrentGuideId);
                }
                else
                {
                    Debug.LogError("TryParse Guide mark failed");
                }

                sr.Close();
            }
            else
            {
                mCurrentGuideId = startGuideId;
            }

            if (mGuideInfoDic.ContainsKey(mCurrentGuideId) && mGuideInfoDic[mCurrentGuideId].nextKeyId != noneValue)
            {
                mCurrentGuideId = mGuideInfoDic[mCurrentGuideId].nextKeyId;
            }
        }

        /// <summary>
        /// Builds the table path through FireResMgr and loads the file asynchronously;
        /// LoadGuideInfoCallBack receives the bytes.
        /// </summary>
        private void LoadGuideInfo()
        {
            string path = "template/GuideTable/";
            string file = string.Format("{0}guideInfo.xml", path);
            string FilePath = FireResMgr.Sington().GetStageDialogInfoPath(file);
            WWWFileLoader.LoadWWWFile(FilePath, LoadGuideInfoCallBack);
        }

        /// <summary>
        /// Deserializes the XML into GuideInfos and builds the lookup structures. On null bytes
        /// only an error is logged, the table stays empty and every later step lookup fails.
        /// </summary>
        private void LoadGuideInfoCallBack(byte[] bytes)
        {
            if (bytes != null)
            {
                MemoryStream ts = new MemoryStream(bytes);
                using (StreamReader sr = new StreamReader(ts))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(GuideInfos));
                    mGuideInfo = (GuideInfos)ser.Deserialize(sr);
                    sr.Close();
                    sr.Dispose();
                    CreateGuideList();
                }
            }
            else
            {
                Debug.LogError("can not load guide xml file, error");
            }
        }

        /// <summary>
        /// Depth-first search of the UI tree for a node with this name, active or not; returns null
        /// when there is none.
        /// </summary>
        public GameObject GetTargetObj(string name)
        {
            Transform root = GameObject.Find(uiNode).transform;
            if (root == null)
            {
                return null;
            }

            Transform child = FindNode(root, name);
            if (child == null)
            {
               return null;
            }

            return child.gameObject;
        }

        /// <summary>
        /// Resolves a step's UI target and matches only active nodes. When specialBtnName is not
        /// "normal", the search is confined to the subtree of that named container. Otherwise the
        /// whole UI tree is searched for name, and when the step sets buttonNameChild, the match is
        /// narrowed to the node named child beneath it. The literal strings "normal" and "null"
        /// mark unused fields in the table. A failed child lookup keeps the parent match.
        /// </summary>
        GameObject GetRealTargetObj(string name, string child = "null")
        {
            Transform temp = null;
            if (mCurrentGuideInfo.item.specialBtnName != "normal")
            {
                string specialBtnName = string.Empty;
                specialBtnName = mCurrentGuideInfo.item.specialBtnName;
                Transform specialBtn = FindNode(UIRootNodeTransform, specialBtnName, true);
                if (specialBtn == null)
                {
                    temp = null;
                }
                else
                {
                    temp = FindNode(specialBtn, name, true);
                }
            }
            else
            {
                Transform firstBtn = FindNode(UIRootNodeTransform, name, true);
                if (firstBtn != null)
                {
                    temp = firstBtn;
                }

                if (mCurrentGuideInfo.item.buttonNameChild != "null")
                {
                    firstBtn = FindNode(temp, child, true);
                    if (firstBtn != null)
                    {
                        temp = firstBtn;
                    }
                }
            }
            return temp == null ? null : temp.gameObject;
        }

        /// <summary>
        /// Counts the occupied slots in the fleet holder, skipping null entries; returns 0 when the
        /// holder itself is null.
        /// </summary>
        int GetFleetCount()
        {
            int number = 0;
            if (UgcMgr.Sington().mFleetHolderData != null)
            {
                foreach (ShipProperty item in UgcMgr.Sington().mFleetHolderData)
                {
                    if (item != null)
                    {
                        number++;
                    }
                }
            }
            return number;
        }

        /// <summary>
        /// Abandons the tutorial when a battle is running in a stage other than the one the current
        /// step belongs to. It clears the step's nextId so that finishing the step ends guiding,
        /// and reports the abandon mark 100000 to the server. Example: a step with sceneId 3 is
        /// abandoned while stage 5 runs; wait_battle_end steps and steps with sceneId -1 are
        /// exempt. Returns true when it abandoned, so Update stops for this frame.
        /// </summary>
        bool HandleGuidingIncorrectStage()
        {
            if (mCurrentGuideInfo == null)
            {
                return false;
            }

            if (BattleMgr.Sington().IsBattleStarted 
                && mCurrentGuideInfo.item != null 
                && mCurrentGuideInfo.item.sceneId != sceneInvalid 
                && mCurrentGuideInfo.item.sceneId != BattleMgr.Sington().StageId 
                && mCurrentGuideInfo.item.command != "wait_battle_end")
            {
                mCurrentGuideInfo.item.nextId = 0;
                SendMsgMgr.Sington().SendSingleGuideId(100000, true);
                Debug.LogError("Guiding in incorrect stage!!! info:[id:" + mCurrentGuideInfo.item.id + ",sceneId:" + mCurrentGuideInfo.item.sceneId + ", BattleStageId:" + BattleMgr.Sington().StageId + "]");
                OnCurrentGuideFinished();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Per-frame driver for the current step. It does nothing while not guiding or after the
        /// stage check abandons the tutorial. It first applies command-specific work, then points
        /// the UI arrow and NPC dialog at their targets, passes the target to the mask, finishes
        /// one-trigger commands and refreshes the guide camera.
        /// </summary>
        public void Update() 
        {
            if (!IsGuiding)
            {
                return;
            }

            if (HandleGuidingIncorrectStage())
            {
                return;
            }

            if (mCurrentGuideInfo != null)
            {
                // In stage 1, the special UI arrow is parked off screen until the battle base
                // object is known.
                if (mBattleBaseObj == null && BattleMgr.Sington().StageId == 1 && UIGuideArrowHandler.Sington() != null)
                {
                    UIGuideArrowHandler.Sington().SetSpecialArrowPos(invalidPostion);
                }

                // Mark steps keep the battle paused and pin the UI arrow to a fixed position every
                // frame, which overrides anything that moved it in between.
                if (mCurrentGuideInfo.item.command == "guide_base_small_mark")
                {
                    BattleInfoModel.Sington().isGuideBattlePaused = true;
                    if (UIGuideArrowHandler.Sington() != null)
                    {
                        UIGuideArrowHandler.Sington().SetArrowLocalPosition(baseBuildingMarkPos);
                    }
                }
                if (mCurrentGuideInfo.item.command == "guide_monster_mark")
                {
                    BattleInfoModel.Sington().isGuideBattlePaused = true;
                    if (UIGuideArrowHandler.Sington() != null)
                    {
                        UIGuideArrowHandler.Sington().SetArrowLocalPosition(monsterMarkPos);
                    }
                }

                ///////////////////////////////GuideButton
                if (mCurrentGuideInfo.item.command == "guide_click_button")
                {
                    // One-time setup, retried every frame until the target is found: store the
                    // target, show the overlays, then promote its draw order. A failed search
                    // keeps whatever mCurClickObject already held.
                    if (!mCurrentStepInitialized)
                    {
                        GameObject tempObj = GetRealTargetObj(mCurrentGuideInfo.item.buttonName, mCurrentGuideInfo.item.buttonNameChild);
                        if (tempObj != null)
                        {
                            mCurClickObject = tempObj;
                        }
                        if (mCurClickObject != null)
                        {
                            ShowGuideUI();
                            mCurrentStepInitialized = true;
                            PormoteBtnOrder(mCurClickObject);
                        }
                    }
                    else if (mCurClickObject != null)
                    {
                        // PormoteBtnOrder deactivates the target, so from the next frame on this
                        // keeps it active.
                        mCurClickObject.SetActive(true);
                    }
                }
                else if (mCurrentGuideInfo.item.command == "guide_battle_intruduce" || mCurrentGuideInfo.item.command == "guide_battle_intruduce_extend" || mCurrentGuideInfo.item.command == "guide_ui_intruduce")
                {
                    if (!mCurrentStepInitialized)
                    {
                        // A buttonName of "null" means the step has no target: the overlays are
                        // shown at once and nothing is promoted.
                        if (mCurrentGuideInfo.item.buttonName != "null")
                        {
                            GameObject tempObj = GetRealTargetObj(mCurrentGuideInfo.item.buttonName);
                            if (tempObj != null)
                            {
                                mCurClickObject = tempObj;
                            }
                            if (mCurClickObject != null)
                            {
                                ShowGuideUI();
                                mCurrentStepInitialized = true;
                                PormoteBtnOrder(mCurClickObject);
                            }
                        }
                        else
                        {
                            ShowGuideUI();
                            mCurrentStepInitialized = true;
                        }
                    }
                    else if (mCurClickObject != null)
                    {
                        mCurClickObject.SetActive(true);
                    }
                }
                else if (mCurrentGuideInfo.item.command == "guide_destroy_enemybase")
                {
                    // Shows the overlays once the enemy base target exists. Unlike button steps,
                    // the target's draw order is left alone.
                    if (!mCurrentStepInitialized)
                    {
                        GameObject tempObj = GetRealTargetObj(mCurrentGuideInfo.item.buttonName);
                        if (tempObj != null)
                        {
                            mCurClickObject = tempObj;
                        }

                        if (mCurClickObject != null)
                        {
                            ShowGuideUI();
                            mCurrentStepInitialized = true;
                        }
                    }
                }
                else if (mCurrentGuideInfo.item.command == "guide_hq_indicator")
                {
                    if (!mCurrentStepInitialized)
                    {
                        GameObject tempObj = GetRealTargetObj(mCurrentGuideInfo.item.buttonName);
                        if (tempObj != null)
                        {
                            mCurClickObject = tempObj;
                        }
                        if (mCurClickObject != null)
                        {
                            // The overlays appear 1.5 seconds after the target is found, through
                            // WaitToShowGuideUI. The step counts as initialized as soon as the
                            // timer starts, so the timer is started only once.
                            if (mTimer == null)
                            {
                                mTimer = new FireTimer();
                            }
                            mTimer.Start(1.5f, WaitToShowGuideUI);
                            mCurrentStepInitialized = true;
                        }
                    }
                    else if (mCurClickObject != null && !mCurClickObject.activeSelf)
                    {
                        // If the stored target has been deactivated, the search runs again, so
                        // later arrow updates use an active object with the same name.
                        GameObject tempObj = GetRealTargetObj(mCurrentGuideInfo.item.buttonName);
                        if (tempObj != null)
                        {
                            mCurClickObject = tempObj;
                        }
                    }
                }
                else if (mCurrentGuideInfo.item.command == "temp_reveal_base")
                {
                }
                else if (mCurrentGuideInfo.item.command == "guide_building_base")
                {
                    // Until the battle base exists, the 3D arrow is hidden and the lookup is
                    // retried. Afterwards the arrow sits 20 units above the base, and the target
                    // layers are moved into Guide3D once.
                    if (mBattleBaseObj == null)
                    {
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = invalidPostion;
                        }
                        GetBuildingBaseObj();
                    }
                    else
                    {
                        Vector3 position = mBattleBaseObj.transform.position;
                        position.y += 20;
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = position;
                            if (!mCurrentStepInitialized)
                            {
                                ChangeTargetLayer(false);
                                mCurrentStepInitialized = true;
                            }
                        }
                    }
                }
                else if (mCurrentGuideInfo.item.command == "guide_click_ugc_base")
                {
                    // The overlays and the layer change happen once the base building is known.
                    // The arrow then hovers 15 units above it and the selection ring sits on it at
                    // half scale every frame. Without the building, the arrow is hidden.
                    if (mUgcBaseObj != null)
                    {
                        if (!mCurrentStepInitialized)
                        {
                            ShowGuideUI();
                            ChangeTargetLayer(false);
                            mCurrentStepInitialized = true;
                        }
                        Vector3 position = mUgcBaseObj.transform.position;
                        position.y += 15;
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = position;
                        }
                        if (UgcBuildingSelectedMark != null)
                        {
                            UgcBuildingSelectedMark.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                            UgcBuildingSelectedMark.transform.position = mUgcBaseObj.transform.position;
                        }
                    }
                    else
                    {
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = invalidPostion;
                        }
                    }
                }
                else if (mCurrentGuideInfo.item.command == "guide_show_fleet_attack_range" || mCurrentGuideInfo.item.command == "guide_monster_attack_range")
                {

                    // Both range commands place the 3D arrow at a fixed world point at height 5:
                    // (285, 5, 245) for the monster range and (300, 5, 235) for the fleet range.
                    float monsterAttackRangeX = 285.0f;
                    float monsterAttackRangeZ = 245.0f;
                    float monsterAttackY = 5;
                    Vector3 pos = new Vector3(monsterAttackRangeX, monsterAttackY, monsterAttackRangeZ);

                    if (mCurrentGuideInfo.item.command == "guide_show_fleet_attack_range")
                    {
                        monsterAttackRangeX = 300.0f;
                        monsterAttackRangeZ = 235.0f;
                        pos = new Vector3(monsterAttackRangeX, monsterAttackY, monsterAttackRangeZ);
                    }
                    if (m3dGuideArrow != null)
                    {
                        m3dGuideArrow.transform.position = pos;
                    }
                }
                else if (mCurrentGuideInfo.item.command == "guide_click_ugc_gold_mine")
                {
                    // Uses the same arrow and ring placement as the base step, with the ring at
                    // 0.3 scale. This command shows no overlays from Update.
                    if (mGoldMine != null)
                    {
                        Vector3 position = mGoldMine.transform.position;
                        position.y += 15;
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = position;
                        }
                        if (UgcBuildingSelectedMark != null)
                        {
                            UgcBuildingSelectedMark.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                            UgcBuildingSelectedMark.transform.position = mGoldMine.transform.position;
                        }
                    }
                    else
                    {
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = invalidPostion;
                        }
                    }
                }
                else if (mCurrentGuideInfo.item.command == "guide_click_ugc_brew_house")
                {
                    if (mBrewHouse != null)
                    {
                        if (!mCurrentStepInitialized)
                        {
                            ShowGuideUI();
                            ChangeTargetLayer(false);
                            mCurrentStepInitialized = true;
                        }
                        Vector3 position = mBrewHouse.transform.position;
                        position.y += 15;
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = position;
                        }
                        if (UgcBuildingSelectedMark != null)
                        {
                            UgcBuildingSelectedMark.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                            UgcBuildingSelectedMark.transform.position = mBrewHouse.transform.position;
                        }
                    }
                    else
                    {
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = invalidPostion;
                        }
                    }
                }
                else if (mCurrentGuideInfo.item.command == "click_pvp_attack_point")
                {
                    // The first frame finds the point by name and hides the arrow. Later frames
                    // deactivate the other two points and hold the arrow 15 units above the found
                    // one. GameObject.Find returns only active objects, so once hidden, the other
                    // points are not found again and those lines do nothing.
                    if (mPvpAttackPoint == null)
                    {
                        mPvpAttackPoint = GameObject.Find(KPvpAttackPoint2);
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = invalidPostion;
                        }
                    }
                    else
                    {
                        GameObject tempObj = GameObject.Find(KPvpAttackPoint1);
                        GameObject tempObj2 = GameObject.Find(KPvpAttackPoint3);
                        if (tempObj != null)
                        {
                            tempObj.SetActive(false);
                        }
                        if (tempObj2 != null)
                        {
                            tempObj2.SetActive(false);
                        }
                        Vector3 position = mPvpAttackPoint.transform.position;
                        position.y += 15;
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = position;
                        }
                    }
                }
                else if (mCurrentGuideInfo.item.command == "guide_ugc_ok_button")
                {
                    // Until the OK button is found, the arrow is hidden. While the building root
                    // exists, the OK button is searched for, the cancel button is deactivated and
                    // the target layers are changed. Once found, the arrow sits 5 units above the
                    // button.
                    if (mUgc3dOkButtonObj == null)
                    {
                        GameObject tempObj = GameObject.Find("UgcBuildingRoot");
                        if (tempObj != null)
                        {
                            Transform temp = FindNode(tempObj.transform, KUgc3dOKButton);
                            if (temp != null)
                            {
                                mUgc3dOkButtonObj = temp.gameObject;
                            }
                            temp = FindNode(tempObj.transform, KUgc3dCancelButton);
                            if (temp != null)
                            {
                                temp.gameObject.SetActive(false);
                            }
                            ChangeTargetLayer(false);
                        }
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = invalidPostion;
                        }
                    }
                    else
                    {
                        Vector3 position = mUgc3dOkButtonObj.transform.position;
                        position.y += 5;
                        if (m3dGuideArrow != null)
                        {
                            m3dGuideArrow.transform.position = position;
                        }
                    }
                }
                else if (mCurrentGuideInfo.item.command == "guide_connect_facebook")
                {
                    // Opens the connect dialog once, as soon as the step's target exists in the
                    // UI.
                    if (!mCurrentStepInitialized)
                    {
                        GameObject tempObj = GetRealTargetObj(mCurrentGuideInfo.item.buttonName, mCurrentGuideInfo.item.buttonNameChild);
                        if (tempObj != null)
                        {
                            AUIManager.Sington().Show(FrameDefine.UIGuideConnectFacebook, true, null);
                            mCurrentStepInitialized = true;
                        }
                    }
                }

                // Every frame the UI arrow follows the target's transform, so it tracks buttons
                // that move or are laid out again.
                if (UIGuideArrowHandler.Sington() != null && mCurClickObject != null && UIGuideArrowHandler.Sington().IsGuideArrowActive())
                {
                    UIGuideArrowHandler.Sington().SetArrowPos(mCurClickObject.transform);
                }

                if (UIGuideNpcHandler.Sington() != null && UIGuideNpcHandler.Sington().IsGuideNpcActive())
                {
                    UIGuideNpcHandler.Sington().SetNPCDialogPos();
                }

                // While the mask holds a saved button message, the frame ends here. The
                // one-trigger commands and the camera update below wait until that message is
                // gone.
                if (UIGuideMaskHandler.Sington() != null)
                {
                    if (UIGuideMaskHandler.Sington().mask != null && UIGuideMaskHandler.Sington().mask.mSavedBtnMsg != null)
                    {
                        return;
                    }
                    // Hands the target to the mask every frame together with the step's forced
                    // flag.
                    bool temp = mCurrentGuideInfo.item.forceStep == isForceStep;
                    UIGuideMaskHandler.Sington().AddMessageToObj(mCurClickObject, temp);
                }

                //////////////////////////////////////one-trigger  command
                if (mCurrentGuideInfo.item.command == "camera_move_to_base")
                {
                    // One-trigger commands do their work in BeforeEnterGuideStep, so the first
                    // Update that reaches these checks finishes them and moves to the next step.
                    OnCurrentGuideFinished();
                }
                if (mCurrentGuideInfo.item.command == "guide_auto_build_goldmine")
                {
                    OnCurrentGuideFinished();
                }
                if (mCurrentGuideInfo.item.command == "guide_show_untill_next_step")
                {
                    OnCurrentGuideFinished();
                }

                UpdateGuideCamera();
            }
        }

        /// <summary>
        /// Registers every deserialized step in both structures. The dictionary entry and the list
        /// entry reference the same item, and each GuideDetail starts unfinished. A repeated id
        /// makes Dictionary.Add throw, which stops the build at that step.
        /// </summary>
        void CreateGuideList()
        {
            for (int index = 0; index < mGuideInfo.GuideList.Length; index++)
            {
                GuideItem temp = new GuideItem();
                temp = mGuideInfo.GuideList[index];
                mGuideInfoDic.Add(temp.id, temp);

                GuideDetail detail = new GuideDetail();
                detail.isFinished = false;
                detail.item = new GuideItem();
                detail.item = mGuideInfo.GuideList[index];
                mGuideInfoList.Add(detail);
            }
        }

        /// <summary>
        /// Looks the current id up in the list, makes it current and then runs
        /// BeforeEnterGuideStep. When the id is missing, the current info becomes null, an error is
        /// logged and the entry setup does nothing.
        /// </summary>
        void GetCurrentGuideInfo()
        {
            mCurrentGuideInfo = mGuideInfoList.Find(temp => { return temp.item.id == mCurrentGuideId; });
            if (mCurrentGuideInfo != null)
            { }
            else
            {
                Debug.LogError(string.Format("can't find guide id = {0}", mCurrentGuideId));
            }

            BeforeEnterGuideStep();
        }

        /// <summary>
        /// Per-command setup that runs once when a step becomes current; it is skipped when guiding
        /// is off or no step is current. Handlers added to battle notifications here are removed by
        /// those handlers when they complete the step, and events registered here are unregistered
        /// in HandleEvent. Commands without a case need no entry setup.
        /// </summary>
        void BeforeEnterGuideStep()
        {
            if (!IsGuiding)
            {
                return;
            }

            if (mCurrentGuideInfo != null)
            {
                if (IsHighlight3DBuilding() && mGuideCamera != null)
                {
                    mGuideCamera.gameObject.SetActive(true);
                }

                switch (mCurrentGuideInfo.item.command)
                {
                    case "guide_click_button":
                        BattleMgr.Sington().BattleOverNotify += OnFreeBattleFinished;
                        // The manual skill step stops the battle timer and greys the skill UI.
                        // OnGuideBtnClicked turns the timer back on.
                        if (mCurrentGuideInfo.item.buttonName == "manual_skill1")
                        {
                            BattleMgr.Sington().BattleTimerElapseEnable = false;
                            if (UIBattleFieldNewHandler.Sington().mBattleFiledScript != null)
                            {
                                UIBattleFieldNewHandler.Sington().mBattleFiledScript.SetSkillGreyInTutorial();
                            }
                        }
                        break;
                    // The guide UI is held back until the monster-killed event arrives, and
                    // EventTrigerShowGuide then shows it. Turning on touch stays off until the
                    // step finishes.
                    case "event_triger_monster_killed":
                        BattleMgr.Sington().DisableInputTurnDirection = true;
                        RegisterEvent(EventDef.GUILD_EVENT_MONSTER_KILLED);
                        break;
                    case "guide_connect_facebook":
                        RegisterEvent(EventDef.GUILD_CONNECT_FACEBOOK_FINISH);
                        RegisterEvent(EventDef.FS_BIND_SOCIAL_FINISH);
                        break;
                    case "guide_hq_indicator":
                        BattleInfoModel.Sington().alwaysShowHQIndicator = true;
                        break;
                    case "guide_show_untill_next_step":
                        if (mCurrentGuideInfo.item.forceStep == isForceStep)
                        {
                            BattleMgr.Sington().DisableInputTurnDirection = true;
                        }
                        ShowGuideUI();
                        break;
                    case "guide_create_nickname":
                        RegisterEvent(EventDef.SET_NICK_NAME_RESPONSE);
                        UIManager.Instance.OpenView(FrameDefine.UIGuideCreateNickName);
                        break;
                    // These changes apply only when the fleet controller exists. The finish
                    // handling checks the same condition before undoing them.
                    case "guide_change_ship_direction":
                        if (ActorCtrlMgr.Sington() != null && ActorCtrlMgr.Sington().FleetCtrl != null)
                        {
                            AUIDebugCommand.fleetNoAttack = true;                         
                            BattleMgr.Sington().BattleTimerElapseEnable = false;
                            ShowGuideUI();
                        }
                        break;
                    case "guide_reach_target_pos":
                        BattleTap.Sington().IsEnableBattleTap = false;
                        BattleMgr.Sington().DisableInputTurnDirection = true;
                        BattleInfoModel.Sington().isGuideBattlePaused = false;
                        break;
                    case "guide_show_fleet_attack_range":
                        AUIDebugCommand.fleetNoAttack = true;
                        BattleInfoModel.Sington().isGuideBattlePaused = true;
                        if (mFleetAttackRangeObj != null)
                        {
                            mFleetAttackRangeObj.gameObject.SetActive(true);
                        }
                        if (mMobAttackRangeObj != null)
                        {
                            mMobAttackRangeObj.gameObject.SetActive(false);
                        }
                        ShowGuideUI();
                        break;
                    case "guide_monster_attack_range":
                        AUIDebugCommand.fleetNoAttack = true;
                        BattleInfoModel.Sington().isGuideBattlePaused = true;

                        Transform tempTransform = GameObject.Find(mShipRoot).transform;
                        mFleetAttackRangeObj = FindNode(tempTransform, "EffectRangeExplorerCaptain", true);
                        if (mFleetAttackRangeObj != null)
                        {
                            mFleetAttackRangeObj.gameObject.SetActive(false);
                        }

                        tempTransform = GameObject.Find("MonstersRoot").transform;
                        if (tempTransform != null)
                        {
                            mMobAttackRangeObj = FindNode(tempTransform, "EffectRangeMob", true);
                        }
                        if (mMobAttackRangeObj != null)
                        {
                            mMobAttackRangeObj.gameObject.SetActive(true);
                        }
                        ShowGuideUI();
                        break;
                    // For this command, opDirection holds a building type. The camera attach node
                    // is shifted on x and z by the building's offset from the dolly object, and
                    // the move is applied only if the result's height lies within the harbour
                    // camera limits. Example: a building at (50, 0, 80) and a dolly at (30, 0, 60)
                    // give an offset of (20, 0, 20), so the node moves 20 along x and 20 along z
                    // and keeps its height.
                    case "camera_move_to_base":
                        GameObject UGCHolder = GameObject.Find("UgcBuildingRoot");
                        if (UGCHolder != null)
                        {
                            UgcBuildingComp[] comps = UGCHolder.GetComponentsInChildren<UgcBuildingComp>();
                            if (comps != null)
                            {
                                for (int i = 0; i < comps.Length; i++)
                                {
                                    if ((int)comps[i].mUgcData.mType == mCurrentGuideInfo.item.opDirection)
                                    {
                                        GameObject UGCobj = comps[i].gameObject;
                                        Vector3 CameraDollyPos = CameraAttachManager.Singtion().GetUGCDollyObjectPosition();
                                        Vector3 offsetDis = UGCobj.transform.position - CameraDollyPos;
                                        Vector3 UGCCameraPos = CameraAttachManager.Singtion().GetUGCDollyAttachNodePosition();
                                        UGCCameraPos += new Vector3(offsetDis.x, 0, offsetDis.z);
                                        if (UGCCameraPos.y >= FireEngine.FireSysConf.HARBOR_CAMERA_MIN_HEIGHT
                                            && UGCCameraPos.y <= FireEngine.FireSysConf.HARBOR_CAMERA_MAX_HEIGHT)
                                        {
                                            CameraAttachManager.Singtion().SetUGCDollyAttachNodePositionWithException(UGCCameraPos);
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case "click_pvp_attack_point":
                        RegisterEvent(EventDef.PVP_ATTACK_BUTTON_CLICK);
                        break;
                    case "guide_ui_intruduce":
                        BattleInfoModel.Sington().isGuideBattlePaused = true;
                        break;
                    case "guide_battle_intruduce":
                        AUIDebugCommand.fleetNoAttack = true;
                        BattleInfoModel.Sington().isGuideBattlePaused = true;
                        break;
                    case "guide_force_kill_monster":
                        BattleMgr.Sington().DisableInputTurnDirection = true;
                        BattleMgr.Sington().KillMonsterNotify += OnMonsterKilled;
                        break;
                    case "guide_edit_battle_array":
                        RegisterEvent(EventDef.SET_BATTLE_ARRAY_RESPONSE);
                        break;
                    case "guide_free_kill_monster":
                        BattleMgr.Sington().KillMonsterNotify += OnMonsterKilled;
                        break;
                    case "guide_kill_final_monster":
                        BattleMgr.Sington().DisableInputTurnDirection = true;
                        BattleMgr.Sington().KillMonsterNotify += OnFinalMonsterKiller;
                        break;
                    case "guide_destroy_enemybase":
                        GetBuildingBaseObj();
                        BattleMgr.Sington().KillMonsterNotify += OnEnmeyBaseKilled;
                        BattleMgr.Sington().BattleOverNotify += OnFreeBattleFinished;
                        break;
                    case "guide_building_base":
                        GetBuildingBaseObj();
                        RegisterEvent(EventDef.GUILD_STAGE_BUILDBASE_INTRO);
                        break;
                    case "temp_reveal_base":
                        RegisterEvent(EventDef.GUILD_STAGE_BUILDBASE_INTRO);
                        break;
                    case "guide_ugc_build_edit_over":
                        RegisterEvent(EventDef.UGC_PUT_OBJ_SUCCESS);
                        break;
                    // When a gold mine can be placed, a choose-object event is pushed to start
                    // placement. Otherwise the step jumps to its branchId, and that step is
                    // entered at once through GetCurrentGuideInfo.
                    case "guide_auto_build_goldmine":
                        UgcBuildingInfo info = UgcMgr.Sington().BuildCanCreateInScene(8);
                        if (info != null)
                        {
                            LogicEvent temp = new LogicEvent();
                            temp.Event = EventDef.UGC_CHOOSE_OBJ_FROM_UI;
                            temp.ObjectParam0 = info;
                            EventMgr.Sington().PushEvent(temp);
                        }
                        else
                        {
                            mCurrentGuideId = mCurrentGuideInfo.item.branchId;
                            GetCurrentGuideInfo();
                        }
                        break;
                    // Finds the first base building under the building root for Update to track,
                    // then makes sure the selection ring is loaded.
                    case "guide_click_ugc_base":
                        GameObject UGCHolder1 = GameObject.Find("UgcBuildingRoot");
                        if (UGCHolder1 != null)
                        {
                            UgcBuildingComp[] comps = UGCHolder1.GetComponentsInChildren<UgcBuildingComp>();
                            if (comps != null)
                            {
                                for (int i = 0; i < comps.Length; i++)
                                {
                                    if (comps[i].mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE)
                                    {
                                        mUgcBaseObj = comps[i].gameObject;
                                        break;
                                    }
                                }
                            }
                        }
                        AddBuildingSelectedMark();
                        break;
                    // Same search as the base step, for the first gold mine.
                    case "guide_click_ugc_gold_mine":
                        GameObject UGCHolder2 = GameObject.Find("UgcBuildingRoot");
                        if (UGCHolder2 != null)
                        {
                            UgcBuildingComp[] comps = UGCHolder2.GetComponentsInChildren<UgcBuildingComp>();
                            if (comps != null)
                            {
                                for (int i = 0; i < comps.Length; i++)
                                {
                                    if (comps[i].mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
                                    {
                                        mGoldMine = comps[i].gameObject;
                                        break;
                                    }
                                }
                            }
                        }
                        AddBuildingSelectedMark();
                        break;
                    // The collect event that completes this step is registered before the brew
                    // house is searched for.
                    case "guide_click_ugc_brew_house":
                        RegisterEvent(EventDef.UGC_COLLECT_RESEARCH);
                        GameObject UGCHolder3 = GameObject.Find("UgcBuildingRoot");
                        if (UGCHolder3 != null)
                        {
                            UgcBuildingComp[] comps = UGCHolder3.GetComponentsInChildren<UgcBuildingComp>();
                            if (comps != null)
                            {
                                for (int i = 0; i < comps.Length; i++)
                                {
                                    if (comps[i].mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY)
                                    {
                                        mBrewHouse = comps[i].gameObject;
                                        break;
                                    }
                                }
                            }
                        }
                        AddBuildingSelectedMark();
                        break;
                    case "guide_ugc_ok_button":
                        RegisterEvent(EventDef.UGC_REAL_PUT_OBJ_OK);
                        ShowGuideUI();
                        break;
                    case "guide_base_small_mark":
                        BattleInfoModel.Sington().isGuideBattlePaused = true;
                        break;
                    case "guide_monster_mark":
                        BattleInfoModel.Sington().isGuideBattlePaused = true;
                        break;
                    case "show_create_user_name":
                        UIManager.Instance.OpenView(FrameDefine.UIGuideCreateNickName);
                        UICreateNameHandler.Sington.OnUiCreated += OnCreateUiserNameUIOpened;
                        break;
                    case "wait_battle_end":
                        BattleMgr.Sington().BattleOverNotify += OnFreeBattleFinished;
                        break;
                    case "end_simulate_battle":
                        RegisterEvent(EventDef.SIMULATED_BATTLE_END);
                        break;
                    case "guide_wait_for_building_complete":
                        RegisterEvent(EventDef.UGC_BUILDING_COMPLETE);
                        break;
                    case "wait_fleet_enter_harbor":
                        break;
                    // The anonymous handler cannot be removed, so it stays subscribed. The command
                    // check makes it act only while a guide_pick_up_over step is current; it then
                    // wins the battle and finishes the step.
                    case "guide_pick_up_over":
                        BattleMgr.Sington().OnPickUpTimeEnded += delegate()
                        {
                            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null && "guide_pick_up_over".Equals(mCurrentGuideInfo.item.command))
                            {
                                BattleMgr.Sington().RealWinBattle();
                                OnCurrentGuideFinished();
                            }
                        };
                        break;
                    case "wait_for_ugc_build_over":
                        RegisterEvent(EventDef.UGC_BUILDING_CREATE_OR_UPGRADE_FINISH);
                        break;
                }
            }
        }

        /// <summary>
        /// Requests the ring prefab only while no ring exists. The load completes in
        /// OnBuildingMarkLoaded.
        /// </summary>
        void AddBuildingSelectedMark()
        {
            if (UgcBuildingSelectedMark == null)
            {
                FireResMgr.Sington().GetAsset("EffectRangeTowerUGC", OnBuildingMarkLoaded);
            }
        }

        /// <summary>
        /// Instantiates the ring only for the expected prefab name.
        /// </summary>
        void OnBuildingMarkLoaded(string prefabName, UnityEngine.Object prefab)
        {
            if (prefabName == "EffectRangeTowerUGC")
            {
                UgcBuildingSelectedMark = Global.Instantiate(prefab) as GameObject;
            }
        }

        /// <summary>
        /// During guide_change_ship_direction, only the direction equal to the step's opDirection
        /// is accepted, and accepting it finishes the step. Outside that step, or when not guiding,
        /// every direction is allowed.
        /// </summary>
        public bool IsFleetDirectionChangeEnable(int direction)
        {
            if (!IsGuiding)
            {
                return true;
            }

            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.command == "guide_change_ship_direction")
            {
                if (direction != mCurrentGuideInfo.item.opDirection)
                {
                    return false;
                }
                else
                {
                    OnCurrentGuideFinished();
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Tells fleet control what movement the current step allows. For guide_reach_target_pos,
        /// the fleet counts as arrived when its x and z are both within 3 units of the step's
        /// fleetPointX and fleetPointY. Example: with target (100, 200), a fleet at (102, 198.5)
        /// differs by 2 and 1.5, so the step finishes, while a fleet at (104, 200) gets ErrorPos.
        /// After an arrival, the checks below run against the following step.
        /// </summary>
        public GuideFleetEnum GetFleetStatus(Vector3 fleetPos, int direction)
        {
            if (!IsGuiding)
            {
                return GuideFleetEnum.ReleaseFleet;
            }

            float standard = 3;
            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null)
            {
                if (mCurrentGuideInfo.item.command == "guide_reach_target_pos")
                {
                    if (Mathf.Abs(fleetPos.x - mCurrentGuideInfo.item.fleetPointX) < standard
                        && Mathf.Abs(fleetPos.z - mCurrentGuideInfo.item.fleetPointY) < standard)
                    {
                        //fleet arrived step finished
                        OnCurrentGuideFinished();
                    }
                    else
                    {
                        // A nonzero opDirection keeps the fleet from firing while it travels to
                        // the target.
                        if (mCurrentGuideInfo.item.opDirection != noneValue)
                        {
                            AUIDebugCommand.fleetNoAttack = true;
                        }
                        else
                        {
                            AUIDebugCommand.fleetNoAttack = false;
                        }
                        return GuideFleetEnum.ErrorPos;
                    }
                }
            }

            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null)
            {
                // A skill button step outside the first scene freezes the fleet, monster attacks
                // and touch turning. OnGuideBtnClicked undoes these for manual_skill1.
                if (mCurrentGuideInfo.item.command == "guide_click_button" &&
                    BattleMgr.Sington().StageId != startSceneId &&
                    mCurrentGuideInfo.item.buttonName.Contains("skill"))
                {
                    AUIDebugCommand.fleetNoAttack = true; // don't spawn bullets
                    BattleMgr.Sington().DisableMonsterAttact = true; // disable monster attack
                    BattleMgr.Sington().DisableInputTurnDirection = true; // disable turning on touch
                    return GuideFleetEnum.ErrorDirAndPos;
                }

                if (mCurrentGuideInfo.item.command == "guide_battle_intruduce_extend")
                {
                    return GuideFleetEnum.ErrorDirAndPos;
                }

                if (mCurrentGuideInfo.item.command == "guide_change_ship_direction")
                {
                    return GuideFleetEnum.ErrorDir;
                }
            }

            // Every other case releases the fleet and lets it fire again.
            AUIDebugCommand.fleetNoAttack = false;
            return GuideFleetEnum.ReleaseFleet;
        }

        /// <summary>
        /// Replaces the overlays with the combination named by the step's uiType. Existing overlays
        /// are removed first, so calling it twice still shows one set. NOUI and unknown types leave
        /// the screen clear.
        /// </summary>
        void ShowGuideUI()
        {
            if (!IsGuiding)
            {
                return;
            }

            if (mCurrentGuideInfo != null)
            {
                RemoveGuideUI();
                switch (mCurrentGuideInfo.item.uiType)
                {
                    case GuildUIDef.NOUI:
                        break;
                    case GuildUIDef.NPC_UI:
                        {
                            ShowGuideNpc();
                        }
                        break;
                    case GuildUIDef.MASK_UI:
                        {
                            ShowGuideMask();
                            ShowGuideNpc();
                        }
                        break;
                    case GuildUIDef.ARROW_UI:
                        {
                            ShowGuideArrow();
                            ShowGuideNpc();
                        }
                        break;
                    case GuildUIDef.DIALOG_UI:
                        {
                            ShowGuideNpc();
                            ShowGuideFinger();
                        }
                        break;
                    case GuildUIDef.FINGER_UI:
                        {
                            ShowGuideFinger();
                        }
                        break;
                    case GuildUIDef.ARROW_AND_MASK_UI:
                        {
                            ShowGuideArrow();
                            ShowGuideNpc();
                            ShowGuideMask();
                        }
                        break;
                    // Both 3D arrow types load the world arrow and show the NPC; Update then
                    // positions the arrow.
                    case GuildUIDef.ARROW_3D_UI:
                    case GuildUIDef.ARROW_3D_EXTEND_UI:
                        {
                            Show3dGuideArrow();
                            ShowGuideNpc();
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Loads the arrow asset once; while an arrow exists, nothing happens. A destroyed arrow
        /// compares equal to null under Unity's object equality, so the next 3D step loads a fresh
        /// one.
        /// </summary>
        void Show3dGuideArrow()
        {
            if (m3dGuideArrow != null)
            {
                return;
            }
            string path = FireVersionFile.Sington().GetAssetByID(m3dArrowId);
            FireResMgr.Sington().GetAsset(path, On3dGuideArrowLoaded);
        }

        /// <summary>
        /// The new arrow starts off screen at scale 1.5 and pulses toward scale 3 in a looping 1.2
        /// second tween. All its parts go to the Guide3D layer so that the guide camera draws them.
        /// </summary>
        void On3dGuideArrowLoaded(string assetName, UnityEngine.Object obj)
        {
            if (obj != null)
            {
                this.m3dGuideArrow = Global.Instantiate(obj) as GameObject;
                this.m3dGuideArrow.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
                this.m3dGuideArrow.transform.localPosition = invalidPostion;
                TweenScale.Begin(m3dGuideArrow, 1.2f, new Vector3(3, 3, 3)).style = UITweener.Style.Loop;

                Transform[] tempTransform = m3dGuideArrow.GetComponentsInChildren<Transform>();
                foreach (Transform child in tempTransform)
                {
                    child.gameObject.layer = LayerMask.NameToLayer("Guide3D");
                }
            }
        }

        /// <summary>
        /// Each show helper creates its handler's view when none exists and otherwise updates the
        /// existing view with the current step. All of them read mCurrentGuideInfo and need a
        /// current step.
        /// </summary>
        void ShowGuideArrow()
        {
            if (UIGuideArrowHandler.Sington() == null)
            {
                UIGuideArrowHandler.ShowGuideArrow(mCurrentGuideInfo.item);
            }
            else
            {
                UIGuideArrowHandler.Sington().SetArrowGuideInfo(mCurrentGuideInfo.item);
            }
        }
        void ShowGuideFinger()
        {
            if (UIGuideFingerHandler.Sington() == null)
            {
                UIGuideFingerHandler.ShowGuideFinger(mCurrentGuideInfo.item.opDirection);
            }
            else
            {
                UIGuideFingerHandler.Sington().SetFingerDirection(mCurrentGuideInfo.item.opDirection);
            }
        }
        public void ShowGuideNpc()
        {
            if (UIGuideNpcHandler.Sington() == null)
            {
                UIGuideNpcHandler.ShowGuideNpc(mCurrentGuideInfo.item);
            }
            else
            {
                UIGuideNpcHandler.Sington().SetGuideNpcInfo(mCurrentGuideInfo.item);
            }
        }
        void ShowGuideMask()
        {
            if (UIGuideMaskHandler.Sington() == null)
            {
                UIGuideMaskHandler.ShowGuideMask();
            }
            else
            {
                UIGuideMaskHandler.Sington().SetGuideMaskInfo();
            }
        }

        /// <summary>
        /// Hides every overlay whose handler exists; the handlers stay alive for reuse.
        /// </summary>
        public void RemoveGuideUI()
        {
            if (UIGuideNpcHandler.Sington() != null)
            {
                UIGuideNpcHandler.Sington().HideGuideNpc();
            }
            if (UIGuideArrowHandler.Sington() != null)
            {
                UIGuideArrowHandler.Sington().HideGuideArrow();
            }
            if (UIGuideFingerHandler.Sington() != null)
            {
                UIGuideFingerHandler.Sington().HideGuideFinger();
            }
            if (UIGuideMaskHandler.Sington() != null)
            {
                UIGuideMaskHandler.Sington().HideGuideMask();
            }
        }

        /// <summary>
        /// Starts the step's stage as a stage-mode battle. Does nothing for steps not tied to a
        /// stage.
        /// </summary>
        void EnterBattleScene()
        {
            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.sceneId != sceneInvalid)
            {
                Game.Sington().GameStatus = GameStatus.BATTLE_BEGIN;
                BattleMgr.Sington().BattleMode = EnumBattleMode.BATTLE_MODE_STAGE;
                BattleMgr.Sington().StageId = (uint)mCurrentGuideInfo.item.sceneId;
                Game.Sington().StartBattle(false);
            }
        }

        /// <summary>
        /// Caches the battle base object when its controller exists, and returns whether it did.
        /// </summary>
        bool GetBuildingBaseObj()
        {
            if (BattleMgr.Sington().GetBuildingBaseCtrl() != null)
            {
                mBattleBaseObj = BattleMgr.Sington().GetBuildingBaseCtrl().GetGameObject();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Decides whether the main UI may open while a stage-bound step is current. With no stage
        /// progress (highest unlocked id 0 or the first scene id), it stays closed. Otherwise it
        /// stays closed when the step's stage is below 8 and at most one beyond the highest
        /// unlocked stage. Example: with stage 3 unlocked, a step in stage 4 gives false and a step
        /// in stage 6 gives true.
        /// </summary>
        public bool CanShowUIMain()
        {
            if (!mIsGuiding)
            {
                return true;
            }
            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.sceneId != sceneInvalid)
            {
                if (StageAreaModel.Sington().PveMaxUnlockID != 0 && StageAreaModel.Sington().PveMaxUnlockID != startSceneId)
                {
                    if (mCurrentGuideInfo.item.sceneId < 8 && mCurrentGuideInfo.item.sceneId <= StageAreaModel.Sington().PveMaxUnlockID + 1)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Battle effects stay off while any step is current and the battle runs in the first
        /// scene.
        /// </summary>
        public bool CanShowBattleEffect()
        {
            if (!IsGuiding)
            {
                return true;
            }
            if (mCurrentGuideInfo != null && BattleMgr.Sington().StageId == startSceneId)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The PVP UI stays closed while the current step targets the PVP button.
        /// </summary>
        public bool CanOpenPvpUI()
        {
            if (!IsGuiding)
            {
                return true;
            }

            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.buttonName == "PvP_Image_Button")
            {
                return false;
            }
            return true;
        }

        public void SendMsgAfterPlayerCreated()
        {
            SendMsgMgr.Sington().SendGetShipInfo();
        }

        void SendGetStageAreaInfo()
        {
            SendMsgMgr.Sington().SendGetStageAreaInfo();
        }

        /// <summary>
        /// Pauses the battle and shows the step's overlays. A step with a named target needs that
        /// target in the UI; otherwise an error is logged and nothing is shown.
        /// </summary>
        void EventTrigerShowGuide()
        {
            BattleInfoModel.Sington().isGuideBattlePaused = true;
            if (mCurrentGuideInfo.item.buttonName == "null")
            {
                ShowGuideUI();
                return;
            }
                
            mCurClickObject = GetTargetObj(mCurrentGuideInfo.item.buttonName);
            if (mCurClickObject == null)
            {
                Debug.LogError("Current guide step target is null. id:" + mCurrentGuideInfo.item.id);
                return;
            }
            ShowGuideUI();
        }

        /// <summary>
        /// Handles events only while guiding, so RESET_GAME is ignored once the tutorial has ended.
        /// The first chain handles per-step and lifetime events. Then, for events whose IntParam0
        /// is 0, a second block handles server responses. An event matched in the first chain can
        /// still reach the second block, which acts only on the responses listed there.
        /// </summary>
        public override void HandleEvent(EventDef ev, LogicEvent le)
        {
            if (!IsGuiding)
            {
                return;
            }
            base.HandleEvent(ev, le);
            if (ev == EventDef.RESET_GAME)
            {
                Reset();
                return;
            }
            if (EventDef.GUILD_EVENT_MONSTER_KILLED == ev)
            {
                UnRegisterEvent(EventDef.GUILD_EVENT_MONSTER_KILLED);
                EventTrigerShowGuide();
            }
            else if (EventDef.FS_BIND_SOCIAL_FINISH == ev)
            {
                // An IntParam0 of 0 means the bind succeeded, and friend data is requested. Any
                // other value reports failure to the connect view if that view is open.
                if (le.IntParam0 == 0)
                {
                    SendMsgMgr.Sington().SendGetFriendInfo();
                }
                else
                {
                    AUIGuideConnectFacebookView tempView = AUIManager.Sington().Get(FrameDefine.UIGuideConnectFacebook) as AUIGuideConnectFacebookView;
                    if (tempView != null)
                    {
                        tempView.ConnectFaceBookCallBack(false);
                    }
                }
            }
            else if (EventDef.GUILD_CONNECT_FACEBOOK_FINISH == ev)
            {
                // Completion of the connect dialog finishes the step.
                UnRegisterEvent(EventDef.GUILD_CONNECT_FACEBOOK_FINISH);
                OnCurrentGuideFinished();
            }
            else if (EventDef.GUILD_STAGE_BUILDBASE_INTRO == ev)
            {
                // The intro event shows the overlays and lights the base. For temp_reveal_base,
                // the main game camera is also switched off.
                UnRegisterEvent(EventDef.GUILD_STAGE_BUILDBASE_INTRO);
                ShowGuideUI();
                ShowSpotLightOnBase(true);
                if (Sington().CurrentGuideInfo.item.command == "temp_reveal_base")
                {
                    Game.Sington().Camera.Camera.gameObject.SetActive(false);
                }
            }
            else if (EventDef.SET_NICK_NAME_RESPONSE == ev)
            {
                // Result code 0 accepts the name and code 3 reports that the name exists; both
                // finish the step and stop listening. Any other code is passed to the name view,
                // and the step waits for another try.
                UICreateNameHandler temp = (UICreateNameHandler)GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGuideCreateNickName);
                if (le.IntParam0 == 0)
                {
                    temp.OnServCheckNickNameValid();
                    UnRegisterEvent(EventDef.SET_NICK_NAME_RESPONSE);
                    OnCurrentGuideFinished();
                }
                else if (le.IntParam0 == 3)
                {
                    temp.NicknameExist();
                    UnRegisterEvent(EventDef.SET_NICK_NAME_RESPONSE);
                    OnCurrentGuideFinished();
                }
                else
                {
                    temp.OnServCheckNickNameTaken(le.IntParam0);
                }
            }
            else if (EventDef.UGC_BUILDING_COMPLETE == ev)
            {
                // Each of these completion events finishes the step only if the current step still
                // has the matching command. A stray event during another step is ignored, and the
                // listener stays registered.
                if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null && mCurrentGuideInfo.item.command == "guide_wait_for_building_complete")
                {
                    UnRegisterEvent(EventDef.UGC_BUILDING_COMPLETE);
                    OnCurrentGuideFinished();
                }
            }
            else if (EventDef.SIMULATED_BATTLE_END == ev)
            {
                if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null && mCurrentGuideInfo.item.command == "end_simulate_battle")
                {
                    UnRegisterEvent(EventDef.SIMULATED_BATTLE_END);
                    OnCurrentGuideFinished();
                }
            }
            else if (EventDef.RESOURCE_LOADING_UI_DESTROYED == ev)
            {
                // After a loading screen closes in a PVP battle, the overlays are shown again.
                if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
                {
                    ShowGuideUI();
                }
            }
            else if (EventDef.BATTLE_FIELD_UI_OK == ev)
            {
            }
            else if (EventDef.UGC_REAL_PUT_OBJ_OK == ev)
            {
                if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null && mCurrentGuideInfo.item.command == "guide_ugc_ok_button")
                {
                    UnRegisterEvent(EventDef.UGC_REAL_PUT_OBJ_OK);
                    OnCurrentGuideFinished();
                    mUgc3dOkButtonObj = null;
                }
            }
            else if (EventDef.UGC_COLLECT_RESEARCH == ev)
            {
                // The listener is dropped even when the current step is not the brew house step.
                UnRegisterEvent(EventDef.UGC_COLLECT_RESEARCH);
                if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null && mCurrentGuideInfo.item.command == "guide_click_ugc_brew_house")
                {
                    // Finishing the brew house step also destroys the 3D arrow and the selection
                    // ring.
                    OnCurrentGuideFinished();
                    mBrewHouse = null;
                    if (m3dGuideArrow != null)
                    {
                        GameObject.DestroyImmediate(m3dGuideArrow);
                    }
                    if (UgcBuildingSelectedMark != null)
                    {
                        GameObject.Destroy(UgcBuildingSelectedMark);
                    }
                    UgcBuildingSelectedMark = null;
                }
            }
            else if (EventDef.UGC_SELECT_OBJ == ev)
            {
                // Any selection completes the gold mine step, while the base step needs the
                // selected building to be the base. Completing the base step also destroys the
                // arrow.
                if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null)
                {
                    if (mCurrentGuideInfo.item.command == "guide_click_ugc_gold_mine")
                    {
                        OnCurrentGuideFinished();
                        mGoldMine = null;
                    }
                    else if (mCurrentGuideInfo.item.command == "guide_click_ugc_base")
                    {
                        if (le.ObjectParam0 != null)
                        {
                            UgcBuildingInfo tempInfo = le.ObjectParam0 as UgcBuildingInfo;
                            if (tempInfo != null && tempInfo.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_BASE)
                            {
                                OnCurrentGuideFinished();
                                mUgcBaseObj = null;
                                if (m3dGuideArrow != null)
                                {
                                    GameObject.DestroyImmediate(m3dGuideArrow);
                                }
                                m3dGuideArrow = null;
                            }
                        }
                    }
                }
            }
            else if (EventDef.UGC_UPGRADE_SUCCESS == ev)
            {
                // When the base reaches a level that unlocks salvage or combine, the matching
                // sub-tutorial starts at once and replaces the current step without finishing it.
                UgcBuildingInfo info = UgcMgr.Sington().GetBaseBuildingInfo();
                if (info != null)
                {
                    switch ((BaseLevelUnlockEnum)info.mLevel)
                    {
                        case BaseLevelUnlockEnum.UnlockSalvage:
                            mCurrentGuideId = startSalvageId;
                            GetCurrentGuideInfo();
                            break;
                        case BaseLevelUnlockEnum.UnlockCombine:
                            mCurrentGuideId = startCombineId;
                            GetCurrentGuideInfo();
                            break;
                    }
                }
            }
            else if (EventDef.UGC_BUILDING_CREATE_OR_UPGRADE_FINISH == ev)
            {
                if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null && mCurrentGuideInfo.item.command == "wait_for_ugc_build_over")
                {
                    // The unregister comes first, so a next step that registers this same event
                    // keeps its listener.
                    UnRegisterEvent(EventDef.UGC_BUILDING_CREATE_OR_UPGRADE_FINISH);
                    OnCurrentGuideFinished();
                }
            }
            else if (EventDef.PVP_ATTACK_BUTTON_CLICK == ev)
            {
                UnRegisterEvent(EventDef.PVP_ATTACK_BUTTON_CLICK);
                if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null && mCurrentGuideInfo.item.command == "click_pvp_attack_point")
                {
                    if (m3dGuideArrow != null)
                    {
                        GameObject.DestroyImmediate(m3dGuideArrow);
                    }
                    OnCurrentGuideFinished();
                }
            }
            if (le.IntParam0 == 0)
            {
                // GET_UNIVERSAL_RESPONSE starts the current step's stage. With stage progress,
                // only stages below 8 and at most one beyond the highest unlocked stage start:
                // with stage 2 unlocked, a step in stage 3 starts, and a step in stage 5 only
                // logs. With no progress, the stage starts directly. guide_ui_intruduce steps show
                // their overlays instead.
                if (EventDef.GET_UNIVERSAL_RESPONSE == ev)
                {
                    if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.sceneId != sceneInvalid)
                    {
                        LoadingProcessManager.Sington().mPreLoadUI = true;
                        if (mCurrentGuideInfo.item.command != "guide_ui_intruduce")
                        {
                            if (StageAreaModel.Sington().PveMaxUnlockID != 0 && StageAreaModel.Sington().PveMaxUnlockID != startSceneId)
                            {
                                if (mCurrentGuideInfo.item.sceneId < 8)
                                {
                                    if (StageAreaModel.Sington().PveMaxUnlockID + 1 >= mCurrentGuideInfo.item.sceneId)
                                    {
                                        SendMsgMgr.Sington().SendStageBegin((uint)mCurrentGuideInfo.item.sceneId, 0);
                                        BattleMgr.Sington().StageId = (uint)mCurrentGuideInfo.item.sceneId;
                                    }
                                    else
                                    {
                                        Debug.Log("SendMsgMgr.Sington().SendStageBegin((uint)mCurrentGuideInfo.item.sceneId): up ...");
                                    }
                                }
                            }
                            else
                            {
                                Debug.Log("SendMsgMgr.Sington().SendStageBegin((uint)mCurrentGuideInfo.item.sceneId): down " + mCurrentGuideInfo.item.sceneId);
                                SendMsgMgr.Sington().SendStageBegin((uint)mCurrentGuideInfo.item.sceneId, 0);
                                BattleMgr.Sington().StageId = (uint)mCurrentGuideInfo.item.sceneId;
                            }
                        }
                        else
                        {
                            ShowGuideUI();
                        }
                    }
                    return;
                }
                else if (EventDef.GET_ROLE_INFO == ev)
                {
                    // A successful role info response resumes the tutorial from saved progress.
                    OnRoleDataRecived();
                    return;
                }
                if (EventDef.CREATE_ROLE_RESPONSE == ev)
                {
                    UIManager.Instance.HideView(FrameDefine.CreatePlayer);
                }
                // A successful battle array save finishes the edit step.
                if (EventDef.SET_BATTLE_ARRAY_RESPONSE == ev)
                {
                    if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null && mCurrentGuideInfo.item.command == "guide_edit_battle_array")
                    {
                        UnRegisterEvent(EventDef.SET_BATTLE_ARRAY_RESPONSE);
                        OnCurrentGuideFinished();
                    }
                    return;
                }
                else if (EventDef.STAGE_AREA_INFO_RESPONSE == ev)
                {
                    return;
                }
            }
        }


        /// <summary>
        /// Finishes the step as soon as the name view reports that it was created, then opens the
        /// on-screen keyboard filled with the current nickname. The subscription stays, and the
        /// command check makes later calls do nothing.
        /// </summary>
        void OnCreateUiserNameUIOpened()
        {
            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null && mCurrentGuideInfo.item.command == "show_create_user_name")
            {
                OnCurrentGuideFinished();
                string roleName = RoleModel.Sington().Nickname;
                TouchScreenKeyboard.Open(roleName, TouchScreenKeyboardType.NamePhonePad, true, false, false, true, roleName);
            }
        }

        void OnFleetEnterHarborOver()
        {
            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null && mCurrentGuideInfo.item.command == "wait_fleet_enter_harbor")
            {
                OnCurrentGuideFinished();
            }
        }

        /// <summary>
        /// Runs at battle end for click, wait and enemy base steps whose stage matches the running
        /// one. A lost battle jumps to branchId when one is set; for wait_battle_end and
        /// guide_destroy_enemybase, a won battle finishes the step. The handler unsubscribes itself
        /// in each matching case. If the first block branches, the second block checks the branch
        /// step.
        /// </summary>
        void OnFreeBattleFinished(bool isBattleWin)
        {
            if (mCurrentGuideInfo == null || mCurrentGuideInfo.item == null)
            {
                return;
            }
            if (mCurrentGuideInfo.item.command == "guide_click_button" && mCurrentGuideInfo.item.sceneId == BattleMgr.Sington().StageId)
            {
                if (!isBattleWin)
                {
                    if (mCurrentGuideInfo.item.branchId != noneValue)
                    {
                        mCurrentGuideId = mCurrentGuideInfo.item.branchId;
                        GetCurrentGuideInfo();
                    }
                }
                BattleMgr.Sington().BattleOverNotify -= OnFreeBattleFinished;
            }

            if (mCurrentGuideInfo.item.command == "wait_battle_end" || mCurrentGuideInfo.item.command == "guide_destroy_enemybase")
            {
                if (mCurrentGuideInfo.item.sceneId == BattleMgr.Sington().StageId)
                {
                    if (isBattleWin)
                    {
                        OnCurrentGuideFinished();
                    }
                    else
                    {
                        if (mCurrentGuideInfo.item.branchId != noneValue)
                        {
                            mCurrentGuideId = mCurrentGuideInfo.item.branchId;
                            GetCurrentGuideInfo();
                        }
                    }
                    BattleMgr.Sington().BattleOverNotify -= OnFreeBattleFinished;
                }
            }
        }
        /// <summary>
        /// Destroys the arrow at the end of the frame. The field keeps the destroyed object, which
        /// reads as null afterwards.
        /// </summary>
        public void TryToDestroy3dArrow()
        {
            if (m3dGuideArrow != null)
            {
                GameObject.Destroy(m3dGuideArrow);
            }
        }
        /// <summary>
        /// When a monster of building type 16 dies during the enemy base step, both battle
        /// subscriptions are dropped and the battle is paused. The step is not finished here.
        /// </summary>
        void OnEnmeyBaseKilled(MonsterController controller)
        {
            if (mCurrentGuideInfo == null)
            {
                return;
            }
            if (mCurrentGuideInfo.item.command == "guide_destroy_enemybase" && controller != null)
            {
                if (controller.BuildingType == 16)
                {
                    BattleMgr.Sington().KillMonsterNotify -= OnEnmeyBaseKilled;
                    BattleMgr.Sington().BattleOverNotify -= OnFreeBattleFinished;
                    BattleInfoModel.Sington().isGuideBattlePaused = true;
                }
            }
        }
        /// <summary>
        /// Finishes the step when the flagged enemy count reaches 0 after a kill, and restores
        /// touch turning.
        /// </summary>
        void OnFinalMonsterKiller(MonsterController controller)
        {
            if (mCurrentGuideInfo == null || mCurrentGuideInfo.item == null)
            {
                return;
            }
            if (mCurrentGuideInfo.item.command == "guide_kill_final_monster")
            {
                if (BattleMgr.Sington().FlagEnemyNumber == 0)
                {
                    BattleMgr.Sington().KillMonsterNotify -= OnFinalMonsterKiller;
                    BattleMgr.Sington().DisableInputTurnDirection = false;
                    OnCurrentGuideFinished();
                }
            }
        }

        /// <summary>
        /// Any monster kill finishes the kill steps and restores touch turning.
        /// </summary>
        void OnMonsterKilled(MonsterController controller)
        {
            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null)
            {
                if (mCurrentGuideInfo.item.command == "guide_force_kill_monster" || mCurrentGuideInfo.item.command == "guide_free_kill_monster")
                {
                    BattleMgr.Sington().DisableInputTurnDirection = false;
                    BattleMgr.Sington().KillMonsterNotify -= OnMonsterKilled;
                    OnCurrentGuideFinished();
                }
            }
        }

        /// <summary>
        /// Handles the guide button press and always finishes the current step. Before that, it
        /// restores combat and the battle timer for manual_skill1 and drops the battle-end handler
        /// for click steps.
        /// </summary>
        public void OnGuideBtnClicked()
        {
            if (mCurrentGuideInfo != null && mCurrentGuideInfo.item != null)
            {
                if (mCurrentGuideInfo.item.command == "guide_click_button")
                {
                    if (mCurrentGuideInfo.item.buttonName == "manual_skill1")
                    {
                        AUIDebugCommand.fleetNoAttack = false; // enable spawn bullets
                        BattleMgr.Sington().DisableMonsterAttact = false; // enable monster attack
                        BattleMgr.Sington().DisableInputTurnDirection = false; // enable turning on touch
                        BattleMgr.Sington().BattleTimerElapseEnable = true;
                    }
                    BattleMgr.Sington().BattleOverNotify -= OnFreeBattleFinished;
                }
            }
            OnCurrentGuideFinished();
        }

        /// <summary>
        /// Handles the next button. Intro steps resume the battle, and a UI intro whose stage is
        /// neither the simulate id nor -1 starts that battle first. The mask's saved button message
        /// is removed before the step finishes.
        /// </summary>
        public void OnNextButtonClicked()
        {
            if (mCurrentGuideInfo == null || mCurrentGuideInfo.item == null)
            {
                return;
            }
            if (mCurrentGuideInfo.item.command == "guide_ui_intruduce")
            {
                if (mCurrentGuideInfo.item.sceneId != simulateId && mCurrentGuideInfo.item.sceneId != sceneInvalid)
                {
                    EnterBattleScene();
                }
                BattleInfoModel.Sington().isGuideBattlePaused = false;
            }
            else if (mCurrentGuideInfo.item.command == "guide_battle_intruduce")
            {
                AUIDebugCommand.fleetNoAttack = false;
                BattleInfoModel.Sington().isGuideBattlePaused = false;
            }
            if (UIGuideMaskHandler.Sington() != null)
            {
                UIGuideMaskHandler.Sington().RemoveMessageScript();
            }
            OnCurrentGuideFinished();
        }

        /// <summary>
        /// Ends the current step: undoes the command's changes, hides overlays, restores target
        /// layers and draw order, saves progress, reports analytics, then enters nextId or stops
        /// guiding when nextId is 0. Does nothing when no step is current. The entry setup for
        /// nextId runs inside GetCurrentGuideInfo, before the analytics start event is sent.
        /// </summary>
        public void OnCurrentGuideFinished()
        {
            if (mCurrentGuideInfo == null || mCurrentGuideInfo.item == null)
            {
                return;
            }

            if (mCurrentGuideInfo.item.command == "guide_click_button")
            {
                // Click steps remove the panel that PormoteBtnOrder added to the target.
                ResetBtnOrder(mCurClickObject);
            }
            if (mCurrentGuideInfo.item.command == "event_triger_monster_killed")
            {
                BattleInfoModel.Sington().isGuideBattlePaused = false;
                BattleMgr.Sington().DisableInputTurnDirection = false;
            }
            else if (mCurrentGuideInfo.item.command == "guide_hq_indicator")
            {
                BattleInfoModel.Sington().isGuideBattlePaused = false;
            }
            else if (mCurrentGuideInfo.item.command == "guide_destroy_enemybase")
            {
                BattleInfoModel.Sington().isGuideBattlePaused = false;
                BattleMgr.Sington().PickUpTimeFinish();
            }
            else if (mCurrentGuideInfo.item.command == "guide_ugc_ok_button")
            {
                if (m3dGuideArrow != null)
                {
                    GameObject.DestroyImmediate(m3dGuideArrow);
                }

                // One specific OK step also clears the editor's selection.
                if (mCurrentGuideInfo.item.id == 1173)
                {
                    SceneModeUgcEditor temp = UgcMgr.Sington().mUgcGameObject.GetComponent<SceneModeUgcEditor>();
                    temp.SelectNothing();
                }
            }
            else if (mCurrentGuideInfo.item.command == "guide_change_ship_direction")
            {
                if (ActorCtrlMgr.Sington() != null && ActorCtrlMgr.Sington().FleetCtrl != null)
                {
                    AUIDebugCommand.fleetNoAttack = false;
                    BattleMgr.Sington().BattleTimerElapseEnable = true;
                }
            }
            else if (mCurrentGuideInfo.item.command == "guide_reach_target_pos")
            {
                BattleTap.Sington().IsEnableBattleTap = true;
                BattleMgr.Sington().DisableInputTurnDirection = false;
                BattleInfoModel.Sington().isGuideBattlePaused = false;
            }
            else if (mCurrentGuideInfo.item.command == "guide_base_small_mark" || mCurrentGuideInfo.item.command == "guide_monster_mark")
            {
                BattleInfoModel.Sington().isGuideBattlePaused = false;
            }
            else if (mCurrentGuideInfo.item.command == "guide_building_base")
            {
                // Leaving the base intro runs the battle camera intro and turns the spotlight off.
                BattleMgr.Sington().PveBattleCameraIntro();
                ShowSpotLightOnBase(false);
            }
            else if (mCurrentGuideInfo.item.command == "temp_reveal_base")
            {
                BattleMgr.Sington().PveBattleCameraIntro();
            }
            else if (mCurrentGuideInfo.item.command == "guide_battle_intruduce" 
                || mCurrentGuideInfo.item.command == "guide_ui_intruduce")
            {
                ResetBtnOrder(mCurClickObject);
            }
            else if (mCurrentGuideInfo.item.command == "guide_battle_intruduce_extend")
            {
                BattleMgr.Sington().DisableMonsterAttact = false; // enable monster attack
                BattleMgr.Sington().DisableInputTurnDirection = false; // enable turning on touch
            }
            else if (mCurrentGuideInfo.item.command == "guide_show_fleet_attack_range")
            {
                if (mMobAttackRangeObj != null)
                {
                    mMobAttackRangeObj.gameObject.SetActive(true);
                }
                if (mFleetAttackRangeObj != null)
                {
                    mFleetAttackRangeObj.gameObject.SetActive(true);
                }
                AUIDebugCommand.fleetNoAttack = false;
                BattleInfoModel.Sington().isGuideBattlePaused = false;
                if (m3dGuideArrow != null)
                {
                    GameObject.DestroyImmediate(m3dGuideArrow);
                }
            }
            else if (mCurrentGuideInfo.item.command == "guide_monster_attack_range")
            {
                if (mFleetAttackRangeObj != null)
                {
                    mFleetAttackRangeObj.gameObject.SetActive(true);
                }
                if (mMobAttackRangeObj != null)
                {
                    mMobAttackRangeObj.gameObject.SetActive(false);
                }
                if (m3dGuideArrow != null)
                {
                    GameObject.DestroyImmediate(m3dGuideArrow);
                }
            }

            // The overlays of guide_show_untill_next_step stay on screen into the next step; every
            // other command removes them here.
            if (mCurrentGuideInfo.item.command == "guide_show_untill_next_step")
            {
                if (mCurrentGuideInfo.item.forceStep == isForceStep)
                {
                    BattleMgr.Sington().DisableInputTurnDirection = false;
                }
            }
            else
            {
                RemoveGuideUI();
            }

            if (IsHighlight3DBuilding() && mGuideCamera != null)
            {
                mGuideCamera.gameObject.SetActive(false);
            }
            // Restores the target layers saved on entry; this acts only for dimType 3 steps.
            ChangeTargetLayer(true);
            // Saves progress according to the step's protocol before the step is marked finished
            // and its target is cleared.
            SendGuideSyncStat(mCurrentGuideInfo.item.protocol);
            mCurrentGuideInfo.isFinished = true;
            mCurClickObject = null;
            mCurrentStepInitialized = false;

            #region GameAnalytics for tutorial comeplete
            try
            {
                // Progression events are keyed by the player creation time string. A failure in
                // the analytics call is logged and does not stop the step change.
                string userID = Game.Sington().playerCreateTimeString;
                GameAnalyticsSDK.GameAnalytics.NewProgressionEvent(GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, userID, "Tutorial", mCurrentGuideId.ToString());
            }
            catch (Exception err)
            {
                Debug.LogError(err.ToString());
            }
            #endregion
            #region Adjust for tutorial comeplete
            try
            {
                string myToken;
                // Steps 900 and 1170 also attach the role id as a callback parameter.
                if (guideIDWithAdjustToken.ContainsKey(mCurrentGuideId) && guideIDWithAdjustToken.TryGetValue(mCurrentGuideId, out myToken))
                {
                    com.adjust.sdk.AdjustEvent adjustTutorialEvent = new com.adjust.sdk.AdjustEvent(myToken);
                    if (mCurrentGuideId == startGuideId || mCurrentGuideId == 1170)
                    {
                        adjustTutorialEvent.addCallbackParameter("UID", RoleModel.Sington().Id.ToString());
                    }
                    com.adjust.sdk.Adjust.trackEvent(adjustTutorialEvent);
                }
            }
            catch (Exception err)
            {
                Debug.LogError(err.ToString());
            }
            #endregion
            // A nonzero nextId becomes the current step and is entered at once; 0 ends the
            // tutorial and turns guiding off.
            if (mCurrentGuideInfo.item.nextId != noneValue)
            {
                mCurrentGuideId = mCurrentGuideInfo.item.nextId;
                GetCurrentGuideInfo();
                #region GameAnalytics for tutorial start next
                try
                {
                    // The start event is sent after the next step has been entered, with that
                    // step's id.
                    string userID = Game.Sington().playerCreateTimeString;
                    GameAnalyticsSDK.GameAnalytics.NewProgressionEvent(GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusStart, userID, "Tutorial", mCurrentGuideId.ToString());
                }
                catch (Exception err)
                {
                    Debug.LogError(err.ToString());
                }
                #endregion
            }
            else
            {
                mCurrentGuideId = noneValue;
                mCurrentGuideInfo = null;
                mIsGuiding = false;
            }
            CheckUGCViewMode();
        }

        /// <summary>
        /// Runs after every finished step. Once the dock-to-harbour camera system is unlocked, the
        /// dock camera stops updating, and dock colliders are switched on.
        /// </summary>
        public void CheckUGCViewMode()
        {
            if (RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.CameraFromDockToHarbor))
            {
                CameraAttachManager.Singtion().mUpdateDockCamera = false;
            }
            UgcMgr.Sington().SetBuildingsBoxColliderState(true, EnumDef.UgcBuildingType.UGCBUILDINGTYPE_DOCK);
        }

        /// <summary>
        /// This saves progress at reward time using preProtocol. Nothing is saved when no current
        /// step is set.
        /// </summary>
        public void SendGuideSyncInGetReward()
        {
            if (IsGuiding && mCurrentGuideInfo != null && mCurrentGuideInfo.item != null)
            {
                SendGuideSyncStat(mCurrentGuideInfo.item.preProtocol);
            }
        }

        /// <summary>
        /// A zero protocol saves nothing. Otherwise the next step id is written to the local mark,
        /// so a restart resumes after this step. Protocol 12624 also sends this step's id to the
        /// server, flagged true when the step has no resume checkpoint.
        /// </summary>
        void SendGuideSyncStat(int protoc)
        {
            if (protoc != noneValue)
            {
				WriteGuideMark(mCurrentGuideInfo.item.nextId);
                if (protoc == 12624)
                {
                    bool tempFlag = false;
                    if (mCurrentGuideInfo.item.nextKeyId == noneValue)
                    {
                        tempFlag = true;
                    }
                    SendMsgMgr.Sington().SendSingleGuideId((uint)mCurrentGuideInfo.item.id, tempFlag);
                }
            }
        }

        /// <summary>
        /// Unregisters the lifetime events.
        /// </summary>
        public void Destroy()
        {
            UnBindListener();
        }

        /// <summary>
        /// Reads the packed status bits above 10000 in the role's GuideStep. Example: GuideStep
        /// 61005 gives 6, which has bits 2 and 4 set, so both this method and IsPvpGuided return
        /// true.
        /// </summary>
        bool IsEventGuided()
        {
            int tempStep = (int)RoleModel.Sington().GuideStep;
            int GuideStatus = tempStep / 10000;
            if ((GuideStatus & 2) == 0)
            {
                return false;
            }
            return true;
        }

        bool IsPvpGuided()
        {
            int tempStep = (int)RoleModel.Sington().GuideStep;
            int GuideStatus = tempStep / 10000;
            if ((GuideStatus & 4) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Strips the packed status from a stored step. Example: 31005 % 10000 gives 1005, and 0
        /// gives the first step, 900.
        /// </summary>
        public int GetRealGuideIdFromRole(int guideStep)
        {
            int id = noneValue;
            if (guideStep == noneValue)
            {
                id = startGuideId;
                return id;
            }
            id = guideStep % 10000;
            return id;
        }

        /// <summary>
        /// Builds the value stored on the server: the role's current status bits times 10000, plus
        /// the current step id. When the current step's nextId has no table entry, the bit for the
        /// step's thousands group (1 to 5) is set as well. Example: GuideStep 11005 gives status 1;
        /// for step 2010 with no next entry the group is 2, the status becomes 3 and the result is
        /// 32010. Ids below 1000 or from 6000 up add no bit.
        /// </summary>
        public int GetServerNeedIdByCurrentGuideID()
        {
            int tagetID = noneValue;
            int tempStep = (int)RoleModel.Sington().GuideStep;
            int GuideStatus = tempStep / 10000;

            int status5 = (GuideStatus & 16) >> 4;
            int status4 = (GuideStatus & 8) >> 3;
            int status3 = (GuideStatus & 4) >> 2;
            int status2 = (GuideStatus & 2) >> 1;
            int status1 = GuideStatus & 1;

            int tempCount = mCurrentGuideInfo.item.id / 1000;
            int nextGuideId = mCurrentGuideInfo.item.nextId;
            if (mGuideInfoList.Find(temp => { return temp.item.id == nextGuideId; }) == null)
            {
                switch (tempCount)
                {
                    case 1:
                        {
                            status1 = 1;
                            break;
                        }
                    case 2:
                        {
                            status2 = 1;
                            break;
                        }
                    case 3:
                        {
                            status3 = 1;
                            break;
                        }
                    case 4:
                        {
                            status4 = 1;
                            break;
                        }
                    case 5:
                        {
                            status5 = 1;
                            break;
                        }
                    default: break;
                }
            }
            int resultID = (status5 << 4) + (status4 << 3) + (status3 << 2) + (status2 << 1) + status1;
            tagetID = resultID * 10000 + mCurrentGuideInfo.item.id;
            return tagetID;
        }

        /// <summary>
        /// Listens for the role creation response and stops listening for role info, so saved
        /// progress is not applied. It then restarts at the first step and raises
        /// GuideVideoEndedNotify.
        /// </summary>
        public void PlayVideo()
        {
            RegisterEvent(EventDef.CREATE_ROLE_RESPONSE);
            UnRegisterEvent(EventDef.GET_ROLE_INFO);

            ResetGuideMark();
            GuideVideoEndedNotify();
        }

       /// <summary>
       /// The back button is blocked during the simulated battle end step and the OK placement
       /// step.
       /// </summary>
       public bool CanClickUgcBackButton()
       {
           if (!IsGuiding)
           {
               return true;
           }
           if (mCurrentGuideInfo != null)
           {
               if (mCurrentGuideInfo.item.command == "end_simulate_battle" || mCurrentGuideInfo.item.command == "guide_ugc_ok_button")
               {
                   return false;
               }
           }
           return true;
       }

       /// <summary>
       /// The leaderboard stays hidden while any step with an id below 1178 is current.
       /// </summary>
       public bool CanDisplayLeaderBoard()
       {
           if (!IsGuiding)
           {
               return true;
           }

           if (mCurrentGuideInfo != null && mCurrentGuideId < 1178)
           {
               return false;
           }
           return true;
       }

       /// <summary>
       /// These two gates cover step ids 1182 to 1204 for showing the daily bounty and 1203 to 1204
       /// for collecting it.
       /// </summary>
       public bool DisplayGuideDailyBounty()
       {
           if (IsGuiding && mCurrentGuideInfo != null && mCurrentGuideId >= 1182 && mCurrentGuideId <= 1204)
           {
               return true;
           }
           return false;
       }

       public bool CanCollectGuideDailyBounty()
       {
           if (IsGuiding && mCurrentGuideInfo != null && mCurrentGuideId >= 1203 && mCurrentGuideId <= 1204)
           {
               return true;
           }
           return false;
       }

       public bool IsGuidingCollectingGrog()
       {
           if (IsGuiding && mCurrentGuideInfo != null && mCurrentGuideInfo.item.command == "guide_click_ugc_brew_house")
           {
               return true;
           }
           return false;
       }

       /// <summary>
       /// During the three building click steps and the OK step, other UGC operations are refused
       /// and cmd names the current command; otherwise cmd is empty.
       /// </summary>
       public bool IsDisableUGCOperateExceptSelf(out string cmd)
       {
           if (!IsGuiding)
           {
               cmd = string.Empty;
               return false;
           }

           if (mCurrentGuideInfo != null)
           {
               if (mCurrentGuideInfo.item.command == "guide_click_ugc_base"
               || mCurrentGuideInfo.item.command == "guide_click_ugc_gold_mine"
               || mCurrentGuideInfo.item.command == "guide_click_ugc_brew_house"
               || mCurrentGuideInfo.item.command == "guide_ugc_ok_button")
               {
                   cmd = mCurrentGuideInfo.item.command;
                   return true;
               }
           }
           cmd = string.Empty;
           return false;
       }

       public bool IsGuidingClickingBase()
       {
           if (IsGuiding && mCurrentGuideInfo != null && mCurrentGuideInfo.item.command == "guide_click_ugc_base")
           {
               return true;
           }
           return false;
       }

       public bool IsGuidingPurchaseOK()
       {
           if (IsGuiding && mCurrentGuideInfo != null && mCurrentGuideInfo.item.command == "guide_ugc_ok_button")
           {
               return true;
           }
           return false;
       }

       /// <summary>
       /// True for current steps with an id of at most 1100.
       /// </summary>
       public bool IsGuidingReducePanDelay()
       {
           if (IsGuiding && mCurrentGuideInfo != null && mCurrentGuideInfo.item.id <= 1100)
           {
               return true;
           }
           return false;
       }

       /// <summary>
       /// These id checks match single steps of the table, and all of them return false when not
       /// guiding.
       /// </summary>
       public bool IsGuidingBuildWinery()
       {
           if (!IsGuiding)
           {
               return false;
           }

           if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.id == 1111)
           {
               return true;
           }
           return false;
       }

       public bool IsGuidingBuildGoldMine()
       {
           if (!IsGuiding)
           {
               return false;
           }

           if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.command == "guide_auto_build_goldmine")
           {
               return true;
           }
           return false;
       }

       public bool IsGuidingBuildVault()
       {
           if (!IsGuiding)
           {
               return false;
           }

           if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.id == 1277)
           {
               return true;
           }
           return false;
       }

       public bool IsGuidingAcceleratingBuilding()
       {
           if (!IsGuiding)
           {
               return false;
           }

           if (mCurrentGuideInfo != null && (mCurrentGuideInfo.item.id == 1278 || mCurrentGuideInfo.item.id == 1284))
           {
               return true;
           }
           return false;
       }

       public bool IsGuidingBuildArrowTower()
       {
           if (!IsGuiding)
           {
               return false;
           }

           if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.id == 1132)
           {
               return true;
           }
           return false;
       }

       /// <summary>
       /// Dragging and building selection are both blocked when the step's clickbuildenable is 0.
       /// </summary>
       public bool IsGuidingDisableDrag()
       {
           if (IsGuiding && mCurrentGuideInfo != null && mCurrentGuideInfo.item.clickbuildenable == 0)
           {
               return true;
           }
           return false;
       }

       public bool IsGuidingDisableSelectBuilding()
       {
           if (IsGuiding && mCurrentGuideInfo != null && mCurrentGuideInfo.item.clickbuildenable == 0)
           {
               return true;
           }
           return false;
       }

       public bool IsGuidingBuildGuardMonster()
       {
           if (!IsGuiding)
           {
               return false;
           }

           if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.id == 1171)
           {
               return true;
           }
           return false;
       }

       public bool CanExistFromFleet()
       {
           if (!IsGuiding)
           {
               return true;
           }

           if (mCurrentGuideInfo != null && mCurrentGuideInfo.item.command == "guide_edit_battle_array")
           {
               return false;
           }
           return true;
       }

       /// <summary>
       /// Returns an empty string on every path.
       /// </summary>
       public string GetMainMenuNames()
       {
           if (!IsGuiding)
           {
               return string.Empty;
           }

           if (mCurrentGuideInfo != null)
           {
               return string.Empty;
           }
           return string.Empty;
       }


        /// <summary>
        /// Battle-end messages are held back while any step is current in the first scene.
        /// </summary>
        public bool CanSendBattleEndMsg()
        {
            if(!IsGuiding)
            {
                return true;
            }
            if (mCurrentGuideInfo != null && BattleMgr.Sington().StageId == startSceneId)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Position of the found node, or the zero vector when there is none; a node at the origin
        /// gives the same result.
        /// </summary>
        public static Vector3 FindNodePos(Transform node, string name, bool isFindActive = false)
        {
            Transform ret = FindNode(node, name, isFindActive);
            if (ret != null)
            {
                return ret.position;
            }
            else
            {
                return new Vector3(0, 0, 0);
            }
        }
        /// <summary>
        /// Depth-first search in child order that checks a node before its children. The starting
        /// node is returned on a name match whatever its state. With isFindActive set, deeper
        /// matches that are not active in the hierarchy are skipped and the search goes on with
        /// later siblings. Returns null for a null node or when nothing matches.
        /// </summary>
        public static Transform FindNode(Transform node, string name, bool isFindActive = false)
        {
            if (node == null)
            {
                return null;
            }
            if (node.name == name)
            {
                return node;
            }

            IEnumerator ie = node.GetEnumerator();
            while (ie.MoveNext())
            {
                Transform child = ie.Current as Transform;
                child = FindNode(child, name, isFindActive);
                if (child && child.name == name)
                {
                    if (isFindActive)
                    {
                        if (child.gameObject.activeInHierarchy == true)
                        {
                            return child;
                        }
                    }
                    else
                    {
                        return child;    
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Timer callback: releases the timer so that a later HQ step can create a new one, pauses
        /// the battle and shows the overlays.
        /// </summary>
        void WaitToShowGuideUI()
        {
            mTimer.Destroy();
            mTimer = null;
            BattleInfoModel.Sington().isGuideBattlePaused = true;
            ShowGuideUI();
        }

        /// <summary>
        /// Turns the box colliders under the UI root on or off, leaving alone any that
        /// CanChangeThisColliderStatus excludes.
        /// </summary>
        void SetAllUIStatus(bool flag)
        {
            GameObject root = GameObject.Find("UIManager");
            BoxCollider[] colliders = root.GetComponentsInChildren<BoxCollider>();
            if (colliders == null)
            {
                return;
            }
            for (int index = 0; index < colliders.Length; index++)
            {
                if (CanChangeThisColliderStatus(colliders[index].gameObject.name))
                {
                    if (colliders[index].enabled != flag)
                    {
                        colliders[index].enabled = flag;
                    }
                }
            }
        }

        /// <summary>
        /// Four buttons are never switched, and three more are switched only once their system is
        /// unlocked.
        /// </summary>
        public bool CanChangeThisColliderStatus(string name)
        {
            if (name == "tapContinueButton")
            {
                return false;
            }

            if (name == "PvP_Image_Button")
            {
                return false;
            }

            if (name == "Guard_Image_Button")
            {
                return false;
            }

            if (name == "Battle_Log_Image_Button")
            {
                return false;
            }

            if (name == "Daily_Achievement_Image_Button")
            {
                if (!RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.DailyAchievementBtn))
                {
                    return false;
                }
            }

            if (name == "Edit_Image_Button")
            {
                if (!RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.SubMenuEditButton))
                {
                    return false;
                }
            }

            if (name == "Achievement_Image_Button")
            {
                if (!RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.SubMenuBadgesBtn))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For step 1278, removes the UIGrid found on the button or its parents, so the grid no
        /// longer arranges the promoted button.
        /// </summary>
        void FixButtonOverlap(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            if (mCurrentGuideInfo.item.id == 1278)
            {
                UIGrid tempComp = go.GetComponentInParent<UIGrid>();
                if (tempComp != null)
                {
                    GameObject.Destroy(tempComp);                
                }
            }
        }

        /// <summary>
        /// Gives the button its own UIPanel with sorting order and depth 2001 plus an
        /// IgnoreSortOrder component, replacing any panel it had, then deactivates it; Update turns
        /// it back on the next frame. ResetBtnOrder removes both components when the step finishes.
        /// </summary>
        public void PormoteBtnOrder(GameObject go)
        {
            if (go == null)
            {
                return;
            }

            UIPanel UIPanelComp = go.GetComponent<UIPanel>();
            if (UIPanelComp != null)
            {
                GameObject.Destroy(UIPanelComp);
            }

                
            UIPanelComp = go.AddComponent<UIPanel>();
            IgnoreSortOrder ignoreOrdecComp = go.AddComponent<IgnoreSortOrder>();

            if (UIPanelComp != null && ignoreOrdecComp != null)
            {
                UIPanelComp.sortingOrder = PormoteButtonLayer;
                UIPanelComp.depth = PormoteButtonLayer;

                go.SetActive(false);
                FixButtonOverlap(go);
            }
            else
            {
                Debug.LogError("Promote button order error!!! button name:" + go.name);
            }
        }

        /// <summary>
        /// Removes both components that PormoteBtnOrder added; Destroy takes effect at the end of
        /// the frame.
        /// </summary>
        public void ResetBtnOrder(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            UIPanel UIPanelComp = go.GetComponent<UIPanel>();
            if (UIPanelComp != null)
            {
                GameObject.Destroy(UIPanelComp);
            }
            IgnoreSortOrder ignoreOrdecComp = go.GetComponent<IgnoreSortOrder>();
            if (ignoreOrdecComp != null)
            {
                GameObject.Destroy(ignoreOrdecComp);
            }
        }

        /// <summary>
        /// dimType 3 marks steps whose 3D targets are drawn through the guide camera. A current
        /// step is required.
        /// </summary>
        public bool IsHighlight3DBuilding()
        {
            return mCurrentGuideInfo.item.dimType == 3;
        }

        /// <summary>
        /// Redirects the current step's next step to 1155. The item is shared with the table, so
        /// the change lasts for the session.
        /// </summary>
        public void ChangeNextStepToIntroFriends()
        {
            if (IsGuiding)
            {
                mCurrentGuideInfo.item.nextId = 1155;
            }
        }

        /// <summary>
        /// True only after the connect step has opened its dialog.
        /// </summary>
        public bool IsGuidingConnectFacebook()
        {
            return IsGuiding && mCurrentStepInitialized && mCurrentGuideInfo.item.command == "guide_connect_facebook";
        }

        /// <summary>
        /// For dimType 3 steps, keeps an overlay camera in line with the main camera. The camera is
        /// created once, at one depth above the NGUI camera or at 100; it clears only depth and
        /// draws only Guide3D. On a frame with no usable texture, a screen-sized one with a 24-bit
        /// depth buffer is created; once it exists on the device, it is passed to the NPC view
        /// every frame.
        /// </summary>
        public void UpdateGuideCamera()
        {
            if (!IsHighlight3DBuilding())
            {
                return;
            }

            if (Camera.main == null)
            {
                return;
            }

            if (mGuideCamera == null)
            {
                GameObject cameraObj = new GameObject("GuideCamera");
                mGuideCamera = cameraObj.AddComponent<Camera>();

                Camera UICamera = NGUITools.FindCameraForLayer(LayerMask.NameToLayer("NGUI"));
                if (UICamera != null)
                {
                    mGuideCamera.depth = UICamera.depth + 1;
                }
                else
                {
                    mGuideCamera.depth = 100;
                }
                mGuideCamera.clearFlags = CameraClearFlags.Depth;
                mGuideCamera.backgroundColor = Color.clear;

                mGuideCamera.cullingMask = 1 << LayerMask.NameToLayer("Guide3D");
            }

            if (mGuideCamera != null && Camera.main != null)
            {
                if (mHighLighted3DTex != null && mHighLighted3DTex.IsCreated())
                {
                    mGuideCamera.targetTexture = mHighLighted3DTex;
                    if (UIGuideNpcHandler.Sington() != null)
                    {
                        UIGuideNpcHandler.Sington().SetHightLighted3DBuilding(mHighLighted3DTex);
                    }
                }
                else
                {
                    mHighLighted3DTex = new RenderTexture(Screen.width, Screen.height, 24);
                    mGuideCamera.targetTexture = mHighLighted3DTex;
                }

                mGuideCamera.transform.position = Camera.main.transform.position;
                mGuideCamera.fieldOfView = Camera.main.fieldOfView;
                mGuideCamera.transform.localRotation = Camera.main.transform.rotation;
            }
        }

        /// <summary>
        /// For dimType 3 steps, moves the step's button, child and special objects, with all their
        /// descendants, into Guide3D and saves each top object's layer; with reset set, it puts
        /// them back. A reset gives every descendant its top object's saved layer. Objects are
        /// found with GameObject.Find, so only active ones are affected.
        /// </summary>
        void ChangeTargetLayer(bool reset)
        {
            if (mCurrentGuideInfo != null && IsHighlight3DBuilding())
            {
                if (mCurrentGuideInfo.item.buttonName != "null")
                {
                    GameObject btn = GameObject.Find(mCurrentGuideInfo.item.buttonName);
                    if (btn != null)
                    {

                        if (!reset)
                        {
                            oldLayerChildButton = btn.layer;
                        }
                        Transform[] tempTransform = btn.GetComponentsInChildren<Transform>();
                        foreach (Transform child in tempTransform)
                        {
                            if (reset)
                            {
                                child.gameObject.layer = oldLayerChildButton;
                            }
                            else
                            {
                                child.gameObject.layer = LayerMask.NameToLayer("Guide3D");
                            }
                        }
                    }
                }

                if (mCurrentGuideInfo.item.buttonNameChild != "null")
                {
                    GameObject btn = GameObject.Find(mCurrentGuideInfo.item.buttonNameChild);
                    if (btn != null)
                    {
                        if (!reset)
                        {
                            oldLayerButton = btn.layer;
                        }
                        Transform[] tempTransform = btn.GetComponentsInChildren<Transform>();
                        foreach (Transform child in tempTransform)
                        {
                            if (reset)
                            {
                                child.gameObject.layer = oldLayerButton;
                            }
                            else
                            {
                                child.gameObject.layer = LayerMask.NameToLayer("Guide3D");
                            }
                        }
                    }
                }

                if (mCurrentGuideInfo.item.specialBtnName != "normal")
                {
                    GameObject btn = GameObject.Find(mCurrentGuideInfo.item.specialBtnName);
                    if (btn != null)
                    {
                        if (!reset)
                        {
                            oldLayerSpecilButton = btn.layer;
                        }
                        Transform[] tempTransform = btn.GetComponentsInChildren<Transform>();
                        foreach (Transform child in tempTransform)
                        {
                            if (reset)
                            {
                                child.gameObject.layer = oldLayerSpecilButton;
                            }
                            else
                            {
                                child.gameObject.layer = LayerMask.NameToLayer("Guide3D");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches only direct children; their descendants keep their own active flags.
        /// </summary>
        public static void SetAllChildrenActive(GameObject parent, bool value)
        {
            if (parent == null)
            {
                return;
            }
            for (int i = 0; i < parent.transform.childCount; i++)
            {
                Transform child = parent.transform.GetChild(i);
                if (child != null)
                {
                    child.gameObject.SetActive(value);
                }
            }
        }

        void ShowSpotLightOnBase(bool show)
        {
            // For now, the highlight only shows at 2nd stage and 2nd base. 
            if (BattleMgr.Sington().StageId == mSecondStageID)
            {
                // Finds the spotlight node under the headquarters object and shows or hides it.
                GameObject hqRoot = GameObject.Find(mUGCBuildingHeadquarters);
                if (hqRoot != null)
                {
                    Transform effectLight = FindNode(hqRoot.transform, mEffectSpotLightNodeInBase);
                    if (effectLight != null)
                    {
                        effectLight.gameObject.SetActive(show);
                    }
                }
            }
        }
    }
}
