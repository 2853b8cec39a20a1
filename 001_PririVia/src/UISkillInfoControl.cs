/*
 * Holds the views for one skill's detail panel and its learn, level-up and activate buttons.
 * Assigning SkillObject only resets the panel: it blanks the name, level and description labels,
 * shows the state and button groups, hides all three buttons, and stores the skill. The private
 * helpers set a button's look and clickability in one of two ways: by sprite name for uint states,
 * or by alpha for bool states. The click handlers forward the stored skill to whichever callback
 * is set.
 */
using UnityEngine;

public class UISkillInfoControl : MonoBehaviour {
	//view
	public UISkillManager mSkillMananger;
	public UILabel mSkillDesLabel;
	public UILabel mSkillNameLabel;
	public UILabel mSkillLevelLabel;
	public UILabel mSkillStateLabel;
	public UILabel mClassSkillDesLabel;
	public GameObject mLearnButton;
	public GameObject mLevelUpButton;
	public GameObject mActivateButton;
	public GameObject mSkillState;
	public GameObject mSkillInfo;
	public GameObject mSkillButtons;
	public GameObject Class_Skill_Des;
	public GameObject Other_Skill_Des;
	public PririVia.DataReturnObjectCallback OnClickActivateButtonCallBack;
	public PririVia.DataReturnObjectCallback OnClickLearnButtonCallBack;
	public PririVia.DataReturnObjectCallback OnClickLevelUpButtonCallBack;
	//control data
	SkillObject mSkillObject;
	public SkillObject SkillObject
	{
		get{ return mSkillObject;}
		set
		{
			// Views are reset before the new value is stored. The stored skill is read later by
			// the click handlers and by SetActivateButtonState.
			if(mSkillNameLabel != null)
			{
				mSkillNameLabel.text = string.Empty;
			}
			if(mSkillLevelLabel != null)
			{
				mSkillLevelLabel.text = string.Empty;
			}
			if(mSkillDesLabel != null)
			{
				mSkillDesLabel.text = string.Empty;
			}
			if(mSkillState != null)
			{
				mSkillState.SetActive(true);
			}
			if(mSkillButtons != null)
			{
				mSkillButtons.SetActive(true);
			}
			if(mLearnButton != null)
			{
				mLearnButton.SetActive(false);
			}
			if(mLevelUpButton != null)
			{
				mLevelUpButton.SetActive(false);
			}
			if(mActivateButton != null)
			{
				mActivateButton.SetActive(false);
			}
			mSkillObject = value;
		} 
	}
	/// <summary>
	/// These are assigned directly for the uint-state helpers; the bool-state helpers look up the
	/// collider, sprite and label on the button object instead.
	/// </summary>
	public UISprite mLevelUpButtonSprite;
	public BoxCollider mLevelUpButtonBoxCollide;
	public UISprite mActivateButtonSprite;
	public BoxCollider mActivateButtonBoxCollider;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Passes the stored skill, which is null if none was assigned.
	/// </summary>
	private void OnClickActivateButton(GameObject go)
	{
		if(OnClickActivateButtonCallBack != null)
		{
			OnClickActivateButtonCallBack(mSkillObject);
		}
	}
	private void OnClickLearnButton(GameObject go)
	{
		if(OnClickLearnButtonCallBack != null)
		{
			OnClickLearnButtonCallBack(mSkillObject);
		}
	}
	private void OnClickLevelUpButton(GameObject go)
	{
		if(OnClickLevelUpButtonCallBack != null)
		{
			OnClickLevelUpButtonCallBack(mSkillObject);
		}
	}
	//button state
	//unenabled = 1,
	//activatye = 2,
	//disabled = 3,
	private void SetLevelUpButtonState(uint state)
	{
		// Only state 2 makes level-up clickable. States 1 and 3 show their own sprites with the
		// collider off, and any other value looks exactly like state 1. The button's active state
		// is not changed here.
		if(mLevelUpButton == null)
		{
			return;
		}
		if(state == 1)
		{
			if(mLevelUpButtonSprite != null)
			{
				mLevelUpButtonSprite.spriteName = "button_type_02_1";
				mLevelUpButtonSprite.enabled = true;
			}
			if(mLevelUpButtonBoxCollide != null)
			{
				mLevelUpButtonBoxCollide.enabled = false;
			}
		}
		else if(state == 2)
		{
			if(mLevelUpButtonSprite != null)
			{
				mLevelUpButtonSprite.spriteName = "button_type_02_0";
				mLevelUpButtonSprite.enabled = true;
			}
			if(mLevelUpButtonBoxCollide != null)
			{
				mLevelUpButtonBoxCollide.enabled = true;
			}
		}
		else if(state == 3)
		{
			if(mLevelUpButtonSprite != null)
			{
				mLevelUpButtonSprite.spriteName = "button_type_02_2";
				mLevelUpButtonSprite.enabled = true;
			}
			if(mLevelUpButtonBoxCollide != null)
			{
				mLevelUpButtonBoxCollide.enabled = false;
			}
		}
		else
		{
			//error
			if(mLevelUpButtonSprite != null)
			{
                mLevelUpButtonSprite.spriteName = "button_type_02_1";
				mLevelUpButtonSprite.enabled = true;
			}
			if(mLevelUpButtonBoxCollide != null)
			{
				mLevelUpButtonBoxCollide.enabled = false;
			}
		}
	}
	/// <summary>
	/// Always shows the button and signals clickability by fading. Enabled sets label and sprite
	/// alpha to 1 and turns the collider on; disabled dims the label to 0.9 and the sprite to 0.7
	/// and turns the collider off.
	/// </summary>
	private void SetLvlUpButtonState(bool state)
	{
		if(mLevelUpButton == null)
		{
			return;
		}
		mLevelUpButton.SetActive(true);
		BoxCollider boxCollider = mLevelUpButton.GetComponent<BoxCollider>();
		UISprite mUISprite = mLevelUpButton.GetComponentInChildren<UISprite>();
		UILabel mUILabel = mLevelUpButton.GetComponentInChildren<UILabel>();
		if(state)
		{
			if(mUILabel != null)
			{
				mUILabel.alpha = 1.0f;
			}
			if(mUISprite != null)
			{
				mUISprite.alpha = 1.0f;
			}
			if(boxCollider != null)
			{
				boxCollider.enabled = true;
			}
		}
		else
		{
			if(mUILabel != null)
			{
				mUILabel.alpha = 0.9f;
			}
			if(mUISprite != null)
			{
				mUISprite.alpha = 0.7f;
			}
			if(boxCollider != null)
			{
				boxCollider.enabled = false;
			}
		}
	}
	
	/// <summary>
	/// State 1 enables the button only when the stored skill's level is above zero, so a skill must
	/// be assigned before calling with state 1. State 1 at level 0, and any state other than 0, 1
	/// or 2, falls through to the last branch and hides the button. States 2 and 0 show it with
	/// different sprites and no collider.
	/// </summary>
	private void SetActivateButtonState(uint state)
	{
		if(mActivateButton == null)
		{
			return;
		}
		if(mActivateButton != null)
		{
			mActivateButton.SetActive(true);
		}
		if(state == 1 && mSkillObject.mLevel > 0)
		{
			//enabled state
			if(mActivateButtonSprite != null)
			{
                mActivateButtonSprite.spriteName = "button_type_02_0";
				mActivateButtonSprite.enabled = true;
			}
			if(mActivateButtonBoxCollider != null)
			{
				mActivateButtonBoxCollider.enabled = true;
			}
		}
		else if(state == 2)
		{
			//activatey state
			if(mActivateButtonSprite != null)
			{
                mActivateButtonSprite.spriteName = "button_type_02_2";
				mActivateButtonSprite.enabled = true;
			}
			if(mActivateButtonBoxCollider != null)
			{
				mActivateButtonBoxCollider.enabled = false;
			}
		}
		else if(state == 0)
		{
			//disabled state
			if(mActivateButtonSprite != null)
			{
                mActivateButtonSprite.spriteName = "button_type_02_1";
				mActivateButtonSprite.enabled = true;
			}
			if(mActivateButtonBoxCollider != null)
			{
				mActivateButtonBoxCollider.enabled = false;
			}
		}
		else
		{
			//disable the button
			if(mActivateButton != null)
			{
				mActivateButton.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Applies the same fading as SetLvlUpButtonState to the activate button, after making sure the
	/// button is shown.
	/// </summary>
	private void SetActivateState(bool state)
	{
		if(mActivateButton == null)
		{
			return;
		}
		if(mActivateButton != null)
		{
			mActivateButton.SetActive(true);
		}
		BoxCollider boxCollider = mActivateButton.GetComponent<BoxCollider>();
		UISprite mUISprite = mActivateButton.GetComponentInChildren<UISprite>();
		UILabel mUILabel = mActivateButton.GetComponentInChildren<UILabel>();
		if(state)
		{
			if(mUILabel != null)
			{
				mUILabel.alpha = 1.0f;
			}
			if(mUISprite != null)
			{
				mUISprite.alpha = 1.0f;
			}
			if(boxCollider != null)
			{
				boxCollider.enabled = true;
			}
		}
		else
		{
			if(mUILabel != null)
			{
				mUILabel.alpha = 0.9f;
			}
			if(mUISprite != null)
			{
				mUISprite.alpha = 0.7f;
			}
			if(boxCollider != null)
			{
				boxCollider.enabled = false;
			}
		}
	}
}
