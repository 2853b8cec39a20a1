/*
 * An enemy unit that sets itself up when its model loads. It moves under the monsters root, takes
 * layer 13, gets a box collider sized to Bound and an AnimComponent, and collects its tintable
 * materials. Requests made before the model exists are kept as flags and applied later: the
 * display scale, tower base and wave effect in OnLoadGameObject, and the blood bar, attack-range
 * ring, rotate-follow script and scale tween in Update once mResLoadFinished is set. Hit tinting,
 * turret targeting and tower-base create/destroy are also recorded to ReplayStreamRecord under the
 * relevant client ID. Destroy releases the HUD objects, the wave effect, the tower base and the
 * material list.
 */
using FireEngine;
using System.Collections.Generic;
using UnityEngine;
using PririVia;
using System;

namespace PririVia
{
    // 怪物类
    public class Monster : Creature
    {
        public Monster(ulong id, uint commandID)
            : base(id, commandID)
        {
        }

        // 动作组件
        public AnimComponent mAnimScript = null;

        /// <summary>
        /// Added to the GameObject by Update once the model has loaded after AddTowerFollowScript.
        /// </summary>
        private RotateFollow mRotateFollow = null;

        // 怪物的显示大小，默认为1
        private float mMonsterDisplayScale = 1;

        /// <summary>
        /// Set by AddTowerFollowScript and cleared by Update once the component has been added, so
        /// it is added only once.
        /// </summary>
        private bool mNeedTowerFollowScript = false;

        /// <summary>
        /// A pending scale tween from ReduceSize. Update starts it once the resources are loaded,
        /// then clears the flag.
        /// </summary>
        private bool mNeedReduceSize = false;
        private float mReduceTime = 0;
        private Vector3 mReduceToScale = Vector3.one;

        /// <summary>
        /// Seconds of red hit tint left. SetHitColor sets it and Update counts it down by the frame
        /// delta.
        /// </summary>
        private float mHitRedColorTimer = 0.0f;

        /// <summary>
        /// Read only in OnLoadGameObject, so NeedAddTowerBase has to be called before the model
        /// loads.
        /// </summary>
        private bool mNeedTowerBase = false;
        private string mTowerBaseAssetName = string.Empty;
        private GameObject mTowerBaseObject = null;

        /// <summary>
        /// Starts with an empty handler, so OnLoadGameObject can invoke it without a null check.
        /// </summary>
        public event System.Action OnMonsterGameObjectLoadFinish = () => { };

        /// <summary>
        /// 头顶血条
        /// </summary>
        private Blood mHudBlood = null;
        public Blood HudBlood
        {
            get
            {
                return mHudBlood;
            }
        }
        /// <summary>
        /// Stays false until Update has attached the loaded bar to the head hang point. Update
        /// skips the bar until then.
        /// </summary>
        private bool mHudBloodAttached = false;

        /// <summary>
        /// 攻击范围
        /// </summary>
        private AttackRange mHudAttackRange = null;
        public AttackRange HudAttachRange
        {
            get
            {
                return mHudAttackRange;
            }
        }
        /// <summary>
        /// mAttackRangeScale holds the ring size given to AddHudAttachRange. It is divided by the
        /// display scale when the ring is attached.
        /// </summary>
        private bool mAttackRangeAttached = false;
        private float mAttackRangeScale = 1;

        /// <summary>
        /// A wave effect id of 0 means no effect exists. mWaveEffectNeeded marks a request that is
        /// waiting for the GameObject.
        /// </summary>
        private ulong mWaveEffectId = 0;
        private bool mWaveEffectNeeded = false;
        private string mWaveEffectName = string.Empty;

        public RotateFollow RotateFlw
        {
            get
            {
                return mRotateFollow;
            }
        }

        public override void Init()
        {
            base.Init();
        }

        override protected void OnLoadGameObject(object data)
        {
            // The order matters: layer, parent and scale are applied first; then the collider,
            // animation component and material list, which need the model; then the tower base and
            // wave effect; and the load event fires last.
            base.OnLoadGameObject(data);

            // 设置为敌人
            this.SetLayer(13);

            // Scale set through SetMonsterDisplayScale before load could not reach the missing
            // transform, so it is applied here. A value of 1 is skipped because it is already the
            // default.
            if (GameObject != null && ObjectRoot.Sington().GetMonstersRoot() != null)
            {
                GameObject.transform.parent = ObjectRoot.Sington().GetMonstersRoot();
                if (mMonsterDisplayScale != 1)
                {
                    GameObject.transform.localScale = new Vector3(mMonsterDisplayScale, mMonsterDisplayScale, mMonsterDisplayScale);
                }
            }

            if (GameObject != null)
            {
                // An existing BoxCollider is reused rather than duplicated. Its center and size
                // are overwritten from Bound either way.
                BoxCollider bc = GameObject.GetComponent<BoxCollider>();
                if (bc == null)
                {
                    bc = GameObject.AddComponent<BoxCollider>();
                }
                bc.center = Bound.center;
                bc.size = Bound.size;
            }

            // Includes inactive children. Only the first transform with an Animation gets an
            // AnimComponent, because of the break.
            Transform[] allTrans = GameObject.GetComponentsInChildren<Transform>(true);
            foreach (Transform tran in allTrans)
            {
                if (tran.GetComponent<Animation>() != null)
                {
                    mAnimScript = tran.gameObject.GetComponent<AnimComponent>();
                    if (mAnimScript == null)
                    {
                        mAnimScript = tran.gameObject.AddComponent<AnimComponent>();
                    }
                    break;
                }
            }

            // Done after load so that SetHitColor has materials to tint.
            GetModelShader();

            if (mNeedTowerBase)
            {
                LoadTowerBase();
            }

            if (mWaveEffectNeeded)
            {
                AddWaveEffectToMonster();
            }

            OnMonsterGameObjectLoadFinish();
        }

        protected override void OnLoadRes(string strName, UnityEngine.Object obj)
        {
            base.OnLoadRes(strName, obj);

            // Fires after the base has handled the resource, with this monster as the sender.
            EventMgr.Sington().FireEvent(EventDef.BATTLE_UNIT_ONLOAD_RES, this, null, 0, 0);
        }

        public override void Destroy()
        {
            // Every HUD object and effect is released and its reference reset. A later Update then
            // finds nothing to update or attach.
            base.Destroy();

            if (mHudBlood != null)
            {
                mHudBlood.Destroy();
            }
            mHudBlood = null;

            if (mHudAttackRange != null)
            {
                mHudAttackRange.Destroy();
            }
            mHudAttackRange = null;

            if (mWaveEffectId != 0)
            {
                FireEngine.FireEffectMgr.Sington().DelEffect(mWaveEffectId);
            }
            mWaveEffectId = 0;
            mWaveEffectNeeded = false;

            mAnimScript = null;
            mRotateFollow = null;

            if (mTowerBaseObject != null)
            {
                DestroyTower(mTowerBaseObject);
            }

            if (null != mMaterialList)
            {
                mMaterialList.Clear();
            }
            mMaterialList = null;

            // Records the destroy counterpart of the create event logged in OnTowerBaseLoaded,
            // then clears the ID so it is logged only once.
            if (mTowerBaseClientID != 0)
            {
                ReplayStreamRecord.Instance().Add(mTowerBaseClientID, new ReplayEventDestroyObject());
                mTowerBaseClientID = 0;
            }
        }

        public override void Update()
        {
            base.Update();

            // The 0.001 threshold absorbs float error. For example, a timer of 0.3 with a 0.1
            // delta falls below 0.001 on the third frame, and the normal colors are restored once.
            if (mHitRedColorTimer > 0.001f)
            {
                mHitRedColorTimer -= BattleMgr.Sington().FrameDeltaTime;
                if (mHitRedColorTimer < 0.001f)
                {
                    ResetToNormalColor();
                }
            }

            if (mHudBlood != null && mHudBloodAttached)
            {
                mHudBlood.Update();
            }
            if (mHudAttackRange != null && mAttackRangeAttached)
            {
                mHudAttackRange.Update();
            }

            // Attaches once, after both the monster and the bar have loaded. The bar scale 0.01 is
            // divided by the display scale so its world size does not change: at display scale 2
            // the local scale is 0.005. A zero scale is treated as 1 to avoid dividing by zero.
            if (mHudBlood != null && mResLoadFinished && mHudBlood.ResLoadFinished && !mHudBloodAttached)
            {
                mHudBlood.SetProgressValue(1.0f, HEALTH_TYPE.MONSTER_BUILDING_HEALTH);
                string hangPoint = "EffectAttachHead";

                Vector3 delta = new Vector3(0.0f, 1.0f, 0.0f);
                float bloodScale = mMonsterDisplayScale;
                if (bloodScale == 0.0f)
                {
                    bloodScale = 1.0f;
                }
                Vector3 newScale = new Vector3(0.01f / bloodScale, 0.01f / bloodScale, 0.01f / bloodScale);
                AttachEntity(mHudBlood, hangPoint, delta, Quaternion.identity, newScale);
                mHudBloodAttached = true;
            }

            if (mHudAttackRange != null && mResLoadFinished && mHudAttackRange.ResLoadFinished && !mAttackRangeAttached)
            {
                string hangPoint = "RangeAttach";
                // Pushes the ring down by the monster's height plus 0.2. At y = 3 the local offset
                // is -3.2.
                float height = -GetPosition().y - 0.2f;
                Vector3 delta = new Vector3(0.0f, height, 0.0f);
                float rangeScale = mMonsterDisplayScale;
                if (rangeScale == 0.0f)
                {
                    rangeScale = 1.0f;
                }
                // Ring scale over display scale; with scale 4 and display scale 2 the ring's local
                // scale is 2.
                Vector3 newScale = new Vector3(mAttackRangeScale / rangeScale, mAttackRangeScale / rangeScale, mAttackRangeScale / rangeScale);
                AttachEntity(mHudAttackRange, hangPoint, delta, Quaternion.identity, newScale);
                mAttackRangeAttached = true;

                // The ring starts hidden. DisplayAttackRange(false) also records a replay event
                // with target 0 and clears every turret target.
                DisplayAttackRange(false);
                mHudAttackRange.GameObject.SetActive(false);
            }

            if (mRotateFollow == null && mResLoadFinished && mNeedTowerFollowScript)
            {
                mRotateFollow = GameObject.AddComponent<RotateFollow>();
                mNeedTowerFollowScript = false;
            }

            if (mNeedReduceSize && mResLoadFinished)
            {
                mNeedReduceSize = false;
                TweenScale.Begin(GameObject, mReduceTime, mReduceToScale);
            }

        }

        /// <summary>
        /// Creates and loads the bar only once. Attaching happens later in Update, after both
        /// resources finish loading.
        /// </summary>
        public override void AddHudBlood()
        {
            if (mHudBlood == null)
            {
                mHudBlood = new Blood(0, 0);
                mHudBlood.SetMaster(this);
                mHudBlood.Name = "UIBloodBar";
                mHudBlood.Load();
                mHudBloodAttached = false;
            }
        }

        /// <summary>
        /// 目标为null则为非锁定效果
        /// </summary>
        public override void DisplayAttackRange(bool flag, Transform target = null, ulong targetClientID = 0)
        {
            // Logged before any other step, even when GameObject is null. mHudAttackRange must be
            // non-null here.
            ReplayStreamRecord.Instance().Add(ClientID, new ReplayEventTurretTarget(targetClientID));

            mHudAttackRange.Show(flag);

            if (GameObject == null)
            {
                return;
            }

            // Every Turret under the model gets the target while the ring is shown, and null while
            // it is hidden.
            Turret[] turrets = GameObject.GetComponentsInChildren<Turret>();
            if (turrets != null)
            {
                foreach (var turret in turrets)
                {
                    if (turret != null)
                    {
                        turret.Target = flag ? target : null;
                    }
                }
            }
        }

        /// <summary>
        /// 攻击范围框是否存在
        /// </summary>
        public bool AttackRangeExist()
        {
            if (mHudAttackRange != null && mHudAttackRange.GameObject != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only stores the request; the TweenScale starts in Update after loading.
        /// </summary>
        public override void ReduceSize(float second, Vector3 toScale)
        {
            mNeedReduceSize = true;
            mReduceTime = second;
            mReduceToScale = toScale;
        }

        public override void AddTowerFollowScript()
        {
            mNeedTowerFollowScript = true;
        }

        /// <summary>
        /// A zero scale is ignored, so the stored scale is never 0. Before load, the value is
        /// applied in OnLoadGameObject.
        /// </summary>
        public override void SetMonsterDisplayScale(float scale)
        {
            if (scale != 0)
            {
                mMonsterDisplayScale = scale;
                if (GameObject != null && GameObject.transform != null)
                {
                    GameObject.transform.localScale = new Vector3(mMonsterDisplayScale, mMonsterDisplayScale, mMonsterDisplayScale);
                }
            }
        }

        public float GetMonsterDisplayScale()
        {
            return mMonsterDisplayScale;
        }

        /// <summary>
        /// Resets the ring state so that AddHudAttachRange can create a new one.
        /// </summary>
        public void RemoveHudAttachRange()
        {
            if (null != mHudAttackRange)
            {
                mHudAttackRange.Destroy();
            }
            mHudAttackRange = null;
            mAttackRangeAttached = false;
            mAttackRangeScale = 1;
        }

        /// <summary>
        /// Creates a ring only for faction 4, a positive scale and no existing ring. Type 20
        /// selects EffectRangeEnemyLong, 90 and 270 select EffectRangeMob, 360 selects
        /// EffectRangeTower, and 0 or any other type loads nothing.
        /// </summary>
        public override void AddHudAttachRange(uint faction, uint type, float scale)
        {
            if (scale > 0 && mHudAttackRange == null && faction == 4)
            {
                string hasPath = string.Empty;
                bool willLoad = false;
                if (type == 0)
                {

                }
                else if (type == 20)
                {
                    hasPath = "EffectRangeEnemyLong";
                    willLoad = true;
                }
                else if (type == 90)
                {
                    hasPath = "EffectRangeMob";
                    willLoad = true;
                }
                else if (type == 270)
                {
                    hasPath = "EffectRangeMob";
                    willLoad = true;
                }
                else if (type == 360)
                {
                    hasPath = "EffectRangeTower";
                    willLoad = true;
                }

                if (willLoad)
                {
                    mHudAttackRange = new AttackRange(0, 0);
                    mHudAttackRange.Name = hasPath;
                    mHudAttackRange.Load();
                    mAttackRangeScale = scale;
                    mAttackRangeAttached = false;
                }
            }
        }

        /// <summary>
        /// Clears the pending flag first. An existing effect id blocks a second effect. The effect
        /// is attached at "WakeAttach", or at the monster's own transform if that point is missing.
        /// </summary>
        private void AddWaveEffectToMonster()
        {
            mWaveEffectNeeded = false;
            if (mWaveEffectId == 0)
            {
                Transform waveTransform = GetTransform("WakeAttach");
                if (waveTransform == null)
                {
                    waveTransform = this.transform;
                }

                mWaveEffectId = FireEngine.FireEffectMgr.Sington().AddEffect(mWaveEffectName, waveTransform.position, waveTransform.rotation, waveTransform, null);
                SetWaveVisible(true);
            }

        }

        /// <summary>
        /// Checks only direct children, in order, and hides at most one. With type 0 it hides the
        /// first child whose name contains "Straight"; with any other type, the first whose name
        /// contains "Corner".
        /// </summary>
        public void SetBuildingWallVariations(int type)
        {
            Transform transform = GameObject.transform;
            GameObject childObject = null;

            for (int i = 0; i < transform.childCount; ++i)
            {
                childObject = transform.GetChild(i).gameObject;
                if ((childObject.name.Contains("Straight")) && (type == 0))
                {
                    childObject.SetActive(false);
                    break;
                }
                else if ((childObject.name.Contains("Corner")) && (type != 0))
                {
                    childObject.SetActive(false);
                    break;
                }
            }
        }

        /// <summary>
        /// Filled by GetModelShader. Destroy sets it to null.
        /// </summary>
        private List<Material> mMaterialList = new List<Material>(2);

        /// <summary>
        /// Collects materials from skinned and plain mesh renderers, inactive ones included. A
        /// material with _Tint or _Color is kept, and one with neither is skipped.
        /// Renderer.materials returns per-renderer instances, so tinting affects only this monster.
        /// </summary>
        private void GetModelShader()
        {
            mMaterialList.Clear();

            Renderer[] skinnedMeshRender = GameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            Material[] matTemp = null;
            foreach (SkinnedMeshRenderer smRender in skinnedMeshRender)
            {
                if (smRender != null)
                {
                    matTemp = smRender.materials;
                    foreach (Material mat in matTemp)
                    {
                        if (mat != null)
                        {
                            if (mat.HasProperty("_Tint"))
                            {
                                mMaterialList.Add(mat);
                                continue;
                            }
                            else if (mat.HasProperty("_Color")) // 建筑类的shader
                            {
                                mMaterialList.Add(mat);
                                continue;
                            }
                        }
                    }
                }
            }

            skinnedMeshRender = GameObject.GetComponentsInChildren<MeshRenderer>(true);
            foreach (Renderer smRender in skinnedMeshRender)
            {
                if (smRender != null)
                {
                    matTemp = smRender.materials;
                    foreach (Material mat in matTemp)
                    {
                        if (mat != null)
                        {
                            if (mat.HasProperty("_Tint"))
                            {
                                mMaterialList.Add(mat);
                                continue;
                            }
                            else if (mat.HasProperty("_Color")) // 建筑类的shader
                            {
                                mMaterialList.Add(mat);
                                continue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each material gets red on _Tint if it has one, otherwise on _Color. The countdown is
        /// then set from mobsRedSecondBeenHit. The replay event lists both properties, whichever
        /// ones the materials actually use.
        /// </summary>
        public void SetHitColor()
        {
            if (mMaterialList.Count == 0) return;

            Color tintColor1 = new Color(1, 0, 0, 1);
            Color tintColor2 = new Color(1, 0, 0, 1);
            for (int i = 0; i < mMaterialList.Count; i++)
            {
                if (mMaterialList[i].HasProperty("_Tint"))
                {
                    mMaterialList[i].SetColor("_Tint", tintColor1);
                    continue;
                }
                else if (mMaterialList[i].HasProperty("_Color")) // 建筑类的shader
                {
                    mMaterialList[i].SetColor("_Color", tintColor2);
                    continue;
                }
            }

            mHitRedColorTimer = SystemInfoModel.Sington().mobsRedSecondBeenHit;

            ReplayEventSetColor redEvent = new ReplayEventSetColor();
            redEvent.listNameColor.Add(new ReplayEventSetColor.NameColor("_Tint", tintColor1));
            redEvent.listNameColor.Add(new ReplayEventSetColor.NameColor("_Color", tintColor2));
            ReplayStreamRecord.Instance().Add(ClientID, redEvent);
        }

        /// <summary>
        /// Restores _Tint to black and _Color to white, and records the same pair for replay.
        /// </summary>
        private void ResetToNormalColor()
        {
            Color tintColor1 = new Color(0, 0, 0, 1);
            Color tintColor2 = new Color(1, 1, 1, 1);
            for (int i = 0; i < mMaterialList.Count; i++)
            {
                if (mMaterialList[i].HasProperty("_Tint"))
                {
                    mMaterialList[i].SetColor("_Tint", tintColor1);
                    continue;
                }
                else if (mMaterialList[i].HasProperty("_Color")) // 建筑类的shader
                {
                    mMaterialList[i].SetColor("_Color", tintColor2);
                    continue;
                }
            }

            ReplayEventSetColor redEvent = new ReplayEventSetColor();
            redEvent.listNameColor.Add(new ReplayEventSetColor.NameColor("_Tint", tintColor1));
            redEvent.listNameColor.Add(new ReplayEventSetColor.NameColor("_Color", tintColor2));
            ReplayStreamRecord.Instance().Add(ClientID, redEvent);
        }

        /// <summary>
        /// Applies the effect right away when the model exists; otherwise OnLoadGameObject applies
        /// it. A call while an effect already exists only updates the stored name.
        /// </summary>
        public void AddWaveEffect(string effectName)
        {
            mWaveEffectNeeded = true;
            mWaveEffectName = effectName;
            if (GameObject != null)
            {
                AddWaveEffectToMonster();
            }
        }

        public void SetWaveVisible(bool flag)
        {
            if (mWaveEffectId != 0)
            {
                FireEffectMgr.Sington().SetVisible(mWaveEffectId, flag);
            }
        }

        public override void NeedAddTowerBase(bool flag)
        {
            mNeedTowerBase = flag;
        }

        /// <summary>
        /// Clears the request first. When no asset name is set, it takes one from BottomAssetId. If
        /// the name is still empty, nothing loads; otherwise the asset loads asynchronously and
        /// arrives in OnTowerBaseLoaded.
        /// </summary>
        private void LoadTowerBase()
        {
            mNeedTowerBase = false;

            if (mTowerBaseAssetName == null || mTowerBaseAssetName.Equals(string.Empty) || mTowerBaseAssetName.Length == 0)
            {
                mTowerBaseAssetName = FireEngine.FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().BottomAssetId);
            }
            if (mTowerBaseAssetName != null && !mTowerBaseAssetName.Equals(string.Empty) && mTowerBaseAssetName.Length != 0)
            {
                FireResMgr.Sington().GetAsset(mTowerBaseAssetName, OnTowerBaseLoaded);
            }
        }

        /// <summary>
        /// The replay ID of the tower base. 0 means no create event has been recorded.
        /// </summary>
        private ulong mTowerBaseClientID = 0;

        /// <summary>
        /// Places the instance under the monsters root at the monster's position, lowered by
        /// BottomHeight, with unit scale and no rotation. A fresh GUID then logs its creation for
        /// replay, with its world position and forward direction.
        /// </summary>
        private void OnTowerBaseLoaded(string resName, UnityEngine.Object obj)
        {
            mTowerBaseObject = Global.Instantiate(obj) as GameObject;
            mTowerBaseObject.transform.parent = ObjectRoot.Sington().GetMonstersRoot();
            mTowerBaseObject.transform.localPosition = new Vector3(GetPosition().x, GetPosition().y - SystemInfoModel.Sington().BottomHeight, GetPosition().z);
            mTowerBaseObject.transform.localScale = Vector3.one;
            mTowerBaseObject.transform.localEulerAngles = new Vector3(0, 0, 0);

            mTowerBaseClientID = FireActorIDProducer.AwardGUID();
            UInt64 objectID = FireVersionFile.Sington().GetIDByName(resName);
            ReplayStreamRecord.Instance().Add(mTowerBaseClientID, new ReplayEventCreateObject(objectID, mTowerBaseObject.transform.position, mTowerBaseObject.transform.rotation * Vector3.forward, ReplayObjectType.SingleObject));
        }

        private void DestroyTower(GameObject obj)
        {
            if (null != obj)
            {
                GameObject.Destroy(obj);
            }
        }
    }
}
