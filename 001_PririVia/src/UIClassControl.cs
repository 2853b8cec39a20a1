/*
 * Drives one skill's class panel. Assigning SkillObject shows the panel and hands the skill to the
 * linked UISkillManager for its icon and labels. It then uses the skill's mState, mActivaty and
 * mLevel to decide which of the learn and level-up buttons appear and whether activate accepts
 * clicks. The three click handlers pass the currently assigned skill, not the clicked object, to
 * whichever callback is set.
 */
using UnityEngine;

public class UIClassControl : MonoBehaviour {
	public UISkillManager mSkillManager;
	public PririVia.DataReturnObjectCallback OnClickActivateButtonCallBack;
	public PririVia.DataReturnObjectCallback OnClickLearnButtonCallBack;
	public PririVia.DataReturnObjectCallback OnClickLevelUpButtonCallBack;
	public GameObject mLearnButton;		//learn
	public GameObject mLevelUpButton;	//level up
	public GameObject mActivateButton;	//activate
	private SkillObject mSkillObject;
	public SkillObject SkillObject
	{
		get{ return mSkillObject;}
		// The panel is switched on even when the value is null; null only hides the skill view and
		// all three buttons.
		set
		{
			mSkillObject = value;
			gameObject.SetActive(true);
			if(mSkillObject != null)
			{
				if(mSkillManager != null)
				{
					mSkillManager.gameObject.SetActive(true);
				}
				if(mSkillManager != null)
				{
					mSkillManager.SkillObject = mSkillObject;
				}
				// mState picks the buttons: 0 shows learn only; 2 shows level-up and lets it take
				// clicks; 1 shows level-up but ignores its clicks; any other value hides both.
				if(mSkillObject.mState == 0)
				{
					if(mLearnButton != null)
					{
						mLearnButton.SetActive(true);
					}
					if(mLevelUpButton != null)
					{
						mLevelUpButton.SetActive(false);
					}
				}
				else if(mSkillObject.mState == 2)
				{
					if(mLearnButton != null)
					{
						mLearnButton.SetActive(false);
					}
					SetLvlUpButtonState(true);
				}
				else if(mSkillObject.mState == 1)
				{
					if(mLearnButton != null)
					{
						mLearnButton.SetActive(false);
					}
					SetLvlUpButtonState(false);
				}
				else
				{
					if(mLearnButton != null)
					{
						mLearnButton.SetActive(false);
					}
					if(mLevelUpButton != null)
					{
						mLevelUpButton.SetActive(false);
					}
				}
				
				// The activate collider is enabled only for mActivaty 2 with a level above zero;
				// for example, mActivaty 2 with mLevel 0 still leaves the collider off.
				if(mSkillObject.mActivaty == 2 && mSkillObject.mLevel > 0)
				{
					SetActivateState(true);
				}
				else
				{
					SetActivateState(false);
				}
				if(mActivateButton != null)
				{
					mActivateButton.SetActive(false);
				}
			}
			else
			{
				if(mSkillManager != null)
				{
					mSkillManager.gameObject.SetActive(false);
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
			}
		}
	}
	// Use this for initialization
	void Start () {
	   
	}
	
	// Update is called once per frame
	void Update () {

	}
	/// <summary>
	/// Always shows the level-up button. The flag only switches its BoxCollider, so the button
	/// looks the same either way and only its response to clicks changes.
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
		if(state)
		{
			if(mUISprite != null)
			{
				boxCollider.enabled = true;
			}
			if(boxCollider != null)
			{
				boxCollider.enabled = true;
			}
		}
		else
		{
			if(mUISprite != null)
			{
				boxCollider.enabled = false;
			}
			if(boxCollider != null)
			{
				boxCollider.enabled = false;
			}
		}
	}
	/// <summary>
	/// Switches only the activate button's BoxCollider and leaves its visibility as it was.
	/// </summary>
	private void SetActivateState(bool state)
	{
		if(mActivateButton == null)
		{
			return;
		}
		BoxCollider boxCollider = mActivateButton.GetComponent<BoxCollider>();
		UISprite mUISprite = mActivateButton.GetComponentInChildren<UISprite>();
		if(state)
		{
			if(mUISprite != null)
			{
				boxCollider.enabled = true;
			}
			if(boxCollider != null)
			{
				boxCollider.enabled = true;
			}
		}
		else
		{
			if(mUISprite != null)
			{
				boxCollider.enabled = false;
			}
			if(boxCollider != null)
			{
				boxCollider.enabled = false;
			}
		}
	}
	/// <summary>
	/// Forwards mSkillObject, which is null until SkillObject has been assigned.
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
}
