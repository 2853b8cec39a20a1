/*
 * Draws one stage button on a stage map. Awake takes the button, scale and collider components
 * from its own object and finds the child label and sprites by name. Assigning PStageAreaRec
 * stores the record and flags a refresh, and the next Update runs InitData once. InitData shows
 * the open or closed attack/defense icon and the stars for StarRate, and for open stages writes
 * Index into the number label and enables the collider. Locked stages get all stars closed and an
 * empty number label. Clicks reach the owner through OnClickStageItem and the public ObjDelegate.
 */
using UnityEngine;
using PririVia;
using UnityEngine;

public class UIStageRecItem : MonoBehaviour
{

    #region UIComponent
    /// <summary>
    /// These fields are public, but Awake overwrites each of them with a lookup, so any values
    /// assigned beforehand are replaced.
    /// </summary>
    public UIButtonMessage 	StageButtonMessga;
    public UIButtonScale 	StageButtonScale;
    public BoxCollider StageBoxCollider;
    public UILabel 			StageNumberLabel;

    public UISprite 		mStar01CloseSprite;
    public UISprite 		mStar01OpenSprite;
    public UISprite 		mStar02CloseSprite;
    public UISprite 		mStar02OpenSprite;
    public UISprite 		mStar03CloseSprite;
    public UISprite 		mStar03OpenSprite;

    public UISprite 		Attack_Close_State_Sprite;
    public UISprite 		Attack_Open_State_Sprite;
    public UISprite 		Defense_Close_State_Sprite;
    public UISprite 		Defense_Open_State_Sprite;
    #endregion


    /// <summary>
    /// Receives whatever object OnClickStageItem was given.
    /// </summary>
    public ObjDelegate _OnClickStageItemCallBack = null; 	
	private StageAreaRec mStageAreaRec = null;
	public StageAreaRec PStageAreaRec
	{
		set
		{
			// Unlike the popup, a null record still raises the refresh flag. In that case InitData
			// only hides the four state icons.
			mStageAreaRec = value;
			mIsFirstUpdate = true;
		}
		get
		{
			return mStageAreaRec;
		}
	}
	
	/// <summary>
	/// Starts true, so the first Update runs InitData even before any record is assigned.
	/// </summary>
	private bool mIsFirstUpdate = true;
    void Awake()
    {
        // These three come from this object itself, not from its children.
        StageButtonMessga               	= gameObject.GetComponent<UIButtonMessage>();
        StageButtonScale               		= gameObject.GetComponent<UIButtonScale>();
        StageBoxCollider               		= gameObject.GetComponent<BoxCollider>();
        StageNumberLabel               		= FireGui.FireFrame.FindUIComponetByName<UILabel>(gameObject,"StageNumberLabel");
        
        mStar01CloseSprite               	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star01CloseSprite");
        mStar01OpenSprite               	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star01OpenSprite");
        mStar02CloseSprite               	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star02CloseSprite");
        mStar02OpenSprite               	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star02OpenSprite");
        mStar03CloseSprite               	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star03CloseSprite");
        mStar03OpenSprite               	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star03OpenSprite");
        
        Attack_Close_State_Sprite       	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"Attack_Close_State_Sprite");
        Attack_Open_State_Sprite       		= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"Attack_Open_State_Sprite");
        Defense_Close_State_Sprite       	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"Defense_Close_State_Sprite");
        Defense_Open_State_Sprite       	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"Defense_Open_State_Sprite");
    }
    
    // Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Redraws once per record assignment, not every frame.
		if (mIsFirstUpdate == true)
		{
			InitData();
			mIsFirstUpdate = false;
		}
	}


	private void InitData()
	{
	    // All four state icons are hidden before one is chosen, so an icon from an earlier record
	    // cannot remain visible.
	    if(Attack_Close_State_Sprite != null)
	    {
	        Attack_Close_State_Sprite.gameObject.SetActive(false);
	    }
	    if(Attack_Open_State_Sprite != null)
	    {
	        Attack_Open_State_Sprite.gameObject.SetActive(false);
	    }
        if(Defense_Close_State_Sprite != null)
        {
            Defense_Close_State_Sprite.gameObject.SetActive(false);
        }
        if(Defense_Open_State_Sprite != null)
        {
            Defense_Open_State_Sprite.gameObject.SetActive(false);
        }
        
        // With a null record, the stars, number label and collider keep their previous state.
        if(mStageAreaRec != null)
        {
            if(mStageAreaRec.OpenState)
            {
                // These two closed icons were already hidden above, so these lines do not change
                // the result.
                if(Attack_Close_State_Sprite != null)
                {
                    Attack_Close_State_Sprite.gameObject.SetActive(false);
                }
                if(Defense_Close_State_Sprite != null)
                {
                    Defense_Close_State_Sprite.gameObject.SetActive(false);
                }
                // StageState 1 selects the attack icon, and any other value selects defense.
                if(mStageAreaRec.StageState == 1)
                {
                    if(Attack_Open_State_Sprite != null)
                    {
                        Attack_Open_State_Sprite.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if(Defense_Open_State_Sprite != null)
                    {
                        Defense_Open_State_Sprite.gameObject.SetActive(true);
                    }
                }
                
                // The same StarRate mapping as the popup. For example, StarRate 1 fails the 0 test
                // and matches the 1 branch, so star01 shows open and star02 and star03 show
                // closed. A rating above 3 matches no branch, and the stars keep their previous
                // state.
                if(mStageAreaRec.StarRate <= 0)
                {
                    if(mStar01CloseSprite != null)
                    {
                        mStar01CloseSprite.gameObject.SetActive(true);
                    }
                    if(mStar02CloseSprite != null)
                    {
                        mStar02CloseSprite.gameObject.SetActive(true);
                    }
                    if(mStar03CloseSprite != null)
                    {
                        mStar03CloseSprite.gameObject.SetActive(true);
                    }
                    
                    if(mStar01OpenSprite != null)
                    {
                        mStar01OpenSprite.gameObject.SetActive(false);
                    }
                    if(mStar02OpenSprite != null)
                    {
                        mStar02OpenSprite.gameObject.SetActive(false);
                    }
                    if(mStar03OpenSprite != null)
                    {
                        mStar03OpenSprite.gameObject.SetActive(false);
                    }
                }
                else if(mStageAreaRec.StarRate <= 1)
                {
                    if(mStar01CloseSprite != null)
                    {
                        mStar01CloseSprite.gameObject.SetActive(false);
                    }
                    if(mStar02CloseSprite != null)
                    {
                        mStar02CloseSprite.gameObject.SetActive(true);
                    }
                    if(mStar03CloseSprite != null)
                    {
                        mStar03CloseSprite.gameObject.SetActive(true);
                    }
                    
                    if(mStar01OpenSprite != null)
                    {
                        mStar01OpenSprite.gameObject.SetActive(true);
                    }
                    if(mStar02OpenSprite != null)
                    {
                        mStar02OpenSprite.gameObject.SetActive(false);
                    }
                    if(mStar03OpenSprite != null)
                    {
                        mStar03OpenSprite.gameObject.SetActive(false);
                    }
                }
                else if(mStageAreaRec.StarRate <= 2)
                {
                    if(mStar01CloseSprite != null)
                    {
                        mStar01CloseSprite.gameObject.SetActive(false);
                    }
                    if(mStar02CloseSprite != null)
                    {
                        mStar02CloseSprite.gameObject.SetActive(false);
                    }
                    if(mStar03CloseSprite != null)
                    {
                        mStar03CloseSprite.gameObject.SetActive(true);
                    }
                    
                    if(mStar01OpenSprite != null)
                    {
                        mStar01OpenSprite.gameObject.SetActive(true);
                    }
                    if(mStar02OpenSprite != null)
                    {
                        mStar02OpenSprite.gameObject.SetActive(true);
                    }
                    if(mStar03OpenSprite != null)
                    {
                        mStar03OpenSprite.gameObject.SetActive(false);
                    }
                }
                else if(mStageAreaRec.StarRate <= 3)
                {
                    if(mStar01CloseSprite != null)
                    {
                        mStar01CloseSprite.gameObject.SetActive(false);
                    }
                    if(mStar02CloseSprite != null)
                    {
                        mStar02CloseSprite.gameObject.SetActive(false);
                    }
                    if(mStar03CloseSprite != null)
                    {
                        mStar03CloseSprite.gameObject.SetActive(false);
                    }
                    
                    if(mStar01OpenSprite != null)
                    {
                        mStar01OpenSprite.gameObject.SetActive(true);
                    }
                    if(mStar02OpenSprite != null)
                    {
                        mStar02OpenSprite.gameObject.SetActive(true);
                    }
                    if(mStar03OpenSprite != null)
                    {
                        mStar03OpenSprite.gameObject.SetActive(true);
                    }
                }
                // The label's local z is fixed at -37 while its x and y are kept. Open stages show
                // Index here, not ID.
                if(StageNumberLabel != null)
                {
                    Vector3 vec = StageNumberLabel.transform.localPosition;
                    vec.z = -37.0f;
                    StageNumberLabel.transform.localPosition = vec;
                    StageNumberLabel.text = mStageAreaRec.Index.ToString();
                }
                // Only open stages enable the collider. The locked branch leaves it as it was, so
                // a collider enabled for an earlier open record stays enabled.
                if(StageBoxCollider != null)
                {
                    StageBoxCollider.enabled = true;
                }
            }
            else
            {
                // For a locked stage, all stars show closed regardless of StarRate.
                if(mStar01CloseSprite != null)
                {
                    mStar01CloseSprite.gameObject.SetActive(true);
                }
                if(mStar02CloseSprite != null)
                {
                    mStar02CloseSprite.gameObject.SetActive(true);
                }
                if(mStar03CloseSprite != null)
                {
                    mStar03CloseSprite.gameObject.SetActive(true);
                }
                
                if(mStar01OpenSprite != null)
                {
                    mStar01OpenSprite.gameObject.SetActive(false);
                }
                if(mStar02OpenSprite != null)
                {
                    mStar02OpenSprite.gameObject.SetActive(false);
                }
                if(mStar03OpenSprite != null)
                {
                    mStar03OpenSprite.gameObject.SetActive(false);
                }
                
                if(mStageAreaRec.StageState == 1)
                {
                    if(Attack_Close_State_Sprite != null)
                    {
                        Attack_Close_State_Sprite.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if(Defense_Close_State_Sprite != null)
                    {
                        Defense_Close_State_Sprite.gameObject.SetActive(true);
                    }
                }
                // The locked stage gets the same z placement but an empty label, so no number is
                // shown.
                if(StageNumberLabel != null)
                {
                    Vector3 vec = StageNumberLabel.transform.localPosition;
                    vec.z = -37.0f;
                    StageNumberLabel.transform.localPosition = vec;
                    StageNumberLabel.text = string.Empty;
                }
            }
        }
        
		// Clearing the flag here too means the flag is already false by the time Update's own
		// reset runs.
		mIsFirstUpdate = false;
	}
	
	void OnClickStageItem(GameObject obj)
	{
		// If no callback is assigned, the click has no effect.
		if (_OnClickStageItemCallBack != null)
		{
			_OnClickStageItemCallBack(obj);
		}
	}
}
