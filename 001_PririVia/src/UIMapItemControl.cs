/*
 * Pages a horizontally dragged map through up to five stage pages while only two UIMapItem
 * children exist, moving them ahead of the list like a conveyor. Setting PStageAreaInfo flags a
 * fill that Update performs on the next frame. Each frame Update compares the list root's local x
 * with the last seen value and passes any change to UpdateList, which reassigns a page index, page
 * data and slot position to whichever item is not already showing the needed page. Pointer drags
 * (OnPress, OnDrag, Drop) and the OpenTabPage methods move the root through SpringPanel. Drags
 * also report the current tab (1 to 5) through OnTabResetCallBack.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using FireGui;
using UnityEngine;

/// <summary>
/// 第3层地表控件，包含2个子章节的子Item
/// </summary>
public class UIMapItemControl : MonoBehaviour
{
    //目录GameObject
    public GameObject AllPageListRoot = null;

    //章节item，第一个章节
    public UIMapItem mCampaignItem01;
    //章节item，第二个章节
    public UIMapItem mCampaignItem02;
    //弹痕组件，SprintPanel引用
    public SpringPanel mParentSpring;

    /// <summary>
    /// Clip panel on this object; its baseClipRegion supplies mPanelRangeWidth, the width added to
    /// each stop to form a second window where pages are swapped.
    /// </summary>
    public UIPanel mCompaginListPanel;

    /// <summary>
    /// Receives a tab number from 1 to 5 on every accepted drag step, worked out from the list
    /// root's x.
    /// </summary>
    public PririVia.IntDelegate OnTabResetCallBack;
    /// <summary>
    /// Copied into each UIMapItem whenever it is given a page, so both items report stage clicks to
    /// the same handler.
    /// </summary>
    public PririVia.ObjDelegate _OnClickStageItemCallBack;

    public bool mOpenDragControl;

    /// <summary>
    /// Set by the PStageAreaInfo setter and cleared by Update after InitData runs, so the two items
    /// are filled once per assignment, on the next frame.
    /// </summary>
    private bool mIsFirstUpdate = false;
    private PririVia.StageAreaInfo mStageAreaInfo;
    /// <summary>
    /// Fallback width used until Start or UpdateList reads the panel's clip region.
    /// </summary>
    private float mPanelRangeWidth = 1138f;
    /// <summary>
    /// Slot positions for pages 0 to 4, spaced 2972 apart. Moving the root to a list stop brings
    /// the matching slot near the origin, e.g. slot 1 at 2972 plus stop -2971 gives x = 1.
    /// </summary>
    private Vector3 mCampaignPos00 = new Vector3(0f, 0f, 0f);
    private Vector3 mCampaignPos01 = new Vector3(2972f, 0f, 0f);
    private Vector3 mCampaignPos02 = new Vector3(5944f, 0f, 0f);
    private Vector3 mCampaignPos03 = new Vector3(8916f, 0f, 0f);
    private Vector3 mCampaignPos04 = new Vector3(11888f, 0f, 0f);

    /// <summary>
    /// Last root position passed to UpdateList. It starts at zero, so nothing is recomputed until
    /// the root's x moves away from 0.
    /// </summary>
    private Vector3 mTagCurrListPos = Vector3.zero;

    /// <summary>
    /// Page data for the area. StagePageList[i] is shown in slot i, and the list length caps how
    /// many pages the items can take.
    /// </summary>
    public PririVia.StageAreaInfo PStageAreaInfo
    {
        get
        {
            return mStageAreaInfo;
        }
        set
        {
            mStageAreaInfo = value;
            // Defers InitData to the next Update instead of running it during the assignment.
            mIsFirstUpdate = true;
        }
    }

    /// <summary>
    /// Looks up child objects by name and attaches a new UIMapItem to each item object. A missing
    /// child leaves that field as it was.
    /// </summary>
    private void Awake()
    {
        AllPageListRoot = FireFrame.FindUIByName(this.gameObject, "AllPageListRoot");

        GameObject tagCampaignItemObj = FireFrame.FindUIByName(this.gameObject, "UICampaignItem01");
        if (tagCampaignItemObj != null)
        {
            mCampaignItem01 = tagCampaignItemObj.AddComponent<UIMapItem>();
        }

        GameObject tagCampaignItemObj1 = FireFrame.FindUIByName(this.gameObject, "UICampaignItem02");
        if (tagCampaignItemObj1 != null)
        {
            mCampaignItem02 = tagCampaignItemObj1.AddComponent<UIMapItem>();
        }

        mParentSpring = this.gameObject.GetComponent<SpringPanel>();
        mCompaginListPanel = this.gameObject.GetComponent<UIPanel>();

        // Picks the far drag limit from the screen aspect. A 1920x1080 screen gives 1080/1920 =
        // 0.5625, which is at most 0.57, so the limit is -13713. A 1024x768 screen gives 0.75, so
        // the limit is -13891.
        float tagPixelHeight = Camera.main.camera.pixelHeight;
        float tagPixelWidth = Camera.main.camera.pixelWidth;

        if (tagPixelHeight / tagPixelWidth <= 0.57f)
        {
            mListLastX = -13713;
        }
        else
        {
            mListLastX = -13891;
        }
    }

    /// <summary>
    /// Replaces the default width with the clip region's w component when the panel exists.
    /// UpdateList later reads z instead.
    /// </summary>
    private void Start()
    {
        if (mCompaginListPanel != null)
        {
            mPanelRangeWidth = mCompaginListPanel.baseClipRegion.w;

        }
    }

    /// <summary>
    /// Runs the deferred fill first, then, if the root exists, calls UpdateList only when its x has
    /// changed since the last frame, whether the change came from a drag or from a spring.
    /// </summary>
    private void Update()
    {
        if (mIsFirstUpdate)
        {
            InitData();

            mIsFirstUpdate = false;
        }

        if (AllPageListRoot == null)
        {
            return;
        }

        Vector3 tagCurListPosition = AllPageListRoot.transform.localPosition;
        if (tagCurListPosition.x != mTagCurrListPos.x)
        {
            mTagCurrListPos = tagCurListPosition;

            //更新列表位置
            UpdateList(mTagCurrListPos.x);
        }
    }

    /// <summary>
    /// Puts page 0 in item 01 at slot 0 and page 1 in item 02 at slot 1. Each item is skipped if it
    /// is missing or if the list is too short for its page, so with one page item 02 keeps its old
    /// state.
    /// </summary>
    public void InitData()
    {
        // Nothing is assigned until PStageAreaInfo has been set.
        if (mStageAreaInfo == null)
        {
            return;
        }

        if (mCampaignItem01 != null)
        {
            if (mStageAreaInfo.StagePageList.Count >= 1)
            {
                mCampaignItem01.itemIndex = 0;
                mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[0];

                mCampaignItem01.transform.localPosition = mCampaignPos00;
            }
        }

        if (mCampaignItem02 != null)
        {
            if (mStageAreaInfo.StagePageList.Count >= 2)
            {
                mCampaignItem02.itemIndex = 1;
                mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[1];

                mCampaignItem02.transform.localPosition = mCampaignPos01;
            }
        }
    }

    private bool mHasMove = false;
    /// <summary>
    /// Pointer position at the last press or drag step. OnDrag measures movement against it, not
    /// against the delta argument.
    /// </summary>
    private Vector3 tagMousePosition;
    //分tab滑动策划
    private float mList01X = 0;
    /// <summary>
    /// Root x for each tab stop (tabs 1 to 5). The gaps are 2971, 2968, 2975 and 2975, which stay
    /// close to the 2972 slot spacing.
    /// </summary>
    private float mList02X = -2971;
    private float mList03X = -5939;
    private float mList04X = -8914;
    private float mList05X = -11889;

    /// <summary>
    /// Leftmost x the root may be dragged to. Awake overwrites it according to the screen aspect.
    /// </summary>
    private float mListLastX = -13891;

    /// <summary>
    /// On press, stores the pointer position and turns this object's collider off. On release,
    /// turns the collider back on and calls Drop. CanDrag is reset to true on both edges, so any
    /// press re-enables dragging.
    /// </summary>
    private void OnPress(bool isPressed)
    {
        //按下
        if (isPressed)
        {
            tagMousePosition = Input.mousePosition;
        }

        CanDrag = true;
        if (collider != null)
        {
            collider.enabled = !isPressed;
        }

        if (!isPressed)
        {
            //松下
            Drop();
        }
    }

    /// <summary>
    /// Gate for OnDrag. It is cleared by Drop and by each page swap in UpdateList, and set again
    /// only by OnPress.
    /// </summary>
    public bool CanDrag = true;

    /// <summary>
    /// 拖动事件
    /// </summary>
    /// <param name="delta"></param>
    private void OnDrag(Vector2 delta)
    {
        // Ignores drag events after a release or after a page swap, until the next press.
        if (CanDrag == false)
        {
            return;
        }

        if (mHasMove == false)
        {
            mHasMove = true;
        }

        // In NGUI, -1 is the left mouse button and touches use non-negative IDs, so this accepts
        // those and rejects the right and middle buttons.
        if (UICamera.currentTouchID > -2)
        {
            Vector3 curMousePosition = Input.mousePosition;

            // Scales the raw screen movement by 2.6. A 100-pixel move to the left becomes -260 on
            // the root's x.
            Vector3 DetalMousePos = curMousePosition - tagMousePosition;
            DetalMousePos = DetalMousePos * mScaleValue;

            Vector3 tagCurMapPosition = AllPageListRoot.transform.localPosition;

            // Clamps the target between 0 (tab 1) and mListLastX. For example, dragging 300 units
            // right from x = -100 gives 200, which is clamped to 0.
            float tagListX = tagCurMapPosition.x + DetalMousePos.x;
            if (tagListX >= mList01X)
            {
                tagListX = mList01X;
            }
            else if (tagListX <= mListLastX)
            {
                tagListX = mListLastX;
            }

            tagCurMapPosition.x = tagListX;

            // Springs the root toward the target with strength 8 instead of setting it directly,
            // so Update sees the x change over later frames.
            SpringPanel.Begin(AllPageListRoot.gameObject, tagCurMapPosition, 8f);
            // Resets the reference point so the next step measures only new movement.
            tagMousePosition = curMousePosition;

            //Tab重置
            if (OnTabResetCallBack != null)
            {
                // Each tab covers the range from its stop plus 278 down to the previous stop plus
                // 278. For example, x = -3000 lies in (-5661, -2693] and gives tab 2. The last
                // range reaches 100 below mListLastX, so a clamped x always falls in tab 5.
                int tagTabIndex = 1;
                if (tagListX > mList02X + 278 && tagListX <= mList01X + 278)
                {
                    tagTabIndex = 1;
                }
                else if (tagListX > mList03X + 278 && tagListX <= mList02X + 278)
                {
                    tagTabIndex = 2;
                }
                else if (tagListX > mList04X + 278 && tagListX <= mList03X + 278)
                {
                    tagTabIndex = 3;
                }
                else if (tagListX > mList05X + 278 && tagListX <= mList04X + 278)
                {
                    tagTabIndex = 4;
                }
                else if (tagListX > mListLastX - 100 && tagListX <= mList05X + 278)
                {
                    tagTabIndex = 5;
                }

                if (OnTabResetCallBack != null)
                {
                    OnTabResetCallBack(tagTabIndex);
                }
            }
        }
    }

    /// <summary>
    /// Runs on release. It casts a ray from the pointer into the scene and then blocks further
    /// drags until the next press.
    /// </summary>
    private void Drop()
    {
        //射线检测是否点中了目录item
        RaycastHit tagHit;

        if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out tagHit))
        {
        }

        CanDrag = false;
    }

    /// <summary>
    /// Only acts when posX lies within 237 units of a tab stop, or within 237 of that stop plus the
    /// panel width. Between those windows the items keep their pages. Both items and PStageAreaInfo
    /// are dereferenced directly, so they must be set before the root first moves.
    /// </summary>
    private void UpdateList(float posX)
    {
        float tagListX = posX;

        if (mCompaginListPanel != null)
        {
            // Refreshes the panel width on every call so the second window follows the current
            // clip size.
            mPanelRangeWidth = mCompaginListPanel.baseClipRegion.z;
        }

        // Window for pages 0 and 1. For example, x = -3000 lies in [-3208, -2734] around the tab-2
        // stop, so this branch handles it.
        if ((tagListX >= mList01X - 237 && tagListX <= mList01X + 237) ||
            (tagListX >= mList02X - 237 && tagListX <= mList02X + 237) ||
            (tagListX >= mList02X + mPanelRangeWidth - 237 && tagListX <= mList02X + mPanelRangeWidth + 237))
        {
            //1
            if (mCampaignItem01.itemIndex == 0)
            {
                // If one item already shows the lower page of the pair, only the other item is
                // moved to the upper page. The item already on screen is never reloaded. Each
                // change also clears CanDrag, which ends the current drag.
                if (mCampaignItem02.itemIndex != 1)
                {
                    //设置CampaignItem02
                    if (mStageAreaInfo.StagePageList.Count >= 2)
                    {
                        mCampaignItem02.itemIndex = 1;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[1];

                        mCampaignItem02.transform.localPosition = mCampaignPos01;

                        CanDrag = false;
                    }
                }
            }
            else if (mCampaignItem02.itemIndex == 0)
            {
                if (mCampaignItem01.itemIndex != 1)
                {
                    //设置CampaignItem01
                    if (mStageAreaInfo.StagePageList.Count >= 2)
                    {
                        mCampaignItem01.itemIndex = 1;
                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[1];

                        mCampaignItem01.transform.localPosition = mCampaignPos01;

                        CanDrag = false;
                    }
                }
            }
            //2
            else if (mCampaignItem01.itemIndex == 1)
            {
                if (mCampaignItem02.itemIndex != 0)
                {
                    //设置CampaignItem02
                    if (mStageAreaInfo.StagePageList.Count >= 1)
                    {
                        mCampaignItem02.itemIndex = 0;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[0];


                        mCampaignItem02.transform.localPosition = mCampaignPos00;

                        CanDrag = false;
                    }
                }
            }
            else if (mCampaignItem02.itemIndex == 1)
            {
                if (mCampaignItem01.itemIndex != 0)
                {
                    //设置CampaignItem01
                    if (mStageAreaInfo.StagePageList.Count >= 1)
                    {
                        mCampaignItem01.itemIndex = 0;
                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[0];


                        mCampaignItem01.transform.localPosition = mCampaignPos00;

                        CanDrag = false;
                    }
                }
            }
            else
            {
                // Neither item shows page 0 or 1 (after a long jump, for example), so both are
                // reassigned. This requires two pages; otherwise nothing changes.
                if (mCampaignItem01.itemIndex != 0
                    && mCampaignItem01.itemIndex != 1
                    && mCampaignItem02.itemIndex != 0
                    && mCampaignItem02.itemIndex != 1
                    && mStageAreaInfo.StagePageList.Count >= 2)
                {
                    //设置CampaignItem01
                    {
                        mCampaignItem01.itemIndex = 0;

                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[0];


                        mCampaignItem01.transform.localPosition = mCampaignPos00;
                    }

                    //设置CampaignItem02
                    {
                        mCampaignItem02.itemIndex = 1;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[1];


                        mCampaignItem02.transform.localPosition = mCampaignPos01;
                    }

                    CanDrag = false;
                }
            }
        }
        else if ((tagListX >= mList03X - 237 && tagListX <= mList03X + 237) ||
           (tagListX >= mList03X + mPanelRangeWidth - 237 && tagListX <= mList03X + mPanelRangeWidth + 237))
        {
            //3
            if (mCampaignItem01.itemIndex == 1)
            {
                // Window around the tab-3 stop: makes the items show pages 1 and 2 using the same
                // four cases. Each assignment needs the list to hold the target index.
                if (mCampaignItem02.itemIndex != 2)
                {
                    //设置CampaignItem02
                    if (mStageAreaInfo.StagePageList.Count >= 3)
                    {
                        mCampaignItem02.itemIndex = 2;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[2];


                        mCampaignItem02.transform.localPosition = mCampaignPos02;

                        CanDrag = false;
                    }
                }
            }
            else if (mCampaignItem02.itemIndex == 1)
            {
                if (mCampaignItem01.itemIndex != 2)
                {
                    //设置CampaignItem01
                    if (mStageAreaInfo.StagePageList.Count >= 3)
                    {
                        mCampaignItem01.itemIndex = 2;
                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[2];


                        mCampaignItem01.transform.localPosition = mCampaignPos02;

                        CanDrag = false;
                    }
                }
            }

            //2
            else if (mCampaignItem01.itemIndex == 2)
            {
                if (mCampaignItem02.itemIndex != 1)
                {
                    //设置CampaignItem02
                    if (mStageAreaInfo.StagePageList.Count >= 2)
                    {
                        mCampaignItem02.itemIndex = 1;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[1];


                        mCampaignItem02.transform.localPosition = mCampaignPos01;

                        CanDrag = false;
                    }
                }
            }
            else if (mCampaignItem02.itemIndex == 2)
            {
                if (mCampaignItem01.itemIndex != 1)
                {
                    //设置CampaignItem01
                    if (mStageAreaInfo.StagePageList.Count >= 2)
                    {
                        mCampaignItem01.itemIndex = 1;
                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[1];


                        mCampaignItem01.transform.localPosition = mCampaignPos01;

                        CanDrag = false;
                    }
                }
            }
            else
            {
                if (mCampaignItem01.itemIndex != 1
                    && mCampaignItem01.itemIndex != 2
                    && mCampaignItem02.itemIndex != 1
                    && mCampaignItem02.itemIndex != 2
                    && mStageAreaInfo.StagePageList.Count >= 3)
                {
                    //设置CampaignItem01
                    {
                        mCampaignItem01.itemIndex = 1;

                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[1];


                        mCampaignItem01.transform.localPosition = mCampaignPos01;
                    }

                    //设置CampaignItem02
                    {
                        mCampaignItem02.itemIndex = 2;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[2];


                        mCampaignItem02.transform.localPosition = mCampaignPos02;
                    }

                    CanDrag = false;
                }
            }
        }

        else if ((tagListX >= mList04X - 237 && tagListX <= mList04X + 237) ||
         (tagListX >= mList04X + mPanelRangeWidth - 237 && tagListX <= mList04X + mPanelRangeWidth + 237))
        {

            //3
            if (mCampaignItem01.itemIndex == 2)
            {
                // Window around the tab-4 stop: pairs pages 2 and 3.
                if (mCampaignItem02.itemIndex != 3)
                {
                    //设置CampaignItem02
                    if (mStageAreaInfo.StagePageList.Count >= 4)
                    {
                        mCampaignItem02.itemIndex = 3;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[3];


                        mCampaignItem02.transform.localPosition = mCampaignPos03;

                        CanDrag = false;
                    }
                }
            }
            else if (mCampaignItem02.itemIndex == 2)
            {
                if (mCampaignItem01.itemIndex != 3)
                {
                    //设置CampaignItem01
                    if (mStageAreaInfo.StagePageList.Count >= 4)
                    {
                        mCampaignItem01.itemIndex = 3;
                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[3];


                        mCampaignItem01.transform.localPosition = mCampaignPos03;

                        CanDrag = false;
                    }
                }
            }
            else if (mCampaignItem01.itemIndex == 3)
            {
                if (mCampaignItem02.itemIndex != 2)
                {
                    //设置CampaignItem02
                    if (mStageAreaInfo.StagePageList.Count >= 3)
                    {
                        mCampaignItem02.itemIndex = 2;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[2];


                        mCampaignItem02.transform.localPosition = mCampaignPos02;

                        CanDrag = false;
                    }
                }
            }
            else if (mCampaignItem02.itemIndex == 3)
            {
                if (mCampaignItem01.itemIndex != 2)
                {
                    //设置CampaignItem01
                    if (mStageAreaInfo.StagePageList.Count >= 3)
                    {
                        mCampaignItem01.itemIndex = 2;
                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[2];


                        mCampaignItem01.transform.localPosition = mCampaignPos02;

                        CanDrag = false;
                    }
                }
            }

            else
            {
                // Fallback pairing for pages 2 and 3, taken only when neither item holds either of
                // them and at least four pages exist.
                if (mCampaignItem01.itemIndex != 2
                    && mCampaignItem01.itemIndex != 3
                    && mCampaignItem02.itemIndex != 2
                    && mCampaignItem02.itemIndex != 3
                    && mStageAreaInfo.StagePageList.Count >= 4)
                {
                    //设置CampaignItem01
                    {
                        mCampaignItem01.itemIndex = 2;

                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[2];


                        mCampaignItem01.transform.localPosition = mCampaignPos02;
                    }

                    //设置CampaignItem02
                    {
                        mCampaignItem02.itemIndex = 3;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[3];


                        mCampaignItem02.transform.localPosition = mCampaignPos03;
                    }

                    CanDrag = false;
                }
            }
        }

        else if ((tagListX >= mList05X - 237 && tagListX <= mList05X + 237) ||
         (tagListX >= mList05X + mPanelRangeWidth - 237 && tagListX <= mList05X + mPanelRangeWidth + 237))
        {

            //4
            if (mCampaignItem01.itemIndex == 3)
            {
                // Window around the tab-5 stop: pairs pages 3 and 4. Slot 4 needs five pages.
                if (mCampaignItem02.itemIndex != 4)
                {
                    //设置CampaignItem02
                    if (mStageAreaInfo.StagePageList.Count >= 5)
                    {
                        mCampaignItem02.itemIndex = 4;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[4];


                        mCampaignItem02.transform.localPosition = mCampaignPos04;

                        CanDrag = false;
                    }
                }
            }
            else if (mCampaignItem02.itemIndex == 3)
            {
                if (mCampaignItem01.itemIndex != 4)
                {
                    //设置CampaignItem01
                    if (mStageAreaInfo.StagePageList.Count >= 5)
                    {
                        mCampaignItem01.itemIndex = 4;
                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[4];


                        mCampaignItem01.transform.localPosition = mCampaignPos04;

                        CanDrag = false;
                    }
                }
            }
            //3
            else if (mCampaignItem01.itemIndex == 4)
            {
                if (mCampaignItem02.itemIndex != 3)
                {
                    //设置CampaignItem02
                    if (mStageAreaInfo.StagePageList.Count >= 4)
                    {
                        mCampaignItem02.itemIndex = 3;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[3];


                        mCampaignItem02.transform.localPosition = mCampaignPos03;

                        CanDrag = false;
                    }
                }
            }
            else if (mCampaignItem02.itemIndex == 4)
            {
                if (mCampaignItem01.itemIndex != 3)
                {
                    //设置CampaignItem01
                    if (mStageAreaInfo.StagePageList.Count >= 4)
                    {
                        mCampaignItem01.itemIndex = 3;
                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[3];


                        mCampaignItem01.transform.localPosition = mCampaignPos03;

                        CanDrag = false;
                    }
                }
            }

            else
            {
                // Fallback pairing for pages 3 and 4, taken only when neither item holds either of
                // them and at least five pages exist.
                if (mCampaignItem01.itemIndex != 3
                    && mCampaignItem01.itemIndex != 4
                    && mCampaignItem02.itemIndex != 3
                    && mCampaignItem02.itemIndex != 4
                    && mStageAreaInfo.StagePageList.Count >= 5)
                {
                    //设置CampaignItem01
                    {
                        mCampaignItem01.itemIndex = 3;

                        mCampaignItem01._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem01.PStagePage = mStageAreaInfo.StagePageList[3];


                        mCampaignItem01.transform.localPosition = mCampaignPos03;
                    }

                    //设置CampaignItem02
                    {
                        mCampaignItem02.itemIndex = 4;
                        mCampaignItem02._OnClickStageItemCallBack = _OnClickStageItemCallBack;
                        mCampaignItem02.PStagePage = mStageAreaInfo.StagePageList[4];


                        mCampaignItem02.transform.localPosition = mCampaignPos04;
                    }

                    CanDrag = false;
                }
            }
        }
    }

    /// <summary>
    /// Multiplier from screen pixels to root units in OnDrag.
    /// </summary>
    private float mScaleValue = 2.6f;

    /// <summary>
    /// Tab the list was last sent to by an OpenTabPage call, and the tab it is heading to now.
    /// Their difference chooses the spring strength.
    /// </summary>
    private int mStartTabIndex = 1;
    private int mToTabIndex = 1;

    /// <summary>
    /// Springs the root to the stop for mToTabIndex. An index outside 1 to 5 leaves x unchanged.
    /// </summary>
    private IEnumerator SprintAppPage()
    {
        if (AllPageListRoot != null)
        {
            // A jump of three or more tabs, such as from 1 to 4, uses the slower strength 3.
            // Shorter jumps use strength 8.
            int mTempIndexLenght = Math.Abs(mToTabIndex - mStartTabIndex);
            if (mTempIndexLenght >= 3)
            {
                Vector3 mCurPos = AllPageListRoot.transform.localPosition;
                if (mToTabIndex == 1)
                {
                    mCurPos.x = mList01X;
                }
                else if (mToTabIndex == 2)
                {
                    mCurPos.x = mList02X;
                }
                else if (mToTabIndex == 3)
                {
                    mCurPos.x = mList03X;
                }

                else if (mToTabIndex == 4)
                {
                    mCurPos.x = mList04X;
                }
                else if (mToTabIndex == 5)
                {
                    mCurPos.x = mList05X;
                }

                SpringPanel.Begin(AllPageListRoot.gameObject, mCurPos, 3f);
                // Holds the coroutine open for 2.01 seconds after a long jump. Nothing runs after
                // the wait.
                yield return new WaitForSeconds(2.01f);
            }
            else
            {
                Vector3 mCurPos = AllPageListRoot.transform.localPosition;
                if (mToTabIndex == 1)
                {
                    mCurPos.x = mList01X;
                }
                else if (mToTabIndex == 2)
                {
                    mCurPos.x = mList02X;
                }
                else if (mToTabIndex == 3)
                {
                    mCurPos.x = mList03X;
                }

                else if (mToTabIndex == 4)
                {
                    mCurPos.x = mList04X;
                }
                else if (mToTabIndex == 5)
                {
                    mCurPos.x = mList05X;
                }

                SpringPanel.Begin(AllPageListRoot.gameObject, mCurPos, 8f);
            }
        }
    }

    /// <summary>
    /// StartCoroutine runs SprintAppPage up to its first yield before returning, so the jump
    /// distance is computed from the previous mStartTabIndex. Updating mStartTabIndex only after
    /// that call keeps the distance correct.
    /// </summary>
    public void OpenTabPage01()
    {
        mToTabIndex = 1;
        StartCoroutine(SprintAppPage());
        mStartTabIndex = 1;
    }

    public void OpenTabPage02()
    {
        mToTabIndex = 2;
        StartCoroutine(SprintAppPage());
        mStartTabIndex = 2;
    }

    public void OpenTabPage03()
    {
        mToTabIndex = 3;
        StartCoroutine(SprintAppPage());
        mStartTabIndex = 3;
    }

    public void OpenTabPage04()
    {
        mToTabIndex = 4;
        StartCoroutine(SprintAppPage());
        mStartTabIndex = 4;
    }

    /// <summary>
    /// Same sequence for tab 5, whose stop is mList05X and not the drag limit mListLastX.
    /// </summary>
    public void OpenTabPage05()
    {
        mToTabIndex = 5;
        StartCoroutine(SprintAppPage());
        mStartTabIndex = 5;
    }
}
