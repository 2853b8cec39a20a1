/*
 * Renders one skill slot. Assigning SkillObject hides the slot; for a non-null skill it then shows
 * it with level, name and icon, sets its opacity from the skill's state and activity, toggles the
 * activated marker, and applies the skill's selected flag. SetSkillSelectedState writes the flag
 * back into the skill, so selection lives in the shared SkillObject and survives reassignment.
 */
using UnityEngine;


public class UISkillManager : MonoBehaviour {
	public int mIndex;
	//relation
	public GameObject mTopPoint;
	public GameObject mBottonPoint;
	//skill info
    public UILabel mLevelLabel;
    public UILabel mSkillName;    
    public UITexture mSkillTexture;
	//click listen
	public UIButtonMessage mButtonMessage;
	//data center
	SkillObject mSkillObject;
	//for cache
	public GameObject mSelectedGameObject;
	public GameObject mActivatedGameObject;
	public SkillObject SkillObject
	{
		get
		{
			return mSkillObject;
		}
		set
		{
			mSkillObject = value;
			// A null value leaves the slot hidden with no selection marker shown.
			gameObject.SetActive(false);
			if(mSelectedGameObject != null)
			{
				mSelectedGameObject.SetActive(false);
			}
			if(mSkillObject != null)
			{
				gameObject.SetActive(true);
				if(mLevelLabel != null)
				{
					mLevelLabel.text = mSkillObject.mLevel.ToString();
				}
				if(mSkillName != null)
				{
					mSkillName.text = mSkillObject.mName;
				}
				if(mSkillTexture != null)
				{
					// The icon is loaded from the path prefix plus the skill's icon name; a
					// missing resource, or one that is not a texture, yields a null texture.
					Texture texture = Resources.Load(ResourcePath.SKILLS_ICON_PATH + mSkillObject.mIcon) as Texture;
					mSkillTexture.mainTexture = texture;
					mSkillTexture.enabled = true;
				}
				//disable the skill
				SetSkillActivate(false);
				if(mSkillObject.mState != 0)
				{
					SetSkillActivate(true);
				}
				if(mSkillObject.mActivaty ==  2)
				{
					SetSkillActivate(true);
					if(mActivatedGameObject != null)
					{
						mActivatedGameObject.SetActive(true);
					}
				}
				else
				{
					if(mActivatedGameObject != null)
					{
						mActivatedGameObject.SetActive(false);
					}
				}
				if(mSelectedGameObject != null)
				{
					mSelectedGameObject.SetActive(false);
				}
				if(mSkillObject.mSelected)
				{
					SetSkillSelectedState(true);
				}
				else
				{
					SetSkillSelectedState(false);
				}
			}
		}
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	//选中状态
	public void SetSkillSelectedState(bool state)
	{
		// Needs a skill assigned; the flag is stored on the shared skill object, not on this view.
		mSkillObject.mSelected = state;
		if(mSkillObject.mSelected)
		{
			if(mSelectedGameObject != null)
			{
				mSelectedGameObject.SetActive(true);
			}
		}
		else
		{
			if(mSelectedGameObject != null)
			{
				mSelectedGameObject.SetActive(false);
			}
		}
	}
	//未激活
	public void SetSkillActivate(bool state)
	{
		// GetComponentsInChildren includes this object but skips inactive children, so hidden
		// markers keep their current alpha. Textures dim to 0.5 and sprites to 0.7.
		UITexture[] array = this.gameObject.GetComponentsInChildren<UITexture>();
		foreach(UITexture uiTexture in array)
		{
			if(state)
			{
				uiTexture.alpha = 1.0f;
			}
			else
			{
				uiTexture.alpha = 0.5f;
			}
		}
		UISprite[] array2 = this.gameObject.GetComponentsInChildren<UISprite>();
		foreach(UISprite uiSprite in array2)
		{
			if(state)
			{
				uiSprite.alpha = 1.0f;
			}
			else
			{
				uiSprite.alpha = 0.7f;
			}
		}
	}
}
