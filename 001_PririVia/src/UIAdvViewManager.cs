/*
 * Drives the adventure map screen. It binds ten UIAdvMapControl pages to an AdventureData, relays
 * clicks to owner-assigned callbacks and opens or closes dialogs through a
 * UIAdvMapAnimationControl. Awake subscribes its handlers to each map control's click delegates.
 * Assigning PAdventureData then closes open dialogs and hands each page to the control matching
 * its Index. Most clicks take two steps: a private handler forwards to a public callback field,
 * and the owner later calls a public method ending in an underscore, often with a friend list,
 * which shows the dialog.
 */
using UnityEngine;
using PririVia;
using System.Collections.Generic;

/// <summary>
/// 冒险视图管理类
/// 管理整个地图视图
/// </summary>
public class UIAdvViewManager : MonoBehaviour
{
    /// <summary>
    /// Callback signatures for the public hook fields. The two-object form passes the map control
    /// first and the clicked object second.
    /// </summary>
    public delegate void ObjectCallBackDelegate(GameObject obj);
    public delegate void ObjectWithObjCallBackDelegate(GameObject control, GameObject obj);
    public delegate void StageDataCallBackDelegate(UIStageObject stageObject, float moveSpeed);

    /// <summary>
    /// Hooks the owner assigns; each is invoked only when non-null, so an unset hook silently drops
    /// that click.
    /// </summary>
    public ObjectWithObjCallBackDelegate _OnClickStageObjectCallBack = null;
    public ObjectWithObjCallBackDelegate _OnClickEventObjectCallBack = null;
    public ObjectWithObjCallBackDelegate _OnClickPvPObjectCallBack = null;
    public StageDataCallBackDelegate _OnClickStageShortButtonCallBack = null;

    /// <summary>
    /// Ten page controls. The number in each name matches the StagePageData.Index that InitView
    /// routes to it.
    /// </summary>
    public UIAdvMapControl mAdventureMap01Control;
    public UIAdvMapControl mAdventureMap02Control;
    public UIAdvMapControl mAdventureMap03Control;
    public UIAdvMapControl mAdventureMap04Control;
    public UIAdvMapControl mAdventureMap05Control;
    public UIAdvMapControl mAdventureMap06Control;
    public UIAdvMapControl mAdventureMap07Control;
    public UIAdvMapControl mAdventureMap08Control;
    public UIAdvMapControl mAdventureMap09Control;
    public UIAdvMapControl mAdventureMap10Control;

    public GameObject adventure_map_box_region;//地图响应区域
    public UIAdvMapAnimationControl mAdvMapAnimationControl;

    public UILabel mAdventureAllStarCountLabel;
    private uint mAdventureAllStar;
    public uint AdventureAllStar
    {
        // Write-only: the value is stored and shown on the label when one is assigned, but it
        // cannot be read back.
        set
        {
            mAdventureAllStar = value;
            if (mAdventureAllStarCountLabel != null)
            {
                mAdventureAllStarCountLabel.text = mAdventureAllStar.ToString();
            }
        }
    }


    /// 主菜单页面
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
            // The string is stored even when no label is assigned; the label is updated only when
            // one exists.
            mStaminaNumber = value;

            if (stamina_number != null)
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
            // The value is stored, and pushed into the slider only when a slider is assigned.
            mStaminaSilder = value;

            if (stamina_silder != null)
            {
                stamina_silder.value = mStaminaSilder;
            }
        }
    }

    private AdventureData mAdventureData;
    public AdventureData PAdventureData
    {
        get
        {
            return mAdventureData;
        }
        set
        {
            // Assigning a model rebuilds the view at once; assigning null still closes every open
            // dialog.
            mAdventureData = value;
            InitView();
        }
    }

    // Use this for initialization
    void Start()
    {
    }

    // Use this for initialization
    void Awake()
    {
        // Each assigned control gets the same three handlers, so event, PvP and stage clicks from
        // any page land in one place. Stage clicks are forwarded to the owner, event clicks open
        // the difficulty picker, and PvP clicks record the item first. Unassigned controls are
        // skipped.
        if (mAdventureMap01Control != null)
        {
            mAdventureMap01Control._OnClickEventObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickEventObjectCallBack);
            mAdventureMap01Control._OnClickPvPObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickPvPObjectCallBack);
            mAdventureMap01Control._OnClickStageObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickStageObjectCallBack);
        }

        if (mAdventureMap02Control != null)
        {
            mAdventureMap02Control._OnClickEventObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickEventObjectCallBack);
            mAdventureMap02Control._OnClickPvPObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickPvPObjectCallBack);
            mAdventureMap02Control._OnClickStageObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickStageObjectCallBack);
        }

        if (mAdventureMap03Control != null)
        {
            mAdventureMap03Control._OnClickEventObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickEventObjectCallBack);
            mAdventureMap03Control._OnClickPvPObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickPvPObjectCallBack);
            mAdventureMap03Control._OnClickStageObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickStageObjectCallBack);
        }

        if (mAdventureMap04Control != null)
        {
            mAdventureMap04Control._OnClickEventObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickEventObjectCallBack);
            mAdventureMap04Control._OnClickPvPObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickPvPObjectCallBack);
            mAdventureMap04Control._OnClickStageObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickStageObjectCallBack);
        }

        if (mAdventureMap05Control != null)
        {
            mAdventureMap05Control._OnClickEventObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickEventObjectCallBack);
            mAdventureMap05Control._OnClickPvPObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickPvPObjectCallBack);
            mAdventureMap05Control._OnClickStageObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickStageObjectCallBack);
        }

        if (mAdventureMap06Control != null)
        {
            mAdventureMap06Control._OnClickEventObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickEventObjectCallBack);
            mAdventureMap06Control._OnClickPvPObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickPvPObjectCallBack);
            mAdventureMap06Control._OnClickStageObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickStageObjectCallBack);
        }

        if (mAdventureMap07Control != null)
        {
            mAdventureMap07Control._OnClickEventObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickEventObjectCallBack);
            mAdventureMap07Control._OnClickPvPObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickPvPObjectCallBack);
            mAdventureMap07Control._OnClickStageObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickStageObjectCallBack);
        }

        if (mAdventureMap08Control != null)
        {
            mAdventureMap08Control._OnClickEventObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickEventObjectCallBack);
            mAdventureMap08Control._OnClickPvPObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickPvPObjectCallBack);
            mAdventureMap08Control._OnClickStageObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickStageObjectCallBack);
        }

        if (mAdventureMap09Control != null)
        {
            mAdventureMap09Control._OnClickEventObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickEventObjectCallBack);
            mAdventureMap09Control._OnClickPvPObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickPvPObjectCallBack);
            mAdventureMap09Control._OnClickStageObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickStageObjectCallBack);
        }

        if (mAdventureMap10Control != null)
        {
            mAdventureMap10Control._OnClickEventObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickEventObjectCallBack);
            mAdventureMap10Control._OnClickPvPObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickPvPObjectCallBack);
            mAdventureMap10Control._OnClickStageObjectCallBack = new UIAdvMapControl.ObjectWithObjCallBackDelegate(OnClickStageObjectCallBack);
        }
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// 初始化视图
    /// </summary>
    private void InitView()
    {
        // Dialogs are closed before the null check, so even a null model clears them.
        CloseAllInfoDialog();

        if (mAdventureData == null)
        {
            return;
        }

        List<StagePageData> stagePageDataList = mAdventureData.PStagePageDataList;
        // Each page goes to the control with the same Index from 1 to 10. A page with any other
        // Index is ignored, and a missing control skips its page. If two pages share an Index, the
        // later one in the list wins. InitData's pages 1 to 10 fill controls 01 to 10 in order.
        foreach (StagePageData stagePageData in stagePageDataList)
        {
            if (stagePageData.Index == 1)
            {
                if (mAdventureMap01Control != null)
                {
                    mAdventureMap01Control.PStagePageData = stagePageData;
                }
                continue;
            }
            else if (stagePageData.Index == 2)
            {
                if (mAdventureMap02Control != null)
                {
                    mAdventureMap02Control.PStagePageData = stagePageData;
                }
                continue;
            }
            else if (stagePageData.Index == 3)
            {
                if (mAdventureMap03Control != null)
                {
                    mAdventureMap03Control.PStagePageData = stagePageData;
                }
                continue;
            }
            else if (stagePageData.Index == 4)
            {
                if (mAdventureMap04Control != null)
                {
                    mAdventureMap04Control.PStagePageData = stagePageData;
                }
                continue;
            }
            else if (stagePageData.Index == 5)
            {
                if (mAdventureMap05Control != null)
                {
                    mAdventureMap05Control.PStagePageData = stagePageData;
                }
                continue;
            }
            else if (stagePageData.Index == 6)
            {
                if (mAdventureMap06Control != null)
                {
                    mAdventureMap06Control.PStagePageData = stagePageData;
                }
                continue;
            }
            else if (stagePageData.Index == 7)
            {
                if (mAdventureMap07Control != null)
                {
                    mAdventureMap07Control.PStagePageData = stagePageData;
                }
                continue;
            }
            else if (stagePageData.Index == 8)
            {
                if (mAdventureMap08Control != null)
                {
                    mAdventureMap08Control.PStagePageData = stagePageData;
                }
                continue;
            }
            else if (stagePageData.Index == 9)
            {
                if (mAdventureMap09Control != null)
                {
                    mAdventureMap09Control.PStagePageData = stagePageData;
                }
                continue;
            }
            else if (stagePageData.Index == 10)
            {
                if (mAdventureMap10Control != null)
                {
                    mAdventureMap10Control.PStagePageData = stagePageData;
                }
                continue;
            }
        }
    }

    /// <summary>
    /// Scout hooks; each is invoked before the matching dialog is closed.
    /// </summary>
    public ObjectCallBackDelegate _OnClickStageScoutButtonCallBack = null;
    public ObjectCallBackDelegate _OnClickEventScoutButtonCallBack = null;
    public ObjectCallBackDelegate _OnClickPvPScoutButtonCallBack = null;
    /// <summary>
    /// Notifies the owner first, then closes the stage info dialog.
    /// </summary>
    private void OnClickStageScoutButton(GameObject obj)
    {
        if (_OnClickStageScoutButtonCallBack != null)
        {
            _OnClickStageScoutButtonCallBack(obj);
        }

        if (mAdvMapAnimationControl != null)
        {
            mAdvMapAnimationControl.CloseStageInfoDialog();
        }
    }

    /// <summary>
    /// Notifies the owner, then closes both the event info dialog and the event difficulty dialog.
    /// </summary>
    private void OnClickEventScoutButton(GameObject obj)
    {
        if (_OnClickEventScoutButtonCallBack != null)
        {
            _OnClickEventScoutButtonCallBack(obj);
        }

        //关闭难度切换栏
        if (mAdvMapAnimationControl != null)
        {
            mAdvMapAnimationControl.CloseEventInfoDialog();
        }

        if (mAdvMapAnimationControl != null)
        {
            mAdvMapAnimationControl.CloseDiffEventInfoDialog();
        }
    }

    private void OnClickPvPScoutButton(GameObject obj)
    {
        if (_OnClickPvPScoutButtonCallBack != null)
        {
            _OnClickPvPScoutButtonCallBack(obj);
        }
    }

    /// <summary>
    /// 关闭所有信息窗口
    /// </summary>
    private void CloseAllInfoDialog()
    {
        // Single place that dismisses every dialog; InitView, empty-region clicks and the four
        // search buttons all go through it.
        if (mAdvMapAnimationControl != null)
        {
            mAdvMapAnimationControl.CloseAllDialogs();
        }
    }

    /// <summary>
    /// 响应鼠标活动的对像
    /// </summary>
    public PririVia.ObjDelegate _OnClickEventDiffLevelCallBack = null;
    /// <summary>
    /// An event click opens the difficulty picker directly at move speed 1000 when the clicked
    /// object has a UIAdvEventItem. Objects without one are ignored, and no owner callback is
    /// raised on this path.
    /// </summary>
    private void OnClickEventObjectCallBack(GameObject control, GameObject obj)
    {
        UIAdvEventItem advStageObject = null;
        if (obj != null)
        {
            //显示地图对像
            if ((advStageObject = obj.GetComponent<UIAdvEventItem>()) != null)
            {
                if (mAdvMapAnimationControl != null)
                {
                    mAdvMapAnimationControl.ShowEventDifficutLevel(advStageObject, 1000f);
                }
            }
        }
    }
    /// <summary>
    /// Relays a difficulty choice to the owner's _OnClickEventDiffLevelCallBack.
    /// </summary>
    private void OnClickEventDiffLevelCallBack(GameObject obj)
    {
        if (_OnClickEventDiffLevelCallBack != null)
        {
            _OnClickEventDiffLevelCallBack(obj);
        }
    }
    /// <summary>
    /// Second step of the event flow: the owner passes the friend list here. The info dialog opens
    /// only if obj carries a UIAdvEventItem and the animation control is assigned.
    /// </summary>
    public void OnClickEventDiffLevelCallBack_(GameObject obj, List<PlayerData> friendList)
    {
        UIAdvEventItem advStageObject = null;
        if (obj != null)
        {
            //显示地图对像
            if ((advStageObject = obj.GetComponent<UIAdvEventItem>()) != null)
            {
                if (mAdvMapAnimationControl != null)
                {
                    mAdvMapAnimationControl.ShowEventInfoDialog(advStageObject, friendList);
                }
            }
        }
    }

    /// <summary>
    /// PvP item from the latest PvP click. It is reset at the start of every click, so a click on
    /// an object without UIAdvPvPItem leaves nothing for OpenPvPInfoDialog to show.
    /// </summary>
    private UIAdvPvPItem mTagCurrPvPItem = null;
    public void OnClickPvPObjectCallBack(GameObject control, GameObject obj)
    {
        mTagCurrPvPItem = null;

        UIAdvPvPItem advStageObject = null;
        if (obj != null)
        {
            //显示地图对像
            if ((advStageObject = obj.GetComponent<UIAdvPvPItem>()) != null)
            {
                mTagCurrPvPItem = advStageObject;
            }
        }

        // The owner is notified even when the clicked object had no UIAdvPvPItem.
        if (_OnClickPvPObjectCallBack != null)
        {
            _OnClickPvPObjectCallBack(control, obj);
        }
    }

    #region
    /// <summary>
    /// Called after a PvP click: it writes the supplied data into the remembered item and shows its
    /// dialog at speed 1000. With no remembered item the call does nothing. The item is not cleared
    /// afterwards, so later calls reuse it.
    /// </summary>
    public void OpenPvPInfoDialog(PvPData mPvpData)
    {
        if (mTagCurrPvPItem != null)
        {
            mTagCurrPvPItem.PPvPData = mPvpData;
            if (mAdvMapAnimationControl != null)
            {
                mAdvMapAnimationControl.ShowPvPInfoDialog(mTagCurrPvPItem, 1000f);
            }
        }
    }

    #endregion
    /// <summary>
    /// Stage clicks are only forwarded; the dialog opens when the owner later calls
    /// OnClickStageObjectCallBack_.
    /// </summary>
    private void OnClickStageObjectCallBack(GameObject control, GameObject obj)
    {
        if (_OnClickStageObjectCallBack != null)
        {
            _OnClickStageObjectCallBack(control, obj);
        }
    }
    /// <summary>
    /// Shows the stage dialog with the friend list only when obj has a UIStageObject whose
    /// PStageData is set; any other case returns without effect.
    /// </summary>
    public void OnClickStageObjectCallBack_(GameObject obj, List<PlayerData> friendList)
    {
        UIStageObject stageObject = null;
        if (obj != null)
        {
            if ((stageObject = obj.GetComponent<UIStageObject>()) != null)
            {
                if (stageObject.PStageData == null)
                {
                    return;
                }

                if (mAdvMapAnimationControl != null)
                {
                    mAdvMapAnimationControl.ShowStageInfoDialog(stageObject, friendList, 1000f);
                }
            }
        }
    }

    /// <summary>
    /// 响应点击对象
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickStageItem(GameObject obj)
    {
        // Sends an item click down the same path as map-control clicks, with this manager's own
        // GameObject as the control argument.
        OnClickStageObjectCallBack(this.gameObject, obj);
    }

    /// <summary>
    /// 响应点击空白区域
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickEmptyRegion(GameObject obj)
    {
        //关闭所有的弹出窗口
        CloseAllInfoDialog();
    }

    public PririVia.ObjDelegate _OnClickStageSearchButton = null;
    public PririVia.ObjDelegate _OnClickPvPSearchButton = null;
    public PririVia.ObjDelegate _OnClickEventSearchButton = null;
    public PririVia.ObjDelegate _OnClickSpeEventSearchButton = null;
    /// <summary>
    /// Each search button closes all dialogs first and then notifies the owner. The owner answers
    /// through the matching underscore method, which starts the animation control's search.
    /// </summary>
    private void OnClickStageSearchButton(GameObject obj)
    {
        CloseAllInfoDialog();

        if (_OnClickStageSearchButton != null)
        {
            _OnClickStageSearchButton(obj);
        }
    }
    /// <summary>
    /// Passes the owner-supplied friend list straight to the animation control's stage search.
    /// </summary>
    public void OnClickStageSearchButton_(GameObject obj, List<PlayerData> friends)
    {
        if (mAdvMapAnimationControl != null)
        {
            mAdvMapAnimationControl.OnClickStageSearchButton(obj, friends);
        }
    }

    ///UIStageInfoDialog
    public void ShowStageInfoDialog(UIStageObject stageObject, List<PlayerData> friends, float moveSpeed = 1000)
    {
        // Shows the dialog directly, with the friend list and a move speed defaulting to 1000.
        if (mAdvMapAnimationControl != null)
        {
            mAdvMapAnimationControl.ShowStageInfoDialog(stageObject, friends, moveSpeed);
        }
    }
    /// <summary>
    /// This overload shows nothing itself: it hands the stage and speed to
    /// _OnClickStageShortButtonCallBack and does nothing when that hook is unset.
    /// </summary>
    public void ShowStageInfoDialog(UIStageObject stageObject, float moveSpeed = 1000)
    {
        if (_OnClickStageShortButtonCallBack != null)
        {
            _OnClickStageShortButtonCallBack(stageObject, moveSpeed);
        }
    }



    private void OnClickPvPSearchButton(GameObject obj)
    {
        // Same close-then-notify order as the stage search button.
        CloseAllInfoDialog();

        if (_OnClickPvPSearchButton != null)
        {
            _OnClickPvPSearchButton(obj);
        }
    }
    public void OnClickPvPSearchButton_(GameObject obj)
    {
        if (mAdvMapAnimationControl != null)
        {
            mAdvMapAnimationControl.OnClickPvPSearchButton(obj);
        }
    }

    private void OnClickEventSearchButton(GameObject obj)
    {
        // Same close-then-notify order; the owner answers through OnClickEventSearchButton_.
        CloseAllInfoDialog();

        if (_OnClickEventSearchButton != null)
        {
            _OnClickEventSearchButton(obj);
        }
    }
    public void OnClickEventSearchButton_(GameObject obj)
    {
        if (mAdvMapAnimationControl != null)
        {
            mAdvMapAnimationControl.OnClickEventSearchButton(obj);
        }
    }

    private void OnClickSpeEventSearchButton(GameObject obj)
    {
        // Same close-then-notify order; the owner answers through OnClickSpeEventSearchButton_.
        CloseAllInfoDialog();

        if (_OnClickSpeEventSearchButton != null)
        {
            _OnClickSpeEventSearchButton(obj);
        }
    }
    public void OnClickSpeEventSearchButton_(GameObject obj)
    {
        if (mAdvMapAnimationControl != null)
        {
            mAdvMapAnimationControl.OnClickSpeEventSearchButton(obj);
        }
    }
    

    /// <summary>
    /// The stamina, back, flag and battle-log button handlers below only relay the click to their
    /// hook, and do nothing when it is unset.
    /// </summary>
    private void ClickAddStaminaButton(GameObject obj)
    {
        if (_ClickAddStaminaButtonCallBack != null)
        {
            _ClickAddStaminaButtonCallBack(obj);
        }
    }
    public ObjectCallBackDelegate _ClickAddStaminaButtonCallBack = null;

    private void ClickBackButton(GameObject obj)
    {
        if (_ClickBackButtonCallBack != null)
        {
            _ClickBackButtonCallBack(obj);
        }
    }
    public ObjectCallBackDelegate _ClickBackButtonCallBack = null;

    private void ClickFlagButton(GameObject obj)
    {
        if (_ClickFlagButtonCallBack != null)
        {
            _ClickFlagButtonCallBack(obj);
        }
    }
    public ObjectCallBackDelegate _ClickFlagButtonCallBack = null;

    private void OnClickBattleLogButton(GameObject obj)
    {
        if (_OnClickBattleLogButtonCallBack != null)
        {
            _OnClickBattleLogButtonCallBack(obj);
        }
    }
    public ObjectCallBackDelegate _OnClickBattleLogButtonCallBack = null;

    #region 战报窗口

    public GameObject mBattleLogView = null;
    /// <summary>
    /// Both battle-log tweens last this many seconds.
    /// </summary>
    float mDuration = 1f;
    Vector3 mBattleLogOpenPos = new Vector3(46, 8, 0);
    Vector3 mBattleLogClosePos = new Vector3(-46.33f, 8, 1);

    /// <summary>
    /// Slides the battle log view to the open position over mDuration with linear easing; does
    /// nothing when no view is assigned.
    /// </summary>
    public void OpenBattleLogView()
    {
        if (mBattleLogView == null)
        {
            return;
        }
        TweenPosition tPosition = TweenPosition.Begin(mBattleLogView, mDuration, mBattleLogOpenPos);
        tPosition.method = UITweener.Method.Linear;
    }

    /// <summary>
    /// Mirror of OpenBattleLogView, moving the view to the close position with the same duration
    /// and linear easing.
    /// </summary>
    public void CloseBattleLogView()
    {
        if (mBattleLogView == null)
        {
            return;
        }
        TweenPosition tPosition = TweenPosition.Begin(mBattleLogView, mDuration, mBattleLogClosePos);
        tPosition.method = UITweener.Method.Linear;
    }

    #endregion
}
