//----------------------------------------------
// FileName: UIAdvEventItem.cs
// Date:  2014.5.8
// Description: script of UIAdvEventItem
//----------------------------------------------
using PririVia;
using UnityEngine;



//------------------------------------
// class : UIAdvEventItem
// description: script of UIAdvEventItem
//------------------------------------
public class UIAdvEventItem : MonoBehaviour
{
    /// <summary>
    /// Button components and collider of the stage button; when the collider is unassigned, the
    /// data setters fetch it from this object.
    /// </summary>
    public UIButtonMessage StageButtonMessga;
    public UIButtonScale StageButtonScale;
    public BoxCollider StageBoxCollider;
    public UILabel StageNumberLabel;
  
    public UILabel mStageNameLabel;
    public GameObject mAdventrueStageLineObject;
    public UILabel mEventNameLabel;

    public UISprite mStar01CloseSprite;
    public UISprite mStar01OpenSprite;
    public UISprite mStar02CloseSprite;
    public UISprite mStar02OpenSprite;
    public UISprite mStar03CloseSprite;
    public UISprite mStar03OpenSprite;

    public UISprite Attack_Close_State_Sprite;
    public UISprite Attack_Open_State_Sprite;

    public UISprite Defense_Close_State_Sprite;
    public UISprite Defense_Open_State_Sprite;

    public Animation mEventActivityAnimation;

    public UISprite mAdventureEventLockSprite;
    public GameObject mAadventrueEventListRegionRoot;
    /// <summary>
    /// Star total compared with PDefficultyData.StarsUnlock; it is read when PDefficultyData is
    /// assigned, so set RoleAllStarCount first.
    /// </summary>
    private uint mRoleAllStarCount;
    public int Index;
    /// <summary>
    /// Set by the PEvEData setter: OPEN_TYPE when the event's star requirement is met, CLOSE_TYPE
    /// otherwise or when the data is null.
    /// </summary>
    public ITEM_STATE_TYPE mEventOpenState;
    private PririVia.EventData mEvEData;
    /// <summary>
    /// Copied from the difficulty data each time PDefficultyData is set to a non-null value.
    /// </summary>
    public uint mStarsUnlock;

    public Vector3 StopPosition = Vector3.one;
    /// <summary>
    /// An empty value means no name has been set; Start and Update only write the label when it is
    /// not empty.
    /// </summary>
    private string mEventNameTag = string.Empty;

    /// <summary>
    /// Drives the attack-open sprite choice; see the PDefficultyData setter.
    /// </summary>
    private DefficultyData mDefficultyData;
    private bool mTagCurrListState;
    /// <summary>
    /// Receives this item's press and drag input, so a gesture that starts on the item still moves
    /// the map.
    /// </summary>
    public UIMapDrageControl mMapDrageControl;

    public uint RoleAllStarCount
    {
        get { return mRoleAllStarCount; }
        set { mRoleAllStarCount = value; }
    }
    
    public PririVia.EventData PEvEData 
    { 
        get 
        {
                return mEvEData;
        }
        
        // The setter first hides all four attack and defense sprites; the defense pair stays
        // hidden whatever data arrives.
        set 
        { 
            mEvEData = value; 
            
            // The collider is looked up from this object only when it is not already wired.
            if (StageBoxCollider == null)
                StageBoxCollider = this.gameObject.GetComponent<BoxCollider>();
            if (Attack_Close_State_Sprite != null)
                Attack_Close_State_Sprite.gameObject.SetActive(false);

            if (Attack_Open_State_Sprite != null)
                Attack_Open_State_Sprite.gameObject.SetActive(false);

            if (Defense_Close_State_Sprite != null)
                Defense_Close_State_Sprite.gameObject.SetActive(false);

            if (Defense_Open_State_Sprite != null)
                Defense_Open_State_Sprite.gameObject.SetActive(false);

            if (mEvEData != null)
            {
                // Unlocked events show the open attack sprite and hide the lock; locked events
                // show the closed attack sprite and the lock.
                if (mEvEData.HasUnlocked)
                {
                    if (Attack_Open_State_Sprite != null)
                        Attack_Open_State_Sprite.gameObject.SetActive(true);

                    if (mAdventureEventLockSprite != null)
                        mAdventureEventLockSprite.gameObject.SetActive(false);
                }
                else
                {
                    if (Attack_Close_State_Sprite != null)
                        Attack_Close_State_Sprite.gameObject.SetActive(true);
                    if (mAdventureEventLockSprite != null)
                        mAdventureEventLockSprite.gameObject.SetActive(true);
                }
                // Both attack sprites take the event icon whichever one is visible, so toggling
                // between them later needs no icon update.
                if (Attack_Open_State_Sprite != null)
                {
                    Attack_Open_State_Sprite.spriteName = mEvEData.EventIcon;
                    Attack_Open_State_Sprite.MakePixelPerfect();
                }
                if (Attack_Close_State_Sprite != null)
                {
                    Attack_Close_State_Sprite.spriteName = mEvEData.EventIcon;
                    Attack_Close_State_Sprite.MakePixelPerfect();
                }


                // Uses the event's own RoleAllStarCount, not this item's mRoleAllStarCount.
                // Example: StarsUnlock 10 with RoleAllStarCount 8 hides the item as CLOSE_TYPE; 8
                // and 8 shows it as OPEN_TYPE.
                if (mEvEData.StarsUnlock > mEvEData.RoleAllStarCount)
                {
                    this.gameObject.SetActive(false);
                    mEventOpenState = ITEM_STATE_TYPE.CLOSE_TYPE;
                }
                else
                {
                    this.gameObject.SetActive(true);
                    mEventOpenState = ITEM_STATE_TYPE.OPEN_TYPE;
                }
            }
            else
            {
                // Null data closes the item and hides its whole GameObject.
                mEventOpenState = ITEM_STATE_TYPE.CLOSE_TYPE;
                this.gameObject.SetActive(false);
            }

                    }
    }

    /// <summary>
    /// Setting the tag writes the label at once; Start and Update apply it again while it is not
    /// empty.
    /// </summary>
    public string PEventNameTag
    {
        set
        {
            mEventNameTag = value;

            if (mStageNameLabel != null)
                mStageNameLabel.text = mEventNameTag;
        }

        get
        {
            return mEventNameTag;
        }
    }

    public DefficultyData PDefficultyData
    {
        get
        {
            return mDefficultyData;
        }

        set
        {
            mDefficultyData = value;

            // Whatever the data, the closed sprite is hidden and the open sprite shown; only the
            // open sprite's name changes below.
            if (Attack_Close_State_Sprite != null)
                Attack_Close_State_Sprite.gameObject.SetActive(false);

            if (Attack_Open_State_Sprite != null)
                Attack_Open_State_Sprite.gameObject.SetActive(true);

            if (mDefficultyData != null)
            {
                if (StageBoxCollider == null)
                    StageBoxCollider = this.gameObject.GetComponent<BoxCollider>();


                mStarsUnlock = PDefficultyData.StarsUnlock;

                // Sprite choice: "BtnAdventureEventActive" when unlocked, within the star total
                // and ObjCount is at least 1; "BtnAdventureEventNew" when unlocked and within the
                // total but ObjCount is 0; "BtnAdventureEventInactive" in every other case,
                // including null data.
                if (PDefficultyData.HasUnlocked)
                {
                    // Example: StarsUnlock 12 with mRoleAllStarCount 9 gives the inactive sprite
                    // even though HasUnlocked is true.
                    if (PDefficultyData.StarsUnlock <= mRoleAllStarCount)
                    {
                        if (PDefficultyData.ObjCount >= 1)
                        {
                            if (Attack_Open_State_Sprite != null)
                            {
                                Attack_Open_State_Sprite.spriteName = "BtnAdventureEventActive";
                                Attack_Open_State_Sprite.MakePixelPerfect();
                            }
                        }
                        else
                        {
                            if (Attack_Open_State_Sprite != null)
                            {
                                Attack_Open_State_Sprite.spriteName = "BtnAdventureEventNew";
                                Attack_Open_State_Sprite.MakePixelPerfect();
                            }
                        }
                    }
                    else
                    {
                        if (Attack_Open_State_Sprite != null)
                        {
                            Attack_Open_State_Sprite.spriteName = "BtnAdventureEventInactive";
                            Attack_Open_State_Sprite.MakePixelPerfect();
                        }
                    }
                }
                else
                {
                    if (Attack_Open_State_Sprite != null)
                    {
                        Attack_Open_State_Sprite.spriteName = "BtnAdventureEventInactive";
                        Attack_Open_State_Sprite.MakePixelPerfect();
                    }
                }
            }
            else
            {
                if (Attack_Open_State_Sprite != null)
                {
                        Attack_Open_State_Sprite.spriteName = "BtnAdventureEventInactive";
                        Attack_Open_State_Sprite.MakePixelPerfect();
                }
            }

                    }
        

    }
    
    void Awake()
    {
        // Goes through the equality check in SetEventItemListActive, so the outcome depends on the
        // flag's current value.
        SetEventItemListActive(false);
    }

    // Use this for initialization
    void Start()
    {
        if (mEventNameTag != string.Empty && mStageNameLabel != null)
            mStageNameLabel.text = mEventNameTag;

    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so the label is rewritten from the tag even if other code changes its
        // text.
        if (mEventNameTag != string.Empty && mStageNameLabel != null)
            mStageNameLabel.text = mEventNameTag;
    }
    
    public void SetEventItemListActive(bool state)
    {
        // Returns early when the state is unchanged; the flag starts false, so a first call with
        // false leaves the region root as it is.
        if(mTagCurrListState == state)
            return;

        mTagCurrListState = state;

        if (mAadventrueEventListRegionRoot != null)
            mAadventrueEventListRegionRoot.SetActive(mTagCurrListState);
    }

    /// <summary>
    /// Only changes opacity: 1.0 when active, 0.4 when inactive; visibility and the collider are
    /// untouched.
    /// </summary>
    public void SetAdvStageActive(bool state)
    {
        
        if (state)
        {
            if (Attack_Close_State_Sprite != null)
                Attack_Close_State_Sprite.alpha = 1.0f;

            if (Attack_Open_State_Sprite != null)
                Attack_Open_State_Sprite.alpha = 1.0f;
        }
        else
        {
            if (Attack_Close_State_Sprite != null)
                Attack_Close_State_Sprite.alpha = 0.4f;

            if (Attack_Open_State_Sprite != null)
                Attack_Open_State_Sprite.alpha = 0.4f;
        }
    }

    /// <summary>
    /// Press, drag and drop on the item are passed straight to the map drag control when one is
    /// assigned.
    /// </summary>
    void OnPress(bool isPressed)
    {
        if (mMapDrageControl != null)
            mMapDrageControl.OnPress(isPressed);
    }

    void OnDrag(Vector2 delta)
    {
        if (mMapDrageControl != null)
            mMapDrageControl.OnDrag(delta);
    }

    void Drop()
    {
        if (mMapDrageControl != null)
            mMapDrageControl.Drop();
    }
}
