/*
 * Drives one page of an adventure map: it shows or hides the stage, PvP and event regions and the
 * page's background textures, and hands each child control its slice of the page data. Assigning
 * PStagePageData runs InitData, which picks what is visible from the page's map state and then
 * pushes the stage, PvP and event lists to the three child controls. The public Open*List methods
 * and the private flag-click handlers switch which region and list are visible. The flag-click
 * handlers take the current open flag from the matching child control, invert it, then either
 * focus one region or restore all three. Outward events leave through the public delegate fields,
 * and Start wires each child's close-list callback back to the map-position restore callback.
 */
using System;
using UnityEngine;

public class UIAdventureMapControl : MonoBehaviour
{
	/// <summary>
	/// Callback carrying a GameObject. This class passes its own gameObject for the map-position
	/// and info-dialog callbacks, and the clicked item for the PvP click callback.
	/// </summary>
	public delegate void ObjectCallBackDelegate(GameObject go);

	/// <summary>
	/// Flag-click notification. This class always calls it with the toggled list flag, its own
	/// Index, false for openState, and a "stage", "event" or "pvp" tag.
	/// </summary>
	public delegate void BoolCallBackDelegate(bool state, int index, bool openState, string stageType);

	/// <summary>
	/// Fired only from StartMoveMapPosition, with this page's gameObject.
	/// </summary>
	public UIAdventureMapControl.ObjectCallBackDelegate _OnStartMoveMapPosCallBack;

	/// <summary>
	/// Fired when a flag click closes a list, and when any child control reports that its list
	/// dialog closed.
	/// </summary>
	public UIAdventureMapControl.ObjectCallBackDelegate _OnRestoreMapPosCallBack;

	/// <summary>
	/// Fired only when OnClickPvPQuest opens the PvP list, with the clicked object rather than this
	/// page.
	/// </summary>
	public UIAdventureMapControl.ObjectCallBackDelegate _OnClickPvPItemCallBack;

	/// <summary>
	/// Fired after a flag click closes a list and all three regions have been turned back on.
	/// </summary>
	public UIAdventureMapControl.ObjectCallBackDelegate _CloseAllInfoDialogCallBack;

	public UIAdventureMapControl.BoolCallBackDelegate _OnClickFlagItemCallBack;

	public UIAdvStageControl mUIAdvStageControl;

	public UIAdvPvPControl mUIAdvPvPControl;

	public UIAdvEventControl mUIAdvEventControl;

	public UITexture mMapPageActivityTexture;

	public UITexture mMapPageInActivityTexture;

	/// <summary>
	/// White default, used only when mMapPageActivityTexture is unset; otherwise Awake replaces it
	/// with the texture's authored color.
	/// </summary>
	private Color mMapBgUnlockColor = new Color(1f, 1f, 1f);

	/// <summary>
	/// Darkened tint applied to the activity texture when the page is shown but not open for play.
	/// </summary>
	private Color mMapBgLockColor = new Color(0.3f, 0.29f, 0.28f);

	/// <summary>
	/// Page position. It sets the background's z offset in SetAdvenMapBgState and is reported to
	/// _OnClickFlagItemCallBack.
	/// </summary>
	public int Index;

	private PririVia.StagePageData mStagePageData;

	/// <summary>
	/// Local copy of a child's list-open flag. The click handlers overwrite it from the child
	/// before inverting it, so the child's value is the one that counts.
	/// </summary>
	private bool mTagAdvStateListState;

	private bool mTagAdvEventListState;

	private bool mTagAdvPvPListState;

	/// <summary>
	/// Assigning a value refreshes the whole page at once. Assigning null stores null, and InitData
	/// then returns without changing anything.
	/// </summary>
	public PririVia.StagePageData PStagePageData
	{
		get
		{
			return this.mStagePageData;
		}
		set
		{
			// The field must be stored before InitData runs, because InitData reads it.
			this.mStagePageData = value;
			this.InitData();
		}
	}

	/// <summary>
	/// Captures the texture's current color as the unlock color, so the unlocked state restores the
	/// authored tint instead of plain white.
	/// </summary>
	private void Awake()
	{
		if (this.mMapPageActivityTexture != null)
		{
			this.mMapBgUnlockColor = this.mMapPageActivityTexture.color;
		}
	}

	/// <summary>
	/// Routes each child's close-list event to _OnRestoreMapPosCallBack. These assignments have no
	/// null checks, so all three child controls must be assigned before Start. The open callbacks
	/// are wired to handlers that do nothing.
	/// </summary>
	private void Start()
	{
		this.mUIAdvStageControl._OpenAdvStageListDialogCallBack = new UIAdvStageControl.ObjectCallBackDelegate(this.OpenAdvStageListDialogCallBack);
		this.mUIAdvStageControl._CloseAdvStageListDialogCallBack = new UIAdvStageControl.ObjectCallBackDelegate(this.CloseAdvStageListDialogCallBack);
		this.mUIAdvPvPControl._OpenAdvPvPListDialogCallBack = new UIAdvPvPControl.ObjectCallBackDelegate(this.OpenAdvPvPListDialogCallBack);
		this.mUIAdvPvPControl._CloseAdvPvPListDialogCallBack = new UIAdvPvPControl.ObjectCallBackDelegate(this.CloseAdvPvPListDialogCallBack);
		this.mUIAdvEventControl._OpenAdvEventListDialogCallBack = new UIAdvEventControl.ObjectCallBackDelegate(this.OpenAdvEventListDialogCallBack);
		this.mUIAdvEventControl._CloseAdvEventListDialogCallBack = new UIAdvEventControl.ObjectCallBackDelegate(this.CloseAdvEventListDialogCallBack);
	}

	/// <summary>
	/// Turns the three region groups on or off together. Any child that is unassigned is skipped.
	/// </summary>
	public void SetStateMapRegionActivity(bool state)
	{
		if (this.mUIAdvStageControl != null)
		{
			this.mUIAdvStageControl.SetStateRegionActivity(state);
		}
		if (this.mUIAdvPvPControl != null)
		{
			this.mUIAdvPvPControl.SetPvPRegionActivty(state);
		}
		if (this.mUIAdvEventControl != null)
		{
			this.mUIAdvEventControl.SetEventRegionActivity(state);
		}
	}

	/// <summary>
	/// Each of these three wrappers forwards to one child only and leaves the other two regions as
	/// they are.
	/// </summary>
	public void SetStateRegionActivity(bool state)
	{
		if (this.mUIAdvStageControl != null)
		{
			this.mUIAdvStageControl.SetStateRegionActivity(state);
		}
	}

	public void SetPvPRegionActivty(bool state)
	{
		if (this.mUIAdvPvPControl != null)
		{
			this.mUIAdvPvPControl.SetPvPRegionActivty(state);
		}
	}

	public void SetEventRegionActivity(bool state)
	{
		if (this.mUIAdvEventControl != null)
		{
			this.mUIAdvEventControl.SetEventRegionActivity(state);
		}
	}

	private void Update()
	{
	}

	/// <summary>
	/// Maps the page's map state to visibility. ACTIVITY and FINISH show everything with the
	/// unlocked tint. INACTIVITY shows the page but hides the children and uses the locked tint.
	/// CLOSE hides the whole page.
	/// </summary>
	private void InitData()
	{
		if (this.mStagePageData == null)
		{
			return;
		}
		if (this.mStagePageData.PAdvMapState == PririVia.AdvMapState.ACTIVITY_STATE)
		{
			// The page object is activated first so the child activations below take effect on a
			// visible hierarchy.
			base.gameObject.SetActive(true);
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.gameObject.SetActive(true);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.gameObject.SetActive(true);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.gameObject.SetActive(true);
			}
			this.SetAdvenMapBgState(true);
		}
		else if (this.mStagePageData.PAdvMapState == PririVia.AdvMapState.INACTIVITY_STATE)
		{
			// The page stays visible as a locked background: the three child controls are hidden
			// and the texture gets the dark tint.
			base.gameObject.SetActive(true);
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.gameObject.SetActive(false);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.gameObject.SetActive(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.gameObject.SetActive(false);
			}
			this.SetAdvenMapBgState(false);
		}
		else if (this.mStagePageData.PAdvMapState == PririVia.AdvMapState.FINISH_STATE)
		{
			// Treated exactly like ACTIVITY_STATE: everything is visible and the tint is unlocked.
			base.gameObject.SetActive(true);
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.gameObject.SetActive(true);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.gameObject.SetActive(true);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.gameObject.SetActive(true);
			}
			this.SetAdvenMapBgState(true);
		}
		else if (this.mStagePageData.PAdvMapState == PririVia.AdvMapState.CLOSE_STATE)
		{
			// Only the page object is deactivated here. The child objects keep whatever active
			// state they had.
			base.gameObject.SetActive(false);
		}
		// Data lists are pushed for every state, including CLOSE and any unmatched state. Hidden
		// children therefore still hold current data when they are shown later.
		if (this.mUIAdvStageControl != null)
		{
			this.mUIAdvStageControl.PStageDataList = this.mStagePageData.PStageDataList;
		}
		if (this.mUIAdvPvPControl != null)
		{
			this.mUIAdvPvPControl.PPvPDataList = this.mStagePageData.PPvPDataList;
		}
		if (this.mUIAdvEventControl != null)
		{
			this.mUIAdvEventControl.PEvEDataList = this.mStagePageData.PEventDataList;
		}
	}

	/// <summary>
	/// Always shows the activity texture and hides the inactivity texture, then sets only the tint
	/// and depth. The true and false states differ only in color and in the sign of z.
	/// </summary>
	private void SetAdvenMapBgState(bool state)
	{
		// Offset grows with page position. For Index 3, num is 30: unlocked pages get z = -30 and
		// locked pages get z = 30.
		float num = (float)(this.Index * 10);
		if (this.mMapPageInActivityTexture != null)
		{
			this.mMapPageInActivityTexture.gameObject.SetActive(false);
		}
		if (this.mMapPageActivityTexture != null)
		{
			this.mMapPageActivityTexture.gameObject.SetActive(true);
		}
		if (state)
		{
			if (this.mMapPageActivityTexture != null)
			{
				this.mMapPageActivityTexture.color = this.mMapBgUnlockColor;
				Vector3 localPosition = this.mMapPageActivityTexture.transform.localPosition;
				localPosition.z = -num;
				this.mMapPageActivityTexture.transform.localPosition = localPosition;
			}
		}
		else if (this.mMapPageActivityTexture != null)
		{
			this.mMapPageActivityTexture.color = this.mMapBgLockColor;
			Vector3 localPosition2 = this.mMapPageActivityTexture.transform.localPosition;
			localPosition2.z = num;
			this.mMapPageActivityTexture.transform.localPosition = localPosition2;
		}
	}

	/// <summary>
	/// Only forwards this page's gameObject to the listener. Nothing moves in this class.
	/// </summary>
	public void StartMoveMapPosition()
	{
		if (this._OnStartMoveMapPosCallBack != null)
		{
			this._OnStartMoveMapPosCallBack(base.gameObject);
		}
	}

	/// <summary>
	/// Numeric switch on visibility: 1 shows everything, 2 shows only the inactivity texture, and 3
	/// hides every part but keeps the page object active. Any other value, or a null page data,
	/// changes nothing. Unlike InitData, it does not change the tint or z offset.
	/// </summary>
	public void SetInactivityState(uint state)
	{
		if (this.mStagePageData == null)
		{
			return;
		}
		if (state == 1u)
		{
			base.gameObject.SetActive(true);
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.gameObject.SetActive(true);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.gameObject.SetActive(true);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.gameObject.SetActive(true);
			}
			// Mode 1 swaps to the activity texture and hides the inactivity one.
			if (this.mMapPageActivityTexture != null)
			{
				this.mMapPageActivityTexture.gameObject.SetActive(true);
			}
			if (this.mMapPageInActivityTexture != null)
			{
				this.mMapPageInActivityTexture.gameObject.SetActive(false);
			}
			// The lists are re-pushed in mode 1 only, because modes 2 and 3 hide the children that
			// would display them.
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.PStageDataList = this.mStagePageData.PStageDataList;
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.PPvPDataList = this.mStagePageData.PPvPDataList;
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.PEvEDataList = this.mStagePageData.PEventDataList;
			}
			// Children are made visible above, but their regions start switched off. A later Open*
			// or flag click chooses which one to show.
			this.SetStateMapRegionActivity(false);
		}
		else if (state == 2u)
		{
			// Mode 2 is a locked page: every interactive child is hidden and only the inactivity
			// texture is shown.
			base.gameObject.SetActive(true);
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.gameObject.SetActive(false);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.gameObject.SetActive(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.gameObject.SetActive(false);
			}
			if (this.mMapPageActivityTexture != null)
			{
				this.mMapPageActivityTexture.gameObject.SetActive(false);
			}
			if (this.mMapPageInActivityTexture != null)
			{
				this.mMapPageInActivityTexture.gameObject.SetActive(true);
			}
		}
		else if (state == 3u)
		{
			// Mode 3 blanks the page while leaving its object active, unlike InitData's CLOSE
			// state, which deactivates it.
			base.gameObject.SetActive(true);
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.gameObject.SetActive(false);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.gameObject.SetActive(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.gameObject.SetActive(false);
			}
			if (this.mMapPageActivityTexture != null)
			{
				this.mMapPageActivityTexture.gameObject.SetActive(false);
			}
			if (this.mMapPageInActivityTexture != null)
			{
				this.mMapPageInActivityTexture.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// With true, the stage region and stage list are shown, and the PvP and event regions and the
	/// event list are hidden. With false, all three regions and both lists are hidden. The PvP
	/// control has no list call here, so only its region changes.
	/// </summary>
	public void OpenStageList(bool state = true)
	{
		if (state)
		{
			this.mTagAdvStateListState = true;
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateRegionActivity(true);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.SetPvPRegionActivty(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventRegionActivity(false);
			}
			// List visibility is set after the regions, once the stage region is already on.
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateListActivty(true);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventListActivty(false);
			}
		}
		else
		{
			// Closing hides every region and both lists. Restoring the regions is left to the
			// flag-click handlers or the caller.
			this.mTagAdvStateListState = false;
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateRegionActivity(false);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.SetPvPRegionActivty(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventRegionActivity(false);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateListActivty(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventListActivty(false);
			}
		}
	}

	/// <summary>
	/// Runs the same sequence as OpenStageList. It does not move the map or fire any position
	/// callback itself.
	/// </summary>
	public void OpenStageListWithMove(bool state = true)
	{
		if (state)
		{
			this.mTagAdvStateListState = true;
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateRegionActivity(true);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.SetPvPRegionActivty(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventRegionActivity(false);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateListActivty(true);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventListActivty(false);
			}
		}
		else
		{
			this.mTagAdvStateListState = false;
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateRegionActivity(false);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.SetPvPRegionActivty(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventRegionActivity(false);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateListActivty(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventListActivty(false);
			}
		}
	}

	/// <summary>
	/// Leaves the same visible result as OpenStageList(false), but does not change any of the local
	/// list flags.
	/// </summary>
	public void CloseMapControl()
	{
		if (this.mUIAdvStageControl != null)
		{
			this.mUIAdvStageControl.SetStateRegionActivity(false);
		}
		if (this.mUIAdvPvPControl != null)
		{
			this.mUIAdvPvPControl.SetPvPRegionActivty(false);
		}
		if (this.mUIAdvEventControl != null)
		{
			this.mUIAdvEventControl.SetEventRegionActivity(false);
		}
		if (this.mUIAdvStageControl != null)
		{
			this.mUIAdvStageControl.SetStateListActivty(false);
		}
		if (this.mUIAdvEventControl != null)
		{
			this.mUIAdvEventControl.SetEventListActivty(false);
		}
	}

	/// <summary>
	/// Toggles the stage list from the stage control's own flag. For example, a child flag of false
	/// becomes true, so the list opens. When the stage control is unassigned, nothing toggles, but
	/// the flag callback still fires with the old flag.
	/// </summary>
	private void OnClickStageFlagItem(GameObject obj)
	{
		if (this.mUIAdvStageControl != null)
		{
			// Reading the child's flag first keeps this toggle in step with list changes the child
			// made itself.
			this.mTagAdvStateListState = this.mUIAdvStageControl.mTagAdvStateListState;
			this.mTagAdvStateListState = !this.mTagAdvStateListState;
			if (this.mTagAdvStateListState)
			{
				if (this.mUIAdvStageControl != null)
				{
					this.mUIAdvStageControl.SetStateListActivty(true);
				}
				if (this.mUIAdvEventControl != null)
				{
					this.mUIAdvEventControl.SetEventListActivty(false);
				}
				// The clicked object's component picks which region stays on, checked in the order
				// PvP, stage, event. An object with none of the three components leaves the
				// regions as they are.
				if (obj.GetComponent<UIAdvPvPItem>())
				{
					if (this.mUIAdvStageControl != null)
					{
						this.mUIAdvStageControl.SetStateRegionActivity(false);
					}
					if (this.mUIAdvEventControl != null)
					{
						this.mUIAdvEventControl.SetEventRegionActivity(false);
					}
					if (this.mUIAdvPvPControl != null)
					{
						this.mUIAdvPvPControl.SetPvPRegionActivty(true);
					}
				}
				else if (obj.GetComponent<UIAdvStageItem>())
				{
					if (this.mUIAdvPvPControl != null)
					{
						this.mUIAdvPvPControl.SetPvPRegionActivty(false);
					}
					if (this.mUIAdvEventControl != null)
					{
						this.mUIAdvEventControl.SetEventRegionActivity(false);
					}
					if (this.mUIAdvStageControl != null)
					{
						this.mUIAdvStageControl.SetStateRegionActivity(true);
					}
				}
				else if (obj.GetComponent<UIAdvEventItem>())
				{
					if (this.mUIAdvStageControl != null)
					{
						this.mUIAdvStageControl.SetStateRegionActivity(false);
					}
					if (this.mUIAdvPvPControl != null)
					{
						this.mUIAdvPvPControl.SetPvPRegionActivty(false);
					}
					if (this.mUIAdvEventControl != null)
					{
						this.mUIAdvEventControl.SetEventRegionActivity(true);
					}
				}
			}
			else
			{
				// Closing the list hides it, asks the listener to restore the map position,
				// re-enables all three regions, then closes open info dialogs, in that order.
				this.mUIAdvStageControl.SetStateListActivty(false);
				if (this._OnRestoreMapPosCallBack != null)
				{
					this._OnRestoreMapPosCallBack(base.gameObject);
				}
				if (this.mUIAdvStageControl != null)
				{
					this.mUIAdvStageControl.SetStateRegionActivity(true);
				}
				if (this.mUIAdvPvPControl != null)
				{
					this.mUIAdvPvPControl.SetPvPRegionActivty(true);
				}
				if (this.mUIAdvEventControl != null)
				{
					this.mUIAdvEventControl.SetEventRegionActivity(true);
				}
				if (this._CloseAllInfoDialogCallBack != null)
				{
					this._CloseAllInfoDialogCallBack(base.gameObject);
				}
			}
		}
		// Fires on every click, opened or closed, tagged "stage". openState is always passed as
		// false.
		if (this._OnClickFlagItemCallBack != null)
		{
			this._OnClickFlagItemCallBack(this.mTagAdvStateListState, this.Index, false, "stage");
		}
	}

	/// <summary>
	/// Mirror of OpenStageList for the event region: true shows the event region and list and hides
	/// the others, and false hides every region and both lists.
	/// </summary>
	public void OpenEventList(bool state = true)
	{
		if (state)
		{
			this.mTagAdvEventListState = true;
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventRegionActivity(true);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateRegionActivity(false);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.SetPvPRegionActivty(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventListActivty(true);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateListActivty(false);
			}
		}
		else
		{
			this.mTagAdvEventListState = false;
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventRegionActivity(false);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateRegionActivity(false);
			}
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.SetPvPRegionActivty(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventListActivty(false);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateListActivty(false);
			}
		}
	}

	/// <summary>
	/// Same toggle as OnClickStageFlagItem, but driven by the event control's flag and event list.
	/// An unassigned event control leaves the flag unchanged before the callback.
	/// </summary>
	private void OnClickEventFlagItem(GameObject obj)
	{
		if (this.mUIAdvEventControl != null)
		{
			this.mTagAdvEventListState = this.mUIAdvEventControl.mTagAdvEventListState;
			this.mTagAdvEventListState = !this.mTagAdvEventListState;
			if (this.mTagAdvEventListState)
			{
				if (this.mUIAdvEventControl != null)
				{
					this.mUIAdvEventControl.SetEventListActivty(true);
				}
				if (this.mUIAdvStageControl != null)
				{
					this.mUIAdvStageControl.SetStateListActivty(false);
				}
				// The region is chosen by the clicked object's component, not by the event list
				// that was opened. Clicking a PvP item can therefore open the event list while
				// showing only the PvP region.
				if (obj.GetComponent<UIAdvPvPItem>())
				{
					if (this.mUIAdvStageControl != null)
					{
						this.mUIAdvStageControl.SetStateRegionActivity(false);
					}
					if (this.mUIAdvEventControl != null)
					{
						this.mUIAdvEventControl.SetEventRegionActivity(false);
					}
					if (this.mUIAdvPvPControl != null)
					{
						this.mUIAdvPvPControl.SetPvPRegionActivty(true);
					}
				}
				else if (obj.GetComponent<UIAdvStageItem>())
				{
					if (this.mUIAdvPvPControl != null)
					{
						this.mUIAdvPvPControl.SetPvPRegionActivty(false);
					}
					if (this.mUIAdvEventControl != null)
					{
						this.mUIAdvEventControl.SetEventRegionActivity(false);
					}
					if (this.mUIAdvStageControl != null)
					{
						this.mUIAdvStageControl.SetStateRegionActivity(true);
					}
				}
				else if (obj.GetComponent<UIAdvEventItem>())
				{
					if (this.mUIAdvStageControl != null)
					{
						this.mUIAdvStageControl.SetStateRegionActivity(false);
					}
					if (this.mUIAdvPvPControl != null)
					{
						this.mUIAdvPvPControl.SetPvPRegionActivty(false);
					}
					if (this.mUIAdvEventControl != null)
					{
						this.mUIAdvEventControl.SetEventRegionActivity(true);
					}
				}
			}
			else
			{
				// Close path matches the stage handler: hide the list, restore the map position,
				// re-enable all regions, close dialogs.
				this.mUIAdvEventControl.SetEventListActivty(false);
				if (this._OnRestoreMapPosCallBack != null)
				{
					this._OnRestoreMapPosCallBack(base.gameObject);
				}
				if (this.mUIAdvStageControl != null)
				{
					this.mUIAdvStageControl.SetStateRegionActivity(true);
				}
				if (this.mUIAdvPvPControl != null)
				{
					this.mUIAdvPvPControl.SetPvPRegionActivty(true);
				}
				if (this.mUIAdvEventControl != null)
				{
					this.mUIAdvEventControl.SetEventRegionActivity(true);
				}
				if (this._CloseAllInfoDialogCallBack != null)
				{
					this._CloseAllInfoDialogCallBack(base.gameObject);
				}
			}
		}
		// Always reports the current event flag with the "event" tag.
		if (this._OnClickFlagItemCallBack != null)
		{
			this._OnClickFlagItemCallBack(this.mTagAdvEventListState, this.Index, false, "event");
		}
	}

	/// <summary>
	/// Only regions and the other lists change here: true shows the PvP region and hides the stage
	/// and event regions, and both lists are hidden in either case.
	/// </summary>
	public void OpenPvPList(bool state = true)
	{
		if (state)
		{
			this.mTagAdvPvPListState = true;
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.SetPvPRegionActivty(true);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateRegionActivity(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventRegionActivity(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventListActivty(false);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateListActivty(false);
			}
		}
		else
		{
			this.mTagAdvPvPListState = false;
			if (this.mUIAdvPvPControl != null)
			{
				this.mUIAdvPvPControl.SetPvPRegionActivty(false);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateRegionActivity(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventRegionActivity(false);
			}
			if (this.mUIAdvEventControl != null)
			{
				this.mUIAdvEventControl.SetEventListActivty(false);
			}
			if (this.mUIAdvStageControl != null)
			{
				this.mUIAdvStageControl.SetStateListActivty(false);
			}
		}
	}

	/// <summary>
	/// Toggles from the PvP control's flag. Opening hides both the stage and event lists, so no
	/// list is shown for PvP; only a region is focused before the clicked object is reported to the
	/// listener.
	/// </summary>
	private void OnClickPvPQuest(GameObject obj)
	{
		if (this.mUIAdvPvPControl != null)
		{
			this.mTagAdvPvPListState = this.mUIAdvPvPControl.mTagAdvPvPListState;
			this.mTagAdvPvPListState = !this.mTagAdvPvPListState;
			if (this.mTagAdvPvPListState)
			{
				if (this.mUIAdvEventControl != null)
				{
					this.mUIAdvEventControl.SetEventListActivty(false);
				}
				if (this.mUIAdvStageControl != null)
				{
					this.mUIAdvStageControl.SetStateListActivty(false);
				}
				if (obj.GetComponent<UIAdvPvPItem>())
				{
					if (this.mUIAdvStageControl != null)
					{
						this.mUIAdvStageControl.SetStateRegionActivity(false);
					}
					if (this.mUIAdvEventControl != null)
					{
						this.mUIAdvEventControl.SetEventRegionActivity(false);
					}
					if (this.mUIAdvPvPControl != null)
					{
						this.mUIAdvPvPControl.SetPvPRegionActivty(true);
					}
				}
				else if (obj.GetComponent<UIAdvStageItem>())
				{
					if (this.mUIAdvPvPControl != null)
					{
						this.mUIAdvPvPControl.SetPvPRegionActivty(false);
					}
					if (this.mUIAdvEventControl != null)
					{
						this.mUIAdvEventControl.SetEventRegionActivity(false);
					}
					if (this.mUIAdvStageControl != null)
					{
						this.mUIAdvStageControl.SetStateRegionActivity(true);
					}
				}
				else if (obj.GetComponent<UIAdvEventItem>())
				{
					if (this.mUIAdvStageControl != null)
					{
						this.mUIAdvStageControl.SetStateRegionActivity(false);
					}
					if (this.mUIAdvPvPControl != null)
					{
						this.mUIAdvPvPControl.SetPvPRegionActivty(false);
					}
					if (this.mUIAdvEventControl != null)
					{
						this.mUIAdvEventControl.SetEventRegionActivity(true);
					}
				}
				// Fires only on the opening path, after the regions have been set.
				if (this._OnClickPvPItemCallBack != null)
				{
					this._OnClickPvPItemCallBack(obj);
				}
			}
			else
			{
				// Closing restores the map position and all three regions, then closes info
				// dialogs. Unlike the stage and event handlers, it hides no list.
				if (this._OnRestoreMapPosCallBack != null)
				{
					this._OnRestoreMapPosCallBack(base.gameObject);
				}
				if (this.mUIAdvStageControl != null)
				{
					this.mUIAdvStageControl.SetStateRegionActivity(true);
				}
				if (this.mUIAdvPvPControl != null)
				{
					this.mUIAdvPvPControl.SetPvPRegionActivty(true);
					// This path writes the child's flag back to false, so the next click reads
					// false and opens again.
					this.mUIAdvPvPControl.mTagAdvPvPListState = false;
				}
				if (this.mUIAdvEventControl != null)
				{
					this.mUIAdvEventControl.SetEventRegionActivity(true);
				}
				if (this._CloseAllInfoDialogCallBack != null)
				{
					this._CloseAllInfoDialogCallBack(base.gameObject);
				}
			}
		}
		// Always fires with the "pvp" tag, after either path.
		if (this._OnClickFlagItemCallBack != null)
		{
			this._OnClickFlagItemCallBack(this.mTagAdvPvPListState, this.Index, false, "pvp");
		}
	}

	private void OpenAdvStageListDialogCallBack(GameObject obj)
	{
	}

	/// <summary>
	/// This and the two other close handlers below all forward only this page's gameObject to
	/// _OnRestoreMapPosCallBack. They change no region or list state.
	/// </summary>
	private void CloseAdvStageListDialogCallBack(GameObject obj)
	{
		if (this._OnRestoreMapPosCallBack != null)
		{
			this._OnRestoreMapPosCallBack(base.gameObject);
		}
	}

	private void OpenAdvPvPListDialogCallBack(GameObject obj)
	{
	}

	private void CloseAdvPvPListDialogCallBack(GameObject obj)
	{
		if (this._OnRestoreMapPosCallBack != null)
		{
			this._OnRestoreMapPosCallBack(base.gameObject);
		}
	}

	private void OpenAdvEventListDialogCallBack(GameObject obj)
	{
	}

	private void CloseAdvEventListDialogCallBack(GameObject obj)
	{
		if (this._OnRestoreMapPosCallBack != null)
		{
			this._OnRestoreMapPosCallBack(base.gameObject);
		}
	}
}
