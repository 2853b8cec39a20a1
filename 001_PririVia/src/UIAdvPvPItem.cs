/*
 * Shows one PvP marker on the adventure map. The marker shows or hides itself and picks its
 * attack/defense sprites from the PvPData assigned to it, and its owning control can dim it and
 * make it unclickable. Setting PPvPData is the single entry point: its setter runs InitData, which
 * derives mPvPOpenState and the visible sprites only from whether data is present. Press and drag
 * input that lands on the marker is passed on to a map drag control, when one is set.
 */
using UnityEngine;
using PririVia;

public class UIAdvPvPItem : MonoBehaviour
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

    ////////////////// GameObject ///////////////// End //////////

    public int                                  Index;                    
    public Vector3                                   StopPosition = Vector3.one;
    /// <summary>
    /// Set by InitData: CLOSE_TYPE when there is no data, OPEN_TYPE otherwise.
    /// </summary>
    public ITEM_STATE_TYPE                  mPvPOpenState;


    PvPData                     mPvPData;
    public PvPData               PPvPData
    {
        get {
            return mPvPData;
        }
        set {
            mPvPData = value;
            InitData();
        }
    }




    // Use this for initialization
    void Awake()
    {
        // Pushes the marker to z = -100 in local space, keeping x and y as placed.
        Vector3 temp = transform.localPosition;
        temp.z = -100;
        transform.localPosition = temp;
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }



    void InitData()
    {
        // No data means the marker is closed and hidden entirely.
        if (mPvPData == null)
        {
            mPvPOpenState = ITEM_STATE_TYPE.CLOSE_TYPE;

            gameObject.SetActive(false);
        }
        else
        {
            mPvPOpenState = ITEM_STATE_TYPE.OPEN_TYPE;

            gameObject.SetActive(true);

            // With data the marker shows the open attack sprite and the closed defense sprite; the
            // record's contents are not read here, so every PvP record looks the same.
            if(Attack_Close_State_Sprite != null)
            {
                Attack_Close_State_Sprite.gameObject.SetActive(false);   
            }

             if(Attack_Open_State_Sprite != null)
            {
                Attack_Open_State_Sprite.gameObject.SetActive(true);   
            }

             if(Defense_Close_State_Sprite != null)
            {
                Defense_Close_State_Sprite.gameObject.SetActive(true);   
            }

             if(Defense_Open_State_Sprite != null)
            {
                Defense_Open_State_Sprite.gameObject.SetActive(false);   
            }

        }
    }

    /// <summary>
    /// true restores full alpha on both attack sprites and enables the collider; false fades them
    /// to 0.4 and disables the collider so the marker stops taking clicks. Defense sprites keep
    /// their alpha either way.
    /// </summary>
    public void SetAdvStageActive(bool state)
    {
        if(state)
        {
            if(Attack_Close_State_Sprite != null)
            {
                Attack_Close_State_Sprite.alpha = 1;
            }
            
            if(Attack_Open_State_Sprite != null)
            {
                Attack_Open_State_Sprite.alpha = 1;  
            }

            if(StageBoxCollider != null)
            {
                StageBoxCollider.enabled = true;
            }
        }
        else
        {
            if(Attack_Close_State_Sprite != null)
            {
                Attack_Close_State_Sprite.alpha = 0.4f;
            }

            if(Attack_Open_State_Sprite != null)
            {
                Attack_Open_State_Sprite.alpha = 0.4f;  
            }

            if(StageBoxCollider != null)
            {
                StageBoxCollider.enabled = false;
            }

        }
    }



    public UIMapDrageControl            mMapDrageControl;
    /// <summary>
    /// Passes press state on to mMapDrageControl, if set, so the map drag control also sees presses
    /// that land on this marker.
    /// </summary>
    void OnPress(bool isPressed)
    {
        if (mMapDrageControl != null)
        {
            mMapDrageControl.OnPress(isPressed);
        }
    }

    /// <summary>
    /// Drag deltas are relayed the same way as presses.
    /// </summary>
    void OnDrag(Vector2 delta)
    {
        if (mMapDrageControl != null)
        {
            mMapDrageControl.OnDrag(delta);
        }
    }

    /// <summary>
    /// Relays Drop to the map drag control when one is set.
    /// </summary>
    void Drop()
    {
        if (mMapDrageControl != null)
        {
            mMapDrageControl.Drop();
        }
    }

}
