/*
 * Runs the harbor base editor scene. It zooms and pans the camera dolly from touch or mouse input
 * and moves the main camera between the submenu and base views. It also lets the player select,
 * drag, place, collect from, upgrade and remove buildings on a grid. Touch handlers snap the
 * selected building to the grid, test it against other footprints and a table of buildable cells,
 * and send move, create or place requests; HandleEvent applies the replies and other
 * notifications. The selection, the pre-drag snapshot and the pending creation info are shared by
 * the input handlers and HandleEvent. Awake binds events, Start builds the ground collider and
 * registers input, and ExitMode undoes both.
 */
using System.Collections;
using UnityEngine;
using System;
using FireEngine;
using PririVia;
using static PririVia.EnumDef;
using System.Collections.Generic;

/// <summary>
/// Every input handler and most event branches act on the single object held in mHighlightObject,
/// so changing how selection is stored affects dragging, placing and collecting together.
/// </summary>
public class SceneModeUgcEditor : SceneModeBase
{
    /// <summary>
    /// Read from the static mViewModeType: dragging a building only moves it in VMT_EditView, and
    /// tapping a production building only collects in VMT_DefaultView.
    /// </summary>
    public enum ViewModeType
    {
        VMT_HarborView = 0,
        VMT_DefaultView,
        VMT_EditView,
        VMT_Count
    }
    /// <summary>
    /// Static, so one value is shared by every instance and outlives this component; its start
    /// value VMT_Count matches neither of the view tests above.
    /// </summary>
    public static SceneModeUgcEditor.ViewModeType mViewModeType = ViewModeType.VMT_Count;
    /// <summary>
    /// Created on first camera entry by either entry method and reset to the fixed point (256, 0,
    /// 256) on later entries; ExitMode destroys its GameObject and nulls the field so the next
    /// entry makes a new one.
    /// </summary>
    private FireGameObject mCenterObj = null;
    /// <summary>
    /// Invisible ground collider built in Start. Most raycasts find it by the name "UgcPlane" and
    /// the pan raycast finds it by the Water layer, so renaming or relayering it breaks those
    /// lookups.
    /// </summary>
    private GameObject mUgcPlane;
    /// <summary>
    /// Grid-snapped position of the dragged building at drag start, with y forced to
    /// mUgcObjectHeight; ResetBuilding restores it after a rejected move, and OnDragEnd compares
    /// against it to decide whether a move request is needed.
    /// </summary>
    private Vector3 mTempBuildingPos = Vector3.zero; 

    /// <summary>
    /// UgcCamera on the game camera, fetched or added by the camera entry methods and always left
    /// disabled there; Update only zooms once this is non-null, so zoom does nothing before a
    /// camera entry method has run.
    /// </summary>
    private UgcCamera mUgcCamera;
    /// <summary>
    /// Set together with mTempBuildingComp in OnDragBegin; a non-null value is what callers check
    /// before ResetBuilding dereferences mTempBuildingComp.
    /// </summary>
    private UgcBuildingInfo mTempBuildingInfo;
    private UgcBuildingComp mTempBuildingComp;
    /// <summary>
    /// What the current drag started on: the selected building for a building drag, the ground
    /// plane for a pan, or null. OnDragMove branches on it and OnDragEnd clears it.
    /// </summary>
    private GameObject mDragBeginObj;
    /// <summary>
    /// Plane hit point and camera position at drag start; the pan in OnDragMove measures both of
    /// its offsets from these two values.
    /// </summary>
    private Vector3 mStartTouchPosition = Vector3.zero;
    private Vector3 mStartCameraPosition = Vector3.zero;
    /// <summary>
    /// Set to false when a tutorial forbids dragging the touched building, which makes OnDragMove
    /// and OnDragEnd ignore the rest of that gesture; OnDragBegin sets it true again for the next
    /// allowed building or plane drag.
    /// </summary>
    private bool mDragUgcBuilding = true;
    public static bool fromSubMenuToUgc = false;
    /// <summary>
    /// Set by SelectSomething and the fake-building event branches, cleared by SelectNothing and
    /// ExitMode. The drag handlers only ever move this object, so a building has to be selected
    /// before it can be dragged.
    /// </summary>
    public GameObject mHighlightObject;
    /// <summary>
    /// True between SIMULATED_BATTLE_START and SIMULATED_BATTLE_END; while set, Update and the tap
    /// and drag handlers return at once.
    /// </summary>
    private bool mHideUGCDrag = false;
    /// <summary>
    /// Entity waiting for its OK/Cancel 3D object to finish loading. Only one pending target is
    /// held; the coroutine reads it when it runs and then clears it.
    /// </summary>
    private FireEntity mTempBuildForOkCancel3D = null;

    /// <summary>
    /// Info of the last building or guard made real by the create or place success branches; it is
    /// the same object as mCreatBuildingInfo at that point.
    /// </summary>
    public UgcBuildingInfo mNewBuildingInfo = null;
    /// <summary>
    /// Saved when the player confirms placement; the create and place success and failure branches
    /// read it to build the real object or to name it in the failure text, and return early when it
    /// is null.
    /// </summary>
    private UgcBuildingInfo mCreatBuildingInfo = null;

    /// <summary>
    /// Static and public: the UGC_CANCEL_BUILDINGS branch takes its target from here rather than
    /// from the event, and clears it once the reply has been applied; a reply arriving while it is
    /// null is ignored.
    /// </summary>
    public static UgcBuildingInfo mCancelBuildingInfo = null;

    /// <summary>
    /// Guard info and its scene object captured when removal is requested; the confirmation dialog
    /// sends the request with the info, and GUARD_REMOVE_CALL_BACK destroys the object.
    /// </summary>
    private UgcBuildingInfo RemoveGuradInfo = null;
    private Transform RemoveGuardObject = null;


    /// <summary>
    /// Binding here, before Start's waited frames, means event registration is already in place
    /// while the initial view is being chosen.
    /// </summary>
    private void Awake()
    {
        BindUgcEditorUIListener();
    }

    /// <summary>
    /// Waits four end-of-frame points, then opens the initial view, registers touch input and
    /// builds the ground plane. Until the plane exists, every raycast that looks for "UgcPlane"
    /// finds nothing and the callers fall back to Vector3.zero.
    /// </summary>
    private IEnumerator Start()
    {        
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        
        
        // mInitUI selects the first view once: each non-empty branch, including the catch-all at
        // the end, resets it to empty, so a later entry without a new request takes this empty
        // path.
        if (UgcMgr.Sington().mInitUI == string.Empty)
        {
            // 主岛进入港口界面，弹新手引导
            if (!UgcMgr.Sington().mFirstEnterUgcScene)
            {
                // With no request, the main game view opens only when mFirstEnterUgcScene is
                // false; otherwise this method opens no view.
                UIManager.Instance.OpenView(FrameDefine.UIGameMain);
            }
        }
        else if (UgcMgr.Sington().mInitUI == FrameDefine.UIAdventureNewView)
        {
            UgcMgr.Sington().mInitUI = string.Empty;

            // boolVal1 reports whether the player is coming back from a battle. The battle flag is
            // consumed right after the view opens, so the next entry starts with false.
            ViewParam mViewParam = new ViewParam();
            mViewParam.hide3DScene = true;
            mViewParam.boolVal1 = false;
            if (BattleMgr.Sington().PReturnAdvFromBattleScene)
            {
                mViewParam.boolVal1 = true;
            }

            UIManager.Instance.OpenView(FrameDefine.UIAdventureNewView, mViewParam);
            BattleMgr.Sington().PReturnAdvFromBattleScene = false;
           

            
        }
        else if (UgcMgr.Sington().mInitUI == FrameDefine.UIAdventureMapView)
        {
            UgcMgr.Sington().mInitUI = string.Empty;
            UIManager.Instance.OpenView(FrameDefine.UIAdventureMapView);            
        }
        else if (UgcMgr.Sington().mInitUI == FrameDefine.UIMainMenuExView)
        {
            UgcMgr.Sington().mInitUI = string.Empty;
            // Only this branch sets the harbor handler's tag; every other path leaves its previous
            // value in place.
            UIHarborViewHandler.mTagCurrViewName = "submenu";
            UIManager.Instance.OpenView(FrameDefine.UIMainMenuExView);            
        }
        else if (UgcMgr.Sington().mInitUI == FrameDefine.UIMatchmakingView)
        {
            UgcMgr.Sington().mInitUI = string.Empty;
            // Matchmaking is opened on top of the main game view, so the main view is opened
            // first.
            UIManager.Instance.OpenView(FrameDefine.UIGameMain);
            UIManager.Instance.OpenView(FrameDefine.UIMatchmakingView);                       
        }
        else
        {
            UgcMgr.Sington().mInitUI = string.Empty;
            UIManager.Instance.OpenView(FrameDefine.UIGameMain);
        }

        ThroughFigureModle.Sington().LoadThroughFigureForType(ThroughFigureTypeEnum.TypeUgc);

        RegistUgcEditorUIInput();
        // The plane is a 2000 by 1 by 2000 box centered at mUgcObjectHeight, so a ray from above
        // hits its top face at mUgcObjectHeight + 0.5. Callers that need the exact ground height
        // overwrite y after the hit.
        mUgcPlane = new GameObject();        
        mUgcPlane.name = "UgcPlane";
        // The Water layer is what the pan raycast in OnDragMove masks on; the GameObject name is
        // what every other lookup compares against.
        mUgcPlane.layer = LayerMask.NameToLayer("Water");
        BoxCollider bc = mUgcPlane.AddComponent<BoxCollider>();
        bc.center = new Vector3(0, UgcMgr.Sington().mUgcObjectHeight, 0);
        bc.size = new Vector3(2000f, 1f, 2000f);

        // 开启系统级 多点触摸。解决drag事件无法响应问题
        FireInputMgr.Sington().EnableMultiTouch(true);
    }

    /// <summary>
    /// Zooms the dolly each frame from the scroll wheel on desktop or from the pinch scale on iOS
    /// and Android. The step grows with height: with the desktop ratio 0.9, dis is 0.1, so at dolly
    /// y = 40 one frame of scrolling moves 40 * 1.414 * 0.1 ≈ 5.66 units along the camera's forward
    /// axis.
    /// </summary>
    private void Update()
    {
        if (mHideUGCDrag)
        {
            return;
        }

        if (FireInputMgr.Sington().mOnSomeUI)
        {
            return;
        }

        int dollyType = 0;
        float currScrollValue = 0f;
        // 0.9 is the desktop ratio only; on mobile it is replaced by the pinch scale, and because
        // dis = |1 - ratio| a ratio of exactly 1 produces no movement.
        float mPinchScaleRatio = 0.9f;
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            currScrollValue = FireInputMgr.Sington().ScaleDirection;
            mPinchScaleRatio = FireInputMgr.Sington().ScaleTimes;
        }
        else
        {
            currScrollValue = Input.GetAxis("Mouse ScrollWheel");
        }

        Vector3 currDollyPos = CameraAttachManager.Singtion().GetUGCDollyAttachNodePosition();
        // Tying the step to the dolly's height makes zoom steps larger when far out and smaller
        // when close in.
        float dollyDis = currDollyPos.y * 1.414f;
        float dis = Mathf.Abs(1 - mPinchScaleRatio);
        // Only the sign of the scroll value is used; a larger wheel movement does not make a
        // larger step.
        if (currScrollValue > 0)
        {
            dollyType = 1;
        }
        else if (currScrollValue < 0)
        {
            dollyType = 2;
        }
        else
        {
            dollyType = 0;
        }

        // mUgcCamera is only used for its forward direction here; the dolly node is what actually
        // moves.
        if (mUgcCamera != null && mUgcCamera.transform != null)
        {
            Vector3 editModeDestPos = Vector3.zero;
            if (dollyType == 1)
            {
                editModeDestPos = currDollyPos + Vector3.Normalize(mUgcCamera.transform.TransformDirection(Vector3.forward)) * dollyDis * dis;
            }
            else if (dollyType == 2)
            {
                editModeDestPos = currDollyPos - Vector3.Normalize(mUgcCamera.transform.TransformDirection(Vector3.forward)) * dollyDis * dis;
            }
            if (dollyType != 0)
            {
                // A step whose result leaves the allowed height band is dropped whole rather than
                // clamped, so near the band edge further zoom in that direction does nothing.
                SetUGCDollyCameraPosition(editModeDestPos);
            }
        }

    }

    /// <summary>
    /// Gate for every dolly move in this class: a position whose y lies outside
    /// HARBOR_CAMERA_MIN_HEIGHT..HARBOR_CAMERA_MAX_HEIGHT, both ends inclusive, is ignored.
    /// Horizontal position is not limited here.
    /// </summary>
    private void SetUGCDollyCameraPosition(Vector3 newPos)
    {        
        if (newPos.y >= FireSysConf.HARBOR_CAMERA_MIN_HEIGHT
            && newPos.y <= FireSysConf.HARBOR_CAMERA_MAX_HEIGHT)
        {
            CameraAttachManager.Singtion().SetUGCDollyAttachNodePosition(newPos);
        }        
    }

    /// <summary>
    /// Moves the camera to the submenu view. The target pose defaults to UgcMgr's main UI pose but
    /// comes from the dock FOV camera's world transform when that exists. The grid stops drawing,
    /// UgcCamera is set up then disabled, and water effects go off. changeType "ugc" also tweens
    /// position, rotation and FOV and blocks input for the transition time; "fleet", "combine" and
    /// "upgrade" only play their animations; any other value plays the intro.
    /// </summary>
    public void EnterSubMenuUICamera(bool smoothly = true, string changeType = "")
    {
        Vector3 enterSubMenuPos = UgcMgr.Sington().mMainUICameraPos;
        Vector3 enterSubMenuAngles = UgcMgr.Sington().mMainUICameraAngles;
        float transitionalTime = UgcMgr.Sington().mTransitionalTime;

        // 执行base到主菜单的camera动画
        if (null != CameraAttachManager.Singtion() && null != CameraAttachManager.Singtion().mBuildingDockCameraFOV)
        {
            enterSubMenuPos = CameraAttachManager.Singtion().mBuildingDockCameraFOV.transform.position;
            enterSubMenuAngles = CameraAttachManager.Singtion().mBuildingDockCameraFOV.transform.rotation.eulerAngles;
        }

        UnityEngine.Camera currCamera = Game.Sington().Camera.Camera;
        // The component is added on first use only; both branches set the grid height to
        // mUgcObjectHeight.
        SceneGridComp currSGC = currCamera.gameObject.GetComponent<SceneGridComp>();
        if(null == currSGC)
        {
            currSGC = currCamera.gameObject.AddComponent<SceneGridComp>();
            currSGC.mHeight = UgcMgr.Sington().mUgcObjectHeight;
        }
        else
        {
            // 无论谁来的，直接赋值Y的高度
            currSGC.mHeight = UgcMgr.Sington().mUgcObjectHeight;
        }
        
        currSGC.NeedDrawing = false;

        mUgcCamera = currCamera.gameObject.GetComponent<UgcCamera>();
        if (mUgcCamera == null)
        {            
            mUgcCamera = currCamera.gameObject.AddComponent<UgcCamera>();
            // mDelayUpdate and mDest are refreshed on every entry, whether the component was just
            // added or already present.
            mUgcCamera.mDelayUpdate = transitionalTime;
            mUgcCamera.mDest = UgcMgr.Sington().mMainUICameraPos;
        }
        else
        {
            mUgcCamera.mDelayUpdate = transitionalTime;
            mUgcCamera.mDest = UgcMgr.Sington().mMainUICameraPos;
        }

        // ugc camera是把camera lock住的
        mUgcCamera.enabled = false;

        // With smoothly false the camera is snapped to the target pose at once and no animation
        // plays.
        if (smoothly)
        {
            if (changeType == "ugc")
            {
                CameraAttachManager.Singtion().PlayCameraAni(CAMERA_ANI_TYPE.UgcToSubMenu);
                // Position and rotation tween over transitionalTime seconds, and
                // ShieldingScreenForSecond uses the same duration so input stays blocked until the
                // tween ends.
                iTween.MoveTo(currCamera.gameObject, enterSubMenuPos, transitionalTime);
                iTween.RotateTo(currCamera.gameObject, enterSubMenuAngles, transitionalTime);

                if (null != currCamera && null != CameraAttachManager.Singtion().mBuildingDockCameraFOV)
                {
                    // FOV jumps straight to the dock camera's angle instead of tweening with
                    // position and rotation.
                    currCamera.fieldOfView = CameraAttachManager.Singtion().mBuildingDockCameraFOV.CameraFOVAngle;
                }

                // UI和场景之间屏蔽几秒
                UIManager.Instance.ShieldingScreenForSecond(transitionalTime);

            }
            else if (changeType == "fleet")
            {                
                CameraAttachManager.Singtion().PlayCameraAni(CAMERA_ANI_TYPE.FleetToSubMenu);
                // 这里呼吸动画需要时间
            }
            else if (changeType == "combine")
            {
                // 这里呼吸动画需要时间
                CameraAttachManager.Singtion().PlayCameraAni(CAMERA_ANI_TYPE.CombineToSubMenu);
            }
            else if (changeType == "upgrade")
            {
                // 这里呼吸动画需要时间
                CameraAttachManager.Singtion().PlayCameraAni(CAMERA_ANI_TYPE.UpgradeToSubMenu);
            }
            else
            {
                CameraAttachManager.Singtion().PlayCameraAni(CAMERA_ANI_TYPE.SubMenuIntro);
            }
        }
        else
        {
            currCamera.transform.position = enterSubMenuPos;
            currCamera.transform.localEulerAngles = enterSubMenuAngles;
        }
                
        // Created once, then reset to the same scale, position and name on every entry.
        if (mCenterObj == null)
        {
            mCenterObj = new FireGameObject();
            mCenterObj.GameObject = new GameObject();
            mCenterObj.GameObject.transform.localScale = Vector3.one;
            mCenterObj.GameObject.transform.position = new Vector3( 256, 0, 256 );
            mCenterObj.GameObject.name = "UgcCenterObj";
        }
        else
        {
            mCenterObj.GameObject.transform.localScale = Vector3.one;
            mCenterObj.GameObject.transform.position = new Vector3(256, 0, 256);
            mCenterObj.GameObject.name = "UgcCenterObj";
        }

        // Water effects are off in the submenu view and switched back on by
        // SubMenuEnterUgcUICamera.
        WaterEffect.SetWaterEffectActive(false);
    }

    /// <summary>
    /// Moves the camera to the base editing view: UgcCamera is fetched or added and disabled, the
    /// grid draws at 0.1 above the object height, and water effects come on. The target pose is
    /// applied only when smoothly is false. With smoothly true the animation chosen by enterType
    /// runs, and an empty enterType, as CA_UGC_ENTER_ANI passes, neither animates nor moves the
    /// camera.
    /// </summary>
    public void SubMenuEnterUgcUICamera(bool smoothly = true, string enterType = "")
    {
        Vector3 enterUgcPos = UgcMgr.Sington().mDefaultCameraPos;
        Vector3 enterUgcAngles = UgcMgr.Sington().mDefaultCameraAngles;

        // The camera animation and the position taken from the dolly camera apply only to entries
        // with a named type. An entry without a type uses the defaults.
        if (enterType != string.Empty && null != CameraAttachManager.Singtion())
        {
            if (enterType == "replay")
            {
                CameraAttachManager.Singtion().PlayCameraAni(CAMERA_ANI_TYPE.Replay);
            }
            else
            {
                CameraAttachManager.Singtion().PlayCameraAni(CAMERA_ANI_TYPE.UgcIdle);
            }
            // 执行主菜单到base的camera动画
            // UGCCameraDolly is a scene object, and scenes are not written: without it the defaults stay.
            if (null != CameraAttachManager.Singtion().mBuildingDollyCameraFOV)
            {
                // Local position and rotation are read here, whereas EnterSubMenuUICamera reads
                // the dock camera's world transform.
                enterUgcPos = CameraAttachManager.Singtion().mBuildingDollyCameraFOV.transform.localPosition;
                enterUgcAngles = CameraAttachManager.Singtion().mBuildingDollyCameraFOV.transform.localRotation.eulerAngles;
            }
        }
        UnityEngine.Camera currCamera = Game.Sington().Camera.Camera;
        mUgcCamera = currCamera.gameObject.GetComponent<UgcCamera>();
        if (mUgcCamera == null)
        {            
            mUgcCamera = currCamera.gameObject.AddComponent<UgcCamera>();            
        }

        if (mUgcCamera == null)
        {            
            mUgcCamera = currCamera.gameObject.AddComponent<UgcCamera>();            
        }

        // ugc camera是把camera lock住的
        mUgcCamera.enabled = false;

        SceneGridComp currSGC = currCamera.gameObject.GetComponent<SceneGridComp>();
        if (null == currSGC)
        {
            currSGC = currCamera.gameObject.AddComponent<SceneGridComp>();
            // 0.1 above mUgcObjectHeight, where EnterSubMenuUICamera uses the height itself; grid
            // drawing is switched on only in this view.
            currSGC.mHeight = UgcMgr.Sington().mUgcObjectHeight + 0.1f;
        }
        else
        {
            currSGC.mHeight = UgcMgr.Sington().mUgcObjectHeight + 0.1f;
        }
        currSGC.NeedDrawing = true;

        if (!smoothly)
        {
            currCamera.transform.position = enterUgcPos;
            currCamera.transform.localEulerAngles = enterUgcAngles;
        }
        
        if (mCenterObj == null)
        {
            mCenterObj = new FireGameObject();
            mCenterObj.GameObject = new GameObject();
            mCenterObj.GameObject.transform.localScale = Vector3.one;
            mCenterObj.GameObject.transform.position = new Vector3(256, 0, 256);
            mCenterObj.GameObject.name = "UgcCenterObj";
        }
        else
        {
            mCenterObj.GameObject.transform.localScale = Vector3.one;
            mCenterObj.GameObject.transform.position = new Vector3(256, 0, 256);
            mCenterObj.GameObject.name = "UgcCenterObj";
        }

        WaterEffect.SetWaterEffectActive(true);
    }

    /// <summary>
    /// FingerGestures.OnFingerDown is a static event, so without the matching unsubscription in
    /// ExitMode it would keep calling into this object after the mode ends. Start calls this once;
    /// a second call would subscribe every handler twice.
    /// </summary>
    private void RegistUgcEditorUIInput()
    {
        FingerGestures.OnFingerDown += OnTap;
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragBegin += this.OnDragBegin;
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragMove += this.OnDragMove;
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragEnd += this.OnDragEnd;
    }

    private void UnRegistUgcEditorUIInput()
    {
        FingerGestures.OnFingerDown -= OnTap;
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragBegin -= this.OnDragBegin;
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragMove -= this.OnDragMove;
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragEnd -= this.OnDragEnd;
    }

    /// <summary>
    /// Registers this mode's event ids with UgcMgr; HandleEvent branches on these ids. ExitMode
    /// calls UnBindUgcEditorUIListener, which has to list the same ids for all of them to be
    /// released.
    /// </summary>
    public void BindUgcEditorUIListener()
    {
        // Ugc Editor
        // 放置物体相关
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_PUT_OBJ_SUCCESS);               // 1. 成功回调－拖动base和建筑到新位置
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_PUT_OBJ_FAIL);                  // 2. 失败回调－拖动base和建筑到新位置
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_COLLECT_SUCCESS);               // 3. 成功回调－收集金币或酒
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_COLLECT_GOLD);                  // 收集金币
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_COLLECT_RESEARCH);              // 收集研究进度
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_BUILDING_FROM_UI);              // 就建筑数据
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_CHOOSE_OBJ_FROM_UI);            // 获取建筑信息－从UI
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_REAL_PUT_OBJ_OK);               // 放置确认
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_CREATE_BUILDING_FINISH_FAIL);   // 建造失败
        UgcMgr.Sington().RegisterEvent(EventDef.GUARD_PLACE_FAIL_CALL_BACK);        // 建造守卫怪失败
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_REAL_PUT_OBJ_CANCEL);           // 放置取消
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);               // 升级成功（开始升级）
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_UPGRADE_FAIL);                  // 升级失败

        UgcMgr.Sington().RegisterEvent(EventDef.UGC_SOMETHING_ENTER);               // 敌舰进入UGC
        UgcMgr.Sington().RegisterEvent(EventDef.ENTER_GAME_UGC_VIEW);               // 敌舰进入UGC后下通知
        UgcMgr.Sington().RegisterEvent(EventDef.SIMULATED_BATTLE_START);            // 模拟战斗开始
        UgcMgr.Sington().RegisterEvent(EventDef.SIMULATED_BATTLE_END);              // 模拟战斗结束

        UgcMgr.Sington().RegisterEvent(EventDef.UGC_CHOOSE_GUARD_FROM_UI);          // 获取守卫信息－从UI
        UgcMgr.Sington().RegisterEvent(EventDef.GUARD_PLACE_CALL_BACK);             // 放置守卫怪
        UgcMgr.Sington().RegisterEvent(EventDef.GUARD_REMOVE_CALL_BACK);            // 移除守卫怪
        UgcMgr.Sington().RegisterEvent(EventDef.GUARD_MOVE_CALL_BACK);              // 移动守卫怪

        UgcMgr.Sington().RegisterEvent(EventDef.UGC_REAL_PUT_OBJ_REMOVE);           // 拿走建筑
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_CANCEL_BUILDINGS);              // 取消建造
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_BUILDING_STAT);                 // 升级建筑立即完成

        UgcMgr.Sington().RegisterEvent(EventDef.CA_UGC_ENTER_ANI);                  // CA_UGC_ENTER_ANI
        UgcMgr.Sington().RegisterEvent(EventDef.CA_UGC_ENTER_SUBMENU_ANI);          // CA_UGC_ENTER_SUBMENU_ANI
        UgcMgr.Sington().RegisterEvent(EventDef.CA_SUBMENU_ENTER_UGC_ANI);          // 主菜单进BASE
        UgcMgr.Sington().RegisterEvent(EventDef.CA_NORMAL_ENTER_SUBMENU_ANI);       // CA_NORMAL_ENTER_SUBMENU_ANI
        UgcMgr.Sington().RegisterEvent(EventDef.CA_FLEET_ENTER_SUBMENU_ANI);        // fleet进入submenu
        UgcMgr.Sington().RegisterEvent(EventDef.CA_COMBINE_ENTER_SUBMENU_ANI);      // 优化submenu
        UgcMgr.Sington().RegisterEvent(EventDef.CA_UPGRADE_ENTER_SUBMENU_ANI);      // submenu装备屋进submenu

        // Ugc building update 相关
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_UPGRADE_FINISH);                // 平台开始倒计时建筑完成（升级）
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_CREATE_BUILDING_FINISH);        // 平台开始倒计时建筑建造完成（创建）

        UgcMgr.Sington().RegisterEvent(EventDef.UGC_ACCELERATE_BUILDINGS);          // 加速建筑升级
        UgcMgr.Sington().RegisterEvent(EventDef.UGC_CANCEL_BUILDINGS);              // 取消建筑升级


        //资源加载完毕
        UgcMgr.Sington().RegisterEvent(EventDef.RESOURCE_LOAD_FINISHED);            // 资源加载完毕

        // 改动工具箱数量
        UgcMgr.Sington().RegisterEvent(EventDef.UPGRADE_UPDATE_HOLDER);             // 改动工具箱数量. 资源上峰或开始新升级时同时发
    }

    /// <summary>
    /// Mirror of BindUgcEditorUIListener, called from ExitMode; an id added to one list needs
    /// adding to the other.
    /// </summary>
    public void UnBindUgcEditorUIListener()
    {
        // Ugc Editor
        // 放置物体相关
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_PUT_OBJ_SUCCESS);               // 1. 成功回调－拖动base和建筑到新位置
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_PUT_OBJ_FAIL);                  // 2. 失败回调－拖动base和建筑到新位置
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_COLLECT_SUCCESS);               // 3. 成功回调－收集金币或酒
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_COLLECT_GOLD);                  // 收集金币
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_COLLECT_RESEARCH);              // 收集研究进度
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_BUILDING_FROM_UI);              // 就建筑数据
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_CHOOSE_OBJ_FROM_UI);            // 获取建筑信息－从UI
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_REAL_PUT_OBJ_OK);               // 放置确认
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_CREATE_BUILDING_FINISH_FAIL);   // 建造失败
        UgcMgr.Sington().UnRegisterEvent(EventDef.GUARD_PLACE_FAIL_CALL_BACK);        // 建造失败－建造守卫怪
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_REAL_PUT_OBJ_CANCEL);           // 放置取消
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_UPGRADE_SUCCESS);               // 升级成功（开始升级）
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_UPGRADE_FAIL);                  // 升级失败

        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_SOMETHING_ENTER);               // 敌舰进入UGC
        UgcMgr.Sington().UnRegisterEvent(EventDef.ENTER_GAME_UGC_VIEW);               // 敌舰进入UGC后下通知
        UgcMgr.Sington().UnRegisterEvent(EventDef.SIMULATED_BATTLE_START);            // 模拟战斗开始
        UgcMgr.Sington().UnRegisterEvent(EventDef.SIMULATED_BATTLE_END);              // 模拟战斗结束


        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_CHOOSE_GUARD_FROM_UI);          // 获取守卫信息－从UI
        UgcMgr.Sington().UnRegisterEvent(EventDef.GUARD_PLACE_CALL_BACK);             // 放置守卫怪
        UgcMgr.Sington().UnRegisterEvent(EventDef.GUARD_REMOVE_CALL_BACK);            // 移除守卫怪
        UgcMgr.Sington().UnRegisterEvent(EventDef.GUARD_MOVE_CALL_BACK);              // 移动守卫怪

        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_REAL_PUT_OBJ_REMOVE);           // 拿走建筑
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_CANCEL_BUILDINGS);              // 取消建造
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_BUILDING_STAT);                 // 升级建筑立即完成

        UgcMgr.Sington().UnRegisterEvent(EventDef.CA_UGC_ENTER_ANI);                  // CA_UGC_ENTER_ANI
        UgcMgr.Sington().UnRegisterEvent(EventDef.CA_UGC_ENTER_SUBMENU_ANI);          // CA_UGC_ENTER_SUBMENU_ANI
        UgcMgr.Sington().UnRegisterEvent(EventDef.CA_SUBMENU_ENTER_UGC_ANI);          // 主菜单进BASE
        UgcMgr.Sington().UnRegisterEvent(EventDef.CA_NORMAL_ENTER_SUBMENU_ANI);       // CA_NORMAL_ENTER_SUBMENU_ANI
        UgcMgr.Sington().UnRegisterEvent(EventDef.CA_FLEET_ENTER_SUBMENU_ANI);        // fleet进入submenu
        UgcMgr.Sington().UnRegisterEvent(EventDef.CA_COMBINE_ENTER_SUBMENU_ANI);      // 优化submenu
        UgcMgr.Sington().UnRegisterEvent(EventDef.CA_UPGRADE_ENTER_SUBMENU_ANI);      // submenu装备屋进submenu

        // Ugc building update 相关
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_UPGRADE_FINISH);                // 平台开始倒计时建筑完成（升级）
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_CREATE_BUILDING_FINISH);        // 平台开始倒计时建筑建造完成（创建）

        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_ACCELERATE_BUILDINGS);          // 加速建筑升级
        UgcMgr.Sington().UnRegisterEvent(EventDef.UGC_CANCEL_BUILDINGS);              // 取消建筑升级

        //资源加载完毕
        UgcMgr.Sington().UnRegisterEvent(EventDef.RESOURCE_LOAD_FINISHED);            // 资源加载完毕

        // 改动工具箱数量
        UgcMgr.Sington().UnRegisterEvent(EventDef.UPGRADE_UPDATE_HOLDER);             // 改动工具箱数量. 资源上峰或开始新升级时同时发
    }

    /// <summary>
    /// Clears the drag snapshot. y is reset to mUgcObjectHeight rather than zero, so
    /// mTempBuildingPos, which the placement branches read as a fallback start position, stays on
    /// the ground height.
    /// </summary>
    private void ResetTempData()
    {
        mTempBuildingInfo = null;
        mTempBuildingPos   = Vector3.zero;
        mTempBuildingPos.y = UgcMgr.Sington().mUgcObjectHeight;
        mTempBuildingComp = null;
    }

    /// <summary>
    /// Puts the dragged building back at its snapshot position, including the snapshot's
    /// ground-height y. Needs mTempBuildingComp, which OnDragBegin sets together with
    /// mTempBuildingInfo; both callers check mTempBuildingInfo first.
    /// </summary>
    private void ResetBuilding()
    {
        mTempBuildingComp.gameObject.transform.position = mTempBuildingPos;
    }

    /// <summary>
    /// Creates a building where the pointer ray meets the ground plane; if the ray misses the plane
    /// the position is Vector3.zero.
    /// </summary>
    public void CreateNewBuildingUnderMouse(UgcBuildingInfo bpubi)
    {        
        Vector3 screenCenterPlanePos = GetUgcPlanePosFromMousePos();

        UgcMgr.Sington().CreateNewBuilding(bpubi, screenCenterPlanePos, false);
    }

    /// <summary>
    /// Decides what a new drag will move. A building counts only if it is the current selection,
    /// and while a fake building exists only if it is that fake; tutorial steps may forbid it. A
    /// plane hit records the pan anchor. A chosen building is snapped to the grid and its position
    /// saved as the snapshot that OnDragEnd and UGC_PUT_OBJ_FAIL restore.
    /// </summary>
    private void OnDragBegin(DragGestureRecognizer dgr)
    {
        // Cleared first so an early return leaves no building as the drag target; OnDragMove then
        // takes its pan path if its own checks pass.
        mDragBeginObj = null;

        if (mHideUGCDrag)
        {
            return;
        }
        if (null == UnityEngine.Camera.main)
        {
            return;
        }

        // Syncs the dolly node to the camera's current position before anything else, provided
        // that position is inside the height band.
        SetUGCDollyCameraPosition(UnityEngine.Camera.main.transform.position);

        if (GuideMgr.Sington().IsGuidingDisableDrag())
        {
            return;
        }

        // 引导中有特定特殊建筑可操作
        string mDisableSelfName;
        if (GuideMgr.Sington().IsDisableUGCOperateExceptSelf(out mDisableSelfName))
        {
            return;
        }

        // RaycastAll reports every collider on the ray in no particular order, so the loop can see
        // both the selected building and the plane behind it; the building wins whichever order
        // they arrive in, because the plane is used only when no building was hit.
        RaycastHit[] hits = Physics.RaycastAll(UnityEngine.Camera.main.ScreenPointToRay(Input.mousePosition));
        if (null == hits)
        {
            return;
        }
        GameObject hitPlane  = null;
        GameObject hitObject = null;        
        foreach (RaycastHit if_tmp in hits)
        {                    
            // Only the collider's own object is checked for UgcBuildingComp here, whereas OnTap
            // also searches its children.
            if (if_tmp.collider.gameObject.GetComponent<UgcBuildingComp>() != null)
            {
                // 先射到手指下面物体
                if (null != mHighlightObject &&
                    if_tmp.collider.gameObject == mHighlightObject)
                {
                    // While a fake building is being placed, only the fake can be dragged; any
                    // other selected building is skipped.
                    if(null != UgcMgr.Sington().mFakeUgcBuilding && 
                        null != UgcMgr.Sington().mFakeUgcBuilding.GameObject &&
                        UgcMgr.Sington().mFakeUgcBuilding.GameObject != if_tmp.collider.gameObject)
                    {
                        continue;
                    }

                    hitObject = mHighlightObject;

                    // drag事件，第一目标是mHighlightObject
                    mDragBeginObj = mHighlightObject;
                    UgcBuildingComp ubc = mHighlightObject.GetComponent<UgcBuildingComp>();
                    mDragUgcBuilding = true;
                    // Tutorial rules: an arrow tower step blocks any building that is not an arrow
                    // tower, a vault step blocks every building, a guard step blocks non-guards,
                    // and a winery step blocks non-wineries. Returning with mDragUgcBuilding false
                    // turns the rest of the gesture into a no-op.
                    if (GuideMgr.Sington().IsGuiding)
                    {
                        if (GuideMgr.Sington().IsGuidingBuildArrowTower() &&
                           ubc.mUgcData.mType != UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER)
                        {
                            mDragUgcBuilding = false;
                            return;
                        }
                        else if (GuideMgr.Sington().IsGuidingBuildVault())
                        {
                            mDragUgcBuilding = false;
                            return;
                        }
                        else if (GuideMgr.Sington().IsGuidingBuildGuardMonster())
                        {
                            if (ubc.mUgcData.mType != UgcBuildingType.UGCBUILDINGTYPE_GUARD)
                            {
                                mDragUgcBuilding = false;
                                return;
                            }
                        }
                        else if (GuideMgr.Sington().IsGuidingBuildWinery() &&
                           ubc.mUgcData.mType != UgcBuildingType.UGCBUILDINGTYPE_WINERY)
                        {
                            mDragUgcBuilding = false;
                            return;
                        }
                    }
                    // Grid snapping works on the bottom-left corner: the corner-to-center offset
                    // is removed, GetGridPos snaps the corner, and the offset is added back. For
                    // an offset of (2, 0, 2) and a center at (13.4, y, 20.7), GetGridPos snaps the
                    // corner (11.4, y, 18.7) and the new center is that snapped corner plus (2, 0,
                    // 2).
                    Vector3 mhlPos = mHighlightObject.transform.position;

                    Vector3 tempPositionCenter = mhlPos - ubc.mOffSetFromButtomLeftToCenter;
                    tempPositionCenter = UgcMgr.Sington().GetGridPos(tempPositionCenter);
                    mhlPos = tempPositionCenter + ubc.mOffSetFromButtomLeftToCenter;
                    mHighlightObject.transform.position = mhlPos;

                    mTempBuildingComp = ubc;
                    mTempBuildingInfo = ubc.mUgcData;
                    // The snapshot stores the ground height, not the object's current y.
                    mhlPos.y = UgcMgr.Sington().mUgcObjectHeight;
                    mTempBuildingPos = mhlPos;
                    // Drag 实时验证
                    TestSpecifyObjArea(mHighlightObject);

                    // 关闭系统级 多点触摸。解决drag事件无法响应问题
                    FireInputMgr.Sington().EnableMultiTouch(false);

                    break;
                }
            }
        	else if(if_tmp.collider.name == "UgcPlane")
            {
                hitPlane = if_tmp.collider.gameObject;       
                mStartTouchPosition = if_tmp.point;
                mStartCameraPosition = UnityEngine.Camera.main.transform.position;
        	}   
        }

        // 手指下面没有mHighlightObject
        if (null == hitObject && null != hitPlane)
        {
            // With no selected building under the finger the drag pans the camera; if neither was
            // hit, mDragBeginObj stays null, which OnDragMove also treats as a pan.
            mDragBeginObj = hitPlane;            
            mDragUgcBuilding = true;
        }
        
        // The drag sound plays only for building drags in edit view. Outside edit view a building
        // can still be the drag target, but OnDragMove will not move it.
        if (null != mDragBeginObj && mDragBeginObj.name != "UgcPlane" && mViewModeType == ViewModeType.VMT_EditView)
        {            
            AudioManager.Sington().PlaySoundByName("ugc_drag");
        }
        return;
    }

    /// <summary>
    /// Pans or moves the selected building. Panning keeps the touched world point under the finger:
    /// the finger's movement across the plane is subtracted from the starting camera position and
    /// the camera's own movement since then is added back. Example: touch (100, h, 100) with the
    /// camera at (100, 50, 60); the hit moves to (110, h, 100), so the dolly goes to (90, 50, 60).
    /// Once the camera has followed, the finger hits (100, h, 100) again, giving 100 - 0 - 10 = 90,
    /// so the position holds.
    /// </summary>
    private void OnDragMove(DragGestureRecognizer dgr)
    {
        if (mHideUGCDrag || !mDragUgcBuilding)
        {
            return;
        }

        if (GuideMgr.Sington().IsGuidingDisableDrag())
        {
            return;
        }

        // 引导中有特定特殊建筑可操作
        string mDisableSelfName;
        if (GuideMgr.Sington().IsDisableUGCOperateExceptSelf(out mDisableSelfName))
        {
            return;
        }

        if (null == mDragBeginObj || mDragBeginObj.name == "UgcPlane")
        {
            if (null != mUgcCamera)
            {
                Vector3 planeUgcPos = Vector3.zero;
                Ray theRay = UnityEngine.Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                if(Physics.Raycast(theRay, out hit, Mathf.Infinity, LayerMask.GetMask("Water")))
                {
                    planeUgcPos = hit.point;
                }

                Vector3 planeOffset = planeUgcPos - mStartTouchPosition;
                Vector3 cameraOffset = UnityEngine.Camera.main.transform.position - mStartCameraPosition;
                Vector3 newDollyPos = mStartCameraPosition - planeOffset + cameraOffset;
                SetUGCDollyCameraPosition(newDollyPos);
            }
        }
        else if(mViewModeType == ViewModeType.VMT_EditView)
        {
            // Moves mHighlightObject rather than mDragBeginObj; for a building drag they are the
            // same object, because OnDragBegin only picks the selected building.
            UgcBuildingComp ubc = mHighlightObject.GetComponent<UgcBuildingComp>();
            if (null == ubc || null == ubc.mUgcData)
            {
                return;
            }
            
            // Guard effects are hidden while dragging and reopened in OnDragEnd.
            if (ubc.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_GUARD)
            {
                ubc.CloseBuildingObjEffect();
            }

            // Same bottom-left grid snap as OnDragBegin, so the building jumps cell by cell under
            // the finger; y is kept from the object, so only x and z change.
            Vector3 planeUgcPos = GetUgcPlanePosFromMousePos();
            Vector3 tempPosition = planeUgcPos - ubc.mOffSetFromButtomLeftToCenter;
            tempPosition = UgcMgr.Sington().GetGridPos(tempPosition);
            planeUgcPos = tempPosition + ubc.mOffSetFromButtomLeftToCenter;
            // 保持Y不变
            planeUgcPos.y = mHighlightObject.transform.position.y;
            mHighlightObject.transform.position = planeUgcPos;
            
            // Re-run on every move so the object's selection mutex state follows its current
            // position.
            TestSpecifyObjArea(mHighlightObject);
        }
    }

    /// <summary>
    /// Finishes a building drag. Without a fake building, a valid changed position sends a building
    /// or guard move request, and an invalid one restores the snapshot and shows a notice. With a
    /// fake building, an invalid spot snaps the fake back to the snapshot and nothing is sent,
    /// because the fake is committed only through UGC_REAL_PUT_OBJ_OK. A pan ends with only
    /// mDragBeginObj cleared.
    /// </summary>
    private void OnDragEnd(DragGestureRecognizer dgr)
    {        
        if (mHideUGCDrag || !mDragUgcBuilding)
        {
            return;
        }

        // 打开系统级 多点触摸。解决drag事件无法响应问题
        FireInputMgr.Sington().EnableMultiTouch(true);

        if (null != mDragBeginObj && mDragBeginObj.name != "UgcPlane")
        {
            UgcBuildingComp ubc = mHighlightObject.GetComponent<UgcBuildingComp>();
            if (null == ubc || null == ubc.mUgcData)
            {
                return;
            }

            if (ubc.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_GUARD)
            {
                ubc.OpenBuildingObjEffect();
            }

            // Snapping again makes the committed position a grid position however the last move
            // frame left it.
            Vector3 mhlGridPos = mHighlightObject.transform.position;
            Vector3 tempPosition = mhlGridPos - ubc.mOffSetFromButtomLeftToCenter;
            tempPosition = UgcMgr.Sington().GetGridPos(tempPosition);
            mhlGridPos = tempPosition + ubc.mOffSetFromButtomLeftToCenter;
            // 保持Y不变
            mhlGridPos.y = mHighlightObject.transform.position.y;
            mHighlightObject.transform.position = mhlGridPos;

            // A null fake means an existing building was moved; otherwise the dragged object is
            // the fake, since OnDragBegin only allows the fake while one exists.
            if (null == UgcMgr.Sington().mFakeUgcBuilding)
            {
                if (TestSpecifyObjArea(mHighlightObject))
                {
                    // 和放置初始点对比，如果位置保持一致，则不上传服务器，否则发送移动消息
                    if (ubc.mUgcData.mType != UgcBuildingType.UGCBUILDINGTYPE_GUARD &&
                        mTempBuildingPos != mhlGridPos)
                    {
                        // Only x and z are sent. The snapshot is kept until UGC_PUT_OBJ_SUCCESS
                        // clears it or UGC_PUT_OBJ_FAIL restores it.
                        SendMsgMgr.Sington().SendUgcMoveBuild(ubc.mUgcData.mId, mhlGridPos.x, mhlGridPos.z);
                        if (ubc.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_DOCK)
                        {
                            // Moving the dock also moves the harbor view's default dolly position
                            // to the dock's new spot.
                            CameraAttachManager.Singtion().harborViewDollyDefaultPosition = mhlGridPos;
                        }

                        // 建造音效播放 移动
                        AudioManager.Sington().PlaySoundByName("ugc_place", true);
                    }
                    else if(mTempBuildingPos != mhlGridPos)
                    {
                        // Guards have their own move request and play no placement sound.
                        SendMsgMgr.Sington().SendUgcMoveGuard(ubc.mUgcData.mId, mhlGridPos.x, mhlGridPos.z);
                    }
                }
                else if (mTempBuildingInfo != null)
                {
                    // Rejected spot: the building goes back to its snapshot, walls refresh their
                    // state, the area test is re-run on the restored position, and then the
                    // snapshot is cleared.
                    ResetBuilding();
                    
                    if(null != ubc && null != ubc.mUgcData && ubc.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
                    {
                        UgcMgr.Sington().RefreshHarborWallState();
                    }


                    TestSpecifyObjArea(mHighlightObject);
                    ResetTempData();
                    if (ubc.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_GUARD)
                    {
                        NotificationMgr.Sington().ShowText("Harbor_MoveGuardPlaceUnavailable_Ntfctn");
                    }
                    else
                    {
                        NotificationMgr.Sington().ShowText("Harbor_MoveBuildingPlaceInavailable_Ntfctn");
                    }
                }
            }
            else
            {
                if (!TestSpecifyObjArea(mHighlightObject))
                {
                    mHighlightObject.transform.position = mTempBuildingPos;
                }
                if (null != ubc && null != ubc.mUgcData && ubc.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
                {
                    UgcMgr.Sington().RefreshHarborWallState();
                }
            }
        }
        // Reached only when the top checks let the drag through; the next OnDragBegin clears it in
        // any case.
        mDragBeginObj = null;
    }

    /// <summary>
    /// Handles a finger down. A ray through the UI camera that hits the NGUI layer swallows the
    /// tap. Otherwise the world ray decides: the ground plane clears the selection, a production
    /// building in default view below its resource cap is collected without changing selection, and
    /// anything else becomes the new selection. UGC_SELECT_OBJ then reports the current selection,
    /// with null info when nothing is selected.
    /// </summary>
    private void OnTap(int fingerIndex, Vector2 fingerPos)
    {
        if (mHideUGCDrag)
        {
            return;
        }

        if (GuideMgr.Sington().IsGuidingDisableSelectBuilding())
        {
            return;
        }

        // Because of this return, taps cannot change the selection while a building is being
        // placed.
        if (UgcMgr.Sington().mFakeUgcBuilding != null)
        {
            return;
        }

        // harbor和base共用camera
        // 需要Tap Mask UI也能mask Model。
        // 此时要先测UI
        RaycastHit hitUI;
        // UI and scene share the screen, so the UI camera is tested first; any collider on the
        // NGUI layer under its ray cancels the tap.
        if(null != UIManager.Instance.UMCamera && null != UIManager.Instance.UMCamera.camera)
        {
            UnityEngine.Camera currUmCamera = UIManager.Instance.UMCamera.camera;
            if(Physics.Raycast(currUmCamera.ScreenPointToRay(Input.mousePosition), out hitUI) &&
               hitUI.collider.gameObject.layer == LayerMask.NameToLayer("NGUI"))
            {
                return;
            }
        }

        RaycastHit hit;
        
        UnityEngine.Camera currCamera = Game.Sington().Camera.Camera;
        if (Physics.Raycast(currCamera.ScreenPointToRay(Input.mousePosition), out hit))
        {
            // 引导中有else特殊处理
            string mDisableSelfName;
            // Tutorial steps filter taps by collider name, case-insensitively: the brew house,
            // gold mine and base steps only let through colliders whose name contains "brewhouse",
            // "goldmine" or "headquarters" respectively, and the OK-button step ignores all scene
            // taps.
            if (GuideMgr.Sington().IsDisableUGCOperateExceptSelf(out mDisableSelfName) &&
                mDisableSelfName != string.Empty)
            {
                if (string.Equals(mDisableSelfName, "guide_click_ugc_brew_house"))
                {
                    if (0 > hit.collider.name.IndexOf("brewhouse", StringComparison.OrdinalIgnoreCase))
                    {
                        return;
                    }
                }
                else if (string.Equals(mDisableSelfName, "guide_ugc_ok_button"))
                {
                    return;
                }
                else if (string.Equals(mDisableSelfName, "guide_click_ugc_gold_mine"))
                {
                    if (0 > hit.collider.name.IndexOf("goldmine", StringComparison.OrdinalIgnoreCase))
                    {
                        return;
                    }
                }
                else if (string.Equals(mDisableSelfName, "guide_click_ugc_base"))
                {
                    if(0 > hit.collider.name.IndexOf("headquarters", StringComparison.OrdinalIgnoreCase))
                    {
                        return;
                    }
                }
            }


            // A tap on the ground plane clears the selection.
            if (hit.collider.name == "UgcPlane")
            {
                SelectNothing();
            }
            else
            {                
                // 之前选中了，此时点中之
                if(null != UgcMgr.Sington().mFakeUgcBuilding)
                {
                    if(UgcMgr.Sington().mFakeUgcBuilding.GameObject.name == hit.collider.name)
                    {
                        SelectSomething(UgcMgr.Sington().mFakeUgcBuilding.GameObject);
                        TestSpecifyObjArea(UgcMgr.Sington().mFakeUgcBuilding.GameObject);
                    }
                    else
                    {
                        SelectNothing();
                    }
                } // 之前没选中，先处理下
                else
                {
                    // 点到生产建筑不做选中
                    bool tappedProductBuilder = false;
                    // GetComponentInChildren also checks the hit object itself, so the component
                    // may sit on the collider's object or on any of its children.
                    UgcBuildingComp ugcBuildingCompTapped = hit.collider.gameObject.GetComponentInChildren<UgcBuildingComp>();
                    if (ugcBuildingCompTapped != null)
                    {
                        // Tutorial steps reject taps on other building types: the arrow tower,
                        // winery, vault and base steps allow only their own type, and the grog
                        // collecting step allows only wineries.
                        if (GuideMgr.Sington().IsGuiding)
                        {
                            if (GuideMgr.Sington().IsGuidingBuildArrowTower())
                            {
                                if (ugcBuildingCompTapped.mUgcData.mType != UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER)
                                {
                                    return;
                                }
                            }
                            else if (GuideMgr.Sington().IsGuidingBuildWinery())
                            {
                                if (ugcBuildingCompTapped.mUgcData.mType != UgcBuildingType.UGCBUILDINGTYPE_WINERY)
                                {
                                    return;
                                }
                            }
                            else if (GuideMgr.Sington().IsGuidingBuildVault())
                            {
                                if (ugcBuildingCompTapped.mUgcData.mType != UgcBuildingType.UGCBUILDINGTYPE_VAULT)
                                {
                                    return;
                                }
                            }
                            else if (GuideMgr.Sington().IsGuidingCollectingGrog())
                            {
                                if (ugcBuildingCompTapped.mUgcData.mType != UgcBuildingType.UGCBUILDINGTYPE_WINERY)
                                {
                                    return;
                                }
                            }
                            else if (GuideMgr.Sington().IsGuidingClickingBase())
                            {
                                if (ugcBuildingCompTapped.mUgcData.mType != UgcBuildingType.UGCBUILDINGTYPE_BASE)
                                {
                                    return;
                                }
                            }
                        }
                        UIUgcCollect3D collect = hit.collider.gameObject.GetComponentInChildren<UIUgcCollect3D>();
                        // Collection needs default view and a resource below its cap;
                        // mCollectOrResearch true means gold and false means research (grog). A
                        // building tapped at full storage falls through and is selected instead.
                        if (null != collect && mViewModeType == ViewModeType.VMT_DefaultView)
                        {
                            // 只有收集金币或研究液时才可点击
                            if (collect.mButtonEntity.mCollectOrResearch)
                            {
                                // 收集金币
                                if (RoleModel.Sington().Gold < RoleModel.Sington().MaxGold)
                                {
                                    tappedProductBuilder = true;
                                    // Fires UGC_COLLECT_GOLD rather than calling CollectGold
                                    // directly; that branch of HandleEvent sends the request,
                                    // plays the sound and schedules the notification.
                                    EventMgr.Sington().FireEvent(EventDef.UGC_COLLECT_GOLD, collect.mButtonEntity.mBaseBuilding);
                                }
                            }
                            else
                            {
                                // 收集研究液
                                if (RoleModel.Sington().Grog < RoleModel.Sington().MaxGrog)
                                {
                                    tappedProductBuilder = true;
                                    EventMgr.Sington().FireEvent(EventDef.UGC_COLLECT_RESEARCH, collect.mButtonEntity.mBaseBuilding);
                                }
                               
                            }
                        }
                    }

                    // 点击的是造钱或造酒的建筑，就仅做收集，不弹选中
                    if (!tappedProductBuilder)
                    {
                        // Clears the old selection first, since SelectSomething does not unflag
                        // the previous object.
                        SelectNothing();
                        SelectSomething(hit.collider.gameObject);
                        TestSpecifyObjArea(hit.collider.gameObject);
                    }
                }
            }
        }
        else
        {
            SelectNothing();
        }

        // 反选高亮
        UgcBuildingInfo mUgcBuildingInfo = null;
        // After a collect tap the previous selection is left untouched and is reported again
        // below, with the pickup sound if an object is selected.
        if (mHighlightObject != null)
        {
            UgcBuildingComp mUgcBuildingComp = mHighlightObject.GetComponent<UgcBuildingComp>();
            if (mUgcBuildingComp != null)
            {
                mUgcBuildingInfo = mUgcBuildingComp.mUgcData;
            }

            AudioManager.Sington().PlaySoundByName("ugc_building_pickup");
        }

        // Listeners receive info and object together; after a deselect both are null.
        EventMgr.Sington().FireEvent(EventDef.UGC_SELECT_OBJ, mUgcBuildingInfo, mHighlightObject);
        
    }

    /// <summary>
    /// Only sends the upgrade request for the selected building; its data changes when the
    /// UGC_UPGRADE_SUCCESS branch runs.
    /// </summary>
    public void UpgradeSelectedBuilding()
    {
        if(null != mHighlightObject && mHighlightObject.name != "UgcPlane")
        {
            UgcBuildingComp ubc = mHighlightObject.GetComponent<UgcBuildingComp>();
            if(null != ubc)
            {
                // 开始升级
                SendMsgMgr.Sington().SendUgcUpgrade(ubc.mUgcData.mId);
            }
        }
    }

    private IEnumerator ReShowCollectGoldUI(object val)
    {
        UgcBuilding ub = val as UgcBuilding;
        float mCollectTime = 10f;
        if (ub != null)
        {
            mCollectTime = ub.CollectTime;
        }

        yield return new WaitForSeconds(mCollectTime);

        OpenCollectUIOnObj(ub);
    }

    private IEnumerator ReShowCollectResearchUI(object val)
    {
        UgcBuilding ub = val as UgcBuilding;
        float mCollectTime = 10f;
        if (ub != null)
        {
            mCollectTime = ub.CollectTime;
        }

        yield return new WaitForSeconds(mCollectTime);

        OpenResearchUIOnObj(ub);
    }

    /// <summary>
    /// Starts an asynchronous load of the OK/Cancel 3D object and remembers its target entity;
    /// OnLoadOkCancel3D and its coroutine finish the job. The target is read when the coroutine
    /// runs, so a second call before the first load finishes replaces it.
    /// </summary>
    public void CreateOkCancel3D(FireEntity fe)
    {
        mTempBuildForOkCancel3D = fe;
        FireResMgr.Sington().GetAsset("UIUgcBuildOkCancel3D", new FireBundleDownloadTask.AssetLoadFinishCallback(OnLoadOkCancel3D));
    }

    private void OnLoadOkCancel3D(string resName, UnityEngine.Object obj)
    {
        GameObject okCancelObj = Global.Instantiate(obj) as GameObject;
        // The coroutine is started by its name string, so renaming OnLoadOkCancel3DCo breaks this
        // call without a compile error.
        StartCoroutine("OnLoadOkCancel3DCo", okCancelObj);
    }

    /// <summary>
    /// Waits two end-of-frame points, then parents the object to the target entity, or to the scene
    /// root if the entity or its GameObject is gone, places it 14 units up with scale (4, 4, 0) and
    /// rotation (45, 180, 0), and binds it to the building.
    /// </summary>
    private IEnumerator OnLoadOkCancel3DCo(object val)
    {
        GameObject oc = val as GameObject;

        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        if (mTempBuildForOkCancel3D != null && mTempBuildForOkCancel3D.GameObject != null)
        {
            oc.transform.parent = mTempBuildForOkCancel3D.GameObject.transform;
        }
        else
        {
            oc.transform.parent = null;
        }
        oc.transform.localPosition = new Vector3(0f, 14f, 0f);
        oc.transform.localScale = new Vector3(4f, 4f, 0f);
        oc.transform.localEulerAngles = new Vector3(45f, 180f, 0f);
        UIUgcBuildOkCancel3D uoc = oc.AddComponent<UIUgcBuildOkCancel3D>();
        // The cast throws InvalidCastException when the pending entity is not a UgcBuilding; a
        // null entity passes through as null.
        uoc.mUgcBuilding = (UgcBuilding)mTempBuildForOkCancel3D;
        mTempBuildForOkCancel3D = null;
    }

    /// <summary>
    /// Called when the fake building finishes loading; the OK/Cancel object is created through
    /// CreateOkCancel3D.
    /// </summary>
    private void OpenOkCancelUIOnObj(FireEntity entity)
    {
        ViewParam viewParam = new ViewParam();
        viewParam.objVal = entity;
        CreateOkCancel3D(entity);
    }

    private void OpenCollectUIOnObj(FireEntity entity)
    {
        CreateCollect(entity);                
    }

    private void OpenResearchUIOnObj(FireEntity entity)
    {
        CreateResearch(entity);
    }

    private IEnumerator OnLoadCollectCo(object val)
    {
        GameObject oc = val as GameObject;

        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        oc.transform.parent = mTempBuildForOkCancel3D.GameObject.transform;
        oc.transform.localPosition = new Vector3(0f, 14f, 0f);
        oc.transform.localScale = new Vector3(4f, 4f, 0f);
        oc.transform.localEulerAngles = new Vector3(45f, 180f, 0f);
        UIUgcBuildOkCancel3D uoc = oc.AddComponent<UIUgcBuildOkCancel3D>();
        uoc.mUgcBuilding = (UgcBuilding)mTempBuildForOkCancel3D;
        mTempBuildForOkCancel3D = null;
    }

    private IEnumerator OnLoadResearchCo(object val)
    {
        GameObject oc = val as GameObject;

        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        oc.transform.parent = mTempBuildForOkCancel3D.GameObject.transform;
        oc.transform.localPosition = new Vector3(0f, 14f, 0f);
        oc.transform.localScale = new Vector3(4f, 4f, 0f);
        oc.transform.localEulerAngles = new Vector3(45f, 180f, 0f);
        UIUgcBuildOkCancel3D uoc = oc.AddComponent<UIUgcBuildOkCancel3D>();
        uoc.mUgcBuilding = (UgcBuilding)mTempBuildForOkCancel3D;
        mTempBuildForOkCancel3D = null;
    }

    /// <summary>
    /// Builds a gold collect button bound to the building and loads it; mCollectOrResearch true is
    /// what OnTap reads to fire the gold event. The cast throws if fe is not a UgcBuilding.
    /// </summary>
    public void CreateCollect(FireEntity fe)
    {
        UgcBuilding ub = (UgcBuilding)fe;
        UgcCollectButton ugcCollectButton = new UgcCollectButton(0, 0);
        ugcCollectButton.Name = "UIUgcCollectGold";
        ugcCollectButton.mCollectOrResearch = true;
        ugcCollectButton.mBaseBuilding = ub;
        ugcCollectButton.Load();
    }

    /// <summary>
    /// Same as CreateCollect with the wine asset and mCollectOrResearch false, which OnTap turns
    /// into a research collect.
    /// </summary>
    public void CreateResearch(FireEntity fe)
    {
        UgcBuilding ub = (UgcBuilding)fe;
        UgcCollectButton ugcCollectButton = new UgcCollectButton(0, 0);
        ugcCollectButton.Name = "UIUgcCollectWine";
        ugcCollectButton.mCollectOrResearch = false;
        ugcCollectButton.mBaseBuilding = ub;
        ugcCollectButton.Load();
    }

    /// <summary>
    /// Returns the first vault in UgcMgr's building list, or null if there is none; any later vault
    /// is never returned.
    /// </summary>
    public UgcBuilding GetVault()
    {
        foreach (UgcBuilding ub in UgcMgr.Sington().mUgcBuildingList)
        {
            if (ub.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_VAULT)
            {
                return ub;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the first building of type UGCBUILDINGTYPE_CELLAR in the list, or null.
    /// </summary>
    public UgcBuilding GetLibrary()
    {
        foreach (UgcBuilding ub in UgcMgr.Sington().mUgcBuildingList)
        {
            if(ub.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_CELLAR)
            {
                return ub;
            }
        }

        return null;
    }

    private void CloseCollectUI(UgcBuilding ub)
    {
        UIUgcCollect3D UIUgcCollect = ub.GameObject.GetComponentInChildren<UIUgcCollect3D>();
        if (UIUgcCollect != null)
        {
            UnityEngine.Object.Destroy(UIUgcCollect.gameObject);
        }
    }

    /// <summary>
    /// Selects go only if it carries a UgcBuildingComp; otherwise the current selection is kept. It
    /// does not unflag the previous object, which is why OnTap calls SelectNothing right before it.
    /// After flagging, the area test sets the mutex state and every building footprint is shown.
    /// </summary>
    public void SelectSomething(GameObject go)
    {
        if(null == go)
        {
            return;
        }

        UgcBuildingComp mTemUbc = go.GetComponent<UgcBuildingComp>();
        if (null == mTemUbc)
        {
            return;
        }
        mHighlightObject = go;
        if (mHighlightObject != null)
        {
            UgcBuildingComp mUgcBuildingComp = mHighlightObject.GetComponent<UgcBuildingComp>();
            if (mUgcBuildingComp != null)
            {
                if (mUgcBuildingComp.mUgcData != null)
                {
                    mUgcBuildingComp.mUgcData.BuildingSelectedState = true;
                }                

                mUgcBuildingComp.SetSelectedState(true);
            }

            TestSpecifyObjArea(mHighlightObject);
            UgcMgr.Sington().OpenAllBuildingFootprint(mHighlightObject);
        }
    }

    /// <summary>
    /// Unflags and unselects the current object, closes footprints through
    /// CloseAllBuildingFpNoSelected, and clears mHighlightObject; with nothing selected it closes
    /// all footprints instead.
    /// </summary>
    public void SelectNothing()
    {
        if (mHighlightObject != null)
        {
            UgcBuildingComp mUgcBuildingComp = mHighlightObject.GetComponent<UgcBuildingComp>();
            if (mUgcBuildingComp != null)
            {
                if (mUgcBuildingComp.mUgcData != null)
                {
                    mUgcBuildingComp.mUgcData.BuildingSelectedState = false;
                }

                mUgcBuildingComp.SetSelectedState(false);

                mUgcBuildingComp.UnSelectBuilding();                
            }

            UgcMgr.Sington().CloseAllBuildingFpNoSelected(true);
        }
        else
        {
            UgcMgr.Sington().CloseAllBuildingFootprint();
        }

        mHighlightObject = null;
    }

    /// <summary>
    /// A looser check than TestSpecifyObjArea: it compares against every building in UgcMgr's list,
    /// temporary ones included, and tests only the single cell at the object's position rather than
    /// its whole footprint. A null object passes. Failure sets the selection mutex and success
    /// clears it.
    /// </summary>
    public bool PlaceBuildingTest(GameObject go)
    {
        if(null == go)
        {
            return true;
        }

        Vector3 goPos = go.transform.position;
        UgcBuildingComp ubs = go.GetComponent<UgcBuildingComp>();
        for (int i = 0; i < UgcMgr.Sington().mUgcBuildingList.Count; ++i)
        {
            UgcBuilding ub = UgcMgr.Sington().mUgcBuildingList[i];
            if(null == ub || null == ub.GameObject )
            {
                continue;
            }

            UgcBuildingComp ubcTemp = ub.GameObject.GetComponent<UgcBuildingComp>();
            if (null == ubcTemp || null == ubs )
            {
                continue;
            }

            if (UgcBuildingComp.Intersects(ubs.GetFootSprintBounds(), ubcTemp.GetFootSprintBounds()) &&
                go != ub.GameObject)
            {
                ubs.SetSelectionMutex(true);

                return false;
            }
        }

        // (int) truncates toward zero: x = 12.9 becomes 12 and x = -0.5 becomes 0.
        CPoint2D p = new CPoint2D((int)goPos.x, (int)goPos.z);
        bool isOut = IfPointInvalid(p);
        if (isOut)
        {            
            if (null != ubs)
            {
                ubs.SetSelectionMutex(true);
            }
            return false;
        }

        if (null != ubs)
        {
            ubs.SetSelectionMutex(false);
        }
        return true;
    }

    // Return :是否通过测试
    public bool TestSpecifyObjArea(GameObject go,bool updateState = true)
    {
        // Returns whether go may stand where it is. It first rejects overlap with any other
        // non-temporary building under mUgcBuildingRoot, then samples the footprint on a 4-unit
        // lattice and rejects it if any sample is a cell IfPointInvalid reports. updateState false
        // makes it a pure query; true sets or clears the selection mutex. An object without a
        // UgcBuildingComp always passes.
        if (null == go)
        {
            return false;
        }

        UgcBuildingComp ubs = go.GetComponent<UgcBuildingComp>();
        if (null != ubs)
        {
            Transform tf = UgcMgr.Sington().mUgcBuildingRoot.transform;
            if (null != tf )
            {
                UgcBuildingComp[] mAllUbc = tf.gameObject.GetComponentsInChildren<UgcBuildingComp>();
                foreach (UgcBuildingComp if_tmp in mAllUbc)
                {                    
                    // Entries without mUgcEntity, or flagged buildingIsTemp, are ignored, and the
                    // object itself is skipped by reference.
                    if (null != if_tmp && 
                        go != if_tmp.gameObject &&                        
                        if_tmp.mUgcEntity != null && !if_tmp.mUgcEntity.buildingIsTemp &&
                        UgcBuildingComp.Intersects(ubs.GetFootSprintBounds(), if_tmp.GetFootSprintBounds()))
                    {
                        if (updateState) { ubs.SetSelectionMutex(true); }
                            
                        return false;
                    }
                }
            }
        }

        if (null != ubs)
        {
            Bounds bound = ubs.GetFootSprintBounds();

            // Bounds are truncated to ints, then sampled every 4 units. Example: center (20, _,
            // 30) with extents (4, _, 6) gives x 16..24 and z 24..36, sampling x = 16, 20, 24 and
            // z = 24, 28, 32, 36, twelve points. When a span is not a multiple of 4 the last
            // sample stops short of the max edge: x 16..25 still samples 16, 20, 24.
            int minX = (int)(bound.center.x - bound.extents.x);
            int minZ = (int)(bound.center.z - bound.extents.z);
            int maxX = (int)(bound.center.x + bound.extents.x);
            int maxZ = (int)(bound.center.z + bound.extents.z);

            for (int x = minX; x <= maxX; x += 4 )
            {
                for (int z = minZ; z <= maxZ; z += 4 )
                {
                    int xFix = x;
                    if (xFix < minX) { xFix = minX; }
                    else if (xFix > maxX) { xFix = maxX; }

                    int zFix = z;
                    if (zFix < minZ) { zFix = minZ; }
                    else if ( zFix > maxZ ) { zFix = maxZ; }


                    CPoint2D p = new CPoint2D(xFix, zFix);
                    if (IfPointInvalid(p))
                    {
                        if (updateState) { ubs.SetSelectionMutex(true); }

                        return false;
                    }
                }
            }

            if (updateState)
            {
                ubs.SetSelectionMutex(false);
            }
            return true;
        }

        
        return true;
    }

    // point正确返回false
    private bool IfPointInvalid (CPoint2D p)
    {
        // Returns true when the cell is not buildable. ThroughFigureModle turns the point into a
        // key, which is looked up in BuildingAvailableDic once the FullScene system is unlocked,
        // or in TutorialBuildingAvailableDic before that; only the key's presence matters.
        int key = ThroughFigureModle.Sington().GetIndexKey(p);
        if (RoleModel.Sington().IsCurSystemUnlocked(UnLockSystemEnum.FullScene))
        {
            return !ThroughFigureModle.Sington().BuildingAvailableDic.ContainsKey(key);
        }
        else
        {
            return !ThroughFigureModle.Sington().TutorialBuildingAvailableDic.ContainsKey(key);
        }      
    }

    // 获取手指下UgcPlane上的位置
    public Vector3 GetUgcPlanePosFromMousePos()
    {
        // Casts from Game's camera through the pointer and returns the first UgcPlane hit found;
        // if the plane is missed or does not exist yet it returns Vector3.zero, which looks the
        // same as a real hit at the origin.
        Vector3 screenCenterPlanePos = Vector3.zero;

        UnityEngine.Camera currCamera = Game.Sington().Camera.Camera;
        RaycastHit[] hits = Physics.RaycastAll(
            currCamera.ScreenPointToRay(Input.mousePosition)
            );

        foreach (RaycastHit if_tmp in hits)
        {
            if (if_tmp.collider.gameObject.name == "UgcPlane")
            {
                screenCenterPlanePos = if_tmp.point;

                return screenCenterPlanePos;
            }
        }
        return screenCenterPlanePos;
    } 

    /// <summary>
    /// Client-side cap check before asking the server: at or above MaxGold it shows the
    /// full-storage notice and sends nothing. It uses the same SendUgcCollect request as
    /// CollectResearch, differing only in which cap is tested.
    /// </summary>
    public void CollectGold(UgcBuilding ub)
    {
        if (null == ub)
        {
            return;
        }

        // 收集金币时的客户端逻辑判断
        if (RoleModel.Sington().Gold >= RoleModel.Sington().MaxGold)
        {
            NotificationMgr.Sington().ShowText("Harbor_TapToCollectGoldwithFullStorage_Ntfctn");
            return;
        }
        SendMsgMgr.Sington().SendUgcCollect(ub.mUgcData.mId);
    }


    /// <summary>
    /// Grog counterpart of CollectGold: refused at or above MaxGrog, otherwise the same collect
    /// request by building id.
    /// </summary>
    public void CollectResearch(UgcBuilding ub)
    {
        if (null == ub)
        {
            return;
        }

        // 收集研究液时的客户端逻辑判断
        if (RoleModel.Sington().Grog >= RoleModel.Sington().MaxGrog)
        {
            NotificationMgr.Sington().ShowText("Harbor_TapToCollectGrogwithFullStorage_Ntfctn");
            return;
        }
        SendMsgMgr.Sington().SendUgcCollect(ub.mUgcData.mId);
    }

    /// <summary>
    /// Dispatcher for this mode's events. UI choices create a fake building at the screen center;
    /// confirm, success and failure replies turn the fake into a real building or remove it; move,
    /// collect, upgrade, accelerate, cancel and stat replies update building data and visuals;
    /// camera events call the two camera entry methods. Most branches return early on a missing or
    /// wrongly typed parameter.
    /// </summary>
    public override void HandleEvent(EventDef ev, LogicEvent le)
    {
        // UI相关
        if (ev == EventDef.UGC_CHOOSE_OBJ_FROM_UI)
        {            
            // 取消选中的物体
            SelectNothing();

            // ObjectParam0 must be a UgcBuildingInfo; the selection has already been cleared even
            // when it is not.
            UgcBuildingInfo cubInfo = le.ObjectParam0 as UgcBuildingInfo;

            if(null == cubInfo )
            {
                return;
            }

            Vector3 initPoint = Vector3.zero;

            if (null == UnityEngine.Camera.main)
            {
                return;
            }
            // The ray goes through the viewport center. The loop has no break, so the last
            // UgcPlane hit in the array wins, and with no hit the point stays at the origin before
            // rounding.
            RaycastHit[] hits = Physics.RaycastAll(UnityEngine.Camera.main.ViewportPointToRay(new Vector3(0.5f, 0.5f, 1.0f)));
            if (null == hits)
            {
                return;
            }
            foreach (RaycastHit if_tmp in hits)
            {                
                if (if_tmp.collider.gameObject.name == "UgcPlane")
                {
                    initPoint = if_tmp.point;
                }
            }
            // x and z are rounded up to whole units: (12.2, _, -3.7) becomes (13, height, -3).
            initPoint.x = Mathf.Ceil(initPoint.x);
            initPoint.y = UgcMgr.Sington().mUgcObjectHeight;
            initPoint.z = Mathf.Ceil(initPoint.z);

            if (GuideMgr.Sington().IsGuiding)
            {
                // In the gold mine and vault tutorial steps the spawn point is replaced by a fixed
                // tutorial position and the dolly moves 80% of the way toward it. Example: screen
                // center (100, _, 100) and tutorial spot (120, _, 140) give an offset (16, 0, 32)
                // added to the dolly; y is zeroed, so the height band check only fails if the
                // dolly is already outside it.
                Vector3 offSetToCameraDoll = new Vector3(initPoint.x, 0, initPoint.z);
                if (GuideMgr.Sington().IsGuidingBuildGoldMine())
                {
                    initPoint.x = SystemInfoModel.Sington().tutorialBuilding1PosX;
                    initPoint.z = SystemInfoModel.Sington().tutorialBuilding1PosY;
                    offSetToCameraDoll = (initPoint - offSetToCameraDoll)*0.8f;
                    offSetToCameraDoll.y = 0;
                    Vector3 cameraCenterPos = CameraAttachManager.Singtion().GetUGCDollyAttachNodePosition();
                    cameraCenterPos += offSetToCameraDoll;
                    SetUGCDollyCameraPosition(cameraCenterPos);
                }
                else if (GuideMgr.Sington().IsGuidingBuildVault())
                {
                    initPoint.x = SystemInfoModel.Sington().tutorialBuilding2PosX;
                    initPoint.z = SystemInfoModel.Sington().tutorialBuilding2PosY;
                    offSetToCameraDoll = (initPoint - offSetToCameraDoll)*0.8f;
                    offSetToCameraDoll.y = 0;
                    Vector3 cameraCenterPos = CameraAttachManager.Singtion().GetUGCDollyAttachNodePosition();
                    cameraCenterPos += offSetToCameraDoll;
                    SetUGCDollyCameraPosition(cameraCenterPos);
                }
            }

            // The previous fake and any drag snapshot are dropped before the new fake is created.
            UgcMgr.Sington().RemoveFakeUgcBuilding();
            ResetTempData();

            // mIsFakeBuilding marks the info as a preview; UGC_CREATE_BUILDING_FINISH sets it back
            // to false once the server accepts the build.
            cubInfo.mIsFakeBuilding = true;
            if(cubInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
            {
                cubInfo.mWillRefreshWallState = true;
            }

            // 增加每个码头到的特殊逻辑
            initPoint = UgcMgr.Sington().GetBuildPositionInHarbor(cubInfo, initPoint);
            // The position is first adjusted by GetBuildPositionInHarbor; when this fake finishes
            // loading, the BUILDING_LOAD_COMPLETELY branch recognizes it and attaches the
            // OK/Cancel object.
            UgcMgr.Sington().CreateNewBuilding(cubInfo, initPoint, true, null, false);
        }
        else if (ev == EventDef.UGC_CHOOSE_GUARD_FROM_UI)
        {
            // 取消选中的物体
            SelectNothing();

            // Guards come from the backpack: the first id in mIdList is used, and a null or empty
            // list does nothing.
            BackPackUgcBuildingInfo mGuardInfo = le.ObjectParam0 as BackPackUgcBuildingInfo;

            if (null == mGuardInfo || null == mGuardInfo.mIdList)
            {
                return;
            }
            if (mGuardInfo.mIdList.Count <= 0)
            {
                return;
            }
            mGuardInfo.mId = mGuardInfo.mIdList[0];

            Vector3 initPoint = Vector3.zero;


            if(null == UnityEngine.Camera.main)
            {
                return;
            }
            
            RaycastHit[] hits = Physics.RaycastAll(UnityEngine.Camera.main.ViewportPointToRay(new Vector3(0.5f, 0.5f, 1.0f)));
            if (null == hits)
            {
                return;
            }
            foreach (RaycastHit if_tmp in hits)
            {
                if (if_tmp.collider.gameObject.name == "UgcPlane")
                {
                    initPoint = if_tmp.point;
                }
            }
            initPoint.x = Mathf.Ceil(initPoint.x);
            initPoint.y = UgcMgr.Sington().mUgcObjectHeight;
            initPoint.z = Mathf.Ceil(initPoint.z);

            if (GuideMgr.Sington().IsGuiding)
            {
                Vector3 offSetToCameraDoll = new Vector3(initPoint.x, 0, initPoint.z);
                if (GuideMgr.Sington().IsGuidingBuildGuardMonster())
                {
                    initPoint.x = SystemInfoModel.Sington().tutorialGuardMonsterPosX;
                    initPoint.z = SystemInfoModel.Sington().tutorialBuilding1PosY;
                    offSetToCameraDoll = (initPoint - offSetToCameraDoll)*0.8f;
                    offSetToCameraDoll.y = 0;
                    Vector3 cameraCenterPos = CameraAttachManager.Singtion().GetUGCDollyAttachNodePosition();
                    cameraCenterPos += offSetToCameraDoll;
                    SetUGCDollyCameraPosition(cameraCenterPos);
                }
            }
            UgcMgr.Sington().RemoveFakeUgcBuilding();
            ResetTempData();

            // A fresh UgcBuildingInfo is built for the guard with only the fields copied here; all
            // other fields keep their defaults.
            UgcBuildingInfo cubInfo = new UgcBuildingInfo();
		    cubInfo.mId = mGuardInfo.mId;
		    cubInfo.mName = mGuardInfo.mBuildingName;
		    cubInfo.mNormaArt = mGuardInfo.mNormaArt;
		    cubInfo.mIsGuard = mGuardInfo.IsGuard;
		    cubInfo.mIsFakeBuilding = true;
		    cubInfo.mCreateCost = mGuardInfo.mCost;
		    cubInfo.mType = UgcBuildingType.UGCBUILDINGTYPE_GUARD;

		    initPoint = UgcMgr.Sington().GetBuildPositionInHarbor(cubInfo, initPoint);
            UgcMgr.Sington().CreateNewBuilding(cubInfo, initPoint, true, null, false);
        }
        else if (ev == EventDef.UGC_BUILDING_FROM_UI)
        {
            //返回fake的GameObject
            if (UgcMgr.Sington().mFakeUgcBuilding == null)
            {
                return;
            }

            // Points the selection at the fake's object without the selection flags that
            // SelectSomething would set.
            mHighlightObject = UgcMgr.Sington().mFakeUgcBuilding.GameObject;
        }
        else if(ev == EventDef.BUILDING_LOAD_COMPLETELY)
        {
            // The fake preview is told apart from a real building by reference comparison with
            // UgcMgr's fake.
            UgcBuilding ubTmp = le.ObjectParam0 as UgcBuilding;
            if (ubTmp == UgcMgr.Sington().mFakeUgcBuilding && UgcMgr.Sington().mFakeUgcBuilding != null && UgcMgr.Sington().mFakeUgcBuilding.GameObject != null)
            {
                // For the fake: attach the OK/Cancel object, run the area test for its initial
                // mutex state, make it the selection and show all footprints.
                OpenOkCancelUIOnObj(UgcMgr.Sington().mFakeUgcBuilding);

                // 重置初始选定状态
                TestSpecifyObjArea(UgcMgr.Sington().mFakeUgcBuilding.GameObject);
                mHighlightObject = UgcMgr.Sington().mFakeUgcBuilding.GameObject;

                UgcMgr.Sington().OpenAllBuildingFootprint(UgcMgr.Sington().mFakeUgcBuilding.GameObject);

                Debug.Log("Create Building Name : " + UgcMgr.Sington().mFakeUgcBuilding.GameObject.ToString());
            }
            else
            {
                if (null == ubTmp.mUgcData)
                {
                    return;
                }


                // Real buildings refresh their stored amount from the server stat: gold mines and
                // wineries also restart their collect timer from cycle_balance, while vaults and
                // cellars only update the store.
                if (ubTmp.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
                {
                    pxprotocol.Server.BuildStat.GoldMineStat gms = UgcModel.Sington().GetGoldMineStatByIdEx(ubTmp.mUgcData.mId);
                    if (null != gms)
                    {
                        UgcBuildingComp ubc = null;
                        if (null != ubTmp && null != ubTmp.GameObject)
                        {
                            ubc = ubTmp.GameObject.GetComponent<UgcBuildingComp>();
                            if (null != ubc)
                            {
                                ubTmp.mUgcData.mCurrentStore = (uint)gms.gold;
                                ubc.ResetCollectState((float)gms.cycle_balance, !UILoginHandler.mFirstLoginGame);
                            }
                        }
                    }
                }
                else if(ubTmp.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_VAULT)
                {
                    pxprotocol.Server.BuildStat.VaultStat vs = UgcModel.Sington().GetVaultStatByIdEx(ubTmp.mUgcData.mId);
                    if (null != vs && null != ubTmp && null != ubTmp.GameObject )
                    {
                        UgcBuildingComp ubc = ubTmp.GameObject.GetComponent<UgcBuildingComp>();
                        if (null != ubc)
                        {
                            ubTmp.mUgcData.mCurrentStore = (uint)vs.gold;
                        }
                    }

                }
                else if (ubTmp.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_WINERY)
                {
                    pxprotocol.Server.BuildStat.WineryStat ws = UgcModel.Sington().GetWineryStatByIdEx(ubTmp.mUgcData.mId);
                    if (null != ws)
                    {
                        UgcBuildingComp ubc = null;
                        if (null != ubTmp && null != ubTmp.GameObject)
                        {
                            ubc = ubTmp.GameObject.GetComponent<UgcBuildingComp>();
                            if (null != ubc)
                            {
                                ubTmp.mUgcData.mCurrentStore = (uint)ws.grog;
                                ubc.ResetCollectState((float)ws.cycle_balance, !UILoginHandler.mFirstLoginGame);
                            }
                        }
                    }
                }
                else if (ubTmp.mUgcData.mType == UgcBuildingType.UGCBUILDINGTYPE_CELLAR)
                {
                    pxprotocol.Server.BuildStat.CellarStat cs = UgcModel.Sington().GetCellarStatByIdEx(ubTmp.mUgcData.mId);
                    if (null != cs && null != ubTmp && null != ubTmp.GameObject )
                    {
                        UgcBuildingComp ubc = ubTmp.GameObject.GetComponent<UgcBuildingComp>();
                        if (null != ubc)
                        {
                            ubTmp.mUgcData.mCurrentStore = (uint)cs.grog;
                        }
                    }
                }
            }
        }
        else if (ev == EventDef.UGC_REAL_PUT_OBJ_OK) //放置建筑或守卫
        {
            // The player confirmed the fake. Buildings are checked against gold cost, toolkit
            // capacity and the area test; guards against the guard cap, grog cost, toolkit
            // capacity and the area test. Only when every check passes is the fake snapped to the
            // grid and a create or place request sent with its x and z.
            UgcBuildingInfo bfi = le.ObjectParam0 as UgcBuildingInfo;

            if (null == bfi)
            {
                return;
            }

            // Saved before any check, so even a refused attempt leaves this as the info the create
            // and place reply branches will use.
            mCreatBuildingInfo = bfi;

            // 建筑
            if (bfi.mType != UgcBuildingType.UGCBUILDINGTYPE_GUARD)
            {
                if (bfi.mCreateCost > RoleModel.Sington().Gold)
                {
                    string str = StringManager.Sington().GetString("STRING_1006_NAME");
                    // [FF0000] and [FFFFFF] are NGUI colour tags: the building name shows in red
                    // and the text after it in white.
                    str = str.Replace("[0]", "[FF0000]" + mCreatBuildingInfo.mBuildName + "[FFFFFF]");
                    UIProptTextWithBgHandler.ShowText(str);
                    return;
                }
                // 工具箱已满
                if (RoleModel.Sington().Toolkit >= RoleModel.Sington().AllToolkit)
                {
                    // Toolkit at or above AllToolkit means no toolkit is free, so the build is
                    // refused and TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK fires instead.
                    EventMgr.Sington().FireEvent(EventDef.TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK);
                    return;
                }

                Vector3 startPos = mTempBuildingPos;

                // 默认假的建筑
                if (null != UgcMgr.Sington().GetFakeUgcBuilding())
                {                    
                    startPos = UgcMgr.Sington().GetFakeUgcBuilding().GetPosition();

                    // The area test also updates the fake's mutex state, so an invalid spot is
                    // shown as such and no request goes out.
                    if (!TestSpecifyObjArea(UgcMgr.Sington().GetFakeUgcBuilding().GameObject))
                    {
                        return;
                    }
                }

                // 默认存在fakeIc
                if (null == UgcMgr.Sington().GetFakeUgcBuilding() || null == UgcMgr.Sington().GetFakeUgcBuilding().GameObject)
                {
                    return;
                }

                UgcBuildingComp ubc = UgcMgr.Sington().GetFakeUgcBuilding().GameObject.GetComponent<UgcBuildingComp>();
                if (null != ubc && null != ubc.mUgcData && null!=ubc.gameObject)
                {
                    startPos = ubc.gameObject.transform.position - ubc.mOffSetFromButtomLeftToCenter;
                    startPos = UgcMgr.Sington().GetGridPos(startPos);
                    startPos += ubc.mOffSetFromButtomLeftToCenter;
                    // 主动设置位置。不调用setposition防止base重建，避免ret=4 - 移位置失败，建筑id错误
                    ubc.gameObject.transform.position = startPos;

                    // The status becomes creating before the request is sent; a refusal is handled
                    // by UGC_CREATE_BUILDING_FINISH_FAIL, which removes the fake.
                    ubc.mUgcData.mBuildingStatus = BuildingStatus.BUILDINGSTATUS_CREATING;

                    if (bfi.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
                    {
                        bfi.mWillRefreshWallState = true;
                    }


                    
                    // The request carries only x and z; UGC_SELECT_OBJ fires right after, so
                    // listeners see the creating status.
                    SendMsgMgr.Sington().SendUgcCreateBuild(bfi.mId, startPos.x, startPos.z);
                    
                    EventMgr.Sington().FireEvent(EventDef.UGC_SELECT_OBJ, ubc.mUgcData, UgcMgr.Sington().GetFakeUgcBuilding().GameObject);                    
                }

                // 建造音效播放
                AudioManager.Sington().PlaySoundByName("ugc_building_construction");
            }
            // 守卫怪
            else
            {
                if (null == mCreatBuildingInfo)
                {
                    return;
                }

                // 守卫怪设置上线
                if (RoleModel.Sington().CurrGuard >= RoleModel.Sington().MaxGuard)
                {
                    // The guard cap is checked before cost, so a player at the cap gets the cap
                    // message even without enough grog.
                    string tempStr = StringManager.Sington().GetUIString("UGC_D_GUARD_TO_TOP_TEXT");
                    UIProptTextWithBgHandler.ShowText(tempStr);
                    return;
                }

                // Guards are paid for in grog, buildings in gold.
                if (bfi.mCreateCost > RoleModel.Sington().Grog)
                {
                    string str = StringManager.Sington().GetString("STRING_1007_NAME");
                    str = str.Replace("[0]", "[FF0000]" + mCreatBuildingInfo.mBuildName + "[FFFFFF]");
                    UIProptTextWithBgHandler.ShowText(str);
                    return;
                }
                // 工具箱已满
                if (RoleModel.Sington().Toolkit >= RoleModel.Sington().AllToolkit)
                {
                    EventMgr.Sington().FireEvent(EventDef.TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK);
                    return;
                }

                Vector3 startPos = mTempBuildingPos;

                // 默认假的建筑
                if (null != UgcMgr.Sington().GetFakeUgcBuilding())
                {
                    startPos = UgcMgr.Sington().GetFakeUgcBuilding().GetPosition();

                    if (!TestSpecifyObjArea(UgcMgr.Sington().GetFakeUgcBuilding().GameObject))
                    {
                        return;
                    }
                }

                // 默认存在fakeIc
                if (null == UgcMgr.Sington().GetFakeUgcBuilding() || null == UgcMgr.Sington().GetFakeUgcBuilding().GameObject)
                {
                    return;
                }

                UgcBuildingComp ubc = UgcMgr.Sington().GetFakeUgcBuilding().GameObject.GetComponent<UgcBuildingComp>();
                if (null != ubc && null != ubc.gameObject)
                {
                    startPos = ubc.gameObject.transform.position - ubc.mOffSetFromButtomLeftToCenter;
                    startPos = UgcMgr.Sington().GetGridPos(startPos);
                    startPos += ubc.mOffSetFromButtomLeftToCenter;
                    ubc.gameObject.transform.position = startPos;
                    // Guards are not given a creating status; GUARD_PLACE_CALL_BACK turns them
                    // real directly with zeroed timers.
                    SendMsgMgr.Sington().SendUgcPlaceGuard(bfi.mId, startPos.x, startPos.z);
                   
                }
            }
        }
        else if (ev == EventDef.UGC_CREATE_BUILDING_FINISH)   // 放置确认
        {
            // Server accepted the build. A real building is created at the fake's position from
            // mCreatBuildingInfo saved at confirm time, the fake is removed afterwards, and player
            // and role info are refreshed.
            if (le.ObjectParam0 == null)
            {
                return;
            }

            pxprotocol.Server.CreateBuild bi = le.ObjectParam0 as pxprotocol.Server.CreateBuild;
            if (bi == null)
            {
                return;
            }

            // The fake's position is read before RemoveFakeUgcBuilding runs below; reversing that
            // order would fall back to the snapshot position.
            Vector3 startPos = mTempBuildingPos;
            // 默认假的建筑
            if (null != UgcMgr.Sington().GetFakeUgcBuilding())
            {                
                startPos = UgcMgr.Sington().GetFakeUgcBuilding().GetPosition();
            }

            if (mCreatBuildingInfo == null)
            {
                return;
            }

            mCreatBuildingInfo.mIsFakeBuilding = false;
            mCreatBuildingInfo.mBuildingUpgradeTime   = 0;
            mCreatBuildingInfo.mBuildingStatus        = BuildingStatus.BUILDINGSTATUS_CREATING;
            mCreatBuildingInfo.mBuildingCreateTime = (int)bi.create_time;
            // A non-positive create_time becomes 10, so the countdown always has a duration:
            // create_time 0 gives 10, 45 stays 45.
            if (mCreatBuildingInfo.mBuildingCreateTime <= 0)
            {
                mCreatBuildingInfo.mBuildingCreateTime = 10;
            }

            if (mCreatBuildingInfo != null && mCreatBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
            {
                mCreatBuildingInfo.mWillRefreshWallState = true;
            }

            UgcBuilding ubTmp2 = UgcMgr.Sington().CreateNewBuilding(mCreatBuildingInfo, startPos, false);
            UgcMgr.Sington().OnCompleteBuilding(ubTmp2);
            // mNewBuildingInfo now refers to the same object as mCreatBuildingInfo, which is not
            // cleared here.
            mNewBuildingInfo = mCreatBuildingInfo;
            ResetTempData();
            UgcMgr.Sington().RemoveFakeUgcBuilding();
            EventMgr.Sington().FireEvent(EventDef.UPDATE_PlAYER_INFOMATION);
            SendMsgMgr.Sington().SendGetRoleInfo();
            UgcMgr.Sington().CloseAllBuildingFpNoSelected(false);
        }
        else if (ev == EventDef.UGC_CREATE_BUILDING_FINISH_FAIL)
        {
            // Failure path: shows the failure text with the building name, then drops the snapshot
            // and the fake and closes footprints.
            if (mCreatBuildingInfo == null)
            {
                return;
            }

            string str = StringManager.Sington().GetString("STRING_1008_NAME");
            str = str.Replace("[0]", "[FF0000]" + mCreatBuildingInfo.mBuildName + "[FFFFFF]");
            UIProptTextWithBgHandler.ShowText(str);

            ResetTempData();
            UgcMgr.Sington().RemoveFakeUgcBuilding();
            UgcMgr.Sington().CloseAllBuildingFpNoSelected(true);
        }
        else if (ev == EventDef.GUARD_PLACE_CALL_BACK)
        {
            // Guard placement accepted: same as building creation, but both timers are zeroed so
            // no countdown runs, and OnCompleteBuilding is not called.
            if (mCreatBuildingInfo == null)
            {
                return;
            }
            Vector3 startPos = mTempBuildingPos;
            // 默认假的建筑
            if (null != UgcMgr.Sington().GetFakeUgcBuilding())
            {
                startPos = UgcMgr.Sington().GetFakeUgcBuilding().GetPosition();
            }

            mCreatBuildingInfo.mIsFakeBuilding = false;
            // 停止倒计时
            mCreatBuildingInfo.mBuildingCreateTime = 0;
            mCreatBuildingInfo.mBuildingUpgradeTime = 0;

            UgcMgr.Sington().CreateNewBuilding(mCreatBuildingInfo, startPos, false);
            mNewBuildingInfo = mCreatBuildingInfo;
            ResetTempData();
            UgcMgr.Sington().RemoveFakeUgcBuilding();
            EventMgr.Sington().FireEvent(EventDef.UPDATE_PlAYER_INFOMATION);
            SendMsgMgr.Sington().SendGetRoleInfo();
            UgcMgr.Sington().CloseAllBuildingFpNoSelected(false);
        }
        else if (ev == EventDef.GUARD_PLACE_FAIL_CALL_BACK)
        {
            if (mCreatBuildingInfo == null)
            {
                return;
            }

            string str = StringManager.Sington().GetString("STRING_1009_NAME");
            str = str.Replace("[0]", "[FF0000]" + mCreatBuildingInfo.mBuildName + "[FFFFFF]");
            UIProptTextWithBgHandler.ShowText(str);

            ResetTempData();
            UgcMgr.Sington().RemoveFakeUgcBuilding();
            UgcMgr.Sington().CloseAllBuildingFpNoSelected(true);
        }
        else if (ev == EventDef.UGC_REAL_PUT_OBJ_CANCEL)
        {
            // Cancel removes the preview; the snapshot is only cleared when a drag has left one.
            UgcMgr.Sington().RemoveFakeUgcBuilding();
            if (mTempBuildingInfo != null)
            {
                ResetTempData();
            }
        }
        else if (ev == EventDef.SIMULATED_BATTLE_START)
        {
            // Suspends zoom, drag and tap handling until SIMULATED_BATTLE_END clears the flag.
            mHideUGCDrag = true;
        }
        else if (ev == EventDef.SIMULATED_BATTLE_END)
        {
            mHideUGCDrag = false;
        }
        // 向后台发送坐标
        else if (ev == EventDef.UGC_PUT_OBJ_SUCCESS)
        {
            // 方便引导代码判断是否放置成功了 
            if (mTempBuildingInfo!=null && mTempBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
            {
                // Walls refresh after a confirmed move; the snapshot is then cleared, ending the
                // drag's pending state.
                UgcMgr.Sington().RefreshHarborWallState();
            }

            ResetTempData();            
        } // 位置不合法 ，还原推动前的位置信息
        else if (ev == EventDef.UGC_PUT_OBJ_FAIL)
        {            
            // Move rejected: the building goes back only if the reply's id matches the dragged
            // building, but walls refresh and the snapshot is cleared in every case where a
            // snapshot existed.
            if (mTempBuildingInfo != null)
            {
                pxprotocol.Server.MoveBuild ret = le.ObjectParam0 as pxprotocol.Server.MoveBuild;
                if (ret == null)
                {
                    return;
                }

                if (ret.id == mTempBuildingInfo.mId)
                {                    
                    ResetBuilding();
                    TestSpecifyObjArea(mHighlightObject);
                }

                if (mTempBuildingInfo != null && mTempBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
                {
                    UgcMgr.Sington().RefreshHarborWallState();
                }

                ResetTempData();
            }
        }  // 采集成功
        else if (ev == EventDef.UGC_COLLECT_SUCCESS)
        {
            UgcBuilding ubTmp         = null;

            // IntParam0 is the building id, widened to ulong; ObjectParam1 is unboxed to bool and
            // throws if it is null or not a bool.
            ulong index = (ulong)le.IntParam0;
            bool animationIsShow = (bool)le.ObjectParam1;

            UgcBuildingType ubt = UgcMgr.Sington().GetUgcBuildingTypeById(index);
            // Only gold mine and winery collections react below; other building types fall through
            // with no effect.
            ubTmp = UgcMgr.Sington().GetUgcBuildingById(index, UgcBuildingType.UGCBUILDINGTYPE_BASE);

            if (ubt == UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
            {
                UIGameMainHandler gameMainViewHandler = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as UIGameMainHandler;
                if (gameMainViewHandler != null && animationIsShow && null != ubTmp && null != ubTmp.GameObject)
                {
                    // The effect starts at the screen position of a point 4 units above the
                    // building, converted through Camera.main; it needs animationIsShow, but the
                    // collect state reset below runs regardless.
                    Vector3 tempGoldIconPos = (Vector3)Util.GetUIPosByObj(
                         ubTmp.GameObject.transform,
                         UnityEngine.Camera.main,
                         new Vector3(0f, 4f, 0f));
                    gameMainViewHandler.PlayCollectGoldEffect(tempGoldIconPos);
                }

                UgcBuildingComp ubc = null;
                if (null != ubTmp && null != ubTmp.GameObject)
                {
                    ubc = ubTmp.GameObject.GetComponent<UgcBuildingComp>();
                    if (null != ubc)
                    {
                        ubc.CloseCollectModle();
                        // Hides the collect model and restarts the collect timer from 0.
                        ubc.ResetCollectState(0f, !UILoginHandler.mFirstLoginGame);
                    }
                }
            }
            else if (ubt == UgcBuildingType.UGCBUILDINGTYPE_WINERY)
            {
                UIGameMainHandler gameMainViewHandler = FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as UIGameMainHandler;
                if (gameMainViewHandler != null && animationIsShow && null != ubTmp && null != ubTmp.GameObject)
                {
                    Vector3 tempGoldIconPos = (Vector3)Util.GetUIPosByObj(
                        ubTmp.GameObject.transform,
                        UnityEngine.Camera.main,
                        new Vector3(0f, 4f, 0f));
                    gameMainViewHandler.PlayCollectGrogEffect(tempGoldIconPos);
                }

                UgcBuildingComp ubc = null;
                if (null != ubTmp && null != ubTmp.GameObject)
                {
                    ubc = ubTmp.GameObject.GetComponent<UgcBuildingComp>();
                    if (null != ubc)
                    {
                        ubc.CloseCollectModle();
                        ubc.ResetCollectState(0f, !UILoginHandler.mFirstLoginGame);
                    }
                }
            }
        }
        else if (ev == EventDef.UGC_COLLECT_GOLD)
        {
            // Tap-driven gold collection. CollectGold may refuse at full storage, but the sound
            // and the notification scheduling below run either way.
            UgcBuilding ubBCSucc = le.ObjectParam0 as UgcBuilding;

            if ( null == ubBCSucc )
            {
                return;
            }
            
            // 具体数据逻辑见有关打开采集界面
            CollectGold(ubBCSucc);
            
            AudioManager.Sington().PlaySoundByName("ugc_collect_coins");

            // 本地推送通知
            UgcBuildingInfo ubi = ubBCSucc.mUgcData;
            if (null == ubi)
            {
                return;
            }

            // mLevel indexes the table, so a level outside 0..10 skips the notification.
            int lvl = (int)ubi.mLevel;
            int[] cfgGoldSpeedBaze = new int[]
            { 
                0,
                250,
                500,
                750,
                1200,
                5000,
                9000,
                12600,
                20800,
                31500,
                40000 };
            // A zero yield amount is treated as 1, which keeps the division below from dividing by
            // zero.
            uint amount = (ubi.mCurveYieldSpeedAmount == 0) ? 1 : ubi.mCurveYieldSpeedAmount;
            uint time = ubi.mCurveYieldSpeedTime;
            if ( lvl < 0 || lvl >= cfgGoldSpeedBaze.Length )
            {
                return;
            }
            // Trigger time = table[level] * time / amount + 28800, in long arithmetic with
            // truncating division. Example: level 2 (500), time 60, amount 7 gives 30000 / 7 =
            // 4285, plus 28800 is 33085.
            long UTCTriggerTime = cfgGoldSpeedBaze[lvl] * time / amount + 28800;
            // Notification id 2 is cancelled before it is sent again, so only the latest gold
            // notification stays scheduled.
            LocalNotification.CancelNotification(2);
            LocalNotification.SendNotification(
                2,
                UTCTriggerTime,
                "Collect Gold!",
                "Your goldmine is full, come back to collect gold!",
                new UnityEngine.Color32(0xff, 0x44, 0x44, 255),
                true, true, true, string.Empty);
        }
        else if (ev == EventDef.UGC_COLLECT_RESEARCH)
        {
            // Same as the gold branch with CollectResearch, the grog table, notification id 3 and
            // the grog texts.
            UgcBuilding ubBCSucc = le.ObjectParam0 as UgcBuilding;
            
            if ( null == ubBCSucc )
            {
                return;
            }

            // 具体数据逻辑见有关打开采集界面
            CollectResearch(ubBCSucc);
            
            AudioManager.Sington().PlaySoundByName("ugc_collect_grog");
            // 本地推送通知
            UgcBuildingInfo ubi = ubBCSucc.mUgcData;
            if (null == ubi)
            {
                return;
            }
            int lvl = (int)ubi.mLevel;
            int[] cfgGrogSpeedBaze = new int[]
            {                
                0,
                250,
                500,
                750,
                1200,
                5000,
                9000,
                12600,
                20800,
                31500,
                40000 };
            uint amount = (ubi.mCurveYieldSpeedAmount == 0) ? 1 : ubi.mCurveYieldSpeedAmount;
            uint time = ubi.mCurveYieldSpeedTime;
            
            if ( lvl < 0 || lvl >= cfgGrogSpeedBaze.Length )
            {
                return;
            }
            long UTCTriggerTime = cfgGrogSpeedBaze[lvl] * time / amount + 28800;
            LocalNotification.CancelNotification(3);
            LocalNotification.SendNotification(
                3,
                UTCTriggerTime,
                "Collect Grog!",
                "Your Winery is overflowing! Play now to collect!",
                new UnityEngine.Color32(0xff, 0x44, 0x44, 255),
                true, true, true,string.Empty);
        }
        // 摄像机动画
        else if (ev == EventDef.CA_UGC_ENTER_ANI)
        {
            // No enterType: no animation plays and, with smoothly true, the camera is not moved;
            // only the grid, UgcCamera and water state change.
            SubMenuEnterUgcUICamera(true);
        }
        else if (ev == EventDef.CA_SUBMENU_ENTER_UGC_ANI)
        {
            // Any non-empty type other than "replay" plays the idle animation, so "submenu"
            // behaves like every other named entry.
            SubMenuEnterUgcUICamera(true, "submenu");
        }
        else if (ev == EventDef.CA_NORMAL_ENTER_SUBMENU_ANI)
        {
            EnterSubMenuUICamera();
        }
        else if (ev == EventDef.CA_UGC_ENTER_SUBMENU_ANI)
        {
            EnterSubMenuUICamera(true, "ugc");
        }
        else if (ev == EventDef.CA_FLEET_ENTER_SUBMENU_ANI)
        {
            EnterSubMenuUICamera(true, "fleet");
        }
        else if (ev == EventDef.CA_COMBINE_ENTER_SUBMENU_ANI)
        {
            EnterSubMenuUICamera(true, "combine");
        }
        else if (ev == EventDef.CA_UPGRADE_ENTER_SUBMENU_ANI)
        {
            EnterSubMenuUICamera(true, "upgrade");
        }
        else if (ev == EventDef.UGC_UPGRADE_SUCCESS)
        {
            // IntParam0 is the building id. The building enters upgrading status with the server's
            // upgrade_time and a zeroed create time, then role info is requested.
            int index = le.IntParam0;
            pxprotocol.Server.UpgradeBuild upgradeBuild = le.ObjectParam0 as pxprotocol.Server.UpgradeBuild;

            if (null == upgradeBuild)
            {
                return;
            }

            // 发送消息出去，执行 update   
            UgcBuilding tempUgcBuildingUpgraded = UgcMgr.Sington().GetUgcBuildingById((ulong)index, UgcBuildingType.UGCBUILDINGTYPE_BASE);
            if (null == tempUgcBuildingUpgraded)
            {
                return;
            }
            UgcBuildingInfo ubiTmp = tempUgcBuildingUpgraded.mUgcData;
            if (null == ubiTmp)
            {
                return;
            }

            ubiTmp.mBuildingCreateTime = 0;
            ubiTmp.mBuildingStatus = BuildingStatus.BUILDINGSTATUS_UPGRADING;
            ubiTmp.mBuildingUpgradeTime = (int)upgradeBuild.upgrade_time;
            tempUgcBuildingUpgraded.mUgcData = ubiTmp;
            SendMsgMgr.Sington().SendGetRoleInfo();

            // Buttons refresh for the new status, then toolkit data is refreshed and the
            // construction sound plays.
            EventMgr.Sington().FireEvent(
                EventDef.UGC_UPDATE_UI_BUTTONS,
                ubiTmp,
                tempUgcBuildingUpgraded.GameObject);

            UgcMgr.Sington().UpdateaUgcToolkitData();
            AudioManager.Sington().PlaySoundByName("ugc_building_construction");
        } // 升级成功
        else if (ev == EventDef.UGC_UPGRADE_FINISH)
        {
            // The info arrives in ObjectParam1, not ObjectParam0; its id finds the live building,
            // whose timers are zeroed. The status is not changed here.
            UgcBuildingInfo ubiTmp = le.ObjectParam1 as UgcBuildingInfo;

            if (null == ubiTmp)
            {
                return;
            }

            UgcBuilding tempUgcBuilding = UgcMgr.Sington().GetUgcBuildingById(ubiTmp.mId, UgcBuildingType.UGCBUILDINGTYPE_BASE);
            
            if (null == tempUgcBuilding)
            {
                return;
            }

            // 平台完成时发成功消息           
            UgcBuildingInfo ubiTmp2 = tempUgcBuilding.mUgcData;
            
            if (null == ubiTmp2)
            {
                return;
            }

            ubiTmp2.mBuildingCreateTime = 0;
            ubiTmp2.mBuildingUpgradeTime = 0;
            tempUgcBuilding.mUgcData = ubiTmp2;



            EventMgr.Sington().FireEvent(
                EventDef.UGC_UPDATE_UI_BUTTONS,
                ubiTmp2,
                tempUgcBuilding.GameObject);
        }
        else if (ev == EventDef.UGC_UPGRADE_FAIL)
        {
            // No state changes, only the failure text and the error sound.
            string str = StringManager.Sington().GetString("STRING_1011_NAME");
            UIProptTextWithBgHandler.ShowText(str);
            AudioManager.Sington().PlaySoundByType(AudioManager.AUDIO_TYPE.UI_ERROR);
        }
        else if (ev == EventDef.GUARD_REMOVE_CALL_BACK)
        {
            // Destroys the guard object captured when removal was requested; SetActive(false)
            // hides it in this frame, since Destroy only takes effect at the end of the frame.
            if (RemoveGuardObject != null && RemoveGuardObject.gameObject != null)
            {
                RemoveGuardObject.gameObject.SetActive(false);
                UnityEngine.Object.Destroy(RemoveGuardObject.gameObject);
            }
            RemoveGuardObject = null;

            // 工具箱数据立即刷新
            UgcMgr.Sington().UpdateaUgcToolkitData();
        }
        else if (ev == EventDef.GUARD_MOVE_CALL_BACK)
        {

        }
        else if (ev == EventDef.UGC_REAL_PUT_OBJ_REMOVE)
        {
            // Only guards are removed through this path: the info and the Transform in
            // ObjectParam1 are kept for the dialog and the reply, and other building types are
            // ignored.
            UgcBuildingInfo ubi = le.ObjectParam0 as UgcBuildingInfo;

            if (null == ubi)
            {
                return;
            }

            if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_GUARD)
            {
                RemoveGuradInfo = ubi;
                RemoveGuardObject = le.ObjectParam1 as Transform;
                string dialogType = "Confirm";
                string str = StringManager.Sington().GetString("STRING_1010_NAME");
                UIProptDialogHandler.OpenDialog(str, dialogType, OnDialogCallBack, "Yes", "No");
            }
        }
        else if (ev == EventDef.UGC_ACCELERATE_BUILDINGS)
        {
            if (le.ObjectParam0 == null ||
                le.ObjectParam1 == null)
            {
                return;
            }

            // Both the result wrapper and the AccelerateBC payload must be present, and only
            // result 0 continues.
            pxprotocol.Server serverMsg = le.ObjectParam0 as pxprotocol.Server;
            if (null == serverMsg)
            {
                return;
            }

            if (serverMsg.result != 0)
            {
                return;
            }

            pxprotocol.Server.AccelerateBC ret = le.ObjectParam1 as pxprotocol.Server.AccelerateBC;
            if (null == ret)
            {
                return;
            }

            UgcBuilding ubTmp = UgcMgr.Sington().GetUgcBuildingById(ret.id, UgcBuildingType.UGCBUILDINGTYPE_BASE);
            if (ubTmp == null)
            {//建筑Id此时可能和以前不同，关闭建造界面
                return;
            }
            UgcBuildingInfo ubi = ubTmp.mUgcData;
            if (null == ubi)
            {
                return;
            }

            // ret.type selects the payload field and setter: 6 dock, 16 base, 7 vault, 10 cellar
            // through SetLibraryData, 8 gold mine, 9 winery through SetAcademyData, anything else
            // the generic building data.
            if (ret.type == 6)
            {
                ubi = UgcMgr.Sington().SetDockData(ret.dock, ubi);
            }
            else
                if (ret.type == 16)
                {
                    ubi = UgcMgr.Sington().SetBaseData(ret.baz, ubi);
                }
                else
                    if (ret.type == 7)
                    {
                        ubi = UgcMgr.Sington().SetVaultData(ret.vault, ubi);
                    }
                    else
                        if (ret.type == 10)
                        {
                            ubi = UgcMgr.Sington().SetLibraryData(ret.cellar, ubi);
                        }
                        else
                            if (ret.type == 8)
                            {
                                ubi = UgcMgr.Sington().SetGoldMineData(ret.goldmine, ubi);
                            }
                            else
                                if (ret.type == 9)
                                {
                                    ubi = UgcMgr.Sington().SetAcademyData(ret.winery, ubi);
                                }
                                else
                                {
                                    ubi = UgcMgr.Sington().SetBuildingData(ret.building, ubi);
                                }

            ubTmp.mUgcData = ubi;

            Vector3 fakePos = ubTmp.GetPosition();

            // ubiNew is the same object as ubi, since UgcBuildingInfo is a reference type, so
            // these resets also change the info just stored in ubTmp.mUgcData.
            UgcBuildingInfo ubiNew = ubi;
            ubiNew.mIsFakeBuilding = false;
            ubiNew.mBuildingUpgradeTime = 0;
            ubiNew.mBuildingCreateTime = 0;            
            
            // The building is rebuilt at its current position from the refreshed info, passing the
            // existing building and true as the last argument.
            UgcMgr.Sington().CreateNewBuilding(ubiNew, fakePos, false, ubTmp, true);

            SendMsgMgr.Sington().SendGetRoleInfo();
            UgcMgr.Sington().UpdateaUgcToolkitData();
        }
        else if (ev == EventDef.UGC_CANCEL_BUILDINGS)
        {
            if (le.ObjectParam0 == null)
            {
                return;
            }

            pxprotocol.Server serverMsg = le.ObjectParam0 as pxprotocol.Server;
            if (null == serverMsg)
            {
                return;
            }

            if (serverMsg.result != 0)
            {
                return;
            }

            // The target comes from the static mCancelBuildingInfo rather than from the event, and
            // is cleared once the reply has been applied.
            UgcBuildingInfo buildingInfoTmp = mCancelBuildingInfo;
            if(null == buildingInfoTmp)
            {
                return;
            }

            // Looked up with GetUgcBuildingByIdEx, unlike the other branches, which use
            // GetUgcBuildingById.
            UgcBuilding ubTmp = UgcMgr.Sington().GetUgcBuildingByIdEx(buildingInfoTmp.mId, UgcBuildingType.UGCBUILDINGTYPE_BASE);
            if (ubTmp == null)
            {//建筑Id此时可能和以前不同，关闭建造界面
                return;
            }

            // 关闭ui
            ubTmp.CloseBuildUpgradeStateBar();

            CSUgcMsgHelper.Sington().SendGetUgcBuildingStat(buildingInfoTmp.mId);


            UgcBuildingInfo ubi = ubTmp.mUgcData;
            if (null == ubi)
            {
                return;
            }

            ubi.mBuildingCreateTime = 0;
            ubi.mBuildingUpgradeTime = 0;                        
            ubTmp.mUgcData = ubi;

            mCancelBuildingInfo = null;

            // A cancelled build, meaning any status other than upgrading, removes the building
            // object entirely and refreshes the buttons with no selection; a cancelled upgrade
            // keeps the building and returns it to normal status.
            if(
                null!= ubTmp && null != ubTmp.GameObject &&      
                ubi.mBuildingStatus != BuildingStatus.BUILDINGSTATUS_UPGRADING)
            {
                ubTmp.GameObject.SetActive(false);
                UnityEngine.Object.Destroy(ubTmp.GameObject);
                
                EventMgr.Sington().FireEvent(
                    EventDef.UGC_UPDATE_UI_BUTTONS,
                    null);

                UgcMgr.Sington().UpdateaUgcToolkitData();

                return;
            }

            UgcMgr.Sington().UpdateaUgcToolkitData();

            ubi.mBuildingStatus = BuildingStatus.BUILDINGSTATUS_NORMAL;

            EventMgr.Sington().FireEvent(
                EventDef.UGC_UPDATE_UI_BUTTONS,
                ubi,
                ubTmp.GameObject);
        	AudioManager.Sington().PlaySoundByName("ugc_building_construction");
        }
        else if (ev == EventDef.UGC_BUILDING_STAT)
        {
            if (le.ObjectParam0 == null ||
                le.ObjectParam1 == null)
            {
                return;
            }

            pxprotocol.Server serverMsg = le.ObjectParam0 as pxprotocol.Server;
            if(null == serverMsg )
            {
                return;
            }
            
            if (serverMsg.result != 0)
            {
                return;
            }

            pxprotocol.Server.StatBC ret = le.ObjectParam1 as pxprotocol.Server.StatBC;
            if (null == ret)
            {
                return;
            }

            // Same refresh as acceleration, with per-type extras: the base fires
            // UGC_BUILDING_COMPLETE during tutorials, and vault, cellar, gold mine and winery
            // updates also request role info. Walls refresh their state at the end.
            UgcBuilding ubTmp = UgcMgr.Sington().GetUgcBuildingById(ret.id, UgcBuildingType.UGCBUILDINGTYPE_BASE);
            if (ubTmp == null)
            {//建筑Id此时可能和以前不同，关闭建造界面
                return;
            }

            UgcBuildingInfo ubi = ubTmp.mUgcData;
            if (null == ubi)
            {
                return;
            }

            // 加速建立，是一个更新的过程。升级包括建立，也用这个
            if (ret.type == 6)
            {
                ubi = UgcMgr.Sington().SetDockData(ret.dock, ubi);
            }
            else
                if (ret.type == 16)
                {
                    ubi = UgcMgr.Sington().SetBaseData(ret.baz, ubi);
                    if (GuideMgr.Sington().IsGuiding)
                    {
                        EventMgr.Sington().FireEvent(EventDef.UGC_BUILDING_COMPLETE);
                    }
                }
                else
                    if (ret.type == 7)
                    {
                        ubi = UgcMgr.Sington().SetVaultData(ret.vault, ubi);
                        SendMsgMgr.Sington().SendGetRoleInfo();
                    }
                    else
                        if (ret.type == 10)
                        {
                            ubi = UgcMgr.Sington().SetLibraryData(ret.cellar, ubi);
                            SendMsgMgr.Sington().SendGetRoleInfo();
                        }
                        else
                            if (ret.type == 8)
                            {
                                ubi = UgcMgr.Sington().SetGoldMineData(ret.goldmine, ubi);
                                SendMsgMgr.Sington().SendGetRoleInfo();
                            }
                            else
                                if (ret.type == 9)
                                {
                                    ubi = UgcMgr.Sington().SetAcademyData(ret.winery, ubi);
                                    SendMsgMgr.Sington().SendGetRoleInfo();
                                }
                                else
                                {
                                    ubi = UgcMgr.Sington().SetBuildingData(ret.building, ubi);
                                }

            ubTmp.mUgcData = ubi;

            Vector3 fakePos = ubTmp.GetPosition();

            UgcBuildingInfo ubiNew = ubi;
            ubiNew.mIsFakeBuilding = false;
            ubiNew.mBuildingUpgradeTime = 0;
            ubiNew.mBuildingCreateTime = 0;
            
            // Unlike the acceleration branch, CreateNewBuilding is called here without the fifth
            // argument.
            UgcMgr.Sington().CreateNewBuilding(ubiNew, fakePos, false, ubTmp);
            UgcMgr.Sington().UpdateaUgcToolkitData();

            if (ubi.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL)
            {
                UgcMgr.Sington().RefreshHarborWallState();
            }
        }
        else if(ev == EventDef.RESOURCE_LOAD_FINISHED)
        {
            // Wall state is refreshed once resources have finished loading.
            UgcMgr.Sington().RefreshHarborWallState();
        }
    }

    /// <summary>
    /// Sends the guard removal request only on "Yes"; "No" sends nothing and leaves RemoveGuradInfo
    /// set until the next removal request replaces it.
    /// </summary>
    private void OnDialogCallBack(string str)
    {
        if (str == "Yes" && RemoveGuradInfo != null)
        {
            SendMsgMgr.Sington().SendUgcRemoveGuard(RemoveGuradInfo.mId);
        }
    }

    /// <summary>
    /// Undoes what Awake and Start set up: multi-touch off, events and input unsubscribed, the
    /// center object, fake building, UgcCamera component and ground plane destroyed, editor views
    /// hidden and the selection unselected. Because the UgcCamera component is destroyed, the next
    /// camera entry adds a new one.
    /// </summary>
    public override void ExitMode()
    {
        // 关闭系统级 多点触摸
        FireInputMgr.Sington().EnableMultiTouch(false);

        UnBindUgcEditorUIListener();
        UnRegistUgcEditorUIInput();

        if (mCenterObj != null)
        {
            UnityEngine.Object.Destroy(mCenterObj.GameObject);
            mCenterObj = null;
        }

        UgcMgr.Sington().RemoveFakeUgcBuilding();
       
        
        // Passing the component destroys only UgcCamera, not the camera's GameObject.
        GameObject.Destroy(mUgcCamera);
        GameObject.Destroy(mUgcPlane);

        UIManager.Instance.HideView(FrameDefine.UIUgcOkCancel);
        UIManager.Instance.HideView(FrameDefine.UIUgcMainView, "UIUgcMainView_OnUnload");

        // 反选高亮
        if (mHighlightObject != null)
        {
            UgcBuildingComp mUgcBuildingComp = mHighlightObject.GetComponent<UgcBuildingComp>();
            if (mUgcBuildingComp != null)
            {
                // Only UnSelectBuilding is called here; unlike SelectNothing, the selected flags
                // and footprints are left as they are.
                mUgcBuildingComp.UnSelectBuilding();
            }

            mHighlightObject = null;
        }
    }
}
