/// <summary>
/// @ Description : UIBubbleViewManager 气泡
/// </summary>
using UnityEngine;
using System.Collections.Generic;
using PririVia;

/// <summary>
/// Keeps indicator bubbles for tracked world objects. Each frame it syncs the bubble instances
/// under mBubblesHandingRoot with the BubbleObject data list, creates bubbles for targets that have
/// none, and places each bubble either at its target's screen point or clamped to a screen edge
/// with a side-specific Bubble_Type.
/// </summary>
public class UIBubbleViewManager : MonoBehaviour 
{
    public GameObject mBubbleObject; 
    public GameObject mBubblesHandingRoot;
    public UIAnchor mHandingAnchor;
    /// <summary>
    /// This is the data list of targets. Update and SetBubbleObjectList do nothing while it is
    /// null, and ClearBubbleData sets it back to null.
    /// </summary>
    private List<BubbleObject> mBubbleObjectList;
    
    //屏幕直径
    private float mScreenWidth = 960;
    /// <summary>
    /// These two values are the reference resolution chosen in Awake from the camera aspect.
    /// UpdateBubble uses them as the bounds for bubble positions.
    /// </summary>
    private float mScreenHeight = 640;
    
    private float mHeightAdd = 41;
    /// <summary>
    /// Half of each value is the edge margin for the inside test, and 3/5 of it is where a clamped
    /// bubble is placed. For example, a width of 46 gives a margin of 23 and a clamped x of 27.6.
    /// </summary>
    private float mWidthAdd = 46;
    
    /// <summary>
    /// This is how many seconds must pass with no non-crit target in view before bubbles may show.
    /// Start replaces the value with battle_indicator_refresh_second from the config.
    /// </summary>
    private float mPauseTime = 6;
    /// <summary>
    /// Off-screen time accumulated across 0.5 second samples. It resets to zero whenever a target
    /// is in view and whenever the limit is reached.
    /// </summary>
    private float mTagPauseTime = 0;
    /// <summary>
    /// Frame time accumulated since the last visibility sample.
    /// </summary>
    float mTimerCounter = 0;
    
    /// <summary>
    /// This counter gives each created bubble object a distinct name. It also advances when the
    /// clone is destroyed.
    /// </summary>
    private int index = 0;
    
    /// <summary>
    /// This value is passed to UpdateBubble as pauseDisplay, and true there closes non-crit edge
    /// bubbles. It starts true, turns false after mPauseTime seconds with no target in view, and
    /// turns true again as soon as one is seen.
    /// </summary>
    private bool mHideBubble = true;
    
    void Awake()
    {
        // The aspect is matched in bands: about 1.5 gives 960x640, 1.774 to 1.776 gives 1136x640,
        // and 1.3 to 1.34 gives 1024x768. Any other aspect falls back to 1136x640.
        if(Camera.main.aspect >= 1.49f && Camera.main.aspect <= 1.51f) //iphone 4、iphone 3
        {
            mScreenWidth = 960f;
            mScreenHeight = 640f;
        }
        else if(Camera.main.aspect >= 1.774f && Camera.main.aspect <= 1.776f)  //iphone 5
        {
            mScreenWidth = 1136f;
            mScreenHeight = 640f;
        }
        else if(Camera.main.aspect >= 1.3f && Camera.main.aspect <= 1.34f)  //ipad 3
        {
            mScreenWidth = 1024f;
            mScreenHeight = 768f;
        }
        else
        {
            mScreenWidth = 1136f;
            mScreenHeight = 640f;
        }
    }
    
    public void ClearBubbleData()
    {
        if(null != mBubbleObjectList)
        {
            mBubbleObjectList.Clear();
            mBubbleObjectList = null;
        }
    }
	// Use this for initialization
	void Start () 
    {
        // When both exist, the child anchor is pointed at the camera of the UICamera found under
        // UIManager.
        mHandingAnchor = gameObject.GetComponentInChildren<UIAnchor>();
        if(mHandingAnchor != null && UIManager.Instance.gameObject.GetComponentInChildren<UICamera>() != null)
        {
            mHandingAnchor.uiCamera = UIManager.Instance.gameObject.GetComponentInChildren<UICamera>().camera;
        }
        
        // This overrides the default pause of 6 seconds with the configured value.
        mPauseTime = TemplateInfoModel.Sington().UniversalDataConfig.battle_indicator_refresh_second;
	}
    
    /// <summary>
    /// Replaces the contents in place by copying references; null input only empties the list.
    /// Because it returns while mBubbleObjectList is null, this method cannot create the list.
    /// </summary>
    public void SetBubbleObjectList(List<BubbleObject> bubbleList)
    {
        if(null == mBubbleObjectList) 
        {
            return;
        }
        
        if(null == bubbleList) 
        {
            mBubbleObjectList.Clear();
            return;
        }
        
        mBubbleObjectList.Clear();
        
        foreach(BubbleObject bubble in bubbleList)
        {
            mBubbleObjectList.Add(bubble);
        }
    }
    
    /// <summary>
    /// Returns true if any non-crit bubble's target is in front of the main camera (z &gt; 0) and
    /// strictly inside its viewport. A null or empty list returns false.
    /// </summary>
    private bool HaveControlInViewScene(List<UIBubbleObject> mBubbleObjList)
    {
        if(null == mBubbleObjList || mBubbleObjList.Count <= 0) return false;
        
        bool retValue = false;
        
        foreach(UIBubbleObject bubbel in mBubbleObjList)
        {
            if(bubbel.PCriteType != BulleControType.SHOW_CRIT && bubbel.mFlowerObject != null)
            {
                Vector3 objPos = bubbel.mFlowerObject.transform.position;
                Vector3 viewPoint = Camera.main.WorldToViewportPoint(objPos);
                if(viewPoint.z > 0 && viewPoint.x > 0 && viewPoint.x < 1 && viewPoint.y > 0 && viewPoint.y < 1)
                {
                    retValue = true;
                }
            }
        }
        
        return retValue;
    }
    
	// Update is called once per frame
	void Update () 
	{
        // During a battle pause nothing happens: the timers do not advance and no bubble is
        // created or moved.
        if(BattleInfoModel.Sington().IsBattleInPause()) return ;
        
        if(null == mBubbleObjectList || mBubbleObjectList.Count <= 0)  return ;
        
        // GetAllBubbles also destroys stale bubbles and drops their data entries, so it must run
        // before the creation pass below.
        List<UIBubbleObject> mBubbleObjList = GetAllBubbles();
        
        mTimerCounter += Time.deltaTime;
        
        // Visibility is sampled every 0.5 seconds, and the whole elapsed counter is added to the
        // off-screen time. With mPauseTime at 6, about twelve samples in a row with no target in
        // view set mHideBubble to false.
        if( mTimerCounter >= 0.5f)
        {
            if(HaveControlInViewScene(mBubbleObjList))
            {
                mHideBubble = true;
                mTagPauseTime = 0;
            }
            else
            {
                mTagPauseTime += mTimerCounter;
                
                if(mTagPauseTime >= mPauseTime)
                {
                    mHideBubble = false;
                    mTagPauseTime = 0;
                }
            }
            
            mTimerCounter = 0;
        }
                
        // The loop runs backwards because entries are removed from the list while it iterates.
        for(int i = mBubbleObjectList.Count - 1; i >= 0; --i)
        {   
            BubbleObject bubbleObj = mBubbleObjectList[i];
            
            // Entries whose controller or target object is gone are dropped without creating a
            // bubble.
            if(null == bubbleObj.mBubbleController || null == bubbleObj.mBubbleObject)
            {
                mBubbleObjectList.Remove(mBubbleObjectList[i]);
                continue;
            }
            
            // FindTag stays true only when no existing bubble follows this target, which means a
            // new bubble is needed.
            bool FindTag = true;
            
            foreach(UIBubbleObject bubbleObject in mBubbleObjList)
            {
                if(bubbleObject.mFlowerObject == bubbleObj.mBubbleObject)
                {
                    FindTag = false;
                }
            }
            
            if(null == bubbleObj.mBubbleObject) FindTag = false;
            
            if(FindTag)
            {
                NewBubble(bubbleObj, mHideBubble);
                
                // Crit entries are one-shot: the entry is removed as soon as its bubble exists.
                // GetAllBubbles keeps crit bubbles alive without a matching data entry.
                if(bubbleObj.PCritType == BulleControType.SHOW_CRIT)
                {
                    mBubbleObjectList.Remove(bubbleObj);
                }
            }
        }
        
        // Every bubble collected at the start of the frame is repositioned here. Bubbles created
        // above were already placed by NewBubble.
        foreach(UIBubbleObject bubbleObject in mBubbleObjList)
        {
            if(null != bubbleObject)
            {
                UpdateBubble(bubbleObject, mHideBubble);
            }
        }
	}
    
    /// <summary>
    /// Clones the bubble prefab under the root at 0.1 scale, copies the target data onto its
    /// UIBubbleObject, initialises it and places it. Without the component, the clone is destroyed
    /// and the data entry is removed so it is not tried again each frame.
    /// </summary>
    private void NewBubble(BubbleObject bubbleObject, bool pauseDisplay = false)
    {
        if(null == mBubbleObject || null == mBubblesHandingRoot) 
        {
            return;
        }
        
        if(bubbleObject == null || bubbleObject.mBubbleObject == null)
        {
            return;
        }
        
        GameObject mBubbleNewObj = Global.Instantiate(mBubbleObject) as GameObject;
          
        if(null != mBubbleNewObj)
        {
            mBubbleNewObj.name = "Bubble_Object_ID" + index;
            
            mBubbleNewObj.transform.parent = mBubblesHandingRoot.transform;
            mBubbleNewObj.transform.localPosition = Vector3.zero;
            mBubbleNewObj.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
            
            UIBubbleObject mBubbleView = mBubbleNewObj.GetComponent<UIBubbleObject>();
            
            if(mBubbleView != null && bubbleObject.mBubbleObject != null)
            {
                // mIsCycState must be true, otherwise GetAllBubbles destroys the bubble on the
                // next frame.
                mBubbleView.mIsCycState = true;
                
                mBubbleView.mFlowerObject = bubbleObject.mBubbleObject;
                mBubbleView.mGameObjectType = bubbleObject.mGameObjectType;
                mBubbleView.PContenText = bubbleObject.mTextContent;
                mBubbleView.mTextContent = bubbleObject.mTextContent;
                mBubbleView.PBubbleCType = bubbleObject.PBubbleType;
                mBubbleView.mPreBubbleType = Bubble_Type.NONE_OBJ;
                mBubbleView.PCriteType = bubbleObject.PCritType;
                // This back reference lets GetAllBubbles remove the matching data entry when the
                // bubble is discarded.
                mBubbleView.mBubbleDataObject = bubbleObject;
                
                mBubbleView.InitView();

                UpdateBubble(mBubbleView, pauseDisplay);
            }
            else
            {
                Destroy(mBubbleNewObj);
                if(mBubbleObjectList.Contains(bubbleObject))
                {
                    mBubbleObjectList.Remove(bubbleObject);
                }
            }
            
            ++index;
        }
    }
    
    /// <summary>
    /// Projects the target to screen space and scales the result to the reference height. The
    /// bubble is then kept at that point when it lies inside the margins, or clamped to the nearest
    /// edge, and its PBubbleType is chosen from the mGameObjectType key together with the position
    /// (center, left, right, down or up).
    /// </summary>
    private void UpdateBubble(UIBubbleObject updateBubble, bool pauseDisplay = false)
    {
        if(updateBubble.mFlowerObject == null ||  Camera.main == null)
        {
            return;
        }
        
        updateBubble.mIsCycState = true;
        
        updateBubble.gameObject.SetActive(true);
        
        Vector3 localPos = updateBubble.transform.localPosition;
        
        float ratio = 1;
        
        float screenHeight = Camera.main.pixelHeight; 
        float screenWidth = Camera.main.pixelWidth;
        
        // Scaling uses the height ratio alone, and the width bound is simply the reference width.
        // For example, a 1280x720 camera with the fallback 1136x640 gives a ratio of about 0.889,
        // so the point (1280, 360) becomes about (1137.8, 320). That is past 1113, so the bubble
        // is clamped right to x = 1108.4.
        if(screenHeight < mScreenHeight || screenHeight > mScreenHeight)
        {
            ratio = mScreenHeight / screenHeight;
            screenHeight = mScreenHeight;     
        }
        
        if(screenWidth < mScreenWidth || screenWidth > mScreenWidth)
        {
            screenWidth = mScreenWidth;     
        }
		
        float xmin = 0;
        float xmax = screenWidth;
        float ymin = 0; 
        float ymax = screenHeight;

        // The target point is lifted 8 world units upward before it is projected.
        Vector2 convertUIpos = GetUIPosByObj(updateBubble.mFlowerObject.transform, Camera.main, new Vector3(0f, 8f, 0f));
                    
        Vector3 bubblePos = new Vector3(convertUIpos.x, convertUIpos.y, -12);
        
        bubblePos *= ratio;

        // The inside test keeps x half a bubble width away from each side, but only requires y to
        // lie between 0 and ymax.
        if(bubblePos.x > xmin + mWidthAdd / 2 && bubblePos.x < xmax - mWidthAdd /2 && bubblePos.y > ymin && bubblePos.y < ymax)
        {
            // An unknown type key maps to NONE_OBJ here and in every branch below.
            if(updateBubble.mGameObjectType == "base")
            {
                updateBubble.PBubbleType = Bubble_Type.BASE_CENTER; 
            }
            else if(updateBubble.mGameObjectType == "boss")
            {
                updateBubble.PBubbleType = Bubble_Type.BOSS_CENTER;
            }
            else if(updateBubble.mGameObjectType == "chess")
            {
                updateBubble.PBubbleType = Bubble_Type.CHESS_CENTER;
            }
            else if(updateBubble.mGameObjectType == "coin")
            {
                updateBubble.PBubbleType = Bubble_Type.COIN_CENTER;
            }
            else if(updateBubble.mGameObjectType == "enemy")
            {
                updateBubble.PBubbleType = Bubble_Type.ENEMY_CENTER;
            }
            else if(updateBubble.mGameObjectType == "enemyspecial")
            {
                updateBubble.PBubbleType = Bubble_Type.ENEMY_SPECIAL_CENTER;
            }
            else if(updateBubble.mGameObjectType == "friend")
            {
                updateBubble.PBubbleType = Bubble_Type.FRIEND_CENTER;
            }
            else if(updateBubble.mGameObjectType == "grog")
            {
                updateBubble.PBubbleType = Bubble_Type.GROG_CENTER;
            }
            else if(updateBubble.mGameObjectType == "star")
            {
                updateBubble.PBubbleType = Bubble_Type.STAR_CENTER;
            }
            else if(updateBubble.mGameObjectType == "unit")
            {
                updateBubble.PBubbleType = Bubble_Type.UNIT_CENTER;
            }
            else
            {
                updateBubble.PBubbleType = Bubble_Type.NONE_OBJ;
            }  
            
            updateBubble.transform.localPosition = new Vector3(bubblePos.x, bubblePos.y, localPos.z);

            if(updateBubble.PCriteType == BulleControType.SHOW_CRIT)
            {

            }
            else if(updateBubble.PCriteType != BulleControType.SHOW_CRIT && updateBubble.PBubbleType != Bubble_Type.SHOW_CRIT)
            {
                updateBubble.CloseBubbleObject();
            }    
        }
        else
        {
            // The horizontal and vertical clamps are independent. In a corner both apply, and the
            // vertical type written later overwrites the side type.
            if(bubblePos.x <= xmin + mWidthAdd / 2) 
            {
                bubblePos.x = xmin + 3 * mWidthAdd / 5;
			
                if(updateBubble.mGameObjectType == "base")
                {
                    updateBubble.PBubbleType = Bubble_Type.BASE_LEFT; 
                }
                else if(updateBubble.mGameObjectType == "boss")
                {
                    updateBubble.PBubbleType = Bubble_Type.BOSS_LEFT;
                }
                else if(updateBubble.mGameObjectType == "chess")
                {
                    updateBubble.PBubbleType = Bubble_Type.CHESS_LEFT;
                }
                else if(updateBubble.mGameObjectType == "coin")
                {
                    updateBubble.PBubbleType = Bubble_Type.COIN_LEFT;
                }
                else if(updateBubble.mGameObjectType == "enemy")
                {
                    updateBubble.PBubbleType = Bubble_Type.ENEMY_LEFT;
                }
                else if(updateBubble.mGameObjectType == "enemyspecial")
                {
                    updateBubble.PBubbleType = Bubble_Type.ENEMY_SPECIAL_LEFT;
                }
                else if(updateBubble.mGameObjectType == "friend")
                {
                    updateBubble.PBubbleType = Bubble_Type.FRIEND_LEFT;
                }
                else if(updateBubble.mGameObjectType == "grog")
                {
                    updateBubble.PBubbleType = Bubble_Type.GROG_LEFT;
                }
                else if(updateBubble.mGameObjectType == "star")
                {
                    updateBubble.PBubbleType = Bubble_Type.STAR_LEFT;
                }
                else if(updateBubble.mGameObjectType == "unit")
                {
                    updateBubble.PBubbleType = Bubble_Type.UNIT_LEFT;
                }
                else
                {
                    updateBubble.PBubbleType = Bubble_Type.NONE_OBJ;
                }
            }
            else if(bubblePos.x >= xmax - mWidthAdd / 2)
            {
                bubblePos.x = xmax - 3 * mWidthAdd / 5;
			
                if(updateBubble.mGameObjectType == "base")
                {
                    updateBubble.PBubbleType = Bubble_Type.BASE_RIGHT; 
                }
                else if(updateBubble.mGameObjectType == "boss")
                {
                    updateBubble.PBubbleType = Bubble_Type.BOSS_RIGHT;
                }
                else if(updateBubble.mGameObjectType == "chess")
                {
                    updateBubble.PBubbleType = Bubble_Type.CHESS_RIGHT;
                }
                else if(updateBubble.mGameObjectType == "coin")
                {
                    updateBubble.PBubbleType = Bubble_Type.COIN_RIGHT;
                }
                else if(updateBubble.mGameObjectType == "enemy")
                {
                    updateBubble.PBubbleType = Bubble_Type.ENEMY_RIGHT;
                }
                else if(updateBubble.mGameObjectType == "enemyspecial")
                {
                    updateBubble.PBubbleType = Bubble_Type.ENEMY_SPECIAL_RIGHT;
                }
                else if(updateBubble.mGameObjectType == "friend")
                {
                    updateBubble.PBubbleType = Bubble_Type.FRIEND_RIGHT;
                }
                else if(updateBubble.mGameObjectType == "grog")
                {
                    updateBubble.PBubbleType = Bubble_Type.GROG_RIGHT;
                }
                else if(updateBubble.mGameObjectType == "star")
                {
                    updateBubble.PBubbleType = Bubble_Type.STAR_RIGHT;
                }
                else if(updateBubble.mGameObjectType == "unit")
                {
                    updateBubble.PBubbleType = Bubble_Type.UNIT_RIGHT;
                }
                else
                {
                    updateBubble.PBubbleType = Bubble_Type.NONE_OBJ;
                }
            }

            // With a height of 41, a y at or below 20.5 is placed at 24.6. At the top, a y at or
            // above ymax - 20.5 is placed at ymax - 24.6.
            if(bubblePos.y <= ymin + mHeightAdd / 2)
            {
                bubblePos.y = ymin + 3 * mHeightAdd / 5;
			
			    if(updateBubble.mGameObjectType == "base")
                {
                    updateBubble.PBubbleType = Bubble_Type.BASE_DOWN; 
                }
                else if(updateBubble.mGameObjectType == "boss")
                {
                    updateBubble.PBubbleType = Bubble_Type.BOSS_DOWN;
                }
                else if(updateBubble.mGameObjectType == "chess")
                {
                    updateBubble.PBubbleType = Bubble_Type.CHESS_DOWN;
                }
                else if(updateBubble.mGameObjectType == "coin")
                {
                    updateBubble.PBubbleType = Bubble_Type.COIN_DOWN;
                }
                else if(updateBubble.mGameObjectType == "enemy")
                {
                    updateBubble.PBubbleType = Bubble_Type.ENEMY_DOWN;
                }
                else if(updateBubble.mGameObjectType == "enemyspecial")
                {
                    updateBubble.PBubbleType = Bubble_Type.ENEMY_SPECIAL_DOWN;
                }
                else if(updateBubble.mGameObjectType == "friend")
                {
                    updateBubble.PBubbleType = Bubble_Type.FRIEND_DOWN;
                }
                else if(updateBubble.mGameObjectType == "grog")
                {
                    updateBubble.PBubbleType = Bubble_Type.GROG_DOWN;
                }
                else if(updateBubble.mGameObjectType == "star")
                {
                    updateBubble.PBubbleType = Bubble_Type.STAR_DOWN;
                }
                else if(updateBubble.mGameObjectType == "unit")
                {
                    updateBubble.PBubbleType = Bubble_Type.UNIT_DOWN;
                }
                else
                {
                    updateBubble.PBubbleType = Bubble_Type.NONE_OBJ;
                }
            }
            else if(bubblePos.y >= ymax - mHeightAdd / 2)
            {
                bubblePos.y = ymax - 3 * mHeightAdd / 5;  
			
                if(updateBubble.mGameObjectType == "base")
                {
                    updateBubble.PBubbleType = Bubble_Type.BASE_UP; 
                }
                else if(updateBubble.mGameObjectType == "boss")
                {
                    updateBubble.PBubbleType = Bubble_Type.BOSS_UP;
                }
                else if(updateBubble.mGameObjectType == "chess")
                {
                    updateBubble.PBubbleType = Bubble_Type.CHESS_UP;
                }
                else if(updateBubble.mGameObjectType == "coin")
                {
                    updateBubble.PBubbleType = Bubble_Type.COIN_UP;
                }
                else if(updateBubble.mGameObjectType == "enemy")
                {
                    updateBubble.PBubbleType = Bubble_Type.ENEMY_UP;
                }
                else if(updateBubble.mGameObjectType == "enemyspecial")
                {
                    updateBubble.PBubbleType = Bubble_Type.ENEMY_SPECIAL_UP;
                }
                else if(updateBubble.mGameObjectType == "friend")
                {
                    updateBubble.PBubbleType = Bubble_Type.FRIEND_UP;
                }
                else if(updateBubble.mGameObjectType == "grog")
                {
                    updateBubble.PBubbleType = Bubble_Type.GROG_UP;
                }
                else if(updateBubble.mGameObjectType == "star")
                {
                    updateBubble.PBubbleType = Bubble_Type.STAR_UP;
                }
                else if(updateBubble.mGameObjectType == "unit")
                {
                    updateBubble.PBubbleType = Bubble_Type.UNIT_UP;
                }
                else
                {
                    updateBubble.PBubbleType = Bubble_Type.NONE_OBJ;
                }
            }
			
            updateBubble.transform.localPosition = new Vector3(bubblePos.x, bubblePos.y, localPos.z);
        
            if(updateBubble.PCriteType == BulleControType.SHOW_CRIT)
            {
                
            }
            else if(updateBubble.PCriteType != BulleControType.SHOW_CRIT && updateBubble.PBubbleType != Bubble_Type.NONE_OBJ)
            {
                // A base bubble ignores the pause when alwaysShowHQIndicator is set, so it stays
                // open.
                if(updateBubble.mGameObjectType == "base" && BattleInfoModel.Sington().alwaysShowHQIndicator)
                {
                    pauseDisplay = false;
                }
                
                // The edge bubble stores the flag, and a paused bubble is closed right away.
                updateBubble.pauseDisplay = pauseDisplay;
                
                if(pauseDisplay)
                {
                    updateBubble.CloseBubbleObject();
                }
                else
                {
                    
                }
            }
        }
    }
    
    /// <summary>
    /// Collects the UIBubbleObject children of the root and destroys any child without one. It then
    /// discards each bubble that is not crit and has no data entry for its target, or is not
    /// cycling, or has a null target while not crit, or has both types at none. A discarded
    /// bubble's data entry is removed as well.
    /// </summary>
    private List<UIBubbleObject> GetAllBubbles()
    {
        List<UIBubbleObject> retValue = new List<UIBubbleObject>();
        
        if(null == mBubblesHandingRoot) return retValue;
        
        // Children are walked from last to first, so destroying one does not shift the indices
        // still to visit.
        for(int i = mBubblesHandingRoot.transform.childCount - 1; i >= 0; --i)
        {
            Transform child = mBubblesHandingRoot.transform.GetChild(i);
            
            UIBubbleObject UIBubble = child.GetComponent<UIBubbleObject>();
            
            if(UIBubble != null)
            {
                retValue.Add(UIBubble);
            }
            else
            {
                Destroy(child.gameObject);
            }
        }
        
        for(int i = retValue.Count - 1; i >= 0; --i)
        {
            UIBubbleObject UIBubble = retValue[i] as UIBubbleObject;
            
            bool IfFind = false;
            
            // Crit bubbles survive without a matching data entry, but the checks below can still
            // discard them.
            if(UIBubble.PCriteType == BulleControType.SHOW_CRIT)
            {
                IfFind = true;
            }
            else
            {
                foreach(BubbleObject bubbleObj in mBubbleObjectList)
                {
                    if(UIBubble.mFlowerObject == bubbleObj.mBubbleObject)
                    {
                        IfFind = true;
                        break;
                    }
                }
            }
                    
            if(!UIBubble.mIsCycState) 
            {
                IfFind = false;
            }
            
            if(UIBubble.mFlowerObject == null && UIBubble.PCriteType != BulleControType.SHOW_CRIT)
            {
                IfFind = false;
            }
                     
            if(UIBubble.PBubbleType == Bubble_Type.NONE_OBJ && UIBubble.PCriteType == BulleControType.CT_NONE)
            {
                  IfFind = false;
            }
            
            if(!IfFind)
            {
                // Removing the data entry here stops Update from creating a replacement bubble for
                // the same target on the next frame.
                if(mBubbleObjectList.Contains(UIBubble.mBubbleDataObject))
                {
                    mBubbleObjectList.Remove(UIBubble.mBubbleDataObject);
                }
                
                retValue.Remove(UIBubble);
                Destroy(UIBubble.gameObject);
            }
        }
        
        return retValue;
    }

    /// <summary>
    /// Returns the screen pixel point of trans plus offset when that point lies inside the
    /// viewport. Otherwise it returns the point on the edge of the camera's pixel rect in the
    /// direction of the target from the screen centre. If no edge is hit, the result is (0, 0).
    /// </summary>
    public Vector2 GetUIPosByObj(Transform trans, Camera camera, Vector3 offset)
    {
        Vector2 retPos = Vector2.zero;
        
        //是否在屏幕内
        bool visable = true;
        
        Vector3 worldPos = trans.position;
        worldPos += offset;
        Vector3 viewPoint = camera.WorldToViewportPoint(worldPos);
        // A point behind the camera counts as off-screen even when its viewport x and y fall
        // inside 0 to 1.
        if (viewPoint.z < 0f)
        {
            visable = false;
        }
        if (viewPoint.x < 0f || viewPoint.x > 1f || viewPoint.y < 0f || viewPoint.y > 1f)
        {
            visable = false;
        }

        if (visable)
        {
            Vector3 centerToHpBarVector3 = camera.WorldToScreenPoint(worldPos);
            retPos.x = centerToHpBarVector3.x;
            retPos.y = centerToHpBarVector3.y;
        }
        else
        {
            Rect rect = camera.pixelRect;

            // The point is moved into camera space and z is dropped, leaving a unit direction from
            // the screen centre in the camera plane.
            Vector3 centerToHpBarVector3 = camera.worldToCameraMatrix.MultiplyPoint(worldPos);
            centerToHpBarVector3.z = 0;
            Vector3 normalVector = centerToHpBarVector3.normalized;
	
            Ray ray = new Ray(Vector3.zero, normalVector);

            // These are four thin boxes along the edges of a rect centred on the origin and sized
            // in pixels. The hit distance along the unit ray is therefore a pixel distance from
            // the centre.
            Bounds topBounds = new Bounds(new Vector3(0f, rect.height * 0.5f, 0f), new Vector3(rect.width, 1f, 1f));
            Bounds bottomBounds = new Bounds(new Vector3(0f, -rect.height * 0.5f, 0f), new Vector3(rect.width, 1f, 1f));

            Bounds rightBounds = new Bounds(new Vector3(rect.width * 0.5f, 0f, 0f), new Vector3(1f, rect.height, 1f));
            Bounds leftBounds = new Bounds(new Vector3(-rect.width * 0.5f, 0f, 0f), new Vector3(1f, rect.height, 1f));

            float tempDistance = 0f;

            float resultLenght = 0;
            float resultMaxLenght = 0;

            float xSign = 1;
            float ySign = 1;

            if (centerToHpBarVector3.x < 0)
            {
                xSign = -1;
            }
            if (centerToHpBarVector3.y < 0)
            {
                ySign = -1;
            }

            if (topBounds.IntersectRay(ray, out tempDistance))
            {
                // From the hit distance d to the edge at h/2, the position along the edge is
                // sqrt(d² - (h/2)²), signed by the direction and shifted by w/2. For example, with
                // a 1136x640 rect and a 45-degree up-right direction, d ≈ 452.5, which gives x =
                // 320 + 568 = 888 and y = yMax.
                float temp = tempDistance * tempDistance - rect.height * 0.5f * rect.height * 0.5f;

                if (temp <= 0)
                {
                    resultLenght = 0;
                }
                else
                {
                    resultLenght = Mathf.Sqrt(temp);
                }

                resultLenght *= xSign;
                resultLenght += rect.width * 0.5f;
                resultMaxLenght = rect.yMax;

                retPos.x = resultLenght;
                retPos.y = resultMaxLenght;
            }

            if (bottomBounds.IntersectRay(ray, out tempDistance))
            {
                float temp = tempDistance * tempDistance - rect.height * 0.5f * rect.height * 0.5f;

                if (temp <= 0)
                {
                    resultLenght = 0;
                }
                else
                {
                    resultLenght = Mathf.Sqrt(temp);
                }

                resultLenght *= xSign;
                resultLenght += rect.width * 0.5f;
                resultMaxLenght = rect.yMin;

                retPos.x = resultLenght;
                retPos.y = resultMaxLenght;
            }

            // The edges are tested in the order top, bottom, right, left. When more than one is
            // hit, the last hit determines the result.
            if (rightBounds.IntersectRay(ray, out tempDistance))
            {

                float temp = tempDistance * tempDistance - rect.width * 0.5f * rect.width * 0.5f;

                if (temp <= 0)
                {
                    resultLenght = 0;
                }
                else
                {
                    resultLenght = Mathf.Sqrt(temp);
                }

                resultLenght *= ySign;
                resultLenght += rect.height * 0.5f;
                resultMaxLenght = rect.xMax;

                retPos.x = resultMaxLenght;
                retPos.y = resultLenght;
            }

            if (leftBounds.IntersectRay(ray, out tempDistance))
            {

                float temp = tempDistance * tempDistance - rect.width * 0.5f * rect.width * 0.5f;

                if (temp <= 0)
                {
                    resultLenght = 0;
                }
                else
                {
                    resultLenght = Mathf.Sqrt(temp);
                }

                resultLenght *= ySign;
                resultLenght += rect.height * 0.5f;
                resultMaxLenght = rect.xMin;

                retPos.x = resultMaxLenght;
                retPos.y = resultLenght;
            }
        }
        
        return retPos;
    }
}
