/*
 * Shows a drag proxy that switches between a 3D model and a 2D UI clone depending on whether the
 * mouse is over NGUI. When mType is set, Start loads a ship model, or asset 0, asynchronously into
 * mTempObj. Otherwise it clones mPre under the UI root. Each frame Update raycasts from the UI
 * camera at the mouse, toggles the proxy against mOriginalObj and then moves the proxy to follow.
 */
using PririVia;
using System;
using FireEngine;
using UnityEngine;

public class SwitchIn2dOr3d: MonoBehaviour
{
    /// <summary>
    /// As a multicast Func, only the last handler's return value is used.
    /// </summary>
    public event Func<Vector3> OnGet3DObjPos;

    public ulong mId;

    public GameObject mOriginalObj;

    public GameObject mTempObj;

    public GameObject mPre;

    public bool mType = true;

    public bool mObjType = true;

    private void Start()
    {
        if (mType)
        {
            if (mObjType)
            {
                ShipProperty ship =ShipModel .Sington().GetShipById(mId);
                string assetName = FireVersionFile.Sington().GetAssetByID(ship.ShipArtId);
                FireResMgr.Sington().GetAsset(assetName, OnLoadRes);
                transform.localEulerAngles = Vector3.zero;
            }
            else
            {
                string assetName = FireVersionFile.Sington().GetAssetByID(0);
                FireResMgr.Sington().GetAsset(assetName, OnLoadRes);
                transform.localEulerAngles = new Vector3(0,270,0);
            }
            transform.localPosition = Vector3.zero;
            transform.localScale    = Vector3.one;
        }
        else
        {
            // Destroying the clone's drag and collider components stops it from starting its own
            // drag and from being hit by the raycast in Update.
            mTempObj  = Global.Instantiate(mPre) as GameObject;
            mTempObj.name = "CloneUIInventoryItem";
            Destroy(mTempObj.GetComponent<MyDragDropItem>());
            Destroy(mTempObj.GetComponent<BoxCollider>());
            mTempObj.transform.parent      = transform;
            mTempObj.transform.localPosition = Vector3.zero;
            mTempObj.transform.localScale    = Vector3.one;
            mTempObj.transform.localEulerAngles = Vector3.zero;
            mTempObj.SetActive(true);

            transform.parent = UIManager.Instance.uiRoot;
            transform.localPosition = Vector3.zero;
            transform.localScale = Vector3.one;
            transform.localEulerAngles = Vector3.zero;
        }
    }

    void Update()
    {
        // In 3D mode this stays null until OnLoadRes runs, and for good if the loaded asset is not
        // a GameObject, so Update does nothing until then.
        if (mTempObj == null)
        {
            return;
        }
        bool isContinue = false;
        RaycastHit[] rayHit = Physics.RaycastAll(UICamera.mainCamera.ScreenPointToRay(Input.mousePosition));
        for (int i = 0; i < rayHit.Length; i++)
        {
            GameObject obj = rayHit[i].collider.gameObject;
            // Hits are skipped by name, not identity; in 3D mode anything named like mOriginalObj
            // or "OpArea" is ignored, so only other NGUI objects count.
            if (mType && (obj.name == mOriginalObj.name || obj.name == "OpArea"))
            {
                continue;
            }
            if (obj.layer == LayerMask.NameToLayer("NGUI"))
            {
                isContinue = true;
            }
        }

        if (mType)
        {
            if (isContinue)
            {
                mTempObj.SetActive(false);
                // Over UI the model is hidden and the original's first child is shown in its
                // place.
                mOriginalObj.transform.GetChild(0).gameObject.SetActive(true);
            }
            else
            {
                mTempObj.SetActive(true);
                mOriginalObj.transform.GetChild(0).gameObject.SetActive(false);
            }
            if (OnGet3DObjPos != null)
            {
                transform.position = OnGet3DObjPos();
            }
        }
        else
        {
            if (isContinue)
            {
                mTempObj.SetActive(true);
                mOriginalObj.SetActive(false);
            }
            else
            {
                mTempObj.SetActive(false);
                mOriginalObj.SetActive(true);
            }

            transform.position = UICamera.mainCamera.ScreenToWorldPoint(Input.mousePosition);
            Vector3 temp = transform.localPosition;
            // Local z is forced to -1000 after following the mouse, keeping x and y.
            transform.localPosition = new Vector3(temp.x, temp.y, -1000);
        }
    }

    private void OnLoadRes(string resName, UnityEngine.Object obj)
    {
        mTempObj = Global.Instantiate(obj) as GameObject;
        if (mTempObj != null)
        {
            mTempObj.SetActive(true);
            mTempObj.transform.parent = this.transform;
            mTempObj.transform.localPosition = Vector3.zero;
            mTempObj.transform.localScale = Vector3.one;

            if (mObjType)
            {
                mTempObj.transform.localEulerAngles = new Vector3(0, 180, 0);
            }
            else
            {
                mTempObj.transform.localEulerAngles = new Vector3(0, 0, 0);
            }
        }
    }

    void OnDestroy()
    {

    }
}
