/*
 * Shows one page of an adventure map and hands a StagePageData to up to three child controls:
 * stage, PvP and event. Assigning PStagePageData runs InitData. On null it hides each child
 * control that is assigned. Otherwise it activates this object and the children and passes each
 * child its list. The click handlers pass the clicked object, together with this control's
 * GameObject, to the matching callback. A private flag opens and closes the event list through the
 * event control.
 */
using UnityEngine;

using PririVia;

public class UIAdvMapControl : MonoBehaviour 
{
    public delegate void ObjectWithObjCallBackDelegate(GameObject control, GameObject obj);
    public ObjectWithObjCallBackDelegate _OnClickStageObjectCallBack = null;
    public ObjectWithObjCallBackDelegate _OnClickEventObjectCallBack = null;
    public ObjectWithObjCallBackDelegate _OnClickPvPObjectCallBack = null;

    public UIAdvMapStageControl mUIAdvStageControl;
    public UIAdvMapPvPControl mUIAdvPvPControl;
    public UIAdvMapEventControl mUIAdvEventControl;
    
    public int Index = 0;
    private StagePageData mStagePageData;
    /// <summary>
    /// The setter calls InitData every time, so assigning even the same object again pushes all
    /// three lists to the children once more.
    /// </summary>
    public StagePageData PStagePageData
    {
        get { return mStagePageData; }
        set
        {
            mStagePageData = value;
            InitData();
        }
    }

    private bool mTagAdvEventListState;

    void Awake()
    {
    }

    void Start () 
    {
	}
	
	void Update () 
    {
	}

    public void SetMapActive(bool state)
    {
        // Comparing with activeSelf first means SetActive is called only when the requested state
        // differs from the current one.
        bool bActive = gameObject.activeSelf;
        if (bActive != state)
        {
            gameObject.SetActive(state);
        }
    }

    private void InitData()
    {
        // With null data the children are hidden, but this GameObject itself keeps whatever active
        // state it already had.
        if (mStagePageData == null)
        {
            if (mUIAdvStageControl != null)
                mUIAdvStageControl.gameObject.SetActive(false);
            if (mUIAdvPvPControl != null)
                mUIAdvPvPControl.gameObject.SetActive(false);
            if (mUIAdvEventControl != null)
                mUIAdvEventControl.gameObject.SetActive(false);
            return;
        }
        
        gameObject.SetActive(true);
        if (mUIAdvStageControl != null)
            mUIAdvStageControl.gameObject.SetActive(true);
        if (mUIAdvPvPControl != null)
            mUIAdvPvPControl.gameObject.SetActive(true);
        if (mUIAdvEventControl != null)
            mUIAdvEventControl.gameObject.SetActive(true);

        // Each child's list property setter rebuilds that child's items, so these three
        // assignments drive the whole refresh.
        if (mUIAdvStageControl != null)
        {
            mUIAdvStageControl.PStageDataList = mStagePageData.PStageDataList;
        }
        if(mUIAdvPvPControl != null)
        {
            mUIAdvPvPControl.PPvPDataList = mStagePageData.PPvPDataList;
        }
        if (mUIAdvEventControl != null)
        {
            mUIAdvEventControl.PEvEDataList = mStagePageData.PEventDataList;
        }
    }

    void OnClickEventFlagItem(GameObject obj)
    {
        // The flag starts false, so the first click opens the list and the next closes it. The
        // flag is flipped after every click, even when no event control is assigned.
        if (!mTagAdvEventListState)
        {
            if (mUIAdvEventControl != null)
            {
                mUIAdvEventControl.SetEventListActivity(true);
            }
        }
        else
        {
            if (mUIAdvEventControl != null)
            {
                mUIAdvEventControl.SetEventListActivity(false);
            }
        }
        mTagAdvEventListState = !mTagAdvEventListState;
    }

    void OnClickEventQuest(GameObject obj)
    {
        // The callback gets this control's GameObject first and the clicked object second. If the
        // object is null or no callback is set, the call is skipped but the log line still runs.
        if (obj != null && _OnClickEventObjectCallBack != null)
        {
            _OnClickEventObjectCallBack(gameObject, obj);
        }
        Debug.Log("OnClickEventQuest()");
    }

    void OnClickPvPQuest(GameObject obj)
    {
        if (obj != null && _OnClickPvPObjectCallBack != null)
        {
            _OnClickPvPObjectCallBack(gameObject, obj);
        }
        Debug.Log("OnClickPvPQuest()");
    }

    void OnClickStageItem(GameObject obj)
    {
        if (obj != null && _OnClickStageObjectCallBack != null)
        {
            _OnClickStageObjectCallBack(gameObject, obj);
        }
        Debug.Log("OnClickStageItem()");
    }
}
