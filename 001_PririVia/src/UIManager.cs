using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FireGui;
using FireEngine;
using PririVia;

/// <summary>
/// Opens and hides the views named in FrameDefine. A name that AUIManager knows is shown through
/// it; any other name is a FireGui frame whose GuiHandler gets the ViewParam and asks for the view's
/// data (StartNetData); once the data came (EndNetData) the frame is loaded through GuiMgr, opened
/// (GuiHandler.OnOpenFrame) and shown (its ViewManagerBase.Show). A hidden frame is let go, so the
/// next open loads it afresh. Also owns the UI
/// root, the UI camera, the screen shield and the loading of icon textures.
/// </summary>
public class UIManager : MonoBehaviour
{
    private static UIManager mInstance = null;

    public static UIManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject go = Util.GetSingleton("UIManager");
                mInstance = go.GetComponent<UIManager>();
                if (mInstance == null)
                {
                    mInstance = go.AddComponent<UIManager>();
                }
            }
            return mInstance;
        }
    }

    /// <summary>Views opened and not hidden since (both kinds), in opening order.</summary>
    private List<string> mOpenViews = new List<string>();
    /// <summary>Frames asked to open whose data or prefab has not come yet.</summary>
    private List<string> mLoadingViews = new List<string>();
    /// <summary>Latest icon path asked for each texture, so an older load cannot overwrite a newer one.</summary>
    private Dictionary<UITexture, string> mIconRequests = new Dictionary<UITexture, string>();

    private UICamera mUMCamera = null;
    private float mShieldEndTime = 0;
    private bool mShielding = false;

    /// <summary>Parent of every view.</summary>
    public Transform uiRoot
    {
        get { return transform; }
    }

    /// <summary>The camera that draws and feeds input to the views; created under the root when missing.</summary>
    public UICamera UMCamera
    {
        get
        {
            if (mUMCamera == null)
            {
                mUMCamera = GetComponentInChildren<UICamera>();
                if (mUMCamera == null)
                {
                    GameObject go = new GameObject("UICamera");
                    go.transform.parent = uiRoot;
                    // Orthographic over the views on the NGUI layer, one world unit a pixel; its depth
                    // range takes in what a view draws in front (the guide's dialog sits at z -6000).
                    Camera cam = go.AddComponent<Camera>();
                    cam.orthographic = true;
                    cam.orthographicSize = Screen.height * 0.5f;
                    cam.nearClipPlane = -10000f;
                    cam.farClipPlane = 10f;
                    cam.depth = 1;
                    cam.clearFlags = CameraClearFlags.Depth;
                    cam.cullingMask = 1 << LayerMask.NameToLayer("NGUI");
                    mUMCamera = go.AddComponent<UICamera>();
                }
            }
            return mUMCamera;
        }
    }

    private void Awake()
    {
        // The views' camera exists from the start, so that they take touches.
        mUMCamera = UMCamera;
    }

    private static GuiHandler GetHandler(string name)
    {
        return GuiMgr.Sington().GetGuiHandlerByName(name) as GuiHandler;
    }

    private static bool IsAUIView(string name)
    {
        AUIManager aui = AUIManager.Sington();
        return aui != null && aui.Has(name);
    }

    public void OpenView(string name, ViewParam param = null)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }
        if (IsAUIView(name))
        {
            AddOpen(name);
            AUIManager.Sington().Show(name, true, null);
            return;
        }
        GuiHandler handler = GetHandler(name);
        if (handler == null)
        {
            Debug.LogError("UIManager.OpenView: no handler for " + name);
            return;
        }
        if (param == null)
        {
            param = new ViewParam();
        }
        if (string.IsNullOrEmpty(param.viewName))
        {
            param.viewName = name;
        }
        handler.Param = param;
        AddOpen(name);
        handler.StartNetData();
        if (IsLoaded(handler))
        {
            // Open already (not hidden since): shown again at once.
            GuiMgr.Sington().OpenFrame(name);
            ShowLoaded(name, handler);
        }
        else if (!mLoadingViews.Contains(name))
        {
            mLoadingViews.Add(name);
        }
    }

    /// <summary>
    /// Hides a view. With an animation name, a FireGui frame plays that state first and hides
    /// when it ends (at once when it cannot be played), unless the view was opened again meanwhile.
    /// </summary>
    public void HideView(string name, string animation = null)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }
        mOpenViews.Remove(name);
        mLoadingViews.Remove(name);
        if (IsAUIView(name))
        {
            AUIManager.Sington().Show(name, false, null);
            return;
        }
        GuiHandler handler = GetHandler(name);
        if (handler == null)
        {
            return;
        }
        if (!string.IsNullOrEmpty(animation) && IsLoaded(handler) && handler.Frame.IsVisible())
        {
            List<EventDelegate> onFinish = new List<EventDelegate>();
            onFinish.Add(new EventDelegate(() =>
            {
                if (!mOpenViews.Contains(name))
                {
                    HideFrame(name, handler);
                }
            }));
            if (handler.PlayAnimation(animation, onFinish))
            {
                return;
            }
        }
        HideFrame(name, handler);
    }

    /// <summary>Hides every open view of both kinds but the scene loading view (a scene load has just opened it).</summary>
    public void HideAllView()
    {
        foreach (string name in VisibleViews())
        {
            if (name != FrameDefine.UISceneLoading) HideView(name);
        }
        AUIManager aui = AUIManager.Sington();
        if (aui != null)
        {
            aui.HideAll();
        }
    }

    /// <summary>Hides every visible view except the scene loading view, as a scene load begins.</summary>
    public void OnHideAllView()
    {
        foreach (string name in VisibleViews())
        {
            if (name != FrameDefine.UISceneLoading) HideView(name);
        }
    }

    /// <summary>
    /// The load has ended. The views it hid stay closed: the new scene opens its own (Game.OnLoadLevel,
    /// UgcMgr, SceneModeUgcEditor.Start) and UISceneLoadingHander the being-attacked view.
    /// </summary>
    public void UnlockAllHidedView()
    {
    }

    /// <summary>True while the view has been asked to open and its data or prefab has not come yet.</summary>
    public bool IsLoading(string name)
    {
        return name != null && mLoadingViews.Contains(name);
    }

    /// <summary>AUIManager reports a view it showed.</summary>
    public void OnShow(AUIHandler handler)
    {
        if (handler != null)
        {
            AddOpen(handler.name);
        }
    }

    /// <summary>AUIManager reports a view it hid.</summary>
    public void OnHide(AUIHandler handler)
    {
        if (handler != null)
        {
            mOpenViews.Remove(handler.name);
        }
    }

    /// <summary>Ignores all UI input for the given seconds (for camera moves between scene and UI).</summary>
    public void ShieldingScreenForSecond(float seconds)
    {
        if (seconds <= 0)
        {
            return;
        }
        float end = Time.time + seconds;
        if (!mShielding || end > mShieldEndTime)
        {
            mShieldEndTime = end;
        }
        mShielding = true;
        SetInputEnabled(false);
    }

    /// <summary>Child transform with this name anywhere under root (inactive ones too); null when absent.</summary>
    public static Transform FindNode(Transform root, string name)
    {
        if (root == null || string.IsNullOrEmpty(name))
        {
            return null;
        }
        if (root.name == name)
        {
            return root;
        }
        for (int i = 0; i < root.childCount; i++)
        {
            Transform found = FindNode(root.GetChild(i), name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>
    /// Loads the texture of an icon bundle (a path from FireResMgr.GetBundleFileFullPath*) into
    /// the UITexture. With clearWhileLoading the old picture is removed until the new one arrives.
    /// </summary>
    public void SetItemIcon(string path, UITexture texture, bool clearWhileLoading = true)
    {
        if (texture == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(path))
        {
            mIconRequests.Remove(texture);
            return;
        }
        mIconRequests[texture] = path;
        if (clearWhileLoading)
        {
            texture.mainTexture = null;
        }
        StartCoroutine(LoadIcon(path, texture));
    }

    private IEnumerator LoadIcon(string path, UITexture texture)
    {
        WWW www = Global.NewWWW(path);
        yield return www;
        string latest = null;
        if (texture == null || !mIconRequests.TryGetValue(texture, out latest) || latest != path)
        {
            yield break;
        }
        mIconRequests.Remove(texture);
        if (www.error != null)
        {
            Debug.LogError("UIManager.SetItemIcon: cannot load " + path + ": " + www.error);
            yield break;
        }
        AssetBundle bundle = www.assetBundle;
        Texture tex = bundle != null ? bundle.mainAsset as Texture : null;
        if (tex == null)
        {
            Debug.LogError("UIManager.SetItemIcon: no texture in " + path);
            yield break;
        }
        texture.mainTexture = tex;
    }

    public void Update()
    {
        if (mShielding && Time.time >= mShieldEndTime)
        {
            mShielding = false;
            SetInputEnabled(true);
        }
        if (mLoadingViews.Count == 0)
        {
            return;
        }
        List<string> loading = new List<string>(mLoadingViews);
        foreach (string name in loading)
        {
            if (!mLoadingViews.Contains(name)) continue;   // hidden meanwhile (a view shown before it may hide all)
            GuiHandler handler = GetHandler(name);
            if (handler == null || handler.Frame == null)
            {
                mLoadingViews.Remove(name);
                continue;
            }
            if (!handler.UpdateData)
            {
                continue;   // its data has not come (EndNetData)
            }
            if (!handler.Frame.IsVisible())
            {
                GuiMgr.Sington().OpenFrame(name);   // once: a refused load (CanOpenView) is not asked again
            }
            if (IsLoaded(handler))
            {
                mLoadingViews.Remove(name);
                ShowLoaded(name, handler);
            }
            else if (handler.Frame.ResStatus == ResStatus.ERROR || handler.Frame.ResStatus == ResStatus.NONE)
            {
                // Failed, or refused by the handler (CanOpenView): the view is not opened.
                mLoadingViews.Remove(name);
                mOpenViews.Remove(name);
            }
        }
    }

    private void AddOpen(string name)
    {
        if (!string.IsNullOrEmpty(name) && !mOpenViews.Contains(name))
        {
            mOpenViews.Add(name);
        }
    }

    /// <summary>Views opened through here plus every FireGui frame currently visible.</summary>
    private List<string> VisibleViews()
    {
        List<string> names = new List<string>(mOpenViews);
        GuiMgr gui = GuiMgr.Sington();
        for (int i = 0; i < gui.GetFrameCount(); i++)
        {
            FireFrame frame = gui.GetFrameByIndex(i);
            if (frame != null && frame.IsVisible() && !names.Contains(frame.Name))
            {
                names.Add(frame.Name);
            }
        }
        return names;
    }

    private static bool IsLoaded(GuiHandler handler)
    {
        return handler.Frame != null && handler.Frame.ResStatus == ResStatus.OK && handler.Frame.GameObject != null;
    }

    private void ShowLoaded(string name, GuiHandler handler)
    {
        GameObject go = handler.Frame.GameObject;
        if (go.transform.parent == null)
        {
            go.transform.parent = uiRoot;
        }
        handler.OnOpenFrame();
        ViewManagerBase viewManager = go.GetComponent<ViewManagerBase>();
        if (viewManager != null)
        {
            viewManager.Show(handler.Param);
        }
        else
        {
            go.SetActive(true);
        }
    }

    /// <summary>Hides the frame and lets it go, as ViewManagerBase.DestroyView does: no listening, no instance.</summary>
    private static void HideFrame(string name, GuiHandler handler)
    {
        GameObject go = null;
        if (IsLoaded(handler))
        {
            go = handler.Frame.GameObject;
            ViewManagerBase viewManager = go.GetComponent<ViewManagerBase>();
            if (viewManager != null)
            {
                viewManager.HideView();
            }
        }
        GuiMgr.Sington().HideFrame(name);
        handler.UnBindListener();
        GuiMgr.Sington().DestroyFrame(name);
        if (go != null)
        {
            Object.Destroy(go);
        }
    }

    private void SetInputEnabled(bool enabled)
    {
        UICamera[] cameras = GetComponentsInChildren<UICamera>(true);
        foreach (UICamera cam in cameras)
        {
            cam.enabled = enabled;
        }
    }
}
