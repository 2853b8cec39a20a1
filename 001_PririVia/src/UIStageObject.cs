/*
 * Drives a stage button on the adventure map. Awake collects the star region, collider and button
 * message from this object and fixes the index label's transform. Assigning PStageData then runs
 * InitData, which hides the button for null data. Otherwise it shows the button, writes the stage
 * number, and picks either a star sprite for open stages or an inactive sprite by stage type.
 * Press, drag and drop reaching the button are passed to mMapDrageControl so gestures that start
 * on a stage still reach the map's drag handling.
 */
using UnityEngine;
using PririVia;


public class UIStageObject : MonoBehaviour 
{
	public UILabel mStageIndexLabel;

	public UISprite mStageActivitySprite;
	public UISprite mStageInactivitySprite;
	public UISprite mStageFirstStarSprite;
	public UISprite mStageSecondStarSprite;
	public UISprite mStageThirdStarSprite;

	public Transform adventrue_star_state_region;
	public BoxCollider mStageBoxCollider;
	public UIButtonMessage mStageButtonMessage;

	/// <summary>
	/// Set by InitData to OPEN_TYPE, CLOSE_TYPE, or NONE_TYPE when the data is null.
	/// </summary>
	public ITEM_STATE_TYPE mStageOpenState;

	
	private PririVia.StageData mStageData;
	
	public UIMapDrageControl mMapDrageControl;

	public PririVia.StageData PStageData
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

    void Awake()
    {
		  // These three lookups replace anything assigned to the fields in the Inspector.
		  adventrue_star_state_region = UIManager.FindNode(this.transform, "adventrue_star_state_region");
		
		   mStageBoxCollider = this.gameObject.GetComponent< BoxCollider >();
		   mStageButtonMessage = this.gameObject.GetComponent< UIButtonMessage >();

	       if(mStageIndexLabel != null)
		   {
		   		// Fixed position and scale replace the prefab values; InitData later changes only
		   		// z.
		   		mStageIndexLabel.transform.localPosition = new Vector3(-4.3f, 3.05f, -68.78f);
                mStageIndexLabel.transform.localScale = new Vector3(48f, 48f, 48f);
		   }
    }

    // Use this for initialization
    void Start()
    {
   
    }
	// Update is called once per frame
	void Update () 
	{

	}

	void InitData()
	{
		if(mStageData != null)
		{
			// Reactivates the object because an earlier null assignment deactivates it.
			this.gameObject.SetActive(true);
			
			if(mStageIndexLabel != null)
			{
				Vector3 vec3TempPos = mStageIndexLabel.transform.localPosition;
				// Only z changes here; x and y keep the values from Awake or the prefab.
				vec3TempPos.z = -100.0f;
				mStageIndexLabel.transform.localPosition = vec3TempPos;
			}
			
			// IDs of 999999 or more show "0" with the white color tag instead of the number. Lower
			// IDs show the number behind the other color tag, e.g. ID 7 gives "[452E0C]7".
			if(mStageData.ID >= 999999)
			{
                if (mStageIndexLabel != null)
                {
                    mStageIndexLabel.text = "[FFFFFF]" + "0";
                }
			}
			else
			{
				if(mStageIndexLabel != null)
				{
				   mStageIndexLabel.text = "[452E0C]" + mStageData.ID.ToString();
				}
			}
				
			if(mStageData.StageOpenStage)
			{
                mStageOpenState = ITEM_STATE_TYPE.OPEN_TYPE;
				if(mStageActivitySprite != null)
				{
					mStageActivitySprite.gameObject.SetActive(true);
				}

				if(mStageInactivitySprite != null)
				{
					mStageInactivitySprite.gameObject.SetActive(false);
				}

                // Only open stages show stars; the inactive sprite is hidden so the two never
                // overlap.
                SetStageStarState(mStageData.StarRate);
			}
			else
			{
                mStageOpenState = ITEM_STATE_TYPE.CLOSE_TYPE;
				if(mStageActivitySprite != null)
				{
					mStageActivitySprite.gameObject.SetActive(false);
				}
				
				if(mStageInactivitySprite != null)
				{
					mStageInactivitySprite.gameObject.SetActive(true);
				}
				
				// Attack, defend and any unlisted type share the campaign sprite, while boss and
				// mini-boss have their own. mStageInactivitySprite is used without a null check
				// here and must be wired.
				if(mStageData.StageType == STAGE_TYPE.ATTACK_STAGE)
				{
				     mStageInactivitySprite.spriteName = "BtnAdventureCampeignInactivity";
					 mStageInactivitySprite.MakePixelPerfect();
				}		
				else if(mStageData.StageType == STAGE_TYPE.DEFEND_STAGE)
				{
					mStageInactivitySprite.spriteName = "BtnAdventureCampeignInactivity";
					mStageInactivitySprite.MakePixelPerfect();
				}
				else if(mStageData.StageType == STAGE_TYPE.BOSS_STAGE)
				{
					mStageInactivitySprite.spriteName = "BtnAdventureBossInactivity";
					mStageInactivitySprite.MakePixelPerfect();
				}
				else if(mStageData.StageType == STAGE_TYPE.MINI_BOSS_STAGE)
				{
					mStageInactivitySprite.spriteName = "BtnAdventureMiniBossInactivity";
					mStageInactivitySprite.MakePixelPerfect();
				}
				else
				{
					mStageInactivitySprite.spriteName = "BtnAdventureCampeignInactivity";
					mStageInactivitySprite.MakePixelPerfect();
				}
			}
		}
		else
		{
			mStageOpenState = ITEM_STATE_TYPE.NONE_TYPE;
			this.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Picks the active sprite from the star count: 0 gives Stars0, 1 gives Stars1, 2 gives Stars2
	/// and anything higher gives Stars3, e.g. 5 shows three. The prefixes follow the same
	/// stage-type rule as the inactive sprite. mStageActivitySprite must be wired, and
	/// MakePixelPerfect resizes it to each new sprite.
	/// </summary>
	private void SetStageStarState(uint star)
	{
		// star is unsigned, so this matches only 0.
		if(star <= 0)
		{
			if(mStageData.StageType == STAGE_TYPE.ATTACK_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars0";
				mStageActivitySprite.MakePixelPerfect();
			}		
			else if(mStageData.StageType == STAGE_TYPE.DEFEND_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars0";
				mStageActivitySprite.MakePixelPerfect();
			}
			else if(mStageData.StageType == STAGE_TYPE.BOSS_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureBossStars0";
				mStageActivitySprite.MakePixelPerfect();
			}
			else if(mStageData.StageType == STAGE_TYPE.MINI_BOSS_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureMiniBossStars0";
				mStageActivitySprite.MakePixelPerfect();
			}
			else
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars0";
				mStageActivitySprite.MakePixelPerfect();
			}
		}
		else if(star <= 1)
		{
			if(mStageData.StageType == STAGE_TYPE.ATTACK_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars1";
				mStageActivitySprite.MakePixelPerfect();
			}		
			else if(mStageData.StageType == STAGE_TYPE.DEFEND_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars1";
				mStageActivitySprite.MakePixelPerfect();
			}
			else if(mStageData.StageType == STAGE_TYPE.BOSS_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureBossStars1";
				mStageActivitySprite.MakePixelPerfect();
			}
			else if(mStageData.StageType == STAGE_TYPE.MINI_BOSS_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureMiniBossStars1";
				mStageActivitySprite.MakePixelPerfect();
			}
			else
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars1";
				mStageActivitySprite.MakePixelPerfect();
			}
		}
		else if(star <= 2)
		{
			if(mStageData.StageType == STAGE_TYPE.ATTACK_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars2";
				mStageActivitySprite.MakePixelPerfect();
			}		
			else if(mStageData.StageType == STAGE_TYPE.DEFEND_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars2";
				mStageActivitySprite.MakePixelPerfect();
			}
			else if(mStageData.StageType == STAGE_TYPE.BOSS_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureBossStars2";
				mStageActivitySprite.MakePixelPerfect();
			}
			else if(mStageData.StageType == STAGE_TYPE.MINI_BOSS_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureMiniBossStars2";
				mStageActivitySprite.MakePixelPerfect();
			}
			else
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars2";
				mStageActivitySprite.MakePixelPerfect();
			}
		}
		else
		{
			if(mStageData.StageType == STAGE_TYPE.ATTACK_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars3";
				mStageActivitySprite.MakePixelPerfect();
			}		
			else if(mStageData.StageType == STAGE_TYPE.DEFEND_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars3";
				mStageActivitySprite.MakePixelPerfect();
			}
			else if(mStageData.StageType == STAGE_TYPE.BOSS_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureBossStars3";
				mStageActivitySprite.MakePixelPerfect();
			}
			else if(mStageData.StageType == STAGE_TYPE.MINI_BOSS_STAGE)
			{
				mStageActivitySprite.spriteName = "BtnAdventureMiniBossStars3";
				mStageActivitySprite.MakePixelPerfect();
			}
			else
			{
				mStageActivitySprite.spriteName = "BtnAdventureCampeignStars3";
				mStageActivitySprite.MakePixelPerfect();
			}
		}

	}

	void OnPress(bool isPressed)
	{
		// Without a drag control assigned, the press is ignored here.
		if(mMapDrageControl != null)
		{
		   mMapDrageControl.OnPress(isPressed);
		} 
	}
	
	void OnDrag(Vector2 delta)
	{
        if (mMapDrageControl != null)
		{
		   mMapDrageControl.OnDrag(delta);
		}
	}
	
	void Drop()
	{
		if(mMapDrageControl != null)
		{
		   mMapDrageControl.Drop();
		}
	}
}
