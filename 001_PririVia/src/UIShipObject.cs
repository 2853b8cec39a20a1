/*
 * Loads a ship asset by name, instantiates it as a hidden child on this object's layer, and
 * reveals it a few frames later. Load hides this object and requests the asset. OnLoadRes
 * reactivates it, sets up the clone, starts DelayShow and then fires OnLoadResFinishCallBack.
 */
using UnityEngine;
using System.Collections;
using PririVia;
using FireEngine;

public class UIShipObject : MonoBehaviour {

    public DataReturnVoidCallback OnLoadResFinishCallBack;

    private GameObject mRealShipGameObject;
    private string mShipResName = string.Empty;
    public bool mMode = true;

	void Start () {

    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Load(string resName)
    {
        gameObject.SetActive(false);
        mShipResName = resName;                       
        FireResMgr.Sington().GetAsset(mShipResName, OnLoadRes);
    }

    private void OnLoadRes(string resName, UnityEngine.Object obj)
    {
        // Reactivating first matters because Unity cannot start a coroutine on an inactive
        // GameObject.
        gameObject.SetActive(true);
        mRealShipGameObject = Global.Instantiate(obj) as GameObject;
        if (mRealShipGameObject != null)
        {
            SZUtils.ChangeAllLayer(mRealShipGameObject, gameObject.layer);
            mRealShipGameObject.transform.parent = transform;
            mRealShipGameObject.transform.localPosition = Vector3.zero;
            mRealShipGameObject.transform.localScale = Vector3.one;
            mRealShipGameObject.transform.localEulerAngles = Vector3.zero;
            mRealShipGameObject.SetActive(false);
            // Started by name, so renaming DelayShow makes this fail at runtime.
            StartCoroutine("DelayShow");
        }
        // Fires even when the loaded object is not a GameObject and nothing was instantiated.
        if (OnLoadResFinishCallBack != null)                                              
        {
            OnLoadResFinishCallBack();
        }
    }

    IEnumerator DelayShow()
    {
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        mRealShipGameObject.SetActive(true);
    }

    public void ChangeCol(bool mode)
    {
        // Reuses an existing BoxCollider or adds one, then sets one of two fixed boxes.
        BoxCollider _col = gameObject.GetComponent<BoxCollider>();
        if (_col == null)
        {
            _col = gameObject.AddComponent<BoxCollider>();
        }
        if (mode)
        {
            _col.center = new Vector3(0, 5f, -0.5f);
            _col.size = new Vector3(1, 10, 4);
        }
        else
        {
            _col.center = new Vector3(0f, 0.34f, -0.56f);
            _col.size = new Vector3(0.93f, 1.29f, 4.04f);
        }
    }
}
