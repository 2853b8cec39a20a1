/*
 * Spawns floating text popups. InitData clones a hidden template label under a parent object and
 * adds to a shared lifetime. Update counts that lifetime down and fires the close callback when it
 * runs out. A separate cooldown flag makes InitData ignore calls until its timer expires, which
 * limits how often popups start.
 */
using PririVia;
using FireEngine;
using UnityEngine;

//道具文本
public class UIProptText : MonoBehaviour 
{
    //实例化父对象
    public GameObject mHandingRoot;

    //实例化的对象
    public GameObject mLabelObject;

    //消失时回调
    public DataReturnVoidCallback mCloseViewCallback;

    //界面显示当前存活
    private bool mTagCurrState = false;

    //间隔
    private bool mHaveRunning = false;
    //道具显示周期
    private float mLiveTime;
    //间隔触发时间
    private float mTagCreateSpaceTime = 3;
    //每次存活时间
    private float mPerTime = 8;


    /// <summary>
    /// The template is hidden at startup so that only its clones are visible.
    /// </summary>
    void Start()
    {
        if(mLabelObject != null)
        {
            mLabelObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (mTagCurrState)
        {
            float tagTime = Time.deltaTime;
            // The callback fires on the first frame the remaining time is zero or less. The time
            // is decremented after this check, so it ends slightly below zero, and the next
            // InitData adds 8 to that value.
            if(mLiveTime <= 0)
            {
                //结束
               if(mCloseViewCallback != null)
               {
                   mCloseViewCallback();
               }
                mTagCurrState = false;
            }

            mLiveTime -= tagTime;
         }

         if(mHaveRunning)
         { 
             // InitData sets this cooldown to 2 seconds, so at most one popup starts every 2
             // seconds. The initial value of 3 is never counted down, because the running flag
             // starts false.
             mTagCreateSpaceTime -= Time.deltaTime;
             if(mTagCreateSpaceTime <= 0)
             {
                mHaveRunning = false;
                mTagCreateSpaceTime = 0;
             }
         }
    }

    //开始
    public void InitData(string text)
    { 
        if(mLabelObject == null)
        {
            return;
        }

        // Calls made during the cooldown are dropped, not queued.
        if(mHaveRunning)
        {
            return;
        }

        if(mLabelObject != null)
        {
            mLabelObject.SetActive(true);
        }
        GameObject tagObj = Global.Instantiate(mLabelObject) as GameObject;
        if(tagObj != null)
        {
            tagObj.SetActive(true);
            // mHandingRoot is not null-checked, so it must be assigned. The clone is reset to the
            // parent's origin at unit scale before the item applies its own offset.
            tagObj.transform.parent = mHandingRoot.transform;
            tagObj.transform.localPosition = Vector3.zero;
            tagObj.transform.localScale = Vector3.one;
            UIProptTextItem tagUIProptTextItem = tagObj.GetComponent<UIProptTextItem>();
            // A NullReferenceException follows if the template has no UIProptTextItem component.
            tagUIProptTextItem.InitData(text);

            // Lifetimes stack: two popups started 2 seconds apart give 8, minus the 2 elapsed,
            // plus 8, which leaves about 14 seconds until the close callback fires.
            mLiveTime += mPerTime;

            mTagCurrState = true;
        }

        mHaveRunning = true;
        mTagCreateSpaceTime = 2;

        if(mLabelObject != null)
        {
            mLabelObject.SetActive(false);
        }

    }
}
