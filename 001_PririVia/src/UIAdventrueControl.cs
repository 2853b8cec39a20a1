/*
 * Drives the adventure map screen. It keeps the stamina text, bar and recovery countdown in step
 * with UIStaticDataManager, hands each stage page of the assigned AdventureData to the
 * UIMapControl in the matching list slot, and turns a click on a map region into a timed scroll. A
 * click highlights the region, stores it and sets mNeedMoveTime; Update then calls
 * UIMapDrageControl.Move each frame until that time runs out, and only then invokes the stage or
 * event callback with the stored object. UIMapControl can also queue a click through
 * DelayForOnClickStageItem, which Update fires once its delay has passed.
 */
using UnityEngine;
using System.Collections.Generic;
#region script comment
//----------------------------------------------
// Description : Script Actor
// 描述：UIAdventrueControl
//----------------------------------------------
#endregion script comment end
#region call the namespace
#endregion call the namespace end
public class UIAdventrueControl:MonoBehaviour
{
    //object variable
    #region event Register
    public PririVia.ObjDelegate _OnClickStageItemCallBack;
    /// <summary>
    /// Like the stage callback above, this is invoked from Update, not from the click handler, once
    /// the scroll started by OnClickEventItem has run out; its argument is the region's GameObject.
    /// </summary>
    public PririVia.ObjDelegate _OnClickEventItemCallBack;
    public PririVia.ObjDelegate _ClickBackButtonCallBack;
    public PririVia.ObjDelegate _ClickAddStaminaButtonCallBack;
    #endregion
    public UISprite Adventure_Map_Drag_Region_Texture;
    private UIMapDrageControl mUIMapDrageControl;
    /// <summary>
    /// Scroll speed in pixels per second. Each stage click overwrites it with distance divided by
    /// mNeedMoveTime, and OnClickEventItem divides by whatever value it holds at that moment.
    /// </summary>
    private float mNeedMoveSpeed = 400.0f;//单位：（像素/s）
    /// <summary>
    /// Remaining seconds of the click-driven scroll. While it is above zero, further item clicks
    /// are dropped and Update keeps moving the map.
    /// </summary>
    public float mNeedMoveTime;
    /// <summary>
    /// Direction sign, 1 or -1, multiplied into each frame's horizontal move.
    /// </summary>
    private int mMoveRatio = 1;

    public List<UIMapControl> mMapControlList = new List<UIMapControl>();

    /// <summary>
    /// Start replaces this with the main camera's pixel width; it scales scroll distances on
    /// screens at least 1300 wide.
    /// </summary>
    private float mPixelWidth = 960;//像素的总数
    //---------------- stamina
    public UILabel staminaRefreshLabel;
    public Transform staminaDescTrans;
    /// <summary>
    /// Seconds left until the next stamina point: the per-point recovery time minus
    /// TagStaminaUpdateTime, recomputed in Update.
    /// </summary>
    private float mStaminaUpdateTimer = 0f;
    //---------------  achievement
    public UILabel mAdventureAllStarCountLabel;
    private uint mAdventureAllStar;        //all star count
    /// <summary>
    /// Write-only; each assignment also rewrites the star-count label when one is linked.
    /// </summary>
    public uint AdventureAllStar
    {
        set
        {
            mAdventureAllStar = value;
            if (mAdventureAllStarCountLabel!=null)
            {
                mAdventureAllStarCountLabel.text = mAdventureAllStar.ToString();
            }
        }
    }

    public UILabel stamina_number;
    private string mStaminaNumber;
    public string PStaminaNumber
    {
        get
        {
            return mStaminaNumber;
        }
        set
        {
            mStaminaNumber = value;
            if (stamina_number!=null)
            {
                stamina_number.text = mStaminaNumber;
            }
        }
    }
    public UISlider stamina_silder;
    private float mStaminaSilder;
    public float PStaminaSilder
    {
        get
        {
            return mStaminaSilder;
        }
        set
        {
            mStaminaSilder = value;
            if (stamina_silder != null)
            {
                stamina_silder.value = mStaminaSilder;
            }
        }
    }
    /// <summary>
    /// Last stamina value written to the labels. Starting at 100000 makes the first Update refresh
    /// them unless stamina equals that value.
    /// </summary>
    uint mTagStaminaNumber = 100000;
    /// <summary>
    /// Last countdown shown, in whole seconds. The label is rewritten only when the recomputed
    /// value differs.
    /// </summary>
    private uint mTimeToIncreaseStamina = 1000;
    private PririVia.AdventureData mAdventureData;
    /// <summary>
    /// Assigning the data immediately pushes its stage pages to the map controls through InitView.
    /// </summary>
    public PririVia.AdventureData PAdventureData
    {
        get
        {
            return mAdventureData;
        }
        set
        {
            mAdventureData = value;
            InitView();
        }
    }

    /// <summary>
    /// Tells Update which callback to fire when the scroll ends: true after OnClickStageItem, false
    /// after OnClickEventItem.
    /// </summary>
    private bool mIsStage = true;
    #region mono
    void Awake()
    {
        // Clears titles and selection textures on every map already in the inspector list, so none
        // starts highlighted.
        AllMapLoseActivity();

        // Caches the countdown label found under the TimingLabel node and blanks it until Update
        // has a countdown to show.
        Transform staminaTimingLabelTrans = UIManager.FindNode(transform, "TimingLabel");
        if (staminaTimingLabelTrans != null)
        {
            staminaRefreshLabel = staminaTimingLabelTrans.GetComponent<UILabel>();
            if (staminaRefreshLabel != null)
            {
                staminaRefreshLabel.text = "";
            }
        }

        staminaDescTrans = UIManager.FindNode(transform, "SupplyCount");
    }
    void Start()
    {
        // Start runs after every Awake, so the drag control on the drag region is fetched here.
        // mPixelWidth switches from its 960 default to the real camera width.
        mUIMapDrageControl = Adventure_Map_Drag_Region_Texture.GetComponent<UIMapDrageControl>();
        mPixelWidth = Camera.main.pixelWidth;
    }
    #endregion
    /// <summary>
    /// Seconds until the queued auto-click. It starts at 0, so the first Update runs
    /// CheckAutoClickItem once with a null object; OnClickStageItem rejects that, and the delay
    /// stays negative and idle.
    /// </summary>
    float mAutoClickDelay;
    GameObject mAutoClickObj = null;
    /// <summary>
    /// Queues a simulated stage click on obj after delaySec seconds. A second call before it fires
    /// replaces the first.
    /// </summary>
    public void DelayForOnClickStageItem(float delaySec, GameObject obj)
    {
        mAutoClickDelay = delaySec;
        mAutoClickObj = obj;
    }
    // Update is called once per frame
    void Update()
    {
        // Rewrites the stamina text (as current/max) and the slider ratio only when stamina
        // differs from the last value shown.
        if (mTagStaminaNumber != UIStaticDataManager.Instance.PStamina)
        {
            PStaminaNumber = string.Format("{0}/{1}", (uint)UIStaticDataManager.Instance.PStamina, (uint)UIStaticDataManager.Instance.PMaxStamina);
            PStaminaSilder = UIStaticDataManager.Instance.PStamina / UIStaticDataManager.Instance.PMaxStamina;
            mTagStaminaNumber = (uint)UIStaticDataManager.Instance.PStamina;
        }
        if (mTimeToIncreaseStamina != UIStaticDataManager.Instance.TagStaminaUpdateTime)
        {
            // Example: 300 − 75 = 225 seconds left, which the branch below shows as 3m45s. A
            // result of 0 hides both the countdown label and the SupplyCount node.
            mStaminaUpdateTimer = PririVia.SystemInfoModel.Sington().recoverStaminaTimePerJustOne - UIStaticDataManager.Instance.TagStaminaUpdateTime;
            if (mTimeToIncreaseStamina != (uint)mStaminaUpdateTimer)
            {
                mTimeToIncreaseStamina = (uint)mStaminaUpdateTimer;
                if (staminaRefreshLabel != null)
                {
                    if (mTimeToIncreaseStamina != 0)
                    {
                        staminaRefreshLabel.gameObject.SetActive(true);
                        staminaDescTrans.gameObject.SetActive(true);
                        uint tagTimeMin = mTimeToIncreaseStamina / 60;
                        uint tagTimeSec = mTimeToIncreaseStamina % 60;
                        string tagTimeStr = string.Format("{0}m{1}s", tagTimeMin, tagTimeSec);
                        staminaRefreshLabel.text = tagTimeStr;
                    }
                    else
                    {
                        staminaRefreshLabel.gameObject.SetActive(false);
                        staminaDescTrans.gameObject.SetActive(false);
                    }
                }
            }
        }

        // Each frame moves the map by speed × direction × deltaTime. The frame on which the time
        // reaches zero fires the stored callback instead of moving, then clears mClickedObj.
        if (mNeedMoveTime > 0f)
        {
            mNeedMoveTime -= Time.deltaTime;
            if (mNeedMoveTime <= 0f)
            {
                if (mIsStage && _OnClickStageItemCallBack!=null)
                {
                    _OnClickStageItemCallBack(mClickedObj);
                }
                else if(!mIsStage && _OnClickEventItemCallBack!=null)
                {
                    _OnClickEventItemCallBack(mClickedObj);
                }
                mClickedObj = null;
            }
            else
            {
                if (mUIMapDrageControl!=null)
                {
                    mUIMapDrageControl.Move(new Vector2(mNeedMoveSpeed * mMoveRatio * Time.deltaTime, 0.0f));
                }
            }
        }

        // Once the queued delay goes negative, this stops running until DelayForOnClickStageItem
        // sets a new delay.
        if (mAutoClickDelay >= 0f)
        {
            CheckAutoClickItem();
        }
    }

    /// <summary>
    /// 刷新UI
    /// </summary>
    private void InitView()
    {
        if (mAdventureData == null)
        {
            return;
        }

        // Puts each stage page into list slot Index − 1 for Index 1 to 10, when the list is long
        // enough. Other Index values are skipped, and a later page with the same Index overwrites
        // the earlier one. mAdventrueControl is set before PStagePageData because that setter may
        // call DelayForOnClickStageItem on it.
        foreach (PririVia.StagePageData it in mAdventureData.PStagePageDataList)
        {
            if (it.Index == 1 && mMapControlList.Count >= 1)
            {
                mMapControlList[0].mAdventrueControl = this;
                mMapControlList[0].PStagePageData = it;
            }
            else if (it.Index == 2 && mMapControlList.Count >= 2)
            {
                mMapControlList[1].mAdventrueControl = this;
                mMapControlList[1].PStagePageData = it;
            }
            else if (it.Index == 3 && mMapControlList.Count >= 3)
            {
                mMapControlList[2].mAdventrueControl = this;
                mMapControlList[2].PStagePageData = it;
            }
            else if (it.Index == 4 && mMapControlList.Count >= 4)
            {
                mMapControlList[3].mAdventrueControl = this;
                mMapControlList[3].PStagePageData = it;
            }
            else if (it.Index == 5 && mMapControlList.Count >= 5)
            {
                mMapControlList[4].mAdventrueControl = this;
                mMapControlList[4].PStagePageData = it;
            }
            else if (it.Index == 6 && mMapControlList.Count >= 6)
            {
                mMapControlList[5].mAdventrueControl = this;
                mMapControlList[5].PStagePageData = it;
            }
            else if (it.Index == 7 && mMapControlList.Count >= 7)
            {
                mMapControlList[6].mAdventrueControl = this;
                mMapControlList[6].PStagePageData = it;
            }
            else if (it.Index == 8 && mMapControlList.Count >= 8)
            {
                mMapControlList[7].mAdventrueControl = this;
                mMapControlList[7].PStagePageData = it;
            }
            else if (it.Index == 9 && mMapControlList.Count >= 9)
            {
                mMapControlList[8].mAdventrueControl = this;
                mMapControlList[8].PStagePageData = it;
            }
            else if (it.Index == 10 && mMapControlList.Count >= 10)
            {
                mMapControlList[9].mAdventrueControl = this;
                mMapControlList[9].PStagePageData = it;
            }
        }
    }

    /// <summary>
    /// 直接选择地图
    /// </summary>
    /// <param name="name"></param>
    public void OnSelectedStageMapByName(string name)
    {
        // Every map whose texture name equals name gets its stage view highlighted, and every
        // other map is closed. If names repeat, more than one map can end up highlighted.
        foreach (UIMapControl it in mMapControlList)
        {
            if (it != null && it.mStageLandTextureName == name)
            {
                it.OnStageSelectedAtNow();
            }
            else if (it != null)
            {
                it.OnCloseAllInfoDialog();
            }
        }
    }

    /// <summary>
    /// Same as the by-name version, but it matches the stage page by object reference.
    /// </summary>
    public void OnSelectedStageMapByData(PririVia.StagePageData stagePage)
    {
        foreach (UIMapControl it in mMapControlList)
        {
            if (it != null && it.PStagePageData == stagePage)
            {
                it.OnStageSelectedAtNow();
            }
            else if (it != null)
            {
                it.OnCloseAllInfoDialog();
            }
        }
    }

    /// <summary>
    /// Event counterpart: matching maps show their event title and event selection texture.
    /// </summary>
    public void OnSelectedEventMapByName(string name)
    {
        foreach (UIMapControl it in mMapControlList)
        {
            if (it != null && it.mStageLandTextureName == name)
            {
                it.OnEventSelectedAtNow();
            }
            else if (it != null)
            {
                it.OnCloseAllInfoDialog();
            }
        }
    }

    public void AllMapLoseActivity()
    {
        foreach (UIMapControl it in mMapControlList)
        {
            if (it != null)
            {
                it.OnCloseAllInfoDialog();
            }
        }
    }

    private void CheckAutoClickItem()
    {
        // The queued object is cleared after the click, so a later negative delay never replays
        // it.
        mAutoClickDelay -= Time.deltaTime;
        if (mAutoClickDelay < 0f)
        {
            OnClickStageItem(mAutoClickObj);
            mAutoClickObj = null;
        }
    }

    /// <summary>
    /// Region waiting for its callback until the scroll ends; null when no scroll is pending.
    /// </summary>
    private GameObject mClickedObj = null;
    /// <summary>
    /// Region of the previous click. Clicking it again is ignored while the play dialog is shown or
    /// loading.
    /// </summary>
    private GameObject mLastClickedObj = null;
    public bool enableOpenList = true;
    #region 回调按钮响应
    public void OnClickStageItem(GameObject obj)
    {
        // The clicked object must have a parent. The UIMapControl is taken from the object itself,
        // or else from that parent, and clicks during a running scroll are dropped.
        Transform parent = null;
        if (obj != null)
        {
            parent = obj.transform.parent;
        }
        if (parent == null)
        {
            return;
        }

        UIMapControl tagUIMapControl = obj.GetComponent<UIMapControl>();
        if (tagUIMapControl == null)
            tagUIMapControl = parent.GetComponent<UIMapControl>();
        if (tagUIMapControl == null)
        {
            return;
        }
        if (mNeedMoveTime > 0f)
        {
            return;
        }
        // The play dialog handler is looked up by name. Every accepted click ends by hiding it
        // with its unload animation.
        PririVia.UIAdvPlayInfoDialogHandler toShow = FireGui.GuiMgr.Sington().GetGuiHandlerByName(PririVia.FrameDefine.UIAdventurePlayDialogView) as PririVia.UIAdvPlayInfoDialogHandler;
        if (mIsStage && tagUIMapControl.PStagePageData != null 
            && mLastClickedObj == tagUIMapControl.gameObject && toShow!=null)
        {
            if (toShow.IsShow() || toShow.IsLoading())
                return;
        }
        // Only unlocked pages are highlighted, but locked ones still scroll into place below.
        if (tagUIMapControl.PStagePageData != null && tagUIMapControl.PStagePageData.StagePageUnLock)
        {
            OnSelectedStageMapByName(tagUIMapControl.mStageLandTextureName);
        }

        #region 自动移动逻辑计算
        // The camera for the object's layer is found on the first click and reused after that.
        if (mScreenCamera == null)
        {
            mScreenCamera = NGUITools.FindCameraForLayer(obj.layer);
        }
        Vector3 x1 = mScreenCamera.WorldToScreenPoint(obj.transform.position);
        // Distance is the pixel gap from the region's screen x to x = 360. Example: screen x 600
        // gives −240. On a 1920-wide screen that becomes −240 × 1300/1920 ≈ −162.5, so mMoveRatio
        // is −1 and the map moves 162.5 px at 162.5 px/s. Gaps larger than 2000 in size become 0.
        float distance = 360f - x1.x;
        if (Mathf.Abs(distance) > 2000)
            distance = 0;
        if (mPixelWidth >= 1300)
            distance *= 1300f / mPixelWidth;
        mMoveRatio = 1;
        if (distance < 0)
        {
            mMoveRatio = -1;
        }
        // Stage clicks always scroll for one second, with the speed chosen to cover the distance
        // in that time.
        mNeedMoveTime = 1f;
        mNeedMoveSpeed = Mathf.Abs(distance) / mNeedMoveTime;
        #endregion

        // Recorded after the scroll setup so that Update fires the stage callback with this region
        // when mNeedMoveTime runs out.
        mIsStage = true;
        mClickedObj = tagUIMapControl.gameObject;
        mLastClickedObj = mClickedObj;
        
        if(toShow != null)
            toShow.PlayAnimation("UIAdventurePlayDialogView_StageList_OnUnload", new EventDelegate.Callback(toShow.Hide));
    }
    private Camera mScreenCamera;
    public void OnClickEventItem(GameObject obj)
    {
        // Event clicks do nothing unless the role model's debugInGameCheats flag is set. Otherwise
        // the flow mirrors OnClickStageItem, except that the UIMapControl must sit on the parent.
        if (!PririVia.RoleModel.Sington().debugInGameCheats)
            return;

        Transform parent = null;
        if (obj != null)
        {
            parent = obj.transform.parent;
        }
        if (parent == null)
        {
            return;
        }

        UIMapControl tagUIMapControl = parent.GetComponent<UIMapControl>();
        if (tagUIMapControl == null)
        {
            return;
        }
        if (mNeedMoveTime > 0f)
        {
            return;
        }
        PririVia.UIAdvPlayInfoDialogHandler toShow = FireGui.GuiMgr.Sington().GetGuiHandlerByName(PririVia.FrameDefine.UIAdventurePlayDialogView) as PririVia.UIAdvPlayInfoDialogHandler;
        // This repeat-click guard applies only when the previous click was also an event click.
        if (!mIsStage && tagUIMapControl.PStagePageData != null 
            && mLastClickedObj == tagUIMapControl.gameObject&& toShow!=null)
        {
            if (toShow.IsShow() || toShow.IsLoading())
                return;
        }
        OnSelectedEventMapByName(tagUIMapControl.mStageLandTextureName);

        Vector3 x1 = obj.transform.position;
        if (mScreenCamera == null)
        {
            mScreenCamera = NGUITools.FindCameraForLayer(obj.layer);
        }
        Vector3 y1 = mScreenCamera.WorldToScreenPoint(x1);
        // There is no width scaling or 2000 cap here. The scroll time is the distance divided by
        // the current mNeedMoveSpeed; for example, 240 px at the initial 400 px/s takes 0.6 s.
        float distance = 360f - y1.x;
        mMoveRatio = 1;
        if (distance < 0)
        {
            mMoveRatio = -1;
        }
        mNeedMoveTime = Mathf.Abs(distance) / mNeedMoveSpeed;

        mIsStage = false;
        mClickedObj = tagUIMapControl.gameObject;
        mLastClickedObj = mClickedObj;

        if(toShow!=null)
            toShow.PlayAnimation("UIAdventurePlayDialogView_StageList_OnUnload", new EventDelegate.Callback(toShow.Hide));
    }

    /// <summary>
    /// Forwards the back and add-stamina button clicks unchanged to their callbacks; nothing
    /// happens while none is assigned.
    /// </summary>
    public void ClickBackButton(GameObject obj)
    {
        if (_ClickBackButtonCallBack != null)
        {
            _ClickBackButtonCallBack(obj);
        }
    }
    public void ClickAddStaminaButton(GameObject obj)
    {
        if (_ClickAddStaminaButtonCallBack != null)
        {
            _ClickAddStaminaButtonCallBack(obj);
        }
    }
    #endregion
}
