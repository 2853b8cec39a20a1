using System;
using UnityEngine;

public class TransBetween2D3D : MonoBehaviour 
{
    //initial param for two function
    public   object mCreateParam0 = null;
    public   object mCreateParam1 = null;

    /// <summary>
    /// The item the drag starts from; in the 3D-to-2D direction this is the 3D object.
    /// </summary>
    public   GameObject mOriginalObject = null;
    /// <summary>
    /// The object built by the create callback; Update does nothing while it is null.
    /// </summary>
    public   GameObject mTempObj;

    private  Plane m3DPlane;

    public   Camera mDragThingCamera;

    /// <summary>
    /// True means a 2D item is dragged into 3D, false a 3D item into 2D. Start reads it, so set it
    /// right after creating.
    /// </summary>
    public   bool   mFrom2D = true;

    public   Vector3 mTempObjAngle = Vector3.zero;
    public   Vector3 m3DCenter     = Vector3.zero;

    /// <summary>
    /// The world position that Set2dObjectBack returns the original 2D item to.
    /// </summary>
    public   Vector3 mSaved2dPos = Vector3.zero;

    public event Func<object, GameObject> mCreate2DFunc;
    public event Func<object, GameObject> mCreate3DFunc;

    public static TransBetween2D3D mTransBetween2D3DObj = null;
    public static TransBetween2D3D CreateTransBetween2D3D()
    {
        GameObject go = new GameObject("TempObjForDrag");

        mTransBetween2D3DObj = go.AddComponent<TransBetween2D3D>();

        return mTransBetween2D3DObj;
    }

    public static void DestroyTransBetween2D3D()
    {
        if (mTransBetween2D3DObj != null)
        {
            GameObject.Destroy(mTransBetween2D3DObj.mTempObj);
            GameObject.Destroy(mTransBetween2D3DObj.gameObject);

            if (mTransBetween2D3DObj.mDragThingCamera != null)
            {
                GameObject.Destroy(mTransBetween2D3DObj.mDragThingCamera.gameObject);
            }

            mTransBetween2D3DObj = null;
        }
    }

    /// <summary>
    /// Restores the saved world position, then forces local z to 0 so the item sits on its parent's
    /// plane.
    /// </summary>
    public void Set2dObjectBack()
    {
        if (mOriginalObject != null)
        {
            mOriginalObject.transform.position = mSaved2dPos;
            Vector3 saveV = new Vector3();

            saveV = mOriginalObject.transform.localPosition;
            saveV.z = 0;
            mOriginalObject.transform.localPosition = saveV;
        }
    }

	void Start () 
	{
        if (mFrom2D)
        {
            if (mCreate3DFunc != null)
            {
                mTempObj = mCreate3DFunc(mCreateParam0);

                mTempObj.transform.parent = transform;
                mTempObj.transform.localEulerAngles = mTempObjAngle;
                Vector3 n = Camera.main.transform.TransformDirection(Vector3.forward);
                m3DPlane = new Plane(n, m3DCenter); 
                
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
                    
                    Transform[] transf = mTempObj.GetComponentsInChildren<Transform>(true);
                    
                    foreach (Transform subT in transf)
                    {
                        subT.gameObject.layer = LayerMask.NameToLayer("DragThing");
                    }
                    
                    mTempObj.layer = LayerMask.NameToLayer("DragThing");
                }
            }
        }
        else
        {
            if (mCreate2DFunc != null)
            {
                mTempObj = mCreate2DFunc(mCreateParam0);

                mTempObj.transform.parent = UIManager.Instance.uiRoot;
                mTempObj.transform.localPosition = Vector3.zero;
                mTempObj.transform.localScale = Vector3.one;
                mTempObj.transform.localEulerAngles = Vector3.zero;
            }
        }
	}

	void Update () 
	{
        if (mTempObj == null)
        {
            return;
        }

        bool isDetect = false;
        GameObject originalObj = null;
        GameObject destinationObj = null;

        if (mFrom2D)
        {
            originalObj = mOriginalObject;
            destinationObj = mTempObj;
        }
        else
        {
            originalObj = mTempObj;
            destinationObj = mOriginalObject;
        }
        

        // raycast the mouse point
        RaycastHit[] hits = Physics.RaycastAll(UICamera.mainCamera.ScreenPointToRay(Input.mousePosition));
        // The mouse counts as over the 2D interface only when an NGUI-layer object named
        // ShipPackage is hit; the pair itself and the UIManager object are skipped.
        foreach(RaycastHit hit in hits)
        {
            GameObject checkObject = hit.collider.gameObject;
            if( checkObject == mOriginalObject || checkObject == mTempObj || checkObject.name == "UIManager" )
            {
                continue;
            }
            if (checkObject.layer == LayerMask.NameToLayer("NGUI"))
            {
                // only detect shippackage panel currently
                if (checkObject.name == "ShipPackage")
                {
                    isDetect = true;
                }
            }
        }

        // Over ShipPackage, the 2D object shows and the 3D one hides.
        if (isDetect)
        {
            if (originalObj != null)
            {
                originalObj.SetActive(true);
            }

            if (destinationObj != null)
            {
                destinationObj.SetActive(false);
            }
        }
        else
        {
            if (mFrom2D)
            {
                if (destinationObj != null)
                {
                    destinationObj.SetActive(true);
                }

                if (originalObj != null)
                {
                    originalObj.transform.localPosition = new Vector3(10000,10000, 0);
                }
            }
            else
            {
                if (originalObj != null)
                {
                    originalObj.SetActive(false);
                }

                if (destinationObj != null)
                {
                    destinationObj.SetActive(true);
                }
            }
        }
        
        
        // The 3D object follows the mouse on the camera-facing plane and falls back to the world
        // origin when the ray misses.
        if (mFrom2D)
        {
            Vector3 newPos = Vector3.zero;
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            float distance = 0f;

            if (m3DPlane.Raycast(ray, out distance))
            {
                Vector3 newPosition = ray.GetPoint(distance);

                newPos = newPosition;
            }
            destinationObj.transform.position = newPos;
        }
        else
        { 
            // Input.mousePosition has z 0, so the world point lies at the UI camera's depth; local
            // z is then fixed at -400 whatever depth that gives.
            originalObj.transform.position = UICamera.mainCamera.ScreenToWorldPoint(Input.mousePosition);

            Vector3 originalPos = originalObj.transform.localPosition;
            originalObj.transform.localPosition = new Vector3(originalPos.x, originalPos.y, -400);
        }
	}
}
