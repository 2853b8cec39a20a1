/*
 * Shows the details of one stage in a popup. Awake caches the named child sprites and labels.
 * Assigning a non-null StageAreaRec to PStageData raises a flag, and the next Update calls
 * InitData once. InitData chooses the attack or defense state icon, sets the three star pairs and
 * fills the name, number, description and reward labels. Because drawing waits for Update, several
 * assignments in one frame produce a single refresh that uses the latest record. The two button
 * handlers forward clicks to the public ObjDelegate callbacks the owner assigns.
 */
using UnityEngine;
using PririVia;

public class UIStageInfoPopup : MonoBehaviour
{
    #region UIComponent
    /// <summary>
    /// Each stage kind (attack or defense) has a closed and an open icon. InitData hides all four
    /// and then shows at most one.
    /// </summary>
    private UISprite Attack_Close_State_Sprite;
    private UISprite Attack_Open_State_Sprite;
    private UISprite Defense_Close_State_Sprite;
    private UISprite Defense_Open_State_Sprite;
    
    private UILabel StageAreaNameLabel;
    private UILabel StageNumberLabel;
    private UILabel StageDesLabel;
    private UILabel CoinValueLabel;
    private UILabel XPValueLabel;
    
    /// <summary>
    /// Each star slot has a closed and an open sprite. After InitData, one of each pair is active
    /// when StarRate is 0 to 3 or the stage is locked. For an open stage with StarRate above 3, the
    /// star sprites keep their previous visibility.
    /// </summary>
    private UISprite star01CloseSprite;
    private UISprite star02CloseSprite;
    private UISprite star03CloseSprite;
    
    private UISprite star01OpenSprite;
    private UISprite star02OpenSprite;
    private UISprite star03OpenSprite; 
    #endregion
    
    
    /// <summary>
    /// The play callback receives this popup's gameObject, not the clicked button. The close
    /// callback receives null.
    /// </summary>
    public ObjDelegate _OnClickCloseButtonCallBack = null;
    public ObjDelegate _OnClickPlayerButtonCallBack = null;

    /// <summary>
    /// Set by the PStageData setter and cleared by Update after InitData runs, so each assignment
    /// triggers one redraw.
    /// </summary>
    private bool mUpdateViewData = false;
    private StageAreaRec mStageData = null;

    public StageAreaRec PStageData
    {
        set
        {
            // Assigning null stores null but does not raise the flag, so the popup keeps showing
            // the previous stage's content.
            mStageData = value;
            if (mStageData != null)
            {
                mUpdateViewData = true;
            }
        }
        get
        {
            return mStageData;
        }
    }
    
    /// <summary>
    /// Each lookup searches this object's children by name. InitData checks every field for null
    /// before use, so a missing child only leaves that widget untouched.
    /// </summary>
    void Awake()
    {
        Attack_Close_State_Sprite 	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"Attack_Close_State_Sprite");
        Attack_Open_State_Sprite 	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"Attack_Open_State_Sprite");
        Defense_Close_State_Sprite 	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"Defense_Close_State_Sprite");
        Defense_Open_State_Sprite 	= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"Defense_Open_State_Sprite");
        
        star01CloseSprite 			= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star01CloseSprite");
        star02CloseSprite 			= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star02CloseSprite");
        star03CloseSprite 			= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star03CloseSprite");
        
        star01OpenSprite 			= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star01OpenSprite");
        star02OpenSprite 			= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star02OpenSprite");
        star03OpenSprite 			= FireGui.FireFrame.FindUIComponetByName<UISprite>(gameObject,"star03OpenSprite");
        
        StageAreaNameLabel 			= FireGui.FireFrame.FindUIComponetByName<UILabel>(gameObject,"StageAreaNameLabel");
        StageNumberLabel 			= FireGui.FireFrame.FindUIComponetByName<UILabel>(gameObject,"StageAreaIndexLabel");
        StageDesLabel 				= FireGui.FireFrame.FindUIComponetByName<UILabel>(gameObject,"StageAreaDesLabel");
        CoinValueLabel 				= FireGui.FireFrame.FindUIComponetByName<UILabel>(gameObject,"CoinValueLabel");
        XPValueLabel 				= FireGui.FireFrame.FindUIComponetByName<UILabel>(gameObject,"XPValueLabel");
    }
    
    // Use this for initialization
    void Start()
    {
    }
    
    // Update is called once per frame
    void Update()
    {
        // Applies pending data at most once per frame, then clears the flag so later frames do
        // nothing until new data is assigned.
        if (mUpdateViewData == true)
        {
            InitData();
            mUpdateViewData = false;
        }
    }


    private void InitData()
    {
        // All four state icons are hidden first, with depth 6, so that an icon left from a
        // previously shown stage cannot remain visible next to the new one.
        if(Attack_Close_State_Sprite != null)
        {
            Attack_Close_State_Sprite.depth = 6;
            Attack_Close_State_Sprite.gameObject.SetActive(false);
        }
        if(Attack_Open_State_Sprite != null)
        {
            Attack_Open_State_Sprite.depth = 6;
            Attack_Open_State_Sprite.gameObject.SetActive(false);
        }
        if(Defense_Close_State_Sprite != null)
        {
            Defense_Close_State_Sprite.depth = 6;
            Defense_Close_State_Sprite.gameObject.SetActive(false);
        }
        if(Defense_Open_State_Sprite != null)
        {
            Defense_Open_State_Sprite.depth = 6;
            Defense_Open_State_Sprite.gameObject.SetActive(false);
        }
        
        // Only reached with null data if InitData is called directly. In that case only the state
        // icons are cleared, and the stars and labels keep their old content.
        if(mStageData == null)
        {
            return;
        }
        
        // OpenState chooses between the open and closed icon sets. StageState 1 selects the attack
        // sprite, and any other value selects defense.
        if(mStageData.OpenState)
        {
            if(mStageData.StageState == 1)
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
            
            // The thresholds map StarRate to the number of lit stars: 0 or less lights none. For
            // example, StarRate 2 fails the 0 and 1 tests and matches the 2 branch, so star01 and
            // star02 show open and star03 shows closed.
            if(mStageData.StarRate <= 0)
            {
                if(star01CloseSprite != null)
                {
                    star01CloseSprite.gameObject.SetActive(true);
                }
                if(star02CloseSprite != null)
                {
                    star02CloseSprite.gameObject.SetActive(true);
                }
                if(star03CloseSprite != null)
                {
                    star03CloseSprite.gameObject.SetActive(true);
                }
            
                if(star01OpenSprite != null)
                {
                    star01OpenSprite.gameObject.SetActive(false);
                }
                if(star02OpenSprite != null)
                {
                    star02OpenSprite.gameObject.SetActive(false);
                }
                if(star03OpenSprite != null)
                {
                    star03OpenSprite.gameObject.SetActive(false);
                }
            }
            else if(mStageData.StarRate <= 1)
            {
                if(star01CloseSprite != null)
                {
                    star01CloseSprite.gameObject.SetActive(false);
                }
                if(star02CloseSprite != null)
                {
                    star02CloseSprite.gameObject.SetActive(true);
                }
                if(star03CloseSprite != null)
                {
                    star03CloseSprite.gameObject.SetActive(true);
                }
            
                if(star01OpenSprite != null)
                {
                    star01OpenSprite.gameObject.SetActive(true);
                }
                if(star02OpenSprite != null)
                {
                    star02OpenSprite.gameObject.SetActive(false);
                }
                if(star03OpenSprite != null)
                {
                    star03OpenSprite.gameObject.SetActive(false);
                }
            }
            else if(mStageData.StarRate <= 2)
            {
                if(star01CloseSprite != null)
                {
                    star01CloseSprite.gameObject.SetActive(false);
                }
                if(star02CloseSprite != null)
                {
                    star02CloseSprite.gameObject.SetActive(false);
                }
                if(star03CloseSprite != null)
                {
                    star03CloseSprite.gameObject.SetActive(true);
                }
            
                if(star01OpenSprite != null)
                {
                    star01OpenSprite.gameObject.SetActive(true);
                }
                if(star02OpenSprite != null)
                {
                    star02OpenSprite.gameObject.SetActive(true);
                }
                if(star03OpenSprite != null)
                {
                    star03OpenSprite.gameObject.SetActive(false);
                }
            }
            else if(mStageData.StarRate <= 3)
            {
                if(star01CloseSprite != null)
                {
                    star01CloseSprite.gameObject.SetActive(false);
                }
                if(star02CloseSprite != null)
                {
                    star02CloseSprite.gameObject.SetActive(false);
                }
                if(star03CloseSprite != null)
                {
                    star03CloseSprite.gameObject.SetActive(false);
                }
            
                if(star01OpenSprite != null)
                {
                    star01OpenSprite.gameObject.SetActive(true);
                }
                if(star02OpenSprite != null)
                {
                    star02OpenSprite.gameObject.SetActive(true);
                }
                if(star03OpenSprite != null)
                {
                    star03OpenSprite.gameObject.SetActive(true);
                }
            }
        }
        else
        {
            // For a locked stage, all three stars show closed whatever StarRate holds, and only
            // the closed variant of the state icon can appear.
            if(star01CloseSprite != null)
            {
                star01CloseSprite.gameObject.SetActive(true);
            }
            if(star02CloseSprite != null)
            {
                star02CloseSprite.gameObject.SetActive(true);
            }
            if(star03CloseSprite != null)
            {
                star03CloseSprite.gameObject.SetActive(true);
            }
            
            if(star01OpenSprite != null)
            {
                star01OpenSprite.gameObject.SetActive(false);
            }
            if(star02OpenSprite != null)
            {
                star02OpenSprite.gameObject.SetActive(false);
            }
            if(star03OpenSprite != null)
            {
                star03OpenSprite.gameObject.SetActive(false);
            }
            
            if(mStageData.StageState == 1)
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
        }
        
        // The labels are filled for both open and locked stages. The number label shows the
        // record's ID, and the coin and XP labels show the reward values as text.
        if(StageAreaNameLabel != null)
        {
            StageAreaNameLabel.text = mStageData.Name.ToString();
        }
        if(StageNumberLabel != null)
        {
            StageNumberLabel.text = mStageData.ID.ToString();
        }
        if(StageDesLabel != null)
        {
            StageDesLabel.text = mStageData.Desc;
        }
        if(CoinValueLabel != null)
        {
            CoinValueLabel.text = mStageData.RewardGold.ToString();
        }
        if(XPValueLabel != null)
        {
            XPValueLabel.text = mStageData.RewardPlayerExp.ToString();
        }
        
    }

    /// <summary>
    /// The clicked object passed in is ignored. The popup's own gameObject is sent instead, so the
    /// receiver can tell which popup raised the click.
    /// </summary>
    void OnClickPopupPlayeButton(GameObject go)
    {
        if (_OnClickPlayerButtonCallBack != null)
        {
            _OnClickPlayerButtonCallBack(gameObject);
        }
    }
    
    /// <summary>
    /// If no close callback is assigned, the click has no effect.
    /// </summary>
    void OnClickPopupCloseButton(GameObject go)
    {
        if(_OnClickCloseButtonCallBack != null)
        {
            _OnClickCloseButtonCallBack(null);
        }
    }
}
