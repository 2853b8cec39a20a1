/*
 * Lays out a list of skills into numbered slots and picks one to select. InitData sends the class
 * skill to mClassSkill and every other skill to slot mIndex-1, and remembers which indices were
 * filled. It then shows a side bar for an activated skill at index 1 or 2, selects a slot through
 * OnClickSkillObject, and hides slots whose own mIndex was not filled. OnClickSkillObject keeps
 * the previous slot so it can clear its selected flag.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// A plain holder pairing two objects with their positions.
/// </summary>
public class RelationPoints
{
	public GameObject fromGameObject;
	public GameObject toGameObject;
	public Vector3 fromPos;
	public Vector3 toPos;
   
}

public class UISkillsControl : MonoBehaviour {
	public PririVia.DataReturnObjectCallback OnClickSkillObjectCallBack;
	//view
	public List<UISkillManager> mSkillList = new List<UISkillManager>();
	public UISkillManager mClassSkill;
	public GameObject mLeftActitedStateBar;
	public GameObject mRightActitedStateBar;
	//Current Manager obj
	UISkillManager mPreSkillManager;
	//data
	List<int> mTagCurrSkillIndexs = new List<int>();
	List<RelationPoints> mRelationPoints = new List<RelationPoints>();
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void InitData(List<SkillObject> SkillsList,SkillObject init = null)
	{
		mRelationPoints.Clear();
		mTagCurrSkillIndexs.Clear();
		//current activity skill
		uint activatyIndex = 0;
		GameObject mCurrSkillGameObject = null;
		foreach(SkillObject skills in SkillsList)
		{
			// Indices are 1-based: 0 is kept only for the class skill, and an mIndex equal to the
			// slot count maps to the last slot. A class skill with no mClassSkill set falls
			// through and is handled like a normal skill.
			if(skills.mIndex >=0 && skills.mIndex <= (int)mSkillList.Count)
			{
				if(skills.mIsClassSkill && mClassSkill != null)
				{
					mClassSkill.gameObject.SetActive(true);
					mClassSkill.SkillObject = skills;
					continue;
				}
				else
				{
					if(skills.mIndex <= 0)
					{
						continue;
					}
					mSkillList[(int)skills.mIndex-1].gameObject.SetActive(true);
					mSkillList[(int)skills.mIndex-1].SkillObject = skills;
					if(init != null)
					{
						if(skills.mID == init.mID)
						{
							mCurrSkillGameObject = mSkillList[(int)skills.mIndex-1].gameObject;
						}
					}
					
					mTagCurrSkillIndexs.Add((int)skills.mIndex);
					// When several skills have mActivaty 2, the last one in the list sets
					// activatyIndex.
					if(skills.mActivaty == 2)
					{
						activatyIndex = skills.mIndex;
					}
				}
			}
		}
		
		if(mLeftActitedStateBar != null)
		{
			mLeftActitedStateBar.SetActive(false);
		}
		if(mRightActitedStateBar != null)
		{
			mRightActitedStateBar.SetActive(false);
		}
		
		// An index of 1 passing the range check means at least one slot exists, so mSkillList[0]
		// is valid; an index of 2 likewise guarantees mSkillList[1]. For example, skills at 1 and
		// 2, with the second activated and no init skill, show the right bar and select slot 1.
		if(activatyIndex == 1)
		{
			if(mLeftActitedStateBar != null)
			{
				mLeftActitedStateBar.SetActive(true);
			}
			if(mRightActitedStateBar != null)
			{
				mRightActitedStateBar.SetActive(false);
			}
			if(mCurrSkillGameObject != null)
			{
				OnClickSkillObject(mCurrSkillGameObject);
			}
			else
			{
				OnClickSkillObject(mSkillList[0].gameObject);
			}
		}
		else if(activatyIndex == 2)
		{
			if(mLeftActitedStateBar != null)
			{
				mLeftActitedStateBar.SetActive(false);
			}
			if(mRightActitedStateBar != null)
			{
				mRightActitedStateBar.SetActive(true);
			}
			if(mCurrSkillGameObject)
			{
				OnClickSkillObject(mCurrSkillGameObject);
			}
			else
			{
				OnClickSkillObject(mSkillList[1].gameObject);
			}
		}
		else
		{
			if(mCurrSkillGameObject != null)
			{
				OnClickSkillObject(mCurrSkillGameObject);
			}
			else if(mSkillList.Count >= 1 && mTagCurrSkillIndexs.Contains(1))
			{
				OnClickSkillObject(mSkillList[0].gameObject);
			}
		}
		
		//disable others
		foreach(UISkillManager skillmanager in mSkillList)
		{
			// Matches on each slot's own mIndex, so a slot whose mIndex differs from its list
			// position plus one can be hidden even after being filled.
			if(!mTagCurrSkillIndexs.Contains(skillmanager.mIndex))
			{
				skillmanager.gameObject.SetActive(false);
			}
		}
	}
	public void ShowRelation(List<RelationPoints> PointsList)
	{
		if(PointsList.Count <= 0)
		{
			return ;
		}
	}
	
	/// <summary>
	/// Does nothing without a callback, so the previous selection then stays marked. The callback
	/// runs before the new slot is marked selected.
	/// </summary>
	private void OnClickSkillObject(GameObject go)
	{
		if(OnClickSkillObjectCallBack != null)
		{
			if(go.GetComponent<UISkillManager>() != null)
			{
				if(mPreSkillManager != null)
				{
					mPreSkillManager.SetSkillSelectedState(false);
				}
				mPreSkillManager = go.GetComponent<UISkillManager>();
				if(mPreSkillManager != null)
				{
					SkillObject skill = mPreSkillManager.SkillObject;
					OnClickSkillObjectCallBack(skill);
					mPreSkillManager.SetSkillSelectedState(true);
				}
			}
		}
	}
}
