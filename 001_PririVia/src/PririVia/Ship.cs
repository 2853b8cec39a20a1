/*
 * Drives a fleet ship actor in a Unity scene. Once its model loads, the ship is parented under the
 * ships root, its head, captain, body and tail nodes are looked up, and one of them is shown
 * according to the model type and the visibility flag. The health bar, attack range and character
 * are requested through the Add methods and load on their own. Update attaches each of them to a
 * named node only after both the ship and that part report ResLoadFinished. Update then turns the
 * captain toward a look-at target, expires the turn indicators and re-levels the attack range
 * every few frames, while Destroy releases the HUD parts and the wisp effect and drops the cached
 * node and script references.
 */
using System;

using UnityEngine;

using FireEngine;


namespace PririVia
{
    public class Ship : Creature
    {
        /// <summary>
        /// Animation controller of the attached character model; Update sets it when the character
        /// attaches, adding the component to the model if it is missing.
        /// </summary>
        public AnimComponent mAnimScript = null;

        private string mWispModelName = string.Empty;
        private GameObject mCharacterModel = null;
        /// <summary>
        /// Character actor created by AddCharacter; its attached flag below gates the health bar
        /// attach, the captain look-at and the deferred wisp effect.
        /// </summary>
        private Character mCharacter = null;
        private bool mCharacterAttached = false;

        private Blood mHudBlood = null;
        /// <summary>
        /// False until Update has attached the bar; reset each time a new bar is created.
        /// </summary>
        private bool mHudBloodAttached = false;

        private AttackRange mHudAttackRange = null;
        private bool mAttackRangeAttached = false;
        /// <summary>
        /// Height the attack range is held at by StayAboveWater, replaced by the range's own Y
        /// position at the moment it is attached.
        /// </summary>
        private float mRangePosYInBattle = 0.3f;

        //左右转身指示器(只有船长需要)
        private GameObject mLeftTurnIndicatorNode = null;
        private GameObject mRightTurnIndicatorNode = null;
        /// <summary>
        /// Seconds each indicator stays visible; zero or below means that side is idle.
        /// </summary>
        private float mLeftIndicatorTimer = 0f;
        private float mRightIndicatorTimer = 0f;

        /// <summary>
        /// Effect id from FireEffectMgr; 0 means no wisp effect exists, which is how
        /// AddWispModelToShip and Destroy tell whether one was created.
        /// </summary>
        private ulong mWispModelId = 0;
        /// <summary>
        /// Set by NeedWispModel so the effect can be created later, once the character has
        /// attached.
        /// </summary>
        private bool mWispModelNeeded = false;

        //攻击范围贴水刷新计数
        private int mRangeCounter = 0;

        //船长转身控制
        private Transform mLookAtTrans = null;
        /// <summary>
        /// Last accepted facing direction for the captain, kept unchanged when a new target lies
        /// too far behind the ship.
        /// </summary>
        private Vector3 mLookAtVector = Vector3.one;
        /// <summary>
        /// Id of the look-at target, written into the replay record every frame alongside this
        /// ship's own client id.
        /// </summary>
        private ulong mLookAtClientID = 0;
        
        //船只显示状态
        private GameObject mShipHeadNode = null;
        private GameObject mShipBodyNode = null;
        private GameObject mShipTailNode = null;
        private GameObject mShipCaptainNode = null;
        
        public Transform hitchAttachFront = null;
        public Transform hitchAttachBack = null;
        
        /// <summary>
        /// Which of the four ship nodes is shown; a type set before the model loads takes effect
        /// when FindShipModelNode runs.
        /// </summary>
        private SHIP_MODEL_TYPE_ENUM mShipModelType = SHIP_MODEL_TYPE_ENUM.SHIP_BODY_MODEL;
        /// <summary>
        /// When false, whichever node matches the model type is hidden, as is the character model.
        /// </summary>
        public bool mIsShipVisible = true;
        
        //攻击范围UI大小系数
        private float mAttackRangeScale = 1f;
        
        public Ship(ulong id, uint commandID)
            : base(id, commandID)
        {

        }
        
        //获取角色脚本
        public Character GetCharacter()
        {
            return mCharacter;
        }
        
        //获取血条脚本
        public Blood HudBlood
        {
            get
            {
                return mHudBlood;
            }
        }

        //获取攻击范围脚本
        public AttackRange HudAttachRange
        {
            get
            {
                return mHudAttackRange;
            }
        }

        /// <summary>
        /// Parenting and node lookup happen only when both the GameObject and the ships root exist;
        /// otherwise the node fields stay null and later DisplayShipModel calls change nothing.
        /// </summary>
        protected override void OnLoadGameObject(object data)
        {
            base.OnLoadGameObject(data);

            SetLayer(9);
            if (GameObject != null && ObjectRoot.Sington().GetShipsRoot() != null)
            {
                GameObject.transform.parent = ObjectRoot.Sington().GetShipsRoot();
                FindShipModelNode();
            }
        }

        protected override void OnLoadRes(string strName, UnityEngine.Object obj)
        {
            base.OnLoadRes(strName, obj);
            // Announces that this unit's resources are loaded, after the base class has processed
            // them.
            EventMgr.Sington().FireEvent(EventDef.BATTLE_UNIT_ONLOAD_RES, this, null, 0, 0);
        }

        public override void Init()
        {
            base.Init();
        }

        public override void Destroy()
        {
            // The health bar and the range are separate entities attached to this ship, so each is
            // destroyed explicitly, and the wisp effect is removed through its stored id.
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
            if (mWispModelId != 0)
            {
                FireEffectMgr.Sington().DelEffect(mWispModelId);
            }
            mWispModelId = 0;
            mWispModelNeeded = false;

            mLeftTurnIndicatorNode = null;
            mRightTurnIndicatorNode = null;

            mShipHeadNode = null;
            mShipCaptainNode = null;
            mShipBodyNode = null;
            mShipTailNode = null;

            hitchAttachBack = null;
            hitchAttachFront = null;

            mLookAtTrans = null;
            mCharacterModel = null;
            mCharacter = null;
            mAnimScript = null;
            
        }

        public override void Update()
        {
            base.Update();

            // The bar gets its per-frame update only after it has been attached.
            if (mHudBlood != null && mHudBloodAttached)
            {
                mHudBlood.Update();
            }
            // The bar waits for the ship, the bar itself and the character, so it is always
            // attached after the character; it starts at full (1.0) fleet health.
            if (mHudBlood != null && mResLoadFinished && mHudBlood.ResLoadFinished && !mHudBloodAttached && mCharacterAttached)
            {
                mHudBlood.SetProgressValue(1.0f, HEALTH_TYPE.FLEET_HEALTH);
                string attachName = "EffectAttachHead";
                FireLogger.LogMsg("add entity to ship" + attachName);
                // Placed one unit above the EffectAttachHead node and scaled down a hundredfold on
                // every axis.
                Vector3 position = new Vector3(0f, 1f, 0f);
                Vector3 scale = new Vector3(0.01f, 0.01f, 0.01f);
                this.AttachEntity(mHudBlood, attachName, position, Quaternion.identity, scale);
                mHudBloodAttached = true;
            }

            // Attached once, using the scale given to AddHudAttachRange on all three axes, so a
            // scale of 1.5 gives (1.5, 1.5, 1.5).
            if (mHudAttackRange != null && mResLoadFinished && mHudAttackRange.ResLoadFinished && !mAttackRangeAttached)
            {
                String attachName = "RangeAttach";
                Vector3 position = new Vector3(0.0f, 0.0f, 0.0f);
                Vector3 scale = new Vector3(mAttackRangeScale, mAttackRangeScale, mAttackRangeScale);

                AttachEntity(mHudAttackRange, attachName, position, UnityEngine.Quaternion.identity, scale);
                mAttackRangeAttached = true;
                
                // The height at attach time becomes the level that StayAboveWater holds the range
                // at further down.
                mRangePosYInBattle = mHudAttackRange.GetPosition().y; 
                
                // The indicator nodes are looked up in the ship hierarchy, so this runs only now
                // that the range is attached under it.
                GetAttackRangeTurnIndicator();
            }

            if (mCharacter != null && mResLoadFinished && mCharacter.ResLoadFinished && !mCharacterAttached)
            {
                string attachName = "CharacterAttach";
                Vector3 position = new Vector3(0f, 0f, 0f);
                Vector3 scale = Vector3.one;
                AttachEntity(mCharacter, attachName, position, Quaternion.identity, scale);
                mCharacterAttached = true;

                // Searches the attach node's children, inactive ones included, for the first
                // object with an Animation component; that object becomes the character model used
                // for animation and for the visibility toggle.
                Transform tra = UIManager.FindNode(this.GameObject.transform, "CharacterAttach");

                Transform[] havepart = tra.gameObject.GetComponentsInChildren<Transform>(true);
                for (int i = 0; i < havepart.Length; i++)
                {
                    if (havepart[i].GetComponent<Animation>() != null)
                    {
                        this.mAnimScript = havepart[i].gameObject.GetComponent<AnimComponent>();
                        if (this.mAnimScript == null)
                        {
                            this.mAnimScript = havepart[i].gameObject.AddComponent<AnimComponent>();
                        }

                        this.mCharacterModel = havepart[i].gameObject;

                        break;
                    }
                }

                // A wisp requested before the character attached is created here; the request flag
                // is read only at this point.
                if (mWispModelNeeded)
                {
                    AddWispModelToShip();
                    mWispModelNeeded = false;
                }
            }

            // CharacterLookAtUpdate dereferences the character's GameObject, so it runs only after
            // the character has attached.
            if (mCharacterAttached)
            {
                //shipCaptainLookAt
                CharacterLookAtUpdate();
            }

            //update turnIndicator
            if (mLeftIndicatorTimer > 0f || mRightIndicatorTimer > 0f)
            {
                // Skipped once both timers are at zero or below.
                IndicatorTimerUpdate();
            }

            // The counter is compared before it increments, so StayAboveWater runs once every
            // seven updates: values 0 to 5 fail the test, at 6 it passes and the counter is reset
            // to 0.
            if (mHudAttackRange != null && mAttackRangeAttached)
            {
                //staysAboveWater
                if ((mRangeCounter ++) > 5)
                {
                    mRangeCounter = 0;
                    mHudAttackRange.StayAboveWater(mRangePosYInBattle);
                }
            }
        }

        //update船长朝向
        private void CharacterLookAtUpdate()
        {
            // Turns the captain toward the look-at target on the horizontal plane, or toward the
            // ship's forward direction when there is no target.
            Transform captainTrans = mCharacter.GameObject.transform;

            //无目标时朝向当前船的正前方
            Vector3 nowForward = GameObject.transform.forward;
            Vector3 target = Vector3.one;
            if (mLookAtTrans == null)
            {
                mLookAtVector = nowForward;
            }
            else
            {
                // Y is zeroed so the captain only yaws. A target more than 145 degrees from the
                // ship's forward keeps the previous direction: one directly astern (180) is
                // ignored, while one abeam (90) is accepted.
                target = mLookAtTrans.position - captainTrans.position;
                target.y = 0;
                float angle = Vector3.Angle(target, nowForward);
                if (angle <= 145f)
                {
                    mLookAtVector = target;
                }
            }

            Quaternion rotation = Quaternion.LookRotation(mLookAtVector);

            // Each frame covers the fraction deltaTime / turnToTargetTime of the remaining
            // rotation, clamped to 1; with deltaTime 0.02 and turnToTargetTime 0.2, the captain
            // closes 10% of the gap per frame.
            captainTrans.rotation = Quaternion.Slerp(captainTrans.rotation, rotation, Mathf.Clamp01(Time.deltaTime / SystemInfoModel.Sington().turnToTargetTime));

            // A look-at replay event is recorded on every frame the captain is attached, keyed by
            // the fleet controller's client id.
            ReplayStreamRecord.Instance().Add(ActorCtrlMgr.Sington().FleetCtrl.GetClientID(), new ReplayEventFleetMemberLookAtPosition(ClientID, mLookAtClientID));
        }

        public override void SetWeaponModelName(string name)
        {

        }

        /// <summary>
        /// Creates the bar and starts loading it only when none exists; later calls do nothing, and
        /// Update attaches the bar once it has loaded.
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

        public override void AddHudAttachRange( uint faction, uint type, float scale)
        {
            // A range is created only once and only for a positive scale; a scale of 0 or less
            // leaves the ship without one.
            if (mHudAttackRange == null && scale > 0f)
            {
                string strRangeName = "EffectRangeLeader";
                // Faction 1 selects the explorer captain range, faction 2 the friendly leader
                // range, and any other value the enemy range.
                if (faction == 1)
                {
                    strRangeName = "EffectRangeExplorerCaptain";
                }
                else if (faction == 2)
                {
                    strRangeName = "EffectRangeFriendLeader";
                }
                else
                {
                    strRangeName = "EffectRangeEnemy";
                }
                mHudAttackRange = new AttackRange(0, 0);
                mHudAttackRange.Name = strRangeName;
                mHudAttackRange.Load();
                // Stored here for Update to apply when it attaches the range.
                mAttackRangeScale = scale;
                mAttackRangeAttached = false;
            }

        }
        private void AddWispModelToShip()
        {
            // The id guard keeps repeated calls from adding a second effect; the effect is
            // parented to EffectAttachHead, or to the ship root when that node is missing.
            if (mWispModelId == 0)
            {
                Transform trans = GetTransform("EffectAttachHead");
                if (trans == null)
                {
                    trans = this.transform;
                }
                mWispModelId = FireEffectMgr.Sington().AddEffect(mWispModelName, trans.position, trans.rotation, trans, null);
            }
        }
        /// <summary>
        /// Only records the request; Update creates the effect when the character attaches.
        /// </summary>
        public void NeedWispModel(string name)
        {
            mWispModelNeeded = true;
            mWispModelName = name;
        }
        public override void AddCharacter(string name)
        {
            // A null or empty name is ignored and only the first character is created; its id
            // comes from FireActorIDProducer, not from this ship's id.
            if (!String.IsNullOrEmpty(name))
            {
                if (mCharacter == null)
                {
                    mCharacter = new Character(FireEngine.FireActorIDProducer.AwardGUID(), ActorCtrlMgr.Sington().mCommandCacheID);

                    mCharacter.Name = name;
                    mCharacter.Load();
                    mCharacterAttached = false;
                }
            }
        }

        private void FindShipModelNode()
        {
            // Each node is optional; a missing node stays null and is skipped when nodes are shown
            // or hidden.
            Transform trans = GetTransform("SnakeShipHead");
            if (trans != null)
            {
                mShipHeadNode = trans.gameObject;
            }
            trans = GetTransform("SnakeShipCaptain");
            if (trans != null)
            {
                mShipCaptainNode = trans.gameObject;
            }
            trans = GetTransform("SnakeShipBody");
            if (trans != null)
            {
                mShipBodyNode = trans.gameObject;
            }
            trans = GetTransform("SnakeShipTail");
            if (trans != null)
            {
                mShipTailNode = trans.gameObject;
            }
            // Applies the model type chosen before loading, now that the nodes exist.
            DisplayShipModel(mShipModelType);
            
            hitchAttachFront = GetTransform("HitchAttachFront");
            hitchAttachBack = GetTransform("HitchAttachBack");
        }

        /// <summary>
        /// Also toggles the character model found during attach, so hiding the ship hides that
        /// model too.
        /// </summary>
        public void SetShipModelVisible(bool flag)
        {
            mIsShipVisible = flag; 
            DisplayShipByTypeAndStatus();

            //同时控制关联人物模型的显隐
            if (mCharacterModel != null)
            {
                mCharacterModel.SetActive(mIsShipVisible);
            }
        }

        public void DisplayShipModel(SHIP_MODEL_TYPE_ENUM type)
        {
            mShipModelType = type;
            DisplayShipByTypeAndStatus();
        }
        /// <summary>
        /// At most one node ends up active: the one matching the type (head, captain, body, or tail
        /// for any other value), and only while the ship is visible. Every other node is
        /// deactivated, so a head type with visibility off leaves all four nodes hidden.
        /// </summary>
        private void DisplayShipByTypeAndStatus()
        {
            if (mShipModelType == SHIP_MODEL_TYPE_ENUM.SHIP_HEAD_MODEL)
            {
                if (mShipHeadNode != null)
                {
                    if (mIsShipVisible)
                    {
                        mShipHeadNode.SetActive(true);
                    }
                    else
                    {
                        mShipHeadNode.SetActive(false);
                    }
                }
                if (mShipCaptainNode != null)
                {
                    mShipCaptainNode.SetActive(false);
                }
                if (mShipBodyNode != null)
                {
                    mShipBodyNode.SetActive(false);
                }
                if (mShipTailNode != null)
                {
                    mShipTailNode.SetActive(false);
                }
            }
            else if (mShipModelType == SHIP_MODEL_TYPE_ENUM.SHIP_CAPTAIN_MODEL)
            {
                if (mShipCaptainNode != null)
                {
                    if (mIsShipVisible)
                    {
                        mShipCaptainNode.SetActive(true);
                    }
                    else
                    {
                        mShipCaptainNode.SetActive(false);
                    }
                    
                }
                if (mShipHeadNode != null)
                {
                    mShipHeadNode.SetActive(false);
                }
                if (mShipBodyNode != null)
                {
                    mShipBodyNode.SetActive(false);
                }
                if (mShipTailNode != null)
                {
                    mShipTailNode.SetActive(false);
                }
            }
            else if (mShipModelType == SHIP_MODEL_TYPE_ENUM.SHIP_BODY_MODEL)
            {
                if (mShipBodyNode != null)
                {
                    if (mIsShipVisible)
                    {
                        mShipBodyNode.SetActive(true);
                    }
                    else
                    {
                        mShipBodyNode.SetActive(false);
                    }
                }
                if (mShipHeadNode != null)
                {
                    mShipHeadNode.SetActive(false);
                }
                if (mShipCaptainNode != null)
                {
                    mShipCaptainNode.SetActive(false);
                }
                if (mShipTailNode != null)
                {
                    mShipTailNode.SetActive(false);
                }
            }
            else 
            {
                if (mShipHeadNode != null)
                {
                    mShipHeadNode.SetActive(false);
                }
                if (mShipCaptainNode != null)
                {
                    mShipCaptainNode.SetActive(false);
                }
                if (mShipBodyNode != null)
                {
                    mShipBodyNode.SetActive(false);
                }
                if (mShipTailNode != null)
                {
                    if (mIsShipVisible)
                    {
                        mShipTailNode.SetActive(true);
                    }
                    else
                    {
                        mShipTailNode.SetActive(false);
                    }
                }
            }
        }

        //从范围描述上抓取两个指示器子节点
        private void GetAttackRangeTurnIndicator()
        {
            Transform trans = null;
            // Lookup runs only while the range is attached and only for a side not already cached;
            // each node found starts hidden until SetAttackRangeTurnIndicator shows it.
            if (!mAttackRangeAttached)
            {
                return;
            }
            if (mLeftTurnIndicatorNode == null)
            {
                trans = GetTransform("EffectRangeExplorerCaptainLeft");
                if (trans != null)
                {
                    mLeftTurnIndicatorNode = trans.gameObject;
                    mLeftTurnIndicatorNode.SetActive(false);
                }
            }
            if (mRightTurnIndicatorNode == null)
            {
                trans = GetTransform("EffectRangeExplorerCaptainRight");
                if (trans != null)
                {
                    mRightTurnIndicatorNode = trans.gameObject;
                    mRightTurnIndicatorNode.SetActive(false);
                }
            }
        }

        //显示探险船长的左右转身指示器
        public void SetAttackRangeTurnIndicator(uint direction)
        {
            //LEFT
            if (direction == 0 && mLeftTurnIndicatorNode != null)
            {
                // Direction 0 shows the left node and direction 1 the right node; any other value,
                // or a side whose node was not found, changes nothing.
                mLeftTurnIndicatorNode.SetActive(true);
                //默认显示0.5S
                mLeftIndicatorTimer = 0.5f;
                // With the other timer at zero, the next IndicatorTimerUpdate takes it below zero
                // and hides that side, so only one indicator stays lit.
                mRightIndicatorTimer = 0f;
            }
            else if (direction == 1 && mRightTurnIndicatorNode != null) //RIGHT
            {
                mRightTurnIndicatorNode.SetActive(true);
                mRightIndicatorTimer = 0.5f;
                mLeftIndicatorTimer = 0f;
            }
        }

        //控制船长的朝向 
        public void ExplorerLookAtTarget(ulong clientID, Transform trans)
        {
            // Stores the target for CharacterLookAtUpdate to read every frame; a null transform
            // turns the captain back to the ship's forward direction.
            mLookAtClientID = clientID;
            mLookAtTrans = trans;
        }

        //控制范围指标的时效性
        private void IndicatorTimerUpdate()
        {
            // A timer at zero or above counts down, and its node is hidden on the frame the timer
            // drops below zero, so a 0.5 s timer hides the node on the first frame after half a
            // second has passed.
            if (mLeftIndicatorTimer >= 0f)
            {
                mLeftIndicatorTimer -= Time.deltaTime;
                if (mLeftIndicatorTimer < 0f && mLeftTurnIndicatorNode != null)
                {
                    mLeftTurnIndicatorNode.SetActive(false);
                }
            }
            if (mRightIndicatorTimer >= 0f)
            {
                mRightIndicatorTimer -= Time.deltaTime;
                if (mRightIndicatorTimer < 0f && mRightTurnIndicatorNode != null)
                {
                    mRightTurnIndicatorNode.SetActive(false);
                }
            }
        }
    }
}
