/*
 * Scrolls a vertical adventure map and opens the info dialogs for stages, PvP items and events so
 * the chosen item ends up inside a fixed vertical band on screen. Every frame it also turns map
 * sections on or off by their height and tints the cloud sprites from the map root's current y.
 * Each Show method converts the item's position into this object's local space. If the item sits
 * above or below the band, it tweens the map root with iTween and opens the dialog in a named
 * completion callback; otherwise it opens the dialog at once. The search buttons step through open
 * items from bottom to top and wrap to the first open item in list order, then hand off to these
 * Show paths. The dialogs are kept mutually exclusive by closing the other kinds whenever one
 * opens.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

public class UIAdvMapAnimationControl : MonoBehaviour
{
    // Dialog
    public UIPvPInfoDialogControl mPvPInfoDialogControl;
    /// <summary>
    /// Dialog controls that the Show and Close methods drive; the Close methods call them without
    /// null checks, so they must be assigned in the scene.
    /// </summary>
    public UIStageInfoDialogControl mStageInfoDialogControl;
    public UIEventInfoDialogControl mEventInfoDialogControl;
    /// <summary>
    /// Two difficulty dialogs for the same item: the left one is used when the item lies left of
    /// the map root's origin and the right one otherwise, and opening one closes the other.
    /// </summary>
    public UIEventDifficutLevelControl mEventDifficutLevelLeftControl;
    public UIEventDifficutLevelControl mEventDifficutLevelRightControl;

    // Map
    public GameObject mAdventureMapPageRegion;
    /// <summary>
    /// Enabled for the length of each map tween and disabled in the matching completion callback,
    /// and also disabled when a dialog opens without a tween.
    /// </summary>
    public Transform adventure_boxcollider_layer;
    public UIAdvViewManager mAdventureViewManager;

    // Dialog
    private float mTagStageMoveSpace = 0.0f;
    /// <summary>
    /// Remembered between ShowStageInfoDialog and its completion callback so the callback knows
    /// which stage to open; the move space is the item's x in this object's local space and is
    /// passed on to the dialog.
    /// </summary>
    private UIStageObject mTagStageObject = null;

    private float mTagEventMoveSpace = 0.0f;
    private UIAdvEventItem mTagEventObject = null;

    private UIAdvEventItem mTagDiffEventItem = null;

    private float mTagPvPMoveSpace = 0.0f;
    private UIAdvPvPItem mTagAdvPvPItem = null;

    // LR
    public Vector3 mTopRightPoint = new Vector3(500.0f, 400.0f, -1.0f);
    /// <summary>
    /// The initial values are replaced in Awake. The top y is 2 units above the bottom y, and items
    /// whose y falls in that gap, or on either edge, are treated as already in place and open
    /// without a tween.
    /// </summary>
    public Vector3 mBottomLefPoint = new Vector3(500.0f, 420.0f, -1.0f);

    public Vector3 mPvPTopRightPoint = new Vector3(500.0f, 400.0f, -1.0f);
    /// <summary>
    /// Same rule as the stage points, but Awake places this band 80 units higher, so PvP items
    /// settle nearer the top of the screen.
    /// </summary>
    public Vector3 mPvPBottomLefPoint = new Vector3(500.0f, 420.0f, -1.0f);

    // Event Search
    public List<UIAdvEventItem> mAdvEventItemList = new List<UIAdvEventItem>();

    // PvP Search
    public List<UIAdvPvPItem> mAdvPvPItemList = new List<UIAdvPvPItem>();

    // Stage Search
    public List<UIAdvMapStageControl> mAdvStageControlList = new List<UIAdvMapStageControl>();

    // Map
    float mScreenHeight = 640.0f;
    /// <summary>
    /// Map sections whose y in this object's local space lies strictly between the min and max
    /// heights are active; the rest are deactivated in UpdateMapState.
    /// </summary>
    public float mMapVisiableMaxHeight = 1000.0f;
    public float mMapVisiableMinHeight = -600.0f;
    public List<UIAdvMapControl> mAdvMapControlList = new List<UIAdvMapControl>();

    /// <summary>
    /// Last map root position used for cloud tinting, so colours are recomputed only when the root
    /// has moved.
    /// </summary>
    private Vector3 mTagCurrMapRootPosition = Vector3.zero;

    // Map NPC
    public List<Vector2> mColorChangeSpaceList = new List<Vector2>();       // 切换边界点
    /// <summary>
    /// Each Vector2 pairs with the colour at the same index: x is the upper and y the lower bound
    /// of the map root's local y for that segment. Tinting is skipped when the two lists differ in
    /// length.
    /// </summary>
    public List<Color> mMapColorChangeSpaceList = new List<Color>();        // 每段颜色
    /// <summary>
    /// Every cloud sprite in this list gets the same colour.
    /// </summary>
    public List<UISprite> mAdvMapCloudsList = new List<UISprite>();

    // Dialog
    private float mMoveSpeed = 800.0f;
    /// <summary>
    /// Written from distance divided by speed, then replaced by a fixed 0.25 s before the tween
    /// starts, so the dialog tweens always run for 0.25 seconds.
    /// </summary>
    private float mMoveCostTime = 1.0f;
    /// <summary>
    /// Target of the current dialog tween; the completion callbacks assign it to the map root so it
    /// ends exactly on the target.
    /// </summary>
    private Vector3 mMapMoveToPosition = Vector3.one;

    /// <summary>
    /// Stored so the stage completion callback can pass the same list to the dialog after the
    /// tween.
    /// </summary>
    private List<PlayerData> mFriendList = new List<PlayerData>();

    // Search
    private float mSearchMoveSpeed = 1600.0f;

    /// <summary>
    /// Only the PvP target is written here (in OnPvPItemMoveStart); the event target keeps its
    /// initial value.
    /// </summary>
    private Vector3 mSearchPvPTargetPosition = Vector3.one;
    private Vector3 mSearchEventTargetPosition = Vector3.one;

    /// <summary>
    /// Cursors for the three search buttons; each holds the item the last search moved to and is
    /// the reference height for the next search.
    /// </summary>
    private UIAdvPvPItem mTagCurrAdvPvPItem = null;
    private UIAdvEventItem mTagCurrAdvEventItem = null;
    private UIAdvEventItem mTagCurrAdvSpeEventItem = null;

    void Awake()
    {
        // Picks the logical screen height from the camera aspect: about 3:2 and about 16:9 give
        // 640, about 4:3 gives 768, and any other aspect falls back to 640.
        if (Camera.main.aspect >= 1.49f && Camera.main.aspect <= 1.51f)
        {
            mScreenHeight = 640.0f;             // Width = 960
        }
        else if (Camera.main.aspect >= 1.774f && Camera.main.aspect <= 1.776f)
        {
            mScreenHeight = 640.0f;
        }
        else if (Camera.main.aspect >= 1.3f && Camera.main.aspect <= 1.34f)
        {
            mScreenHeight = 768.0f;             // Width = 1024
        }
        else
        {
            mScreenHeight = 640.0f;             // Other
        }

        // Stage
        mTopRightPoint = new Vector3(0.0f, mScreenHeight - 330.0f, -1.0f);
        // With a 640 height the stage band runs from y 308 to 310; with 768 it runs from 436 to
        // 438.
        mBottomLefPoint = new Vector3(0.0f, mScreenHeight - 332.0f, -1.0f);

        // PVP
        mPvPTopRightPoint = new Vector3(0.0f, mScreenHeight - 250.0f, -1.0f);
        // With a 640 height the PvP band runs from y 388 to 390.
        mPvPBottomLefPoint = new Vector3(0.0f, mScreenHeight - 252.0f, -1.0f);

        // Starts with the collider layer off so input is not blocked before any tween runs.
        if (adventure_boxcollider_layer != null)
            adventure_boxcollider_layer.gameObject.SetActive(false);
    }

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Runs the visibility check before the tint every frame; both read positions that an
        // iTween move may be changing.
        UpdateMapState();
        UpdateMapCloudColor();
    }

    /// <summary>
    /// For each map section, compares its y in this object's space with the visible range and
    /// toggles it, skipping null entries.
    /// </summary>
    void UpdateMapState()
    {
        if (mAdvMapControlList.Count <= 0)
            return;

        foreach (UIAdvMapControl __control in mAdvMapControlList)
        {
            if (__control == null)
                continue;

            // Taking the local position through the parent gives the world position, which is then
            // brought into this object's space so every section is measured against one frame.
            Vector3 __root_position = __control.transform.parent.TransformPoint(__control.transform.localPosition);
            __root_position = transform.InverseTransformPoint(__root_position);

            // Find Is Need Destroy
            if (__root_position.y < mMapVisiableMaxHeight && 
                __root_position.y > mMapVisiableMinHeight)
            {
                // A section at y 999 stays active, but one at exactly 1000 or exactly -600 is
                // turned off because both bounds are strict.
                __control.SetMapActive(true);
            }
            else
            {
                __control.SetMapActive(false);
                continue;
            }
        }
    }

    /// <summary>
    /// Finds the first colour segment that holds the map root's y and blends every cloud from white
    /// toward that segment's colour. Even segments blend by distance from the upper bound and odd
    /// ones by distance from the lower bound.
    /// </summary>
    void UpdateMapCloudColor()
    {
        if (mAdventureMapPageRegion == null || mAdvMapCloudsList.Count <= 0)
            return;

        // The segment bounds and colours are read by a shared index, so a length mismatch would
        // pair them wrongly or index out of range.
        if (mColorChangeSpaceList.Count != mMapColorChangeSpaceList.Count)
            return;

        // Find Speical Cloud
        Vector3 __cloudLocalPosition = mAdventureMapPageRegion.transform.localPosition;
        
        // Vector3 equality here is Unity's approximate comparison, so very small moves do not
        // trigger a recolour.
        if (mTagCurrMapRootPosition != __cloudLocalPosition)
        {
            mTagCurrMapRootPosition = __cloudLocalPosition;

            for (int i = 0; i < mColorChangeSpaceList.Count; i++)
            {
                // A factor of 1.2 makes the blend reach full strength before the far bound. For a
                // segment 1000 units tall it saturates 833.3 units in.
                float __max_delta = 1.2f;
                Vector2 __space = mColorChangeSpaceList[i];

                // The bounds are strict, so a root y exactly on a boundary matches no segment and
                // the clouds keep their last colour.
                if (__space.y < mTagCurrMapRootPosition.y && 
                    mTagCurrMapRootPosition.y < __space.x)
                {
                    Color __begin_color = mMapColorChangeSpaceList[i];
                    // Segment height. A zero-height segment can never match because of the strict
                    // bounds, so this division never sees zero.
                    float __delta = System.Math.Abs(__space.y - __space.x);

                    // Alternating the reference bound lets neighbouring segments blend in opposite
                    // directions across the map.
                    if (i % 2 == 0)
                    {
                        // Example: segment (1000, 0), root y 500 gives 500 / 1000 * 1.2 = 0.6.
                        float __delta2 = System.Math.Abs(__space.x - mTagCurrMapRootPosition.y);
                        float __ratio = __max_delta * (__delta2 / __delta);

                        // The clamp keeps the blend between pure white (0) and the full segment
                        // colour (1).
                        if (__ratio > 1.0f)
                        {
                            __ratio = 1.0f;
                        }
                        else if (__ratio < 0.0f)
                        {
                            __ratio = 0.0f;
                        }

                        Color __white_color = Color.white;
                        // white minus (white minus colour) times ratio is a linear blend from
                        // white toward the segment colour. A grey of 0.5 with ratio 0.6 gives 1 -
                        // 0.5 * 0.6 = 0.7 per channel.
                        Color __diff_color = __white_color - __begin_color;
                        
                        __diff_color *= __ratio;

                        __diff_color = __white_color - __diff_color;
                        // Alpha is forced to 1 because the subtraction also scales the alpha
                        // channel.
                        __diff_color.a = 1.0f;

                        foreach (UISprite __cloud in mAdvMapCloudsList)
                        {
                            if (__cloud != null)
                            {
                                __cloud.color = __diff_color;
                            }
                        }

                    }
                    else
                    {
                        // Measured from the lower bound: segment (1000, 0) with root y 100 gives
                        // 100 / 1000 * 1.2 = 0.12, so the clouds stay close to white near the
                        // bottom.
                        float __delta2 = System.Math.Abs(__space.y - mTagCurrMapRootPosition.y);
                        float __ratio = __max_delta * (__delta2 / __delta);

                        if (__ratio > 1.0f)
                        {
                            __ratio = 1.0f;
                        }
                        else if (__ratio < 0.0f)
                        {
                            __ratio = 0.0f;
                        }

                        Color __white_color = Color.white;
                        Color __diff_color = __white_color - __begin_color;

                        __diff_color *= __ratio;

                        __diff_color = __white_color - __diff_color;
                        __diff_color.a = 1.0f;

                        foreach (UISprite __cloud in mAdvMapCloudsList)
                        {
                            if (__cloud != null)
                            {
                                __cloud.color = __diff_color;
                            }
                        }
                    }

                    // Only the first matching segment is applied, so with overlapping segments the
                    // earlier index wins.
                    break;
                }
            }
        }




    }



    /// <summary>
    /// Closes all four dialog kinds; each call goes straight to a dialog control that must be
    /// assigned.
    /// </summary>
    public void CloseAllDialogs()
    {
        ClosePvPInfoDialog();
        CloseEventInfoDialog();
        CloseStageInfoDialog();
        CloseDiffEventInfoDialog();
    }

    /// <summary>
    /// Brings the stage into the stage band and then opens its dialog. The moveSpeed argument only
    /// feeds a travel time that is later replaced by 0.25 s.
    /// </summary>
    public void ShowStageInfoDialog(UIStageObject stageObject, 
        List<PlayerData> friends, float moveSpeed = 1000.0f)
    {
        if (stageObject == null || stageObject.transform == null)
            return;

        // Stored before any early branch so the tween callback can read it later.
        mFriendList = friends;

        mTagStageObject = stageObject;
        Vector3 __begin_position = mTagStageObject.transform.parent.TransformPoint(mTagStageObject.transform.localPosition);

        __begin_position = transform.InverseTransformPoint(__begin_position);

        mTagStageMoveSpace = 0.0f;
        // The x in this object's space is passed on to the dialog as its move space.
        mTagStageMoveSpace = __begin_position.x;

        // Above the band: the map moves down by the overshoot. With a 640 height and a stage at y
        // 500, the offset is 500 - 310 = 190, so the root moves down 190 and the stage lands at
        // 310.
        if (__begin_position.y > mTopRightPoint.y)
        {
            // Only the y part of the offset is kept so the tween never moves the map sideways or
            // in depth.
            Vector3 __ofset = (__begin_position - mTopRightPoint);
            __ofset.x = 0.0f;
            __ofset.z = 0.0f;

            float __distance = System.Math.Abs(__begin_position.y - mTopRightPoint.y);
            mMoveCostTime = __distance / moveSpeed;

            Vector3 __mapPosition = mAdventureMapPageRegion.transform.localPosition;
            mMapMoveToPosition = __mapPosition - __ofset;
            mMoveCostTime = 0.25f;

            // iTween reports completion by sending the oncomplete method name to the target
            // object, so the callback name strings must match the method names exactly.
            Hashtable hash = new Hashtable();
            hash.Add("easeType", iTween.EaseType.easeInQuad);
            hash.Add("time", mMoveCostTime);
            hash.Add("islocal", true);
            hash.Add("position", mMapMoveToPosition);
            hash.Add("oncomplete", "OnShowStageDialogCallBack");
            hash.Add("oncompletetarget", gameObject);
            iTween.MoveTo(mAdventureMapPageRegion, hash);

            // The collider layer stays on until OnShowStageDialogCallBack turns it off.
            if (adventure_boxcollider_layer != null)
                adventure_boxcollider_layer.gameObject.SetActive(true);

            mMoveSpeed = 300.0f;
        }
        else if (__begin_position.y < mBottomLefPoint.y)
        {
            // Below the band: a stage at y 100 gives an offset of 308 - 100 = 208, and the map
            // root moves up by that amount.
            Vector3 __ofset = (mBottomLefPoint - __begin_position);
            __ofset.x = 0.0f;
            __ofset.z = 0.0f;

            float __distance = System.Math.Abs(__ofset.y - __begin_position.y);
            mMoveCostTime = __distance / (mMoveSpeed);

            Vector3 __mapPosition = mAdventureMapPageRegion.transform.localPosition;
            mMapMoveToPosition = __mapPosition + __ofset;
            mMoveCostTime = 0.25f;

            Hashtable hash = new Hashtable();
            hash.Add("easeType", iTween.EaseType.easeInQuad);
            hash.Add("time", mMoveCostTime);
            hash.Add("islocal", true);
            hash.Add("position", mMapMoveToPosition);
            hash.Add("oncomplete", "OnShowStageDialogCallBack");
            hash.Add("oncompletetarget", gameObject);
            iTween.MoveTo(mAdventureMapPageRegion, hash);

            if (adventure_boxcollider_layer != null)
                adventure_boxcollider_layer.gameObject.SetActive(true);

            mMoveSpeed = 300.0f;
        }
        else
        {
            // Inside the band: no tween is needed, so the dialog opens at once and the collider
            // layer is switched off in case an earlier tween left it on.
            if (adventure_boxcollider_layer != null)
                adventure_boxcollider_layer.gameObject.SetActive(false);

            // The dialog is placed at a fixed spot in its parent's space whatever the stage's
            // height; only the move space carries the stage's horizontal position.
            Vector3 __new_position = new Vector3(0.0f, 370.0f, -700.0f);

            mStageInfoDialogControl.transform.localPosition = __new_position;
            mStageInfoDialogControl.OpenStageInfoDialog(mTagStageObject.PStageData, 
                mFriendList, mTagStageMoveSpace);

            ClosePvPInfoDialog();
            CloseEventInfoDialog();
            CloseDiffEventInfoDialog();
        }
    }

    /// <summary>
    /// Runs when the stage tween ends. It snaps the map to the target and opens the stored stage's
    /// dialog, closing the other three kinds.
    /// </summary>
    void OnShowStageDialogCallBack()
    {
        if (adventure_boxcollider_layer != null)
            adventure_boxcollider_layer.gameObject.SetActive(false);

        // Assigning the target again ensures the map ends exactly on the computed position once
        // the tween is done.
        mAdventureMapPageRegion.transform.localPosition = mMapMoveToPosition;

        if (mStageInfoDialogControl != null && mTagStageObject != null)
        {
            Vector3 __new_position = new Vector3(0.0f, 370.0f, -700.0f);

            mStageInfoDialogControl.transform.localPosition = __new_position;
            mStageInfoDialogControl.OpenStageInfoDialog(mTagStageObject.PStageData,
                mFriendList, mTagStageMoveSpace);

            ClosePvPInfoDialog();
            CloseEventInfoDialog();
            CloseDiffEventInfoDialog();
        }

        return;
    }

    /// <summary>
    /// Closes only the stage dialog; the caller chooses which others to close.
    /// </summary>
    public void CloseStageInfoDialog()
    {
        mStageInfoDialogControl.CloseStageInfoDialog();

        return;
    }

    /// <summary>
    /// Opens the event dialog at once, with no map scroll, at a fixed spot in its parent's space.
    /// </summary>
    public void ShowEventInfoDialog(UIAdvEventItem advEventItem, List<PlayerData> friends)
    {
        if (advEventItem == null || advEventItem.transform == null)
            return;

        mTagEventObject = advEventItem;

        Vector3 __begin_position = mTagEventObject.transform.parent.TransformPoint(mTagEventObject.transform.localPosition);
        __begin_position = transform.InverseTransformPoint(__begin_position);

        mTagEventMoveSpace = 0.0f;
        mTagEventMoveSpace = __begin_position.x;

        // The item's own position is replaced; only its x is kept, as the move space for the
        // dialog.
        __begin_position.x = 0.0f;
        __begin_position.y = 370.25f;
        __begin_position.z = -1000.0f;

        mEventInfoDialogControl.transform.localPosition = __begin_position;
        mEventInfoDialogControl.OpenEventInfoDialog(mTagEventObject.PDefficultyData, friends, mTagEventMoveSpace);

        // Closes the PvP and stage dialogs; the difficulty dialogs are left as they are.
        ClosePvPInfoDialog();
        CloseStageInfoDialog();

        return;
    }

    public void CloseEventInfoDialog()
    {
        mEventInfoDialogControl.CloseEventInfoDialog();

        return;
    }

    /// <summary>
    /// Brings an event item into the stage band and opens the left or right difficulty dialog
    /// beside it. The speed argument only feeds a travel time that is later replaced by 0.25 s.
    /// </summary>
    public void ShowEventDifficutLevel(UIAdvEventItem advEventItem, float moveSpeed = 1000.0f)
    {
        if (advEventItem == null || advEventItem.transform == null)
            return;

        mTagDiffEventItem = advEventItem;
        Vector3 __startPosition = mTagDiffEventItem.transform.parent.TransformPoint(mTagDiffEventItem.transform.localPosition);

        __startPosition = transform.InverseTransformPoint(__startPosition);

        // Above the band the map moves 20 units further than for stages. An item at y 400 with top
        // y 310 gives an offset of 90 + 20 = 110, so the item settles at 290.
        if (__startPosition.y > mTopRightPoint.y)
        {
            Vector3 __ofset = (__startPosition - mTopRightPoint);
            __ofset.x = 0.0f;
            __ofset.z = 0.0f;
            __ofset.y += 20.0f;

            float __distance = (__startPosition.y - mTopRightPoint.y) + 20.0f;
            mMoveCostTime = __distance / moveSpeed;

            Vector3 __mapPosition = mAdventureMapPageRegion.transform.localPosition;
            mMapMoveToPosition = __mapPosition - __ofset;
            mMoveCostTime = 0.25f;

            Hashtable hash = new Hashtable();
            hash.Add("easeType", iTween.EaseType.easeInQuad);
            hash.Add("time", mMoveCostTime);
            hash.Add("islocal", true);
            hash.Add("position", mMapMoveToPosition);
            hash.Add("oncomplete", "OnShowDiffEventDialogCallBack");
            hash.Add("oncompletetarget", gameObject);
            iTween.MoveTo(mAdventureMapPageRegion, hash);

            if (adventure_boxcollider_layer != null)
                adventure_boxcollider_layer.gameObject.SetActive(true);
        }
        else if (__startPosition.y < mBottomLefPoint.y)
        {
            // Below the band the map moves up by exactly the shortfall, without the extra 20.
            Vector3 __ofset = (mBottomLefPoint - __startPosition);
            __ofset.x = 0.0f;
            __ofset.z = 0.0f;

            float __distance = System.Math.Abs(__ofset.y - __startPosition.y);
            mMoveCostTime = __distance / moveSpeed;

            Vector3 __mapPosition = mAdventureMapPageRegion.transform.localPosition;
            mMapMoveToPosition = __mapPosition + __ofset;
            mMoveCostTime = 0.25f;

            Hashtable hash = new Hashtable();
            hash.Add("easeType", iTween.EaseType.easeInQuad);
            hash.Add("time", mMoveCostTime);
            hash.Add("islocal", true);
            hash.Add("position", mMapMoveToPosition);
            hash.Add("oncomplete", "OnShowDiffEventDialogCallBack");
            hash.Add("oncompletetarget", gameObject);
            iTween.MoveTo(mAdventureMapPageRegion, hash);

            if (adventure_boxcollider_layer != null)
                adventure_boxcollider_layer.gameObject.SetActive(true);
        }
        else
        {
            // Inside the band the dialog opens at once, placed at the item's own position in the
            // map root's space.
            if (adventure_boxcollider_layer != null)
                adventure_boxcollider_layer.gameObject.SetActive(false);

            // Unlike the other dialogs, this one is positioned in the map root's space, so its
            // side is chosen from x relative to the root's origin.
            Vector3 __localPosition = mTagDiffEventItem.transform.parent.TransformPoint(mTagDiffEventItem.transform.localPosition);
            __localPosition = mAdventureMapPageRegion.transform.InverseTransformPoint(__localPosition);

            // Items left of the origin use the left dialog shifted 20 units right; others use the
            // right dialog shifted 20 units left. Both are pulled toward the centre and placed at
            // z -700.
            if (__localPosition.x < 0.0f)
            {
                if (mEventDifficutLevelLeftControl != null)
                {
                    __localPosition.x += 20.0f;
                    __localPosition.z = -700;
                    mEventDifficutLevelLeftControl.transform.localPosition = __localPosition;

                    mEventDifficutLevelLeftControl.OpenDiffEventInfoDialog(mTagDiffEventItem.PEvEData);

                    ClosePvPInfoDialog();
                    CloseEventInfoDialog();
                    CloseStageInfoDialog();

                    // Only one difficulty dialog may stay open, so the opposite side is closed.
                    mEventDifficutLevelRightControl.CloseDiffEventInfoDialog();
                }
            }
            else
            {
                if (mEventDifficutLevelRightControl != null)
                {
                    __localPosition.x -= 20.0f;
                    __localPosition.z = -700;
                    mEventDifficutLevelRightControl.transform.localPosition = __localPosition;

                    mEventDifficutLevelRightControl.OpenDiffEventInfoDialog(mTagDiffEventItem.PEvEData);

                    ClosePvPInfoDialog();
                    CloseEventInfoDialog();
                    CloseStageInfoDialog();

                    mEventDifficutLevelLeftControl.CloseDiffEventInfoDialog();
                }
            }
        }
    }

    /// <summary>
    /// Completion of the difficulty tween: it snaps the map, then runs the same left-or-right
    /// placement as the in-band case, using the item's position after the move.
    /// </summary>
    void OnShowDiffEventDialogCallBack()
    {
        if (adventure_boxcollider_layer != null)
            adventure_boxcollider_layer.gameObject.SetActive(false);

        // Snapping first means the side test below sees the final position.
        mAdventureMapPageRegion.transform.localPosition = mMapMoveToPosition;

        if (mTagDiffEventItem != null)
        {
            Vector3 __localPosition = mTagDiffEventItem.transform.parent.TransformPoint(mTagDiffEventItem.transform.localPosition);
            __localPosition = mAdventureMapPageRegion.transform.InverseTransformPoint(__localPosition);

            if (__localPosition.x < 0.0f)
            {
                if (mEventDifficutLevelLeftControl != null)
                {
                    __localPosition.x += 20.0f;
                    __localPosition.z = -700;
                    mEventDifficutLevelLeftControl.transform.localPosition = __localPosition;

                    mEventDifficutLevelLeftControl.OpenDiffEventInfoDialog(mTagDiffEventItem.PEvEData);

                    ClosePvPInfoDialog();
                    CloseEventInfoDialog();
                    CloseStageInfoDialog();

                    mEventDifficutLevelRightControl.CloseDiffEventInfoDialog();
                }
            }
            else
            {
                if (mEventDifficutLevelRightControl != null)
                {
                    __localPosition.x -= 20.0f;
                    __localPosition.z = -700;
                    mEventDifficutLevelRightControl.transform.localPosition = __localPosition;

                    mEventDifficutLevelRightControl.OpenDiffEventInfoDialog(mTagDiffEventItem.PEvEData);

                    ClosePvPInfoDialog();
                    CloseEventInfoDialog();
                    CloseStageInfoDialog();

                    mEventDifficutLevelLeftControl.CloseDiffEventInfoDialog();
                }
            }
        }
    }

    /// <summary>
    /// Closes both difficulty dialogs, since either one may be the open side.
    /// </summary>
    public void CloseDiffEventInfoDialog()
    {
        mEventDifficutLevelLeftControl.CloseDiffEventInfoDialog();
        mEventDifficutLevelRightControl.CloseDiffEventInfoDialog();
    }

    /// <summary>
    /// Same flow as the stage dialog but uses the PvP band. The dialog opens at y 440.26 and passes
    /// the item's x as the move space.
    /// </summary>
    public void ShowPvPInfoDialog(UIAdvPvPItem advPvPItem, float moveSpeed = 1000.0f)
    {
        if (advPvPItem == null || advPvPItem.transform == null)
            return;

        mTagAdvPvPItem = advPvPItem;
        Vector3 __begin_position = mTagAdvPvPItem.transform.parent.TransformPoint(mTagAdvPvPItem.transform.localPosition);

        __begin_position = transform.InverseTransformPoint(__begin_position);

        mTagPvPMoveSpace = 0.0f;
        mTagPvPMoveSpace = __begin_position.x;

        // Example with a 640 height: a PvP item at y 450 is 60 above the top edge at 390, so the
        // map root moves down 60.
        if (__begin_position.y > mPvPTopRightPoint.y)
        {
            Vector3 __ofset = (__begin_position - mPvPTopRightPoint);
            __ofset.x = 0.0f;
            __ofset.z = 0.0f;

            float __distance = (__begin_position.y - mPvPTopRightPoint.y);
            mMoveCostTime = __distance / moveSpeed;

            Vector3 __mapPosition = mAdventureMapPageRegion.transform.localPosition;
            mMapMoveToPosition = __mapPosition - __ofset;
            mMoveCostTime = 0.25f;

            Hashtable hash = new Hashtable();
            hash.Add("easeType", iTween.EaseType.easeInQuad);
            hash.Add("time", mMoveCostTime);
            hash.Add("islocal", true);
            hash.Add("position", mMapMoveToPosition);
            hash.Add("oncomplete", "OnShowPvPDialogCallBack");
            hash.Add("oncompletetarget", gameObject);
            iTween.MoveTo(mAdventureMapPageRegion, hash);

            if (adventure_boxcollider_layer != null)
                adventure_boxcollider_layer.gameObject.SetActive(true);
        }
        else if (__begin_position.y < mPvPBottomLefPoint.y)
        {
            Vector3 __ofset = (mPvPBottomLefPoint - __begin_position);
            __ofset.x = 0.0f;
            __ofset.z = 0.0f;

            float __distance = System.Math.Abs(__ofset.y - __begin_position.y);
            mMoveCostTime = __distance / moveSpeed;

            Vector3 __mapPosition = mAdventureMapPageRegion.transform.localPosition;
            mMapMoveToPosition = __mapPosition + __ofset;
            mMoveCostTime = 0.25f;

            Hashtable hash = new Hashtable();
            hash.Add("easeType", iTween.EaseType.easeInQuad);
            hash.Add("time", mMoveCostTime);
            hash.Add("islocal", true);
            hash.Add("position", mMapMoveToPosition);
            hash.Add("oncomplete", "OnShowPvPDialogCallBack");
            hash.Add("oncompletetarget", gameObject);
            iTween.MoveTo(mAdventureMapPageRegion, hash);

            if (adventure_boxcollider_layer != null)
                adventure_boxcollider_layer.gameObject.SetActive(true);
        }
        else
        {
            if (adventure_boxcollider_layer != null)
                adventure_boxcollider_layer.gameObject.SetActive(false);

            // The PvP dialog sits 70.26 units above the stage dialog's fixed height.
            Vector3 __new_position = new Vector3(0.0f, 370.0f + 70.26f, -700.0f);

            mPvPInfoDialogControl.transform.localPosition = __new_position;
            mPvPInfoDialogControl.OpenPvPInfoDialog(mTagAdvPvPItem.PPvPData, mTagPvPMoveSpace);

            CloseEventInfoDialog();
            CloseStageInfoDialog();
            CloseDiffEventInfoDialog();
        }
    }

    /// <summary>
    /// Completion of the PvP tween: it snaps the map and opens the stored item's dialog, closing
    /// the event, stage and difficulty dialogs.
    /// </summary>
    void OnShowPvPDialogCallBack()
    {
        if (adventure_boxcollider_layer != null)
            adventure_boxcollider_layer.gameObject.SetActive(false);

        mAdventureMapPageRegion.transform.localPosition = mMapMoveToPosition;

        if (mPvPInfoDialogControl != null && mTagAdvPvPItem != null)
        {
            Vector3 __new_position = new Vector3(0.0f, 370.0f + 70.26f, -700.0f);

            mPvPInfoDialogControl.transform.localPosition = __new_position;
            mPvPInfoDialogControl.OpenPvPInfoDialog(mTagAdvPvPItem.PPvPData, mTagPvPMoveSpace);

            CloseEventInfoDialog();
            CloseStageInfoDialog();
            CloseDiffEventInfoDialog();
        }

        return;
    }

    /// <summary>
    /// Closes only the PvP dialog.
    /// </summary>
    public void ClosePvPInfoDialog()
    {
        mPvPInfoDialogControl.ClosePvPInfoDialog();

        return;
    }

    // Operate Search

    public void OnClickStageSearchButton(GameObject obj, List<PlayerData> friends)
    {
        // The obj and friends arguments are not read; the search depends only on the stage lists.
        if (mAdventureMapPageRegion == null)
            return;

        // Stage
        for (int i = (mAdvStageControlList.Count - 1); i >= 0; i--)
        {
            // Controls are scanned from the last to the first, and the first one that yields a
            // target ends the search.
            UIAdvMapStageControl __control = mAdvStageControlList[i];

            if (__control != null)
            {
                UIStageObject __targetItem = null;

                List<UIStageObject> __stageList = __control.mAdvStageItemList;
                // If the last stage of a control is open, that stage is the target. The last
                // element is indexed directly, so each control's list must hold at least one
                // entry.
                if (__stageList[__stageList.Count - 1] != null && 
                    __stageList[__stageList.Count - 1].mStageOpenState == ITEM_STATE_TYPE.OPEN_TYPE)
                {
                    __targetItem = __stageList[__stageList.Count - 1];

                    if (mAdventureViewManager != null)
                        mAdventureViewManager.ShowStageInfoDialog(__targetItem, 1000.0f);

                    return;
                }
                
                // Otherwise it walks the stages in order and tracks the latest open one; the first
                // closed stage after it marks the edge of progress. Example: open, open, closed
                // gives the second stage, shown at speed 2000.
                foreach (UIStageObject __stage in __stageList)
                {
                    // Closed stages before any open stage are passed over because the target is
                    // still null.
                    if (__stage != null &&
                        __targetItem != null && 
                        __targetItem.mStageOpenState == ITEM_STATE_TYPE.OPEN_TYPE && 
                        __stage.mStageOpenState == ITEM_STATE_TYPE.CLOSE_TYPE)
                    {
                        if (mAdventureViewManager != null)
                            mAdventureViewManager.ShowStageInfoDialog(__targetItem, 2000.0f);

                        return;
                    }

                    // The target is updated only by open stages, so null or other-state entries do
                    // not reset it.
                    if (__stage != null && __stage.mStageOpenState == ITEM_STATE_TYPE.OPEN_TYPE)
                    {
                        __targetItem = __stage;
                    }
                }
            }

        }

    }

    /// <summary>
    /// Moves to the next open PvP item above the current one: the open item with the smallest y
    /// greater than the current item's y, all in this object's space.
    /// </summary>
    public void OnClickPvPSearchButton(GameObject obj)
    {
        if (mAdventureMapPageRegion == null)
            return;

        // With no current item the reference y is 0, so the first press picks the lowest open item
        // above this object's origin.
        Vector3 __currItemPosition = Vector3.zero;

        if (mTagCurrAdvPvPItem != null)
        {
            Vector3 __localPosition = mTagCurrAdvPvPItem.transform.parent.TransformPoint(mTagCurrAdvPvPItem.transform.localPosition);
            __currItemPosition = transform.InverseTransformPoint(__localPosition);
        }

        // The starting bound of 100000 acts as "no limit"; items higher than that are never
        // picked.
        float __rangDistance = 100000.0f;
        UIAdvPvPItem __targetItem = null;

        foreach (UIAdvPvPItem __pvpItem in mAdvPvPItemList)
        {
            if (__pvpItem != null && __pvpItem.mPvPOpenState == ITEM_STATE_TYPE.OPEN_TYPE)
            {
                Vector3 __localPosition = __pvpItem.transform.parent.TransformPoint(__pvpItem.transform.localPosition);
                __localPosition = transform.InverseTransformPoint(__localPosition);

                // With <= on the bound, the last item in list order wins among equal heights.
                // Example: current at y 200 and open items at 150, 350 and 600 selects 350.
                if (mTagCurrAdvPvPItem != __pvpItem && __localPosition.y > __currItemPosition.y && __localPosition.y <= __rangDistance)
                {
                    __rangDistance = __localPosition.y;
                    __targetItem = __pvpItem;
                }
            }
        }

        // The filter above already excludes the current item, so when a target is found it always
        // differs from the cursor.
        if (__targetItem != null && __targetItem != mTagCurrAdvPvPItem)
        {
            mTagCurrAdvPvPItem = __targetItem;
            OnPvPItemMoveStart(mTagCurrAdvPvPItem);
        }
        else if (__targetItem == null)
        {
            // No open item lies higher, so the search wraps to the first open item in list order.
            mTagCurrAdvPvPItem = null;
            foreach (UIAdvPvPItem __pvpItem in mAdvPvPItemList)
            {
                if (__pvpItem != null && __pvpItem.mPvPOpenState == ITEM_STATE_TYPE.OPEN_TYPE)
                {
                    // The wrap uses a faster speed; it goes back to 1600 only after
                    // OnPvPItemMoveStart starts its own tween.
                    mSearchMoveSpeed = 4000.0f;
                    mTagCurrAdvPvPItem = __pvpItem;
                    OnPvPItemMoveStart(mTagCurrAdvPvPItem);
                    return;
                }
            }
        }

        return;
    }

    /// <summary>
    /// Forwards the chosen item to the view manager, as the first branch of OnPvPItemMoveStart
    /// does.
    /// </summary>
    void OnPvPItemMoveStartEx(UIAdvPvPItem nextItem)
    {
        if (mAdventureViewManager != null)
        {
            mAdventureViewManager.OnClickPvPObjectCallBack(gameObject, nextItem.gameObject);
        }
    }

    /// <summary>
    /// Hands the item to the view manager when one is assigned; otherwise it tweens the map root
    /// linearly so the root's y matches the item's stop position.
    /// </summary>
    void OnPvPItemMoveStart(UIAdvPvPItem nextItem)
    {
        if (nextItem == null || mAdventureMapPageRegion == null)
            return;

        // When the view manager handles the click, this returns before any tween, speed reset or
        // collider change.
        if (mAdventureViewManager != null)
        {
            mAdventureViewManager.OnClickPvPObjectCallBack(gameObject, nextItem.gameObject);
            return;
        }

        // The stop position is compared straight with the root's local y, so StopPosition must be
        // given in the map root's parent space.
        Vector3 __pvpStopPosition = nextItem.StopPosition;
        Vector3 __mapLocalPosition = mAdventureMapPageRegion.transform.localPosition;
        float __pvpDistance = System.Math.Abs(__pvpStopPosition.y - __mapLocalPosition.y);

        // Here the time really depends on distance: 800 units at 1600 per second takes 0.5 s.
        mMoveCostTime = __pvpDistance / mSearchMoveSpeed;

        mSearchPvPTargetPosition = __mapLocalPosition;
        mSearchPvPTargetPosition.y = __pvpStopPosition.y;

        Hashtable hash = new Hashtable();
        hash.Add("easeType", iTween.EaseType.linear);
        hash.Add("time", mMoveCostTime);
        hash.Add("islocal", true);
        hash.Add("position", mSearchPvPTargetPosition);
        hash.Add("oncomplete", "OnPvPItemMoveStartCallBack");
        hash.Add("oncompletetarget", gameObject);
        iTween.MoveTo(mAdventureMapPageRegion, hash);

        if (adventure_boxcollider_layer != null)
            adventure_boxcollider_layer.gameObject.SetActive(true);

        // Resets any wrap speed so the next ordinary search runs at 1600.
        mSearchMoveSpeed = 1600.0f;
    }

    /// <summary>
    /// Completion of the search tween: it snaps the map and opens the PvP dialog, which may run its
    /// own short tween if the item is still outside the PvP band.
    /// </summary>
    void OnPvPItemMoveStartCallBack()
    {
        if (adventure_boxcollider_layer != null)
            adventure_boxcollider_layer.gameObject.SetActive(false);

        mAdventureMapPageRegion.transform.localPosition = mSearchPvPTargetPosition;

        // Passes the search cursor, so the dialog follows the item this search picked.
        ShowPvPInfoDialog(mTagCurrAdvPvPItem, 1000.0f);
    }

    /// <summary>
    /// Same upward search as for PvP items, but over event items; it moves the normal event cursor
    /// and clears the special one.
    /// </summary>
    public void OnClickEventSearchButton(GameObject obj)
    {
        if (mAdventureMapPageRegion == null)
            return;

        Vector3 __currItemPosition = Vector3.zero;

        if (mTagCurrAdvEventItem != null)
        {
            Vector3 __localPosition = mTagCurrAdvEventItem.transform.parent.TransformPoint(mTagCurrAdvEventItem.transform.localPosition);
            __currItemPosition = transform.InverseTransformPoint(__localPosition);
        }

        // The same 100000 bound applies; heights are in this object's space.
        float __rangDistance = 100000.0f;
        UIAdvEventItem __targetItem = null;

        foreach (UIAdvEventItem __evItem in mAdvEventItemList)
        {
            if (__evItem != null && __evItem.mEventOpenState == ITEM_STATE_TYPE.OPEN_TYPE)
            {
                Vector3 __localPosition = __evItem.transform.parent.TransformPoint(__evItem.transform.localPosition);
                __localPosition = transform.InverseTransformPoint(__localPosition);

                if (mTagCurrAdvEventItem != __evItem && __localPosition.y > __currItemPosition.y && __localPosition.y <= __rangDistance)
                {
                    __rangDistance = __localPosition.y;
                    __targetItem = __evItem;
                }
            }
        }

        if (__targetItem != null && __targetItem != mTagCurrAdvEventItem)
        {
            mTagCurrAdvEventItem = __targetItem;
            OnEventItemMoveStart(mTagCurrAdvEventItem);
            // The two event cursors are exclusive: moving one clears the other, so switching
            // buttons restarts from the bottom.
            mTagCurrAdvSpeEventItem = null;
        }
        else if (__targetItem == null)
        {
            // Wrap case: returns to the first open event item in list order.
            mTagCurrAdvEventItem = null;
            foreach (UIAdvEventItem __evItem in mAdvEventItemList)
            {
                if (__evItem != null && __evItem.mEventOpenState == ITEM_STATE_TYPE.OPEN_TYPE)
                {
                    mSearchMoveSpeed = 1600.0f;
                    mTagCurrAdvEventItem = __evItem;
                    OnEventItemMoveStart(mTagCurrAdvEventItem);
                    mTagCurrAdvSpeEventItem = null;
                    return;
                }
            }

        }

        return;
    }

    /// <summary>
    /// A second cursor over the same event list. It differs from the normal event search only in
    /// clearing the other cursor and wrapping with toFirst set.
    /// </summary>
    public void OnClickSpeEventSearchButton(GameObject obj)
    {
        if (mAdventureMapPageRegion == null)
            return;

        Vector3 __currItemPosition = Vector3.zero;

        if (mTagCurrAdvSpeEventItem != null)
        {
            Vector3 __localPosition = mTagCurrAdvSpeEventItem.transform.parent.TransformPoint(mTagCurrAdvSpeEventItem.transform.localPosition);
            __currItemPosition = transform.InverseTransformPoint(__localPosition);
        }

        float __rangDistance = 100000.0f;
        UIAdvEventItem __targetItem = null;

        foreach (UIAdvEventItem __evItem in mAdvEventItemList)
        {
            if (__evItem != null && __evItem.mEventOpenState == ITEM_STATE_TYPE.OPEN_TYPE)
            {
                Vector3 __localPosition = __evItem.transform.parent.TransformPoint(__evItem.transform.localPosition);
                __localPosition = transform.InverseTransformPoint(__localPosition);

                if (mTagCurrAdvSpeEventItem != __evItem && __localPosition.y > __currItemPosition.y && __localPosition.y <= __rangDistance)
                {
                    __rangDistance = __localPosition.y;
                    __targetItem = __evItem;
                }
            }
        }

        // As in the other searches, a found target always differs from the cursor because the
        // cursor is filtered out.
        if (__targetItem != null && __targetItem != mTagCurrAdvSpeEventItem)
        {
            mTagCurrAdvSpeEventItem = __targetItem;
            OnEventItemMoveStart(mTagCurrAdvSpeEventItem);
            mTagCurrAdvEventItem = null;
        }
        else if (__targetItem == null)
        {
            // On wrap the special cursor restarts at the first open item, and toFirst selects the
            // higher speed.
            mTagCurrAdvSpeEventItem = null;
            foreach (UIAdvEventItem __evItem in mAdvEventItemList)
            {
                if (__evItem != null && __evItem.mEventOpenState == ITEM_STATE_TYPE.OPEN_TYPE)
                {
                    mTagCurrAdvSpeEventItem = __evItem;
                    // toFirst only changes the speed argument, which ShowEventDifficutLevel
                    // replaces with its fixed 0.25 s travel time.
                    OnEventItemMoveStart(mTagCurrAdvSpeEventItem, true);
                    mTagCurrAdvEventItem = null;
                    return;
                }
            }

        }

        return;

    }

    /// <summary>
    /// Starts the difficulty dialog for a searched item, with no separate search tween; the map
    /// scroll, if any, comes from ShowEventDifficutLevel.
    /// </summary>
    void OnEventItemMoveStart(UIAdvEventItem nextItem, bool toFirst = false)
    {
        if (nextItem == null || mAdventureMapPageRegion == null)
            return;

        // 2600 for a wrap and 1600 otherwise; both values reach only the travel-time calculation.
        if (toFirst)
        {
            ShowEventDifficutLevel(nextItem, 2600.0f);
        }
        else
        {
            ShowEventDifficutLevel(nextItem, 1600.0f);
        }
    }

    /// <summary>
    /// Snaps the map to the event search target and reopens the difficulty dialog for whichever
    /// event cursor is set.
    /// </summary>
    void OnEventItemMoveStartCallBack()
    {
        if (adventure_boxcollider_layer != null)
            adventure_boxcollider_layer.gameObject.SetActive(false);

        // This position keeps its initial value of Vector3.one because nothing in the class
        // assigns it.
        mAdventureMapPageRegion.transform.localPosition = mSearchEventTargetPosition;

        if (mTagCurrAdvEventItem != null)
        {
            ShowEventDifficutLevel(mTagCurrAdvEventItem, 1000.0f);
        }

        // The two cursors are checked separately; since every search clears one of them, at most
        // one is normally set.
        if (mTagCurrAdvSpeEventItem != null)
        {
            ShowEventDifficutLevel(mTagCurrAdvSpeEventItem, 1000.0f);
        }
    }
}
