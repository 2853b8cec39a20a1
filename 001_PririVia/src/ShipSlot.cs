/*
 * Builds one slot of a 3D fleet display from a ShipProperty. Assigning ShipPropertyData first
 * destroys what the slot spawned before. It then requests the hull, the character when enabled,
 * and the hitch setup. Each load finishes later in a callback that instantiates the object and
 * parents it under this slot. For the hull, which segment children are shown depends on mIndex
 * compared with UgcMgr's mEndShipIndex. Update then runs every frame to keep the character on
 * CharacterAttach, the wisp on EffectAttachHead, and the hitch linked between this slot and the
 * next one under FleetRoot.
 */
using UnityEngine;
using System.Collections;
using FireEngine;
using PririVia;
using pxmsg;

public class ShipSlot : MonoBehaviour
{
    /// <summary>
    /// When false, the ShipPropertyData setter skips the character request. mRoleObject then stays
    /// null, and the per-frame character placement in Update does nothing.
    /// </summary>
    public bool mLoadCharecter = true;

    /// <summary>
    /// Read in OnShipSlotResLoaded after the hull arrives; the wake effect is requested only when
    /// this is true.
    /// </summary>
    public bool mWillLoadShipWakeEffect;

    // Use this for initialization
    void Start()
    {
        // Reuses an existing BoxCollider or adds one, then sizes it. In the tall mode the box
        // spans local y from -1 to 7 (center 3, height 8). Otherwise it spans y from 0.2 to 2.2
        // (center 1.2, height 2). Both boxes are 2 wide and 4.5 deep.
        BoxCollider bcollider = gameObject.GetComponent<BoxCollider>();

        if (bcollider == null)
        {
            bcollider = gameObject.AddComponent<BoxCollider>();
        }

        if (bcollider != null)
        {
            //控制舰船缩略图的碰撞器
            if (mColliderMode)
            {
                bcollider.center = new Vector3(0, 3f, 0);
                bcollider.size = new Vector3(2f, 8f, 4.5f);
            }
            else
            {
                bcollider.center = new Vector3(0, 1.2f, 0);
                bcollider.size = new Vector3(2f, 2f, 4.5f);
            }
        }

        // The wisp load also runs on demand, but it returns at once unless mIndex is 0, so only
        // the first slot gets one here.
        ShowWispModel();
    }

    /// <summary>
    /// One callback serves every asset this slot requests. It picks the branch by comparing resName
    /// with the names stored in the fields, so a branch matches only while its field still holds
    /// that name. Each instantiated object is parented under this slot with zeroed local position
    /// and rotation and unit scale.
    /// </summary>
    private void OnShipSlotResLoaded(string resName, Object obj)
    {
        if (resName == "UIShipSelectedBeam")
        {
            mShipBeam = PririVia.Global.Instantiate(obj) as GameObject;
            mShipBeam.transform.parent = transform;
            mShipBeam.transform.localPosition = new Vector3(0, 0f, 0);
            mShipBeam.transform.localScale = Vector3.one;
            mShipBeam.transform.localEulerAngles = new Vector3(0, 0, 0);
            mShipBeam.SetActive(true);
        }
        else if (resName == mShipResName)
        {
            mShipObject = PririVia.Global.Instantiate(obj) as GameObject;
            mShipObject.transform.parent = transform;
            mShipObject.transform.localPosition = new Vector3(0, 0, 0);
            mShipObject.transform.localScale = Vector3.one;
            mShipObject.transform.localEulerAngles = new Vector3(0, 0, 0);
            
            // Segment choice, traced with mEndShipIndex 3: mIndex 0 shows the head, mIndex 1 and 2
            // show the body, and mIndex 3 and above show the tail. The mIndex 0 test comes first,
            // so slot 0 never takes the tail branch. With mEndShipIndex 0 or less, slot 0 shows
            // the captain instead of the head. A segment that is not found by name is skipped.
            if (mIndex == 0)
            {
                Transform snakeShipBody = UIManager.FindNode(mShipObject.transform, "SnakeShipBody");
                if (snakeShipBody != null)
                {
                    snakeShipBody.gameObject.SetActive(false);
                }
                Transform snakeShipTail = UIManager.FindNode(mShipObject.transform, "SnakeShipTail");
                if (snakeShipTail != null)
                {
                    snakeShipTail.gameObject.SetActive(false);
                }

                //是第一只战船的时候，会queue里面因为删除了舰船，导致后一只战船也不显示头部
                if (PririVia.UgcMgr.Sington().mEndShipIndex <= 0)
                {
                    //正在飞机逻辑的出发船，如果是第一只，那么应该显示舰船的类型为头是机舱布局
                    Transform snakeShipHead = UIManager.FindNode(mShipObject.transform, "SnakeShipHead");
                    if (snakeShipHead != null)
                    {
                        snakeShipHead.gameObject.SetActive(false);
                    }
                    Transform snakeShipCaptain = UIManager.FindNode(mShipObject.transform, "SnakeShipCaptain");
                    if (snakeShipCaptain != null)
                    {
                        snakeShipCaptain.gameObject.SetActive(true);
                    }
                }
                else
                {
                    //正常显示
                    Transform snakeShipHead = UIManager.FindNode(mShipObject.transform, "SnakeShipHead");
                    if (snakeShipHead != null)
                    {
                        snakeShipHead.gameObject.SetActive(true);
                    }
                    Transform snakeShipCaptain = UIManager.FindNode(mShipObject.transform, "SnakeShipCaptain");
                    if (snakeShipCaptain != null)
                    {
                        snakeShipCaptain.gameObject.SetActive(false);
                    }
                }
            }
            else if (mIndex >= PririVia.UgcMgr.Sington().mEndShipIndex)
            {
                //最后一只战船显示尾部
                Transform snakeShipHead = UIManager.FindNode(mShipObject.transform, "SnakeShipHead");
                if (snakeShipHead != null)
                {
                    snakeShipHead.gameObject.SetActive(false);
                }

                Transform snakeShipCaptain = UIManager.FindNode(mShipObject.transform, "SnakeShipCaptain");
                if (snakeShipCaptain != null)
                {
                    snakeShipCaptain.gameObject.SetActive(false);
                }

                Transform snakeShipBody = UIManager.FindNode(mShipObject.transform, "SnakeShipBody");
                if (snakeShipBody != null)
                {
                    snakeShipBody.gameObject.SetActive(false);
                }
                Transform snakeShipTail = UIManager.FindNode(mShipObject.transform, "SnakeShipTail");
                if (snakeShipTail != null)
                {
                    snakeShipTail.gameObject.SetActive(true);
                }
            }
            else
            {
                //正常显示
                Transform snakeShipHead = UIManager.FindNode(mShipObject.transform, "SnakeShipHead");
                if (snakeShipHead != null)
                {
                    snakeShipHead.gameObject.SetActive(false);
                }
                Transform snakeShipCaptain = UIManager.FindNode(mShipObject.transform, "SnakeShipCaptain");
                if (snakeShipCaptain != null)
                {
                    snakeShipCaptain.gameObject.SetActive(false);
                }

                Transform snakeShipBody = UIManager.FindNode(mShipObject.transform, "SnakeShipBody");
                if (snakeShipBody != null)
                {
                    snakeShipBody.gameObject.SetActive(true);
                }
                Transform snakeShipTail = UIManager.FindNode(mShipObject.transform, "SnakeShipTail");
                if (snakeShipTail != null)
                {
                    snakeShipTail.gameObject.SetActive(false);
                }
            }
            mShipObject.SetActive(true);
        }
        else if (resName == mCharecterResName)
        {
            mRoleObject = PririVia.Global.Instantiate(obj) as GameObject;
            mRoleObject.transform.parent = transform;
            mRoleObject.transform.localPosition = new Vector3(0, 0, 0);
            mRoleObject.transform.localScale = Vector3.one;
            mRoleObject.transform.localEulerAngles = new Vector3(0, 0, 0);
            mRoleObject.SetActive(true);
                        
            //fix bug 批量创建，自身对象无效问题
            this.gameObject.SetActive(true);
        }
        else if (resName == mShipQualityResName)
        {
            mShipHolder = PririVia.Global.Instantiate(obj) as GameObject;
            mShipHolder.transform.parent = transform;
            mShipHolder.transform.localPosition = new Vector3(0, 0.1f, 0);
            mShipHolder.transform.localScale = Vector3.one;
            mShipHolder.transform.localEulerAngles = new Vector3(0, 0, 0);
            mShipHolder.SetActive(true);
        }

        // The wake is requested only when the ship model itself has loaded, because it reads
        // mShipObject.
        if (mWillLoadShipWakeEffect && resName == mShipResName)
        {
            LoadEffectShipWakeALL();
        }
        
    }

    /// <summary>
    /// Waits frame by frame until the hull has been instantiated, then caches CharacterAttach;
    /// Update also retries the same lookup on its own until it succeeds.
    /// </summary>
    private IEnumerator LoadCharecterCo()
    {

        if (!(gameObject.activeSelf))
        {
            StopCoroutine("LoadCharecterCo");
            yield return 0;
        }

        while (true)
        {
            if (mShipObject != null)
            {
                break;
            }
            yield return 0;
        }

        mCharacterAttach = Common.GetTransform(gameObject, "CharacterAttach");
    }

    public void CreateCrown()
    {

    }

    /// <summary>
    /// The crown copy is kept inactive until LoadCrownCo runs. A coroutine's code up to its first
    /// yield runs inside StartCoroutine, so the crown is activated and placed at local (0, 1.3,
    /// -0.3) within this same call.
    /// </summary>
    void OnLoadCrownRes(string resName, Object obj)
    {
        mCrownGameObject = PririVia.Global.Instantiate(obj) as GameObject;

        if (mCrownGameObject != null)
        {
            mCrownGameObject.SetActive(false);
            StartCoroutine("LoadCrownCo");
        }
    }

    IEnumerator LoadCrownCo()
    {
        mCrownGameObject.SetActive(true);
        mCrownGameObject.transform.parent = transform;
        mCrownGameObject.transform.localPosition = new Vector3(0.0f, 1.3f, -0.3f);
        mCrownGameObject.transform.localScale = Vector3.one;
        mCrownGameObject.transform.localEulerAngles = Vector3.zero;

        yield return 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Runs only once the character exists. When mCharecterFaceToCamera is set, its world
        // rotation is forced to Y 180 every frame, so the parent's rotation never turns it.
        if (mRoleObject != null)
        {
            if (mCharecterFaceToCamera)
            {
                mRoleObject.transform.eulerAngles = new Vector3(0, 180f, 0);
            }

            //存在某个碰撞体没有挂载角色动画控制脚本的异常情况
            //需要一直update直到找到允许挂载位置
            if (mCharacterAttach == null)
            {
                mCharacterAttach = Common.GetTransform(gameObject, "CharacterAttach");
            }

            if (mCharacterAttach != null)
            {
                // Converting the attach point's local position through its parent gives the attach
                // point's world position. The character is moved there every frame rather than
                // being parented to it.
                mRoleObject.transform.position = mCharacterAttach.parent.TransformPoint(mCharacterAttach.transform.localPosition);
            }
        }

        // Retried every frame while the node is not found. The wisp is reparented whenever its
        // parent differs, which also covers a wisp that loaded before the node existed.
        if (wispAttachNode == null)
        {
            wispAttachNode = UIManager.FindNode(transform, "EffectAttachHead");
        }

        if (wispModel != null && wispAttachNode != null && wispModel.transform.parent != wispAttachNode)
        {
            wispModel.transform.parent = wispAttachNode;
            wispModel.transform.localPosition = Vector3.zero;
            wispModel.transform.localScale = Vector3.one;
        }
        
        // Hitch linking advances one step per frame. First it finds FleetRoot, then it collects
        // every ShipSlot under it including inactive ones, then it links. The entry is picked by
        // mIndex in that array rather than by this component, so it relies on array order matching
        // mIndex. That slot's HitchAttachBack becomes the front node and the next slot's
        // HitchAttachFront becomes the back node; the last slot gets no back node.
        if (fleetRoot == null)
        {
            fleetRoot = GameObject.Find("FleetRoot");
        }
        else if (wholeSlots == null)
        {
            wholeSlots = fleetRoot.GetComponentsInChildren<ShipSlot>(true);
        }
        else if (hitchScript != null && mIndex >= 0 && mIndex < wholeSlots.Length)
        {
            // A destroyed slot compares equal to null in Unity. If that happens, the array and
            // both nodes are reset, and the next frame collects the slots again.
            if (wholeSlots[mIndex] == null || wholeSlots[mIndex].transform == null)
            {
                wholeSlots = null;
                hitchScript.frontAttachNode = null;
                hitchScript.backAttachNode = null;
            }
            else
            {
                if (hitchScript.frontAttachNode == null)
                {
                    hitchScript.frontAttachNode = UIManager.FindNode(wholeSlots[mIndex].transform, "HitchAttachBack");
                }

                if (hitchScript.backAttachNode == null && mIndex + 1 < wholeSlots.Length && wholeSlots[mIndex + 1] != null)
                {
                    hitchScript.backAttachNode = UIManager.FindNode(wholeSlots[mIndex + 1].transform, "HitchAttachFront");
                }
            }
        }
    }

    public GameObject GetRoleObject()
    {
        return mRoleObject;
    }
    #region wisp

    /// <summary>
    /// If the equipped wisp id is in wispDataDic, the old model is destroyed immediately and the
    /// asset named by the template's model_art_id is requested. Otherwise any existing model is
    /// destroyed and the field cleared.
    /// </summary>
    public void ShowWispModel()
    {
        if (mIndex != 0)
        {
            return;
        }
        //显示精灵模型
        //判断mine里面精灵id和wispdata里面的是不是相同
        if (WispModel.Sington().wispDataDic.ContainsKey(RoleModel.Sington().EquipedWisp))
        {
            WispModel.WispInfo wispInfo = WispModel.Sington().wispDataDic[RoleModel.Sington().EquipedWisp];
            if (wispModel != null)
            {
                DestroyImmediate(wispModel);
            }
            pxtemplate.WispTemplate template = TemplateInfoModel.Sington().GetWisp(wispInfo.wisp.tid);
            if (template != null)
            {
                string resName = FireVersionFile.Sington().GetAssetByID(template.model_art_id);
                FireResMgr.Sington().GetAsset(resName, OnWispBundleLoaded);
            }

        }
        else if (wispModel != null)
        {
            Destroy(wispModel);
            wispModel = null;
        }
    }

    /// <summary>
    /// Null assets are ignored. If EffectAttachHead is not found yet, the wisp is left unparented
    /// until Update finds the node and moves it there.
    /// </summary>
    void OnWispBundleLoaded(string assetName, Object obj)
    {
        if (obj != null)
        {
            wispModel = null;
            wispModel = Global.Instantiate(obj) as GameObject;
            wispAttachNode = UIManager.FindNode(transform, "EffectAttachHead");
            wispModel.transform.parent = wispAttachNode;
            wispModel.transform.localPosition = Vector3.zero;
            wispModel.transform.localScale = Vector3.one;
        }
    }
    #endregion

    #region 

    /// <summary>
    /// Clears the delayed-play flag on the first AnimComponent in children and plays Victory 0.1 s
    /// later. Invoke looks the method up by its string name, so renaming DelayPlayVictoryAnimation
    /// stops the call. The join effect named by characterSelectVfx is requested at the same time.
    /// </summary>
    public void PlayJoinFleetEffect()
    {
        animScript = gameObject.GetComponentInChildren<AnimComponent>();
        if (animScript != null)
        {
            animScript.NeedDelayPlay = false;
            Invoke("DelayPlayVictoryAnimation", 0.1f);
        }

        string resName = FireEngine.FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().characterSelectVfx);

        FireResMgr.Sington().GetAsset(resName, OnJoinInFleetEffectLoaded);
    }

    /// <summary>
    /// Set by PlayJoinFleetEffect and read 0.1 s later; if it is null then, no animation plays.
    /// </summary>
    AnimComponent animScript;

    void DelayPlayVictoryAnimation()
    {
        if (animScript != null)
        {
            animScript.SetAniamtion(AnimationStatus.Victory);
        }
    }


    /// <summary>
    /// The effect is placed at the EffectAttachBody origin with identity rotation and unit scale.
    /// </summary>
    void OnJoinInFleetEffectLoaded(string assetName, Object obj)
    {
        if (obj != null)
        {
            GameObject effectGo = Global.Instantiate(obj) as GameObject;
            Transform attach = UIManager.FindNode(transform, "EffectAttachBody");
            effectGo.transform.parent = attach;
            effectGo.transform.localPosition = Vector3.zero;
            effectGo.transform.localRotation = Quaternion.identity;
            effectGo.transform.localScale = Vector3.one;
        }
    }
    #endregion

    #region Attach
    /// <summary>
    /// Only slots with mIndex up to 4 request the hitch prefab, so at most indices 0 to 4 are
    /// hitched.
    /// </summary>
    void LoadAttachSetup()
    {
        if (mIndex > 4)
        {
            return;
        }

        FireResMgr.Sington().GetAsset("HitchSetup", OnAttachSetupBundleLoaded);
    }

    /// <summary>
    /// Hitch state shared by the setup callback, Update's linking and the ShipPropertyData setter,
    /// which clears all four fields.
    /// </summary>
    HitchAttach hitchScript;
    GameObject fleetRoot;
    ShipSlot[] wholeSlots;
    GameObject hitchGo;

    void OnAttachSetupBundleLoaded(string resName, Object obj)
    {
        if (obj != null)
        {
            hitchGo = Global.Instantiate(obj) as GameObject;

            // Names count from one; for example, mIndex 2 gives "hitchNode3". A HitchAttach is
            // added when the prefab lacks one, so after this callback Update has a script to link
            // through.
            hitchGo.name = string.Format("hitchNode{0}", mIndex + 1);
            hitchGo.transform.parent = transform;
            hitchScript = hitchGo.GetComponent<HitchAttach>();
            hitchGo.transform.localRotation = Quaternion.identity;

            if (hitchScript == null)
            {
                hitchScript = hitchGo.AddComponent<HitchAttach>();
            }
        }
    }

    #endregion

    #region Wake
    Transform mWakeEffectTran;

    /// <summary>
    /// Needs a WakeAttach node under the hull; without it nothing is requested. It is called only
    /// after the hull has loaded, because it reads mShipObject.
    /// </summary>
    void LoadEffectShipWakeALL()
    {
        mWakeEffectTran = UIManager.FindNode(mShipObject.transform, "WakeAttach");

        if (mWakeEffectTran == null)
        {
            return;
        }

        string effectrWakeALL = "EffectShipWakeALL";

        FireResMgr.Sington().GetAsset(effectrWakeALL, new FireBundleDownloadTask.AssetLoadFinishCallback(OnLoadEffectShipWakeALLCallBack));
    }

    /// <summary>
    /// The wake sits 2 units behind the attach point along its local negative Z, under the node
    /// found when the request was made.
    /// </summary>
    void OnLoadEffectShipWakeALLCallBack(string resName, Object obj)
    {
        GameObject effectWakeALL = Global.Instantiate(obj) as GameObject;

        if (effectWakeALL != null)
        {
            effectWakeALL.gameObject.SetActive(true);
            effectWakeALL.transform.parent = mWakeEffectTran;
            effectWakeALL.transform.localRotation = Quaternion.identity;
            effectWakeALL.transform.localPosition = new Vector3(0, 0, -2f);
            effectWakeALL.transform.localScale = new Vector3(1, 1, 1);
        }
    }
    #endregion

    #region 数据结构
    /// <summary>
    /// Names of the assets last requested. OnShipSlotResLoaded matches incoming names against
    /// these, so the hull name is set before its request.
    /// </summary>
    private string mShipResName = "";
    private string mCharecterResName = "";
    private string mShipQualityResName = "";
    private GameObject mShipBeam = null;
    private GameObject mShipObject = null;
    private GameObject mRoleObject = null;
    private GameObject mShipHolder = null;
    private GameObject mCrownGameObject = null;
    private GameObject wispModel;
    private Transform wispAttachNode;

    /// <summary>
    /// Slot position in the fleet. It drives the segment choice, whether the wisp and hitch are
    /// loaded, the hitch node's name, and which entry of wholeSlots Update links.
    /// </summary>
    [SerializeField]
    private int mIndex = 0;
    public int IndexData
    {
        get
        {
            return mIndex;
        }

        set
        {
            mIndex = value;
        }
    }

    /// <summary>
    /// mCharecterFaceToCamera pins the character's world rotation in Update. mColliderMode picks
    /// the tall collider in Start, so it has effect only if set before Start runs.
    /// </summary>
    public bool mCharecterFaceToCamera = false;
    public bool mColliderMode = false;
    private ShipProperty mShipData = null;
    /// <summary>
    /// These statics are shared by every slot; each CreateWithData call overwrites mDragShip3D and
    /// mTempShipProperty.
    /// </summary>
    public static GameObject mDragShip3D = null;
    public static GameObject mTempShip = null;
    public static GameObject mTempCharecter = null;
    public static ShipProperty mTempShipProperty = null;
    public static string mTempShipResName = "";
    public static string mTempCharecterResName = "";

    /// <summary>
    /// Each assignment first destroys the beam, hull, holder, character and hitch objects. It also
    /// drops the cached fleet links so that Update rebuilds them. The crown and wisp are left as
    /// they are.
    /// </summary>
    public ShipProperty ShipPropertyData
    {
        get
        {
            return mShipData;
        }
        set
        {
            Destroy(mShipBeam);
            Destroy(mShipObject);
            Destroy(mShipHolder);
            Destroy(mRoleObject);
            Destroy(hitchGo);
            mShipBeam = null;
            mShipObject = null;
            mShipHolder = null;
            mRoleObject = null;
            mShipData = value;
            wholeSlots = null;
            fleetRoot = null;
            hitchScript = null;
            hitchGo = null;
            // With data, the hull asset is always "SnakeShipAll". The character is requested only
            // when mLoadCharecter is set and the art id maps to a non-empty name.
            if (mShipData != null)
            {
                mShipResName = "SnakeShipAll";

                FireResMgr.Sington().GetAsset(mShipResName, OnShipSlotResLoaded);
                if (mLoadCharecter)
                {
                    mCharecterResName = FireEngine.FireVersionFile.Sington().GetAssetByID(mShipData.CharacterArtId);
                    if (mCharecterResName != null && mCharecterResName != string.Empty)
                    {
                        FireResMgr.Sington().GetAsset(mCharecterResName, OnShipSlotResLoaded);
                    }
                }

                // Quality maps to a circle name: B is Rare, C Uncommon, F Legendary, E Epic, and
                // any other value Common.
                if (mShipData.ShipQuality == (uint)pxmsg.ShipQuality.SHIP_QUALITY_B)
                {
                    mShipQualityResName = "UIShipRarityCircleRare";
                }
                else if (mShipData.ShipQuality == (uint)pxmsg.ShipQuality.SHIP_QUALITY_C)
                {
                    mShipQualityResName = "UIShipRarityCircleUncommon";
                }
                else if (mShipData.ShipQuality == (uint)pxmsg.ShipQuality.SHIP_QUALITY_F)
                {
                    mShipQualityResName = "UIShipRarityCircleLegendary";
                }
                else if (mShipData.ShipQuality == (uint)pxmsg.ShipQuality.SHIP_QUALITY_E)
                {
                    mShipQualityResName = "UIShipRarityCircleEpic";
                }
                else
                {
                    mShipQualityResName = "UIShipRarityCircleCommon";
                }

                // A DragPanelContents3D is kept on the slot only while it holds data, and at most
                // one is added.
                if (gameObject.GetComponent<DragPanelContents3D>() == null)
                {
                    gameObject.AddComponent<DragPanelContents3D>();
                }
            }
            else
            {
                if (gameObject.GetComponent<DragPanelContents3D>() != null)
                {
                    Destroy(gameObject.GetComponent<DragPanelContents3D>());
                }
            }

            // Runs for null data too, so an emptied slot with mIndex up to 4 still requests a
            // hitch setup.
            LoadAttachSetup();


        }
    }

    /// <summary>
    /// Throws InvalidCastException when val is not a ShipProperty; a null value passes the cast and
    /// yields a slot with no ship. The new slot keeps mIndex 0, so it takes the first-slot segment
    /// path and loads the wisp in Start.
    /// </summary>
    public static GameObject CreateWithData(object val)
    {
        mTempShipProperty = (ShipProperty)(val);
        mDragShip3D = new GameObject("DragShip3D");
        ShipSlot tempShip = mDragShip3D.AddComponent<ShipSlot>();
        tempShip.mCharecterFaceToCamera = true;
        tempShip.ShipPropertyData = mTempShipProperty;
        return mDragShip3D;
    }

    /// <summary>
    /// Filled through Common.GetTransform by LoadCharecterCo or Update, and stays null until that
    /// lookup succeeds.
    /// </summary>
    private Transform mCharacterAttach = null;


    #endregion



}
