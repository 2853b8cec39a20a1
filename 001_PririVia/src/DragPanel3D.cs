/*
 * Lets 3D objects marked with DragPanelContents3D be tapped and dragged, and reports each step to
 * subscribers through events. A singleton-style panel hooks its handlers into the FireInputMgr
 * tap, long-press and drag recognizers in Start and unhooks them in OnDestroy. When a drag begins,
 * the object under the mouse moves to the DragThing layer and a depth-only overlay camera draws
 * it. The drag end handler asks OnDragEnd whether to accept the drop, then restores the object's
 * layers, either at once or two frames later after snapping it back. GetNewPosFromMousePos maps
 * the mouse onto the plane stored by the last drag begin.
 */
using UnityEngine;
using System.Collections;
using System;
using FireEngine;

public class DragPanel3D : MonoBehaviour
{
    /// <summary>
    /// The return value decides the drop. False snaps the object back to its start position after
    /// two frames; true keeps it where it is and only restores its layers. With no subscriber, the
    /// end handler leaves mDragBeginObj set.
    /// </summary>
    public event Func<GameObject, DragGestureRecognizer, bool> OnDragEnd;
    public event Func<GameObject, LongPressGestureRecognizer, bool> OnBeforeLongPress;
    /// <summary>
    /// Starting these events with empty delegates keeps them non-null, so raising them works with
    /// no subscriber.
    /// </summary>
    public event System.Action<GameObject, LongPressGestureRecognizer> OnLongPress = delegate {}; 
    public event System.Action<GameObject, TapGestureRecognizer> OnTap = delegate {};
    public event System.Action<GameObject, DragGestureRecognizer> OnDragBegin = delegate {};
    public event System.Action<GameObject, DragGestureRecognizer> OnDragMove = delegate {};
    
	/// <summary>
	/// The object being dragged. It is null when no drag is active or the press did not hit a
	/// draggable object; the end handler does nothing while it is null.
	/// </summary>
	public  GameObject mDragBeginObj;
	/// <summary>
	/// World position at drag begin, which DelayPrePosition uses to put a rejected object back.
	/// </summary>
	private Vector3    mPrePosition;

    /// <summary>
    /// The point the drag plane passes through; it is read when a drag begins, so set it before
    /// then.
    /// </summary>
    public Vector3   mPlanePoint = Vector3.zero;
	
	/// <summary>
	/// Static so that GetNewPosFromMousePos works without an instance; it holds the plane built by
	/// the most recent drag begin.
	/// </summary>
	private static Plane   mDragPlane;

    private  Camera        mDragThingCamera;
    /// <summary>
    /// Layer of the dragged root before it moved to DragThing; on restore, the root and every child
    /// get this one layer.
    /// </summary>
    private  int           mSaveMask;

    private static DragPanel3D mCurrent = null;

    /// <summary>
    /// When true, the begin handler skips its raycast and only forwards OnDragBegin.
    /// </summary>
    public bool            mLongPressToDrag = true;

    /// <summary>
    /// Keeps one panel by name: any existing DragPanel3D object is destroyed first. Destroy takes
    /// effect at the end of the frame, so the old panel's OnDestroy removes only its own handlers.
    /// </summary>
    public static DragPanel3D CreateDragPanel3D(bool longPressToDrag = true)
    {
        GameObject go = GameObject.Find("DragPanel3D");

        if (go != null)
        {
            GameObject.Destroy(go);
        }

        go = new GameObject("DragPanel3D");
        mCurrent = go.AddComponent<DragPanel3D>();
        mCurrent.mLongPressToDrag = longPressToDrag;
        go.transform.localPosition = Vector3.zero;

        return mCurrent;
    }
    
    public static void DestroyDragPanel3D()
    {
        GameObject go = GameObject.Find("DragPanel3D");

        if (go != null)
        {
            GameObject.Destroy(go);
        }
    }

    public static DragPanel3D GetCurrentPanel()
    {
        return mCurrent;
    }
	
	void Start () 
	{
        InitDragPanel3D();
	}
    
    void OnDestroy ()
    {
        ReleaseDragPanel3D();
    }
	
	void Update () 
	{

	}

    public void InitDragPanel3D()
    {
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragBegin += OnDragPanelDragBegin;
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragMove += OnDragPanelDragMove;
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragEnd += OnDragPanelDragEnd;
        FireInputMgr.Sington().mLongPressGestureRecognizer.OnLongPress += OnDragPanelLongPress;
        FireInputMgr.Sington().mTapGestureRecognizer.OnTap += OnDragPanelTap;
    }
    
    public void ReleaseDragPanel3D()
    {
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragBegin -= OnDragPanelDragBegin;
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragMove -= OnDragPanelDragMove;
        FireInputMgr.Sington().mDragGestureRecognizer.OnDragEnd -= OnDragPanelDragEnd;
        FireInputMgr.Sington().mLongPressGestureRecognizer.OnLongPress -= OnDragPanelLongPress;
        FireInputMgr.Sington().mTapGestureRecognizer.OnTap -= OnDragPanelTap;
    }
    
    /// <summary>
    /// Raises OnTap only when the first collider under the mouse carries DragPanelContents3D; taps
    /// elsewhere or on empty space are ignored.
    /// </summary>
    private void OnDragPanelTap(TapGestureRecognizer tgr)
    {      
        RaycastHit hit;
        
        if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
        {
            GameObject go = hit.collider.gameObject;
            DragPanelContents3D dpc = go.GetComponent<DragPanelContents3D>();
            if (dpc != null && OnTap != null)
            {
                OnTap(go, tgr);
            } 
        }
    }

    
    private void OnDragPanelLongPress(LongPressGestureRecognizer lpgr)
    {
    }
    
    /// <summary>
    /// In raycast mode, a drag starts only if a DragPanelContents3D object is under the mouse and
    /// no drag camera exists yet. Every other outcome leaves mDragBeginObj null, so the end handler
    /// does nothing.
    /// </summary>
    private void OnDragPanelDragBegin(DragGestureRecognizer dgr)
    {
        if (!mLongPressToDrag)
        {
            mDragBeginObj = null;
            RaycastHit hit;
            
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
            {
                GameObject go = hit.collider.gameObject;
                DragPanelContents3D dpc = go.GetComponent<DragPanelContents3D>();
                
                if (dpc != null)
                {
                    // Input filtering is turned off here and turned back on in OnDragPanelDragEnd.
                    FireInputMgr.Sington().EnableInputerFilter(false);
                    mDragBeginObj = go;
                    
                    mPrePosition = go.transform.position;
                    // The plane normal is the camera's forward direction, so the plane faces the
                    // view and dragged positions stay at one depth along it.
                    Vector3 n = Camera.main.transform.TransformDirection(Vector3.forward);
                    mDragPlane = new Plane(n, mPlanePoint); 
                    // The overlay camera copies the main camera's parent, local transform and
                    // field of view, so both see the same view. Depth 20 with depth-only clearing
                    // draws the DragThing layer over lower-depth cameras without erasing their
                    // image.
                    if (mDragThingCamera == null)
                    {
                        GameObject go1 = new GameObject();
                        go1.name = "DragCamera";
                        mDragThingCamera = go1.AddComponent<Camera>();
                        mDragThingCamera.gameObject.layer = LayerMask.NameToLayer("DragThing");
                        mDragThingCamera.cullingMask = 1 << LayerMask.NameToLayer("DragThing");
                        mDragThingCamera.transform.parent = Camera.main.transform.parent;
                        mDragThingCamera.transform.localPosition = Camera.main.transform.localPosition;
                        mDragThingCamera.transform.localRotation = Camera.main.transform.localRotation;
                        mDragThingCamera.transform.localScale = Camera.main.transform.localScale;
                        mDragThingCamera.depth = 20;
                        mDragThingCamera.fieldOfView = Camera.main.fieldOfView;
                        mDragThingCamera.clearFlags = CameraClearFlags.Depth;
                        
                        mSaveMask = mDragBeginObj.layer;
                        
                        // Passing true includes inactive children, so their layers change as well.
                        Transform[] transf = mDragBeginObj.GetComponentsInChildren<Transform>(true);
                        
                        foreach (Transform subT in transf)
                        {
                            subT.gameObject.layer = LayerMask.NameToLayer("DragThing");
                        }
                        
                        mDragBeginObj.layer = LayerMask.NameToLayer("DragThing");
                        
                        if (OnDragBegin != null)
                        {
                            OnDragBegin(mDragBeginObj, dgr);
                        }
                    }
                    else
                    {
                        // A drag camera left from an earlier begin makes this begin drop its
                        // object.
                        mDragBeginObj = null;
                    }
                }
                else
                {
                    mDragBeginObj = null;
                }
            }
            else
            {
                mDragBeginObj = null;
            }
        }
        else if (OnDragBegin != null)
        {
            // Long-press mode does not set mDragBeginObj here, so subscribers receive whatever
            // value it already holds, possibly null.
            OnDragBegin(mDragBeginObj, dgr);   
        }
    }
    
    private void OnDragPanelDragMove(DragGestureRecognizer dgr)
    {
        if (mDragBeginObj != null)
        { 
        }
    }
    
    public  void OnDragPanelDragEnd(DragGestureRecognizer dgr)
    {
        if (mDragBeginObj != null)
        {
            if (OnDragEnd != null)
            {
                if (!OnDragEnd(mDragBeginObj, dgr))
                {
                    // The object is copied to a local so the coroutine keeps it after
                    // mDragBeginObj is cleared below. Starting the coroutine by name lets
                    // StopCoroutine cancel it by the same name.
                    GameObject g = mDragBeginObj;
                    StartCoroutine("DelayPrePosition", g);
                }
                else if (mDragBeginObj != null)
                {
                    foreach (Transform t in mDragBeginObj.GetComponentsInChildren<Transform>(true))
                    {
                        t.gameObject.layer = mSaveMask;
                    }
                }

                mDragBeginObj = null;
            }
            
            // Runs whatever OnDragEnd returned.
            if (mDragThingCamera != null)
            {
                GameObject.Destroy(mDragThingCamera.gameObject);
                mDragThingCamera = null;
            }

            FireInputMgr.Sington().EnableInputerFilter(true);
        }
    }
	
	/// <summary>
	/// Returns where the mouse ray meets the last drag plane, or Vector3.zero when the ray is
	/// parallel to the plane or meets it behind the camera. Example: with the camera at (0,0,-10)
	/// looking along +z and the plane through the origin, the screen-centre ray hits at distance 10
	/// and returns (0,0,0).
	/// </summary>
	public static Vector3 GetNewPosFromMousePos()
	{
		Vector3 newPos = Vector3.zero;
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		float distance = 0f;

        if (mDragPlane.Raycast(ray, out distance))
		{
			Vector3 newPosition = ray.GetPoint(distance);
			
			newPos = newPosition;
		}
		return newPos;
	}
	
	/// <summary>
	/// Waits for two end-of-frame points before it snaps back and restores layers. It reads
	/// mPrePosition when it resumes, not when it starts, and does nothing if the object was
	/// destroyed in the meantime.
	/// </summary>
	private IEnumerator DelayPrePosition(object param)
	{
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
	
        GameObject go = (GameObject)param;
		if (go != null)
		{
			go.transform.position = mPrePosition;
        
			Transform[] ts = go.GetComponentsInChildren<Transform>(true);
			
            foreach (Transform t in ts)
            {
                t.gameObject.layer = mSaveMask;
            }

            go.layer = mSaveMask;
		}
	}
	
}
