/*
 * Pages through the stage pages of one area. InitData copies the area's page list and starts at
 * the first page, and the left and right buttons step the page index. ChangeListDataEx fills the
 * fixed UIStageAreaItem slots from the current page, reports the first slot through the callback,
 * and sets arrow visibility and the title. The page index and page count are shared between these
 * methods, so InitData must run before the arrows are used.
 */
using UnityEngine;
using System.Collections.Generic;
using PririVia;
public class UIControlStageList : MonoBehaviour {
	public List<UIStageAreaItem> mStageAreaItems = new List<UIStageAreaItem>();
	private List<StagePageItem> mStagePageItemList = new List<StagePageItem>();
	public UILabel title_label;
	public DataReturnObjectCallback _dataReturnObjectCallback;
	public GameObject mLeftButton;
	public GameObject mRightButton;
	StageAreaInfoItem mStageAreaInfoItem;
	int mTagStageCurrIndex;
	int mTagStagePageMaxCount;
	StagePageItem mCurrStagePageItem;
	// Use this for initialization
	void Start () {
	}
	void Update () {
		
	}
	private void OnClickStageLeftButton(GameObject go)
	{
		// The index is range-checked only in ChangeListDataEx, which leaves slots, arrows and
		// title unchanged for an out-of-range index. The arrows are hidden at each end, which
		// keeps normal clicks inside the range.
		mTagStageCurrIndex--;
		ChangeListDataEx();
	}
	private void OnClickStageRightButton(GameObject go)
	{
		mTagStageCurrIndex++;
		ChangeListDataEx();
	}
	public void InitData(StageAreaInfoItem stagePageItem)
	{
		mStageAreaInfoItem = stagePageItem;
		if(mStageAreaInfoItem == null)
		{
			return;
		}
		// Copying the item references means later changes to the area's own list do not change the
		// pages shown here.
		mStagePageItemList.Clear();
		foreach(StagePageItem item in mStageAreaInfoItem.StagePageItemList)
		{
			mStagePageItemList.Add(item);
		}
		mTagStageCurrIndex = 0;
		mTagStagePageMaxCount = mStagePageItemList.Count;
		ChangeListDataEx();
	}
	private void ChangeListDataEx()
	{
		// With one page or none, both arrows are hidden before the guards, so an empty area still
		// hides them.
		if(mTagStagePageMaxCount <= 1)
		{
			if(mLeftButton != null)
			{
				mLeftButton.SetActive(false);
			}
			if(mRightButton != null)
			{
				mRightButton.SetActive(false);
			}
		}
		if(mStageAreaInfoItem == null)
		{
			
			return;
		}
		if(mTagStagePageMaxCount <= 0)
		{
			return;
		}
		if(mTagStageCurrIndex < 0 || mTagStageCurrIndex >= mTagStagePageMaxCount)
		{
			return;
		}
		mCurrStagePageItem = mStagePageItemList[mTagStageCurrIndex];
		if(mCurrStagePageItem != null)
		{
			int index = 0;
			int max = mStageAreaItems.Count;
			
			// Items fill slots in order, items beyond the slot count are skipped, and leftover
			// slots are cleared. For example, 5 slots and 3 items fill slots 0 to 2 and set slots
			// 3 and 4 to null.
			foreach(StageAreaItem item in mCurrStagePageItem.mStageAreaItemList)
			{
				if(index < max)
				{
					mStageAreaItems[index].PStageAreaItem = item;
					index++;
				}
			}
			if(index<max)
			{
				for(int i=index;i<max;i++)
				{
					mStageAreaItems[i].PStageAreaItem = null;
				}
			}
			// Reports the first slot whenever at least one slot exists, even when the page was
			// empty and that slot was just cleared.
			if(max >= 1)
			{
				if(_dataReturnObjectCallback != null)
				{
					_dataReturnObjectCallback(mStageAreaItems[0]);
				}
			}
		}
		
		// Arrows follow the position: with 3 pages, index 0 shows only right, index 2 only left,
		// and index 1 both.
		if(mTagStagePageMaxCount <= 1)
		{
			if(mLeftButton != null)
			{
				mLeftButton.SetActive(false);
			}
			if(mRightButton != null)
			{
				mRightButton.SetActive(false);
			}
		}
		else if(mTagStageCurrIndex == 0)
		{
			if(mLeftButton != null)
			{
				mLeftButton.SetActive(false);
			}
			if(mRightButton != null)
			{
				mRightButton.SetActive(true);
			}
		}
		else if(mTagStageCurrIndex == (mTagStagePageMaxCount - 1))
		{
			if(mLeftButton != null)
			{
				mLeftButton.SetActive(true);
			}
			if(mRightButton != null)
			{
				mRightButton.SetActive(false);
			}
		}
		else if(mTagStageCurrIndex > 0 && mTagStageCurrIndex < (mTagStagePageMaxCount - 1))
		{
			if(mLeftButton != null)
			{
				mLeftButton.SetActive(true);
			}
			if(mRightButton != null)
			{
				mRightButton.SetActive(true);
			}
		}
		else
		{
			if(mLeftButton != null)
			{
				mLeftButton.SetActive(false);
			}
			if(mRightButton != null)
			{
				mRightButton.SetActive(false);
			}
		}
		// The page number is shown 1-based, between inline color tags.
		string title_string = "story line ( campaign [FF0000]" + (mTagStageCurrIndex+1) +"[FFFFFF] )";
		title_label.text = title_string;
	}
	public void InitData(List<StageAreaItem> stageAreaList)
	{
		
	}
	private void ChangeListData()
	{
		
	}
	/// <summary>
	/// Passes the clicked object's UIStageAreaItem, which is null if the object has none.
	/// </summary>
	private void OnClickStateItem(GameObject obj)
	{
		if(obj != null)
		{
			UIStageAreaItem ui = obj.GetComponent<UIStageAreaItem>();
			if(_dataReturnObjectCallback != null)
			{
				_dataReturnObjectCallback(ui);
			}
		}
	}
}
