/*
 * Shows one stage button on the adventure map, driven by the StageData assigned to it: up to three
 * earned stars, one of four attack/defense open/closed sprites, and the star region. Awake fixes
 * sprite depths and the label's z and locates the star region node. Setting PStageData runs
 * InitData, which activates the widget and rebuilds its visuals, or hides the widget for null
 * data. SetStageStarState maps a star count to open and closed star sprites. SetAdvStageActive
 * dims the attack sprites and toggles the collider when the owning control disables the region.
 */
using UnityEngine;
using PririVia;

public class UIAdvStageItem : MonoBehaviour
{
    ///////////////// GameObject ////////// Start //////////
    // Stage Item
    public UIButtonMessage StageButtonMessga;
    public UIButtonScale StageButtonScale;
    public BoxCollider StageBoxCollider;
    public UILabel StageNumberLabel;
    public UILabel mStageNameLabel;
    public GameObject mAdventrueStageLineObject;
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
    /// <summary>
    /// Replaced in Awake by a lookup under this transform, so any value set in the inspector is
    /// overwritten.
    /// </summary>
    public Transform adventrue_star_state_region;
    ////////////////// GameObject ///////////////// End //////////



    public bool mStageOpenState = false;

    PririVia.StageData                           mStageData;
    public PririVia.StageData                    PStageData
    {
        get
        {
            return mStageData;
        }
        set
        {
            mStageData = value;
            InitData();
        }
    }



    // Use this for initialization
    void Awake()
    {
        // Open stars get depth 20 and closed stars 10, so where both sprites of a pair are visible
        // the open one draws on top.
        if (mStar01CloseSprite != null)
        {
            mStar01CloseSprite.depth = 10;
        }

        if (mStar01OpenSprite != null)
        {
            mStar01OpenSprite.depth = 20;
        }

        if (mStar02CloseSprite != null)
        {
            mStar02CloseSprite.depth = 10;
        }

        if (mStar02OpenSprite != null)
        {
            mStar02OpenSprite.depth = 20;
        }

        if (mStar03CloseSprite != null)
        {
            mStar03CloseSprite.depth = 10;
        }

        if (mStar03OpenSprite != null)
        {
            mStar03OpenSprite.depth = 20;
        }

        if (StageNumberLabel != null)
        {
            // Moves the stage number label to z = -100 locally, leaving x and y as placed.
            Vector3 temp = StageNumberLabel.transform.localPosition;
            temp.z = -100;
            StageNumberLabel.transform.localPosition = temp;
        }

        // The found node is reused by InitData to show or hide the stars as a group.
        adventrue_star_state_region = UIManager.FindNode(transform, "adventrue_star_state_region");


        // GetComponent is called on this same object, so a found UIButtonColor component is
        // disabled at Awake while the marker itself stays active.
        UIButtonColor tempButtonColor = gameObject.GetComponent<UIButtonColor>();

        if(tempButtonColor != null)
        {
            tempButtonColor.enabled = false;
        }
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }


    /// <summary>
    /// true gives both attack sprites full alpha and enables the collider; false fades them to 0.4
    /// and disables the collider so the button stops taking clicks. Defense sprites are not dimmed,
    /// so a defense stage only loses its collider.
    /// </summary>
    public void SetAdvStageActive(bool state)
    {
        if (state)
        {
            if (Attack_Close_State_Sprite != null)
            {
                Attack_Close_State_Sprite.alpha = 1.0f;   
            }

            if (Attack_Open_State_Sprite != null)
            {
                Attack_Open_State_Sprite.alpha = 1.0f;
            }

            if (StageBoxCollider != null)
            {
                StageBoxCollider.enabled = true;
            }
        }
        else
        {
            if (Attack_Close_State_Sprite != null)
            {
                Attack_Close_State_Sprite.alpha = 0.4f;
            }

            if (Attack_Open_State_Sprite != null)
            {
                Attack_Open_State_Sprite.alpha = 0.4f;
            }

            if (StageBoxCollider != null)
            {
                StageBoxCollider.enabled = false;
            }
        }
    }

    void InitData()
    {
        if (mStageData != null)
        {
            // Activating first lets Awake run on first activation, so depths and the region lookup
            // are done before the visuals below are set.
            gameObject.SetActive(true);

            // Stars are set before the open check and stay set even when the star region is hidden
            // below.
            SetStageStarState((uint)mStageData.StarRate);

            // If the item is still inactive in the hierarchy, for example under a hidden parent,
            // Awake has not run yet, so the region lookup is repeated here.
            if(adventrue_star_state_region == null)
            {
                adventrue_star_state_region = UIManager.FindNode(transform, "adventrue_star_state_region");   
            }

            // All four attack/defense sprites are hidden first, so at most one of them, the one
            // chosen below, is turned back on.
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

            // Open stages show the open sprite for their type and the star region; ObjectType 1
            // selects the attack sprite and any other value the defense sprite. Example: open with
            // ObjectType 2 shows Defense_Open_State_Sprite.
            if (mStageData.StageOpenStage == true)
            {
                if(mStageData.ObjectType == 1)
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

                if(adventrue_star_state_region != null)
                {
                    adventrue_star_state_region.gameObject.SetActive(true); 
                }
            }
            else
            {
                // Closed stages show the closed sprite for their type and hide the star region, so
                // earned stars are not visible.
                if (mStageData.ObjectType == 1)
                {
                    if (Attack_Close_State_Sprite != null)
                    {
                        Attack_Close_State_Sprite.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (Defense_Close_State_Sprite != null)
                    {
                        Defense_Close_State_Sprite.gameObject.SetActive(true);
                    }
                }

                if (adventrue_star_state_region != null)
                {
                    adventrue_star_state_region.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            // Null data hides the whole widget; its sprites keep their last state until data is
            // assigned again.
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Each star has a closed and an open sprite, and exactly one of each pair is made active.
    /// Because star is unsigned, the first branch is the 0 case. Example: star 2 shows open stars 1
    /// and 2 and closed star 3, while any value of 3 or more shows all three open.
    /// </summary>
    void SetStageStarState(uint star)
    {
        if(star <= 0)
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
        else if(star <= 1)
        {
            // One star: only the first star switches to open.
            if (mStar01CloseSprite != null)
            {
                mStar01CloseSprite.gameObject.SetActive(false);
            }

            if (mStar02CloseSprite != null)
            {
                mStar02CloseSprite.gameObject.SetActive(true);
            }

            if (mStar03CloseSprite != null)
            {
                mStar03CloseSprite.gameObject.SetActive(true);
            }

            if (mStar01OpenSprite != null)
            {
                mStar01OpenSprite.gameObject.SetActive(true);
            }

            if (mStar02OpenSprite != null)
            {
                mStar02OpenSprite.gameObject.SetActive(false);
            }

            if (mStar03OpenSprite != null)
            {
                mStar03OpenSprite.gameObject.SetActive(false);
            }
        }
        else if(star <= 2)
        {
            // Two stars: the first two are open and the third stays closed.
            if (mStar01CloseSprite != null)
            {
                mStar01CloseSprite.gameObject.SetActive(false);
            }

            if (mStar02CloseSprite != null)
            {
                mStar02CloseSprite.gameObject.SetActive(false);
            }

            if (mStar03CloseSprite != null)
            {
                mStar03CloseSprite.gameObject.SetActive(true);
            }

            if (mStar01OpenSprite != null)
            {
                mStar01OpenSprite.gameObject.SetActive(true);
            }

            if (mStar02OpenSprite != null)
            {
                mStar02OpenSprite.gameObject.SetActive(true);
            }

            if (mStar03OpenSprite != null)
            {
                mStar03OpenSprite.gameObject.SetActive(false);
            }
        }
        else
        {
            // Three or more: all three are open and no closed sprite is shown.
            if (mStar01CloseSprite != null)
            {
                mStar01CloseSprite.gameObject.SetActive(false);
            }

            if (mStar02CloseSprite != null)
            {
                mStar02CloseSprite.gameObject.SetActive(false);
            }

            if (mStar03CloseSprite != null)
            {
                mStar03CloseSprite.gameObject.SetActive(false);
            }

            if (mStar01OpenSprite != null)
            {
                mStar01OpenSprite.gameObject.SetActive(true);
            }

            if (mStar02OpenSprite != null)
            {
                mStar02OpenSprite.gameObject.SetActive(true);
            }

            if (mStar03OpenSprite != null)
            {
                mStar03OpenSprite.gameObject.SetActive(true);
            }
        }
    }
}
