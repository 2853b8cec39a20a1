//------------------------------------------------------------
// File : UIAdventurePlayDialogControl.cs
// Desc : interface of adventure mode
// Date : 2013-6-27 10:20:13
//------------------------------------------------------------

using System.Collections.Generic;
using UnityEngine;
using PririVia;
#region UIAdventurePlayDialogControl class
/// <summary>
/// Switches between the stage list, stage details, event list and event details regions, and passes
/// button clicks to delegate fields set by the owner of the dialog; most handlers only relay the
/// clicked object.
/// </summary>
public class UIAdventurePlayDialogControl : MonoBehaviour
{
	public PririVia.ObjDelegate _MoreHelpTimeFinishCallBack;
	public GameObject adventure_stage_list_region;
	public GameObject adventure_level_details_region;
	public UIAdventureStageListControl   mAdventureStageListControl;
	public UIAdventureLevelDetailsControl mAdventureLevelDetailsControl;

	public BoxCollider       mPreMapButtonBox;
	public UISprite          mPreMapButtonSprite;
	public BoxCollider       mNextMapButtonBox;
	public UISprite          mNextButtonSprite;

	public PririVia.ObjDelegate _OnClickStageEnterButtonCallBack;
	public PririVia.ObjDelegate _OnClickStageListCloseButtonCallBack;
	public PririVia.ObjDelegate _OnClickLevelDetailsCloseButtonCallBack;
	public PririVia.ObjDelegate _OnClickSelectedAllyButtonCallBack;
	
	
	/// <summary>
	/// Ally row selected at present, or null; OnSelectedHelperObject keeps it and
	/// OnClickSelectedAllyButton passes it on.
	/// </summary>
	UnityEngine.GameObject mCurrSelectedHeplerObject;

	/// <summary>
	/// Refilled on each selection tap, not kept from earlier taps.
	/// </summary>
	UIShipHelper[]           mShipHelperList;

	public PririVia.ObjDelegate _OnClickStagePickAFriendButtonCallBack;
	public PririVia.ObjDelegate _OnClickPreMapRegionCallBack;
	public PririVia.ObjDelegate _OnClickNextMapRegionCallBack;

	#region temp event data
	/// <summary>
	/// Event regions and controls; the open methods show one region and hide the others.
	/// </summary>
	public GameObject adventure_event_details_region;
	public GameObject adventure_event_list_region;
	
	public UIAdventureEventDetailsControl mAdventureEventDetailsRegion;
	public UIAdventureEventListControl mAdventureEventListRegion;

	public PririVia.ObjDelegate _OnClickEventEnterButtonCallBack;
	public PririVia.ObjDelegate _OnClickEventListCloseButtonCallBack;
	public PririVia.ObjDelegate _OnClickEventLevelDetailsCloseButtonCallBack;
	public PririVia.ObjDelegate _OnClickEventSelectedAllyButtonCallBack;
	
	public PririVia.ObjDelegate _OnClickEventPickAFriendButtonCallBack;
	public PririVia.ObjDelegate _OnClickEventDiffEnterButtonCallBack;

	#endregion

	// Use this for initialization
	void Start () 
    {
	}

	// Update is called once per frame
	void Update () 
    {
	
	}
	#region
	/// <summary>
	/// Shows only the stage list region, fills it, then sets the map arrow buttons. A null
	/// mStageData leaves the arrow buttons as they were.
	/// </summary>
	public void OpenStageListDialog(PririVia.StagePageData mStageData, List<PririVia.StageData> stageList,string stageName = "",uint allStar = 0)
	{
		if(adventure_stage_list_region != null)
			adventure_stage_list_region.gameObject.SetActive(true);

		if(adventure_level_details_region != null)
			adventure_level_details_region.gameObject.SetActive(false);

		if(adventure_event_details_region != null)
			adventure_event_details_region.gameObject.SetActive(false);

		if(adventure_event_list_region != null)
			adventure_event_list_region.gameObject.SetActive(false);
		
		if(mAdventureStageListControl != null)
			mAdventureStageListControl.OpenStageListDialog(stageList,stageName,allStar);
		
		if(mStageData != null)
		{
			// An available previous map enables the collider and uses "BtnTextXLInactive";
			// otherwise the collider is disabled so taps are ignored, and "BtnTextXLOff" is shown.
			if(mStageData.canOpenPreMapList)
			{
				if(mPreMapButtonBox != null)
					mPreMapButtonBox.enabled = true;
				
				if(mPreMapButtonSprite != null)
					mPreMapButtonSprite.spriteName = "BtnTextXLInactive";
			}
			else
			{
				if(mPreMapButtonBox != null)
					mPreMapButtonBox.enabled = false;
				
				if(mPreMapButtonSprite != null)
					mPreMapButtonSprite.spriteName = "BtnTextXLOff";
			}
			
			// The next-map arrow follows the same rule as the previous-map arrow.
			if(mStageData.canOpenNextMapList)
			{
				if(mNextMapButtonBox != null)
					mNextMapButtonBox.enabled = true;
				
				if(mNextButtonSprite != null)
					mNextButtonSprite.spriteName = "BtnTextXLInactive";
			}
			else
			{
				if(mNextMapButtonBox != null)
					mNextMapButtonBox.enabled = false;
				
				if(mNextButtonSprite != null)
					mNextButtonSprite.spriteName = "BtnTextXLOff";
			}
		}
	}

	/// <summary>
	/// The callback receives the parent of the clicked object, not the button itself; a click with
	/// no object or no parent is dropped.
	/// </summary>
	public void OnClickStageEnterButton(GameObject obj)
	{
		Transform temp = null;
		if(obj == null || (temp = obj.transform.parent) == null)
			return;

		if(_OnClickStageEnterButtonCallBack != null)
			_OnClickStageEnterButtonCallBack(temp.gameObject);
	}

	public void OnClickStageListCloseButton(GameObject obj)
	{
		// The region is hidden before the listener is told, so the listener sees it already
		// closed.
		if(adventure_stage_list_region != null)
			adventure_stage_list_region.gameObject.SetActive(false);

		if(_OnClickStageListCloseButtonCallBack != null)
			_OnClickStageListCloseButtonCallBack(obj);
	}

	/// <summary>
	/// Shows stage details without hiding the stage list region.
	/// </summary>
	public void OpenStageInfoDialog(PririVia.StageData stageData)
	{
		if(adventure_level_details_region != null)
			adventure_level_details_region.gameObject.SetActive(true);
				
		if(mAdventureLevelDetailsControl != null)
			mAdventureLevelDetailsControl.OpenStageInfoDialog(stageData);
	}

	/// <summary>
	/// Passes null instead of the clicked object and does not hide the details region itself.
	/// </summary>
	public void OnClickLevelDetailsCloseButton(GameObject obj)
	{
		if(_OnClickLevelDetailsCloseButtonCallBack != null)
			_OnClickLevelDetailsCloseButtonCallBack(null);
	}

	/// <summary>
	/// The callback gets the current selection, which is null when no ally row is selected.
	/// </summary>
	public void OnClickSelectedAllyButton(GameObject obj)
	{
		if(_OnClickSelectedAllyButtonCallBack != null)
			_OnClickSelectedAllyButtonCallBack(mCurrSelectedHeplerObject);
	}
	
	/// <summary>
	/// Acts as a toggle: tapping an unselected row selects it and deselects the rest; tapping the
	/// selected row, or an object not among the rows, deselects all and clears the selection.
	/// Example: rows A and B with A selected; tapping A fails the match, so both are set false and
	/// the selection is cleared.
	/// </summary>
	void OnSelectedHelperObject(GameObject obj)
	{
		if(obj == null)
			return;

		// The ally list makes its rows anew each time it is shown, so they are looked up at each tap.
		mShipHelperList = gameObject.GetComponentsInChildren<UIShipHelper>();

		if(mShipHelperList == null || mShipHelperList.Length <= 0)
			return;

		// True only when this tap made a new selection; false sends the rows through the reset
		// loop below.
		bool needClearCurrHelper= false;
		for(int i = 0; i < mShipHelperList.Length; i++)
		{
			if(mShipHelperList[i] != null )
			{
				if(mShipHelperList[i].gameObject == obj && mCurrSelectedHeplerObject != obj)
				{	
					mCurrSelectedHeplerObject = obj;
					mShipHelperList[i].SetHeplerSelectedState(true);
					
					needClearCurrHelper = true;
				}
				else
					mShipHelperList[i].SetHeplerSelectedState(false);
			}
		}
		
		if(!needClearCurrHelper)
		{
			// Besides clearing the selection, each row is reset to its default look.
			mCurrSelectedHeplerObject = null;
			for(int i = 0; i < mShipHelperList.Length; i++)
			{
				if(mShipHelperList[i] != null )
					mShipHelperList[i].DisplayHelperSelectedToDefault();
			}
		}
	}

	/// <summary>
	/// Relays the clicked object unchanged; the map region handlers below do the same.
	/// </summary>
	public void OnClickStagePickAFriendButton(GameObject obj)
	{		
		if(_OnClickStagePickAFriendButtonCallBack != null)
			_OnClickStagePickAFriendButtonCallBack(obj);
	}
	
	public void OnClickPreMapRegion(GameObject obj)
	{
		if(_OnClickPreMapRegionCallBack != null)
			_OnClickPreMapRegionCallBack(obj);
	}
	
	public void OnClickNextMapRegion(GameObject obj)
	{
		if(_OnClickNextMapRegionCallBack != null)
			_OnClickNextMapRegionCallBack(obj);
	}
	#endregion

	#region
    /// <summary>
    /// Event counterpart of OpenStageListDialog: shows only the event list region, with "Event
    /// Island" as the default title.
    /// </summary>
    public void OpenEventListDialog(List<PririVia.EventData> events, uint allStar = 0, string eventTitle = "Event Island")
    {
		if(adventure_stage_list_region != null)
			adventure_stage_list_region.gameObject.SetActive(false);

		if(adventure_level_details_region != null)
			adventure_level_details_region.gameObject.SetActive(false);

		if(adventure_event_details_region != null)
			adventure_event_details_region.gameObject.SetActive(false);

		if(adventure_event_list_region != null)
			adventure_event_list_region.gameObject.SetActive(true);

		if(mAdventureEventListRegion != null)
			mAdventureEventListRegion.OpenEventListDialog(events,allStar,eventTitle);
    }

	/// <summary>
	/// A null object is ignored; unlike the stage enter button, the clicked object itself is passed
	/// on.
	/// </summary>
	public void OnClickEventEnterButton(GameObject obj)
	{
		if(obj  == null)
			return;
		
	    if(_OnClickEventEnterButtonCallBack != null)
			_OnClickEventEnterButtonCallBack(obj);
	}
	
	public void OnClickEventListCloseButton(GameObject obj)
	{
		
		// Hides the event list before telling the listener.
		if(adventure_event_list_region != null)
			adventure_event_list_region.gameObject.SetActive(false);
		
		if(_OnClickEventListCloseButtonCallBack != null)
			_OnClickEventListCloseButtonCallBack(obj);
	}

    /// <summary>
    /// Shows event details without hiding the event list; the event data and friends are passed to
    /// the details control.
    /// </summary>
    public void OpenEventInfoDialog( PririVia.EventData eventData, List<PlayerData> friends,List<UserObject> userList)
	{
		if(adventure_event_details_region != null)
			adventure_event_details_region.gameObject.SetActive(true);

        if (mAdventureEventDetailsRegion != null)
            mAdventureEventDetailsRegion.OpenEventInfoDialog(eventData,friends);
	}
	
	public void OnClickEventLevelDetailsCloseButton(GameObject obj)
	{
		// Unlike the stage details close handler, this hides its region itself and passes the
		// clicked object.
		if(adventure_event_details_region != null)
			adventure_event_details_region.gameObject.SetActive(false);
		
		if(_OnClickEventLevelDetailsCloseButtonCallBack != null)
			_OnClickEventLevelDetailsCloseButtonCallBack(obj);
	}
	
	/// <summary>
	/// Walks two levels up and passes the grandparent of the clicked object; it stops silently if
	/// either parent is missing.
	/// </summary>
	public void OnClickSelectedEventAllyButton(GameObject obj)
	{
		Transform temp = null;
		if(obj == null || (temp = obj.transform.parent) == null)
			return;

		if(temp.parent == null)
			return;

		temp = temp.parent;
		if(_OnClickEventSelectedAllyButtonCallBack != null)
			_OnClickEventSelectedAllyButtonCallBack(temp.gameObject);
	}
	public void OnClickEventPickAFriendButton(GameObject obj)
	{
		if(_OnClickEventPickAFriendButtonCallBack != null)
			_OnClickEventPickAFriendButtonCallBack(obj);
	}
	
	/// <summary>
	/// Relays the clicked object unchanged.
	/// </summary>
	public void OnClickEventDiffEnterButton(GameObject obj)
	{
		if(_OnClickEventDiffEnterButtonCallBack != null)
			_OnClickEventDiffEnterButtonCallBack(obj);
	}
	#endregion
}

#endregion
