/*
 * Plays the dialogue shown when a stage begins or ends. ReceiveStageBeginData caches the stage's
 * NPC entries. Show stores the callback and mode, then loads the NPC's spawn effect and either a
 * model whose name contains "Siren" or a ship followed by a model; the asset callbacks place these
 * before ShowStoryUI runs. The stage's dialog XML is loaded or reused and filtered to the begin or
 * end entries. Then either the story view opens, or StoryEnded runs the callback at once and
 * despawns what was spawned. StoryNpcs entry 0 serves the begin story and entry 1 the end story.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Xml.Serialization;
using System;
using pxtemplate;
using FireEngine;
using Object = UnityEngine.Object;

namespace PririVia
{
    class BattleStoryMgr : EventHandler
    {
        /// <summary>
        /// The values match the BeginOrEnd codes that CreateStoryList filters on: 1 for the begin
        /// story, 2 for the end story.
        /// </summary>
        enum StoryTypeEnum
        {
            BeginStory = 1,
            EndStory = 2,
        }

        /// <summary>
        /// Filled by ReceiveStageBeginData and read by index. Entry 0 is used when IsStageBegin is
        /// true, entry 1 when it is false.
        /// </summary>
        public List<StageTemplate_General.Npc> StoryNpcs = new List<StageTemplate_General.Npc>();

        public List<BattleStoryItem> StoryList = new List<BattleStoryItem>();
        /// <summary>
        /// Runs once per Show, from StoryEnded, with an empty string.
        /// </summary>
        private DataReturnStringCallback OnStoryFinished = null;

        public int CurrentStageId = 0;
        public bool IsStageBegin = false;      //ture为关卡开始播放剧情，false为关卡结束播放剧情

        /// <summary>
        /// Parsed dialog file for CurrentStageId, cached so that a second Show for the same stage
        /// can refilter it without reloading.
        /// </summary>
        private BattleStoryWrap battleStoryWrap = null;

        public GameObject NPCObj = null;
        public GameObject BornVFXObj = null;
        public GameObject shipObj = null;

        /// <summary>
        /// The asset names requested last. OnBundleLoaded compares the loaded name against them to
        /// tell the effect from the model.
        /// </summary>
        string modelName = string.Empty;
        string bornVfxName = string.Empty;
        string shipName = "SnakeShipAll";

        private static BattleStoryMgr mSington = null;
        /// <summary>
        /// Lazily created on the first call and shared afterwards.
        /// </summary>
        public static BattleStoryMgr Sington()
        {
            if (mSington == null)
            {
                mSington = new BattleStoryMgr();
            }
            return mSington;
        }

        /// <summary>
        /// For any battle type other than a normal stage or a test level, StoryNpcs stays empty.
        /// Show then skips the models and goes straight to the dialogue.
        /// </summary>
        public void ReceiveStageBeginData()
        {
            StoryNpcs.Clear();
            if (BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BGEIN_TYPE_STAGE ||
                BattleInfoModel.Sington().battleBeginType == EnumBattleBeginType.BATTLE_BEGIN_TYPE_TESTLEVEL)
            {
                //普通关卡开始后的剧情事件
                uint stageId = BattleMgr.Sington().StageId;

                StageTemplate_General currentStage = TemplateInfoModel.Sington().GetStageTemplate_General(stageId);
                if (currentStage != null)
                {
                    StoryNpcs.AddRange(currentStage.npcs);
                }
            }
        }

        //对话剧情展示(包括剧情出现与消失)
        int stageID;
        /// <summary>
        /// CurrentStageId is not updated here. ShowStoryUI compares it with stageID to decide
        /// whether the dialog file must be loaded again.
        /// </summary>
        public void Show(int stageId, DataReturnStringCallback callBack, bool stageBegin)
        {
            this.OnStoryFinished = callBack;
            this.IsStageBegin = stageBegin;
            stageID = stageId;
            ShowNpcModel();
        }

        private void ShowStoryUI()
        {
            // Stage changed: record the new id and load its file. Same stage with a cached file:
            // only refilter it. Same stage but nothing cached, for example after a failed load:
            // load again.
            if (CurrentStageId != stageID)
            {
                CurrentStageId = stageID;
                GetStoryList();
            }
            else if (battleStoryWrap != null)
            {
                CreateStoryList();
            }
            else
            {
                GetStoryList();
            }
        }

        /// <summary>
        /// Every branch ends in ShowStoryUI. It runs directly when there is no usable NPC, and
        /// otherwise from OnBundleLoaded once the model has been placed.
        /// </summary>
        private void ShowNpcModel()
        {
            // Cleared first so that a model-only path does not attach the NPC to a ship left over
            // from an earlier Show.
            shipObj = null;
            if (IsStageBegin)
            {
                // An asset_id of 0 means there is no model to show for this entry.
                if (StoryNpcs.Count >= 1 && StoryNpcs[0].asset_id != 0)
                {
                    modelName = FireVersionFile.Sington().GetAssetByID(StoryNpcs[0].asset_id);
                    bornVfxName = FireVersionFile.Sington().GetAssetByID(StoryNpcs[0].npc_born_fx);
                    FireResMgr.Sington().GetAsset(bornVfxName, OnBundleLoaded);
                    // Siren models are loaded on their own. Any other model needs the ship loaded
                    // first; OnShipModelLoaded requests the model only after shipObj exists, so
                    // OnBundleLoaded can attach the model to it.
                    if (modelName.Contains("Siren"))
                    {
                        FireResMgr.Sington().GetAsset(modelName, OnBundleLoaded);
                    }
                    else
                    {
                        FireResMgr.Sington().GetAsset(shipName, OnShipModelLoaded);
                    }
                }
                else
                {
                    ShowStoryUI();
                }
            }
            else
            {
                if (StoryNpcs.Count >= 2 && StoryNpcs[1].asset_id != 0)
                {
                    modelName = FireVersionFile.Sington().GetAssetByID(StoryNpcs[1].asset_id);
                    bornVfxName = FireVersionFile.Sington().GetAssetByID(StoryNpcs[1].npc_born_fx);
                    FireResMgr.Sington().GetAsset(bornVfxName, OnBundleLoaded);
                    if (modelName.Contains("Siren"))
                    {
                        FireResMgr.Sington().GetAsset(modelName, OnBundleLoaded);
                        // Only the end-of-stage Siren appearance plays this sound.
                        AudioManager.Sington().PlaySoundByName("battle_boss_teleport", false);
                    }
                    else
                    {
                        FireResMgr.Sington().GetAsset(shipName, OnShipModelLoaded);
                    }
                }
                else
                {
                    ShowStoryUI();
                }
            }
        }

        /// <summary>
        /// If the ship asset or its instance is null, this returns before requesting the model, so
        /// no model is placed and ShowStoryUI is not reached through this path.
        /// </summary>
        void OnShipModelLoaded(string resname, UnityEngine.Object obj)
        {
            if (obj == null)
            {
                return;
            }

            GameObject ship = Global.Instantiate(obj) as GameObject;
            if (ship == null)
            {
                return;
            }
            shipObj = ship;

            // Hides the head, body and tail parts and shows the captain part, so the ship appears
            // as its captain section only. A missing part is skipped.
            Transform temp = GetTransform(shipObj, "SnakeShipHead");
            if (temp != null)
            {
                temp.gameObject.SetActive(false);
            }
            temp = GetTransform(shipObj, "SnakeShipBody");
            if (temp != null)
            {
                temp.gameObject.SetActive(false);
            }
            temp = GetTransform(shipObj, "SnakeShipTail");
            if (temp != null)
            {
                temp.gameObject.SetActive(false);
            }
            temp = GetTransform(shipObj, "SnakeShipCaptain");
            if (temp != null)
            {
                temp.gameObject.SetActive(true);
            }

            FireResMgr.Sington().GetAsset(modelName, OnBundleLoaded);
        }

        /// <summary>
        /// Searches the node itself and all its descendants, including inactive ones, and returns
        /// the first transform with exactly this name, or null.
        /// </summary>
        Transform GetTransform(GameObject node, string name)
        {
            Transform[] children = node.GetComponentsInChildren<Transform>(true);
            Transform characterAttach = null;
            foreach (Transform trans in children)
            {
                if (trans.name.Equals(name))
                {
                    characterAttach = trans;
                    break;
                }
            }
            return characterAttach;
        }

        /// <summary>
        /// Shared callback for both the spawn effect and the model. If resName equals bornVfxName,
        /// the effect branch handles it even when the model has the same name.
        /// </summary>
        void OnBundleLoaded(string resName, UnityEngine.Object obj)
        {
            if (obj == null)
            {
                return;
            }

            float posX = 0f;
            float posZ = 0f;
            uint direction = 0;

            // The NPC's x maps to world X and its y to world Z; height is fixed at 0.3.
            if (IsStageBegin)
            {
                posX = (float)StoryNpcs[0].x;
                posZ = (float)StoryNpcs[0].y;
                direction = StoryNpcs[0].npc_direction;
            }
            else
            {
                posX = (float)StoryNpcs[1].x;
                posZ = (float)StoryNpcs[1].y;
                direction = StoryNpcs[1].npc_direction;
            }
            

            GameObject go = Global.Instantiate(obj) as GameObject;
            if (resName == bornVfxName)
            {
                go.transform.localPosition = new Vector3(posX, 0.3f, posZ);
                go.transform.localScale = Vector3.one;
                BornVFXObj = go;
                // The prefab's own auto-destroy component is reused if present. Either way its
                // lifetime is set to 2.0.
                FireAutoDestroyComponent temp = BornVFXObj.GetComponent<FireAutoDestroyComponent>();
                if (temp == null)
                {
                    temp = BornVFXObj.AddComponent<FireAutoDestroyComponent>();
                }
                temp.mLifeTime = 2.0f;
            }
            else if (resName == modelName)
            {
                NPCObj = go;
                AnimComponent ac = NPCObj.GetComponent<AnimComponent>();
                if (ac == null)
                {
                    ac = NPCObj.AddComponent<AnimComponent>();
                }
                ac.SetAniamtion(AnimationStatus.None);
                NPCObj.transform.localPosition = new Vector3(posX, 0.3f, posZ);
                GameObject parentgo = NPCObj;
                // With a ship present, the ship takes the NPC position and a reset transform. The
                // NPC is placed at the ship's CharacterAttach child, or at the ship root if that
                // child is missing, and the ship becomes the object that is turned and focused.
                if (shipObj != null)
                {
                    shipObj.transform.localPosition = new Vector3(posX, 0.3f, posZ);
                    shipObj.transform.localScale = Vector3.one;
                    shipObj.transform.localRotation = Quaternion.identity;

                    Transform temp = GetTransform(shipObj, "CharacterAttach");
                    if (temp == null)
                    {
                        temp = shipObj.transform;
                    }
                    NPCObj.transform.parent = temp;
                    NPCObj.transform.localPosition = Vector3.zero;
                    NPCObj.transform.localRotation = Quaternion.identity;

                    parentgo = shipObj;
                }
                // Runs after any reparenting, so with a ship the camera targets the ship's world
                // position.
                BattleCameraMovement.Sington().MoveCameraFromCurrentPositionToTarget(parentgo.transform.position, 2.0f);

                // Rotate adds to the current rotation. A ship was reset to identity above, so the
                // result is absolute: 1 keeps 0°, 2 gives 90°, 3 gives 180° and 4 gives -90° about
                // Y. A model without a ship turns relative to its prefab rotation. Other values
                // leave it unrotated.
                switch (direction)
                {
                    case 1:
                        parentgo.transform.Rotate(new Vector3(0, 0, 0));
                        break;
                    case 2:
                        parentgo.transform.Rotate(new Vector3(0, 90, 0));
                        break;
                    case 3:
                        parentgo.transform.Rotate(new Vector3(0, 180, 0));
                        break;
                    case 4:
                        parentgo.transform.Rotate(new Vector3(0, -90, 0));
                        break;
                }
                // Reached only for the model, not for the effect, so the dialogue waits until the
                // NPC is in place.
                ShowStoryUI();
            }
        }

        public void GetStoryList()
        {
            // Cleared before the asynchronous load. Until LoadBattleStoryBack stores a result,
            // ShowStoryUI treats the stage as not cached.
            battleStoryWrap = null;

            // Example: stage 1203 reads template/stage/dialog/dialogs_1203.xml.
            string fileName = String.Format("template/stage/dialog/dialogs_{0}.xml", CurrentStageId);
            string relativePath = FireResMgr.Sington().GetStageDialogInfoPath(fileName);
            WWWFileLoader.LoadWWWFile(relativePath, LoadBattleStoryBack);
        }

        /// <summary>
        /// When no bytes arrive, the story ends at once so the caller's callback still runs.
        /// </summary>
        void LoadBattleStoryBack(byte[] bytes)
        {
            if (bytes != null)
            {
                MemoryStream ms = new MemoryStream(bytes);
                using (System.IO.StreamReader r = new System.IO.StreamReader(ms))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(BattleStoryWrap));
                    battleStoryWrap = xs.Deserialize(r) as BattleStoryWrap;
                    r.Close();
                    r.Dispose();
                    CreateStoryList();
                }
            }
            else
            {
                StoryEnded();
            }
        }

        /// <summary>
        /// Rebuilds StoryList from the cached file on every Show, keeping only the entries for the
        /// current phase.
        /// </summary>
        private void CreateStoryList()
        {
            StoryList.Clear();
            for (int index = 0; index < battleStoryWrap.StoryList.Length; index++)
            {
                if (IsStageBegin)
                {
                    if (battleStoryWrap.StoryList[index].BeginOrEnd == 1)
                    {
                        StoryList.Add(battleStoryWrap.StoryList[index]);
                    }
                }
                else
                {
                    if (battleStoryWrap.StoryList[index].BeginOrEnd == 2)
                    {
                        StoryList.Add(battleStoryWrap.StoryList[index]);
                    }
                }
            }

            // With no entries for this phase, the view is never opened and the callback runs right
            // away.
            if (StoryList.Count == 0)
            {
                StoryEnded();
            }
            else
            {
                UIManager.Instance.OpenView(FrameDefine.UIBattleStory);
            }
        }

        /// <summary>
        /// Public so that code outside this class can end the story as well as the empty and
        /// failed-load paths here.
        /// </summary>
        public void StoryEnded()
        {
            // Runs before any cleanup, for both phases.
            OnStoryFinished(string.Empty);

            if (IsStageBegin)
            {
                // The current phase's NPC is despawned only when its no_despawn is 0: the effect
                // at once, the model and ship after 5 seconds. If no_despawn is nonzero, the
                // objects stay in the scene.
                if (StoryNpcs.Count >= 1 && StoryNpcs[0].no_despawn == 0u)
                {
                    if (BornVFXObj != null)
                    {
                        Object.Destroy(BornVFXObj);
                    }
                    if (NPCObj != null)
                    {
                        Object.Destroy(NPCObj, 5f);
                    }
                    if (shipObj != null)
                    {
                        Object.Destroy(shipObj, 5.0f);
                    }
                }
            }
            else
            {
                if (StoryNpcs.Count >= 2 && StoryNpcs[1].no_despawn == 0u)
                {
                    if (BornVFXObj != null)
                    {
                        Object.Destroy(BornVFXObj);
                    }
                    if (NPCObj != null)
                    {
                        Object.Destroy(NPCObj, 5f);
                    }
                    if (shipObj != null)
                    {
                        Object.Destroy(shipObj, 5.0f);
                    }
                }
            }
            // The references are cleared in every case, so objects that were kept are no longer
            // tracked here.
            BornVFXObj = null;
            NPCObj = null;
            shipObj = null;
        }
    }
}
