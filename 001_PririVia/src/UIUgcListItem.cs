/*
 * Shows one building entry in a scrolling backpack list. Awake looks up the item's child widgets
 * by name once, and the list later hands each entry to SetValue, which forwards it to the
 * UgcBuildingInfo setter. The setter fills the labels and icon, then uses the entry's pack state
 * to choose which button group is visible and its item type to choose the cost icon. Awake must
 * run before any entry is assigned; otherwise every widget field is still null and the null checks
 * skip all visual updates.
 */
using UnityEngine;

public class UIUgcListItem : LoopListSetValue {
	
	private UILabel	mUgcBuildingItemDesLabel	= null;
	
	private UILabel	mUgcBuildingItemLevelLabel	= null;

	private UILabel	mUgcBuildingItemNameLabel	= null;

	private UILabel	mUgcBuildingItemTimeLabel	= null;

	private UITexture mUgcBuildingItemIconTexture = null;

	private Transform mUgcBuildingItemAllButton	= null;

	private Transform mUgcBuildingItemLockButton = null;

	private UILabel	  mUgcBuildingItemLockTagLabel = null;

	private Transform mUgcBuildingItemUnlockButton	= null;

	private UILabel mUgcBuildingItemUnlockMoneyLabel = null;
	//建筑纹理根据显示，加载不同的图片; findbackpackbuildingPanel.cs 命名为 cost_gold_Texture; 
	public Transform  cost_gold_Texture;
	public Transform  cost_grog_Texture;
	//guard驻地已建造;
	private Transform ugc_guard_have_created_region = null;
	/// <summary>
	/// Entry currently displayed. It may be null, which switches the item to a lock-only
	/// appearance.
	/// </summary>
	private BackPackUgcBuildingInfo	mUgcBuildingInfo 			= null;

	void Awake()
	{
		// Each string must match a child node name in the item's hierarchy. The lookups run once
		// here so that the setter can reuse the cached references every time the item is recycled.
		mUgcBuildingItemDesLabel 	= UIManager.FindNode(this.transform, "ugc_building_item_des_label").GetComponent<UILabel>();
		mUgcBuildingItemLevelLabel	= UIManager.FindNode(this.transform, "ugc_building_item_level_label").GetComponent<UILabel>();
		mUgcBuildingItemNameLabel 	= UIManager.FindNode(this.transform, "ugc_building_item_name_label").GetComponent<UILabel>();	
		mUgcBuildingItemTimeLabel	= UIManager.FindNode(this.transform, "ugc_building_item_time_label").GetComponent<UILabel>();

		mUgcBuildingItemIconTexture = UIManager.FindNode(this.transform, "ugc_building_item_icon_texture").GetComponent<UITexture>();

		mUgcBuildingItemAllButton	= UIManager.FindNode(this.transform, "ugc_building_item_all_button");
		
		mUgcBuildingItemLockButton	= UIManager.FindNode(this.transform, "ugc_building_item_lock_button");

		mUgcBuildingItemLockTagLabel = UIManager.FindNode(this.transform, "ugc_building_item_lock_tag_label").GetComponent<UILabel>();

		mUgcBuildingItemUnlockButton = UIManager.FindNode(this.transform, "ugc_building_item_unlock_button");
			
		mUgcBuildingItemUnlockMoneyLabel = UIManager.FindNode(this.transform, "ugc_building_item_unlock_money_label").GetComponent<UILabel>();
		
		cost_gold_Texture = UIManager.FindNode(this.transform, "cost_gold_Texture");
		
		cost_grog_Texture = UIManager.FindNode(this.transform, "cost_grog_Texture");
		
		ugc_guard_have_created_region = UIManager.FindNode(this.transform,"ugc_guard_have_created_region");
		
	} // End Awake

	// Use this for initialization
	void Start () 
	{

	}

	public BackPackUgcBuildingInfo UgcBuildingInfo 
	{
		get{
			return mUgcBuildingInfo;
		}

		set{
			// The value is stored before anything is drawn, so the getter returns the new entry
			// even if it is null.
			mUgcBuildingInfo = value;
			
			if(mUgcBuildingInfo != null)
			{
				if(mUgcBuildingItemNameLabel != null)
					mUgcBuildingItemNameLabel.text = mUgcBuildingInfo.mBuildingName;

				// The level label reads built/max(built, unlocked), so the left number never
				// exceeds the right one. With 3 built and 2 unlocked it reads "3/3"; with 1 built
				// and 4 unlocked it reads "1/4".
				uint curSum = mUgcBuildingInfo.mUnlockedCount;
				if (mUgcBuildingInfo.mBuildedCount > mUgcBuildingInfo.mUnlockedCount)
				{
					curSum = mUgcBuildingInfo.mBuildedCount;
				}
				if(mUgcBuildingItemLevelLabel != null)
					mUgcBuildingItemLevelLabel.text = mUgcBuildingInfo.mBuildedCount.ToString() + "/" + curSum.ToString();

				if(mUgcBuildingItemDesLabel != null)
					mUgcBuildingItemDesLabel.text = mUgcBuildingInfo.mDesc;

				if(mUgcBuildingItemTimeLabel != null)
					mUgcBuildingItemTimeLabel.text = mUgcBuildingInfo.mCostTime;

				// Only the number is written here; whether it is shown with the gold or the grog
				// icon is decided by the item-type check further down.
				if(mUgcBuildingItemUnlockMoneyLabel != null)
					mUgcBuildingItemUnlockMoneyLabel.text = mUgcBuildingInfo.mCost.ToString();

				if(mUgcBuildingItemLockTagLabel != null)
					mUgcBuildingItemLockTagLabel.text = "Unlock level " + mUgcBuildingInfo.mMinBaseLevel.ToString();

				if(mUgcBuildingItemIconTexture != null)
				{
					UIManager.Instance.SetItemIcon(mUgcBuildingInfo.BuildingIconPath, 
						mUgcBuildingItemIconTexture, false);
				}

				// Each state branch sets all four widgets explicitly. A recycled item therefore
				// never keeps a button that was left visible by the entry it showed before.
				if(mUgcBuildingInfo.mBuildInPackState == BuildInPackState.PS_FULL)
				{
					if(mUgcBuildingItemAllButton != null)
						mUgcBuildingItemAllButton.gameObject.SetActive(true);

					if(mUgcBuildingItemLockButton != null)
						mUgcBuildingItemLockButton.gameObject.SetActive(false);

					if(mUgcBuildingItemUnlockButton != null)
						mUgcBuildingItemUnlockButton.gameObject.SetActive(false);

					if(ugc_guard_have_created_region != null)
						ugc_guard_have_created_region.gameObject.SetActive(false);
				}
				else if(mUgcBuildingInfo.mBuildInPackState == BuildInPackState.PS_UNLOCK)
				{
					if(mUgcBuildingItemAllButton != null)
						mUgcBuildingItemAllButton.gameObject.SetActive(false);

					if(mUgcBuildingItemLockButton != null)
						mUgcBuildingItemLockButton.gameObject.SetActive(false);

					if(mUgcBuildingItemUnlockButton != null)
						mUgcBuildingItemUnlockButton.gameObject.SetActive(true);
						
					if(ugc_guard_have_created_region != null)
						ugc_guard_have_created_region.gameObject.SetActive(false);
				}
				else if(mUgcBuildingInfo.mBuildInPackState == BuildInPackState.PS_LOCK)
				{
					if(mUgcBuildingItemAllButton != null)
						mUgcBuildingItemAllButton.gameObject.SetActive(false);

					if(mUgcBuildingItemLockButton != null)
						mUgcBuildingItemLockButton.gameObject.SetActive(true);

					if(mUgcBuildingItemUnlockButton != null)
						mUgcBuildingItemUnlockButton.gameObject.SetActive(false);
						
					if(ugc_guard_have_created_region != null)
						ugc_guard_have_created_region.gameObject.SetActive(false);
				}else if (mUgcBuildingInfo.mBuildInPackState == BuildInPackState.PS_GUARD_LOCK)
				{
					if(mUgcBuildingItemAllButton != null)
						mUgcBuildingItemAllButton.gameObject.SetActive(false);

					if(mUgcBuildingItemLockButton != null)
						mUgcBuildingItemLockButton.gameObject.SetActive(false);

					if(mUgcBuildingItemUnlockButton != null)
						mUgcBuildingItemUnlockButton.gameObject.SetActive(false);//解锁灰按钮，不显示;
						
					if(ugc_guard_have_created_region != null)
						ugc_guard_have_created_region.gameObject.SetActive(true);//guard已经获取了;
				}
				else
				{
					if(mUgcBuildingItemAllButton != null)
						mUgcBuildingItemAllButton.gameObject.SetActive(false);

					if(mUgcBuildingItemLockButton != null)
						mUgcBuildingItemLockButton.gameObject.SetActive(true);

					if(mUgcBuildingItemUnlockButton != null)
						mUgcBuildingItemUnlockButton.gameObject.SetActive(false);
						
					if(ugc_guard_have_created_region != null)
						ugc_guard_have_created_region.gameObject.SetActive(false);
				}

				// The comparison is an exact, case-sensitive string match. Only "guard" selects
				// the grog icon; every other type, including null, selects gold.
				if(mUgcBuildingInfo.mItemType != "guard")
				{
					if(cost_gold_Texture != null)
						cost_gold_Texture.gameObject.SetActive(true);
						
					if(cost_grog_Texture != null)
						cost_grog_Texture.gameObject.SetActive(false);
				}else
				{
					if(cost_gold_Texture != null)
						cost_gold_Texture.gameObject.SetActive(false);
						
					if(cost_grog_Texture != null)
						cost_grog_Texture.gameObject.SetActive(true);
				}
			}
			else
			{
				// With a null entry, only the button group changes. The labels, icon, guard region
				// and cost icons keep whatever the previous entry left on this recycled item.
				if(mUgcBuildingItemAllButton != null)
					mUgcBuildingItemAllButton.gameObject.SetActive(false);

				if(mUgcBuildingItemLockButton != null)
					mUgcBuildingItemLockButton.gameObject.SetActive(true);

				if(mUgcBuildingItemUnlockButton != null)
					mUgcBuildingItemUnlockButton.gameObject.SetActive(false);
			}
		}
	} // End UgcBuildingInfo

	/// <summary>
	/// Entry point used by the loop list for each row. A null object passes through the cast and
	/// reaches the setter's null branch. An object of any other type throws InvalidCastException.
	/// </summary>
	public override void SetValue(object o)
	{
		UgcBuildingInfo = (BackPackUgcBuildingInfo)o;
	} // End SetValue

} // End UIUgcListItem
