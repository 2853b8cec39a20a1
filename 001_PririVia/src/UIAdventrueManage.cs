/*
 * Drives the adventure screen's five part tabs and hands stage map setup to a UIMapItemControl.
 * Awake finds the map root and the five tab highlight sprites by name and attaches a new map
 * control; Start then passes the callbacks and stage data to that control and opens tab 1. Each
 * tab click first moves the highlight with SetTabPageVisable and then asks the map control to open
 * the matching page.
 */
using UnityEngine;
using pxtemplate;
using FireGui;
using PririVia;
using pxprotocol;

public class UIAdventrueManage : MonoBehaviour
{
    public GameObject part01_tab_selected_Sprite;
    public GameObject part02_tab_selected_Sprite;
    public GameObject part03_tab_selected_Sprite;
    public GameObject part04_tab_selected_Sprite;
    public GameObject part05_tab_selected_Sprite;
    public UIMapItemControl mMapItemControl;
    /// <summary>
    /// Copied into the map control only when InitData runs, so a value assigned after Start does
    /// not reach the control unless InitData is called again.
    /// </summary>
    public ObjDelegate _OnClickStageItemCallBack;
    private StageAreaInfo mStageAreaInfo;
    public GameObject mPanelGameObject; 
    /// <summary>
    /// Index of the highlighted tab; -1 means none yet, so the first SetTabPageVisable call always
    /// does its work.
    /// </summary>
    private int mTagTabIndex = -1;
    public StageAreaInfo PStageAreaInfo
    {
        set { this.mStageAreaInfo = value; }
        get { return mStageAreaInfo; }
    }
    /// <summary>
    /// Runs before Start, so the control and sprites exist when InitData uses them; the found
    /// objects replace whatever the inspector assigned to these fields, and a name that is not
    /// found leaves its field null.
    /// </summary>
    void Awake()
    {
        // Without this root panel there is no map control, and every later call to it is skipped
        // by the null checks.
        GameObject itemListRootObject = FireFrame.FindUIByName(this.gameObject, "AllPageListRootPanel");
        if (itemListRootObject != null)
        {
            mMapItemControl = itemListRootObject.AddComponent<UIMapItemControl>();
        }
        part01_tab_selected_Sprite = FireFrame.FindUIByName(this.gameObject, "part01_tab_selected_Sprite");
        part02_tab_selected_Sprite = FireFrame.FindUIByName(this.gameObject, "part02_tab_selected_Sprite");
        part03_tab_selected_Sprite = FireFrame.FindUIByName(this.gameObject, "part03_tab_selected_Sprite");
        part04_tab_selected_Sprite = FireFrame.FindUIByName(this.gameObject, "part04_tab_selected_Sprite");
        part05_tab_selected_Sprite = FireFrame.FindUIByName(this.gameObject, "part05_tab_selected_Sprite");
    }
    void Start()
    {
        InitData();
        OnClickTabPage01(this.gameObject);
    }
    void Update()
    {

    }

    /// <summary>
    /// PStageAreaInfo must be set before this runs, because the reference is handed to the map
    /// control here and not again later.
    /// </summary>
    public void InitData()
    {
        if (mMapItemControl != null)
        {
            // Lets the map control move the tab highlight itself through the same method the tab
            // clicks use.
            mMapItemControl.OnTabResetCallBack = SetTabPageVisable;
            mMapItemControl._OnClickStageItemCallBack = this._OnClickStageItemCallBack;
            mMapItemControl.PStageAreaInfo = mStageAreaInfo;
        }
    }
    private void OnClickTabPage01(GameObject obj)
    {
        SetTabPageVisable(1);
        if (mMapItemControl != null)
        {
            mMapItemControl.OpenTabPage01();
        }
    }
    private void OnClickTabPage02(GameObject obj)
    {
        SetTabPageVisable(2);
        if (mMapItemControl != null)
        {
            mMapItemControl.OpenTabPage02();
        }
    }
    private void OnClickTabPage03(GameObject obj)
    {
        SetTabPageVisable(3);
        if (mMapItemControl != null)
        {
            mMapItemControl.OpenTabPage03();
        }
    }
    private void OnClickTabPage04(GameObject obj)
    {
        SetTabPageVisable(4);
        if (mMapItemControl != null)
        {
            mMapItemControl.OpenTabPage04();
        }
    }
    private void OnClickTabPage05(GameObject obj)
    {
        SetTabPageVisable(5);
        if (mMapItemControl != null)
        {
            mMapItemControl.OpenTabPage05();
        }
    }
    /// <summary>
    /// Clears all five highlights and shows only the chosen one. A repeat of the current index
    /// returns early; an index outside 1..5 changes no sprite but is still stored as the current
    /// one.
    /// </summary>
    private void SetTabPageVisable(int index)
    {
        if (mTagTabIndex == index)
        {
            return;
        }
        if (index <= 5 && index >= 1)
        {
            if (part01_tab_selected_Sprite != null)
            {
                part01_tab_selected_Sprite.SetActive(false);
            }
            if (part02_tab_selected_Sprite != null)
            {
                part02_tab_selected_Sprite.SetActive(false);
            }
            if (part03_tab_selected_Sprite != null)
            {
                part03_tab_selected_Sprite.SetActive(false);
            }
            if (part04_tab_selected_Sprite != null)
            {
                part04_tab_selected_Sprite.SetActive(false);
            }
            if (part05_tab_selected_Sprite != null)
            {
                part05_tab_selected_Sprite.SetActive(false);
            }
            switch (index)
            {
                case 1:
                    if (part01_tab_selected_Sprite != null)
                    {
                        part01_tab_selected_Sprite.SetActive(true);
                    }
                    break;
                case 2:
                    if (part02_tab_selected_Sprite != null)
                    {
                        part02_tab_selected_Sprite.SetActive(true);
                    }
                    break;
                case 3:
                    if (part03_tab_selected_Sprite != null)
                    {
                        part03_tab_selected_Sprite.SetActive(true);
                    }
                    break;
                case 4:
                    if (part04_tab_selected_Sprite != null)
                    {
                        part04_tab_selected_Sprite.SetActive(true);
                    }
                    break;
                case 5:
                    if (part05_tab_selected_Sprite != null)
                    {
                        part05_tab_selected_Sprite.SetActive(true);
                    }
                    break;
                default:
                    break;
            }
        }
        mTagTabIndex = index;
    }
}
