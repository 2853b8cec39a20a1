/*
 * Switches the post-battle result screen between its panels and relays their button events. Awake
 * hides every panel and wires the PvE victory, boss victory and unlock panels' callbacks to this
 * component's forwarding methods. Each Open...View method then shows one result panel and hides
 * the other five. The forwarders pass each click on to the delegates the owner assigns. The unlock
 * role and unlock wisp panels are handled apart, and the result-view methods leave them as they
 * are.
 */
using UnityEngine;

public class UIGameRewardManager : MonoBehaviour 
{
	/// <summary>
	/// Shown with every result view except the PvE-or-event sunk view.
	/// </summary>
	public GameObject social_buttons_region;
	
	/// <summary>
	/// The six result panels; every show and hide of them below is null-checked, so a panel left
	/// unassigned is simply skipped there.
	/// </summary>
	public UIGameEventVictoryControl mUIGameEventVictoryControl;
	
	public UIGamePvEOrEventSunkControl mUIGamePvEOrEventSunkControl;
	
	public UIGamePvEVictoryControl mUIGamePvEVictoryControl;
	/// <summary>
	/// A second instance of the PvE victory type used for boss wins, kept separate so each can be
	/// shown alone.
	/// </summary>
	public UIGamePvEVictoryControl mUIGamePvEBossVictoryControl;
	
	public UIGamePvPSunkControl mUIGamePvPSunkControl;
	
	public UIGamePvPVictoryControl mUIGamePvPVictoryControl;
	
	public UIGameUnlockRoleControl mUIGameUnlockRoleControl;
	
	public UIGameUnlockWispControl mUIGameUnlockWispControl;
	
	public GameObject mPvPDockButtonObject;
	public GameObject mPvPAdventureButtonObject;
	public GameObject mPvPNextButtonObject;
	
	public GameObject mPveDockButtonObject;
	public GameObject mPveAdventureButtonObject;
	public GameObject mPveAgainButtonObject;
	public GameObject mPveNextButtonObject;
	
	public GameObject mPveBossDockButtonObject;
	public GameObject mPveBossAdventureButtonObject;
	public GameObject mPveBossAgainButtonObject;
	public GameObject mPveBossNextButtonObject;
	
	public GameObject mEventDockButtonObject;
	public GameObject mEventAdventureButtonObject;
	public GameObject mEventAgainButtonObject;
	
	public GameObject mPvPSunkDockButtonObject;
	public GameObject mPvPSunkAdventureButtonObject;
	public GameObject mPvPSunAgainButtonObject;
	
	public GameObject mPESunkDockButtonObject;
	public GameObject mPESunkAdventureButtonObject;
	public GameObject mPESunAgainButtonObject;
	
	/// <summary>
	/// Delegates set by the owner; while one is null, the matching click does nothing.
	/// </summary>
	[HideInInspector]
	public PririVia.ObjDelegate _OnClickCombineButtonCallBack;
	[HideInInspector]
	public PririVia.ObjDelegate _OnClickFriendRequestButtonCallBack;
	[HideInInspector]
	public PririVia.ObjDelegate _OnClickFriendRequestCancelButtonCallBack;
	[HideInInspector]
	public PririVia.ObjDelegate _OnOpenRewardItemInfoCallBack;
	[HideInInspector]
	public PririVia.ObjDelegate _OnClickNextButtonCallBack;
	[HideInInspector]
	public PririVia.ObjDelegate _OnClickAgainButtonCallBack;
	[HideInInspector]
	public PririVia.ObjDelegate _OnClickAdventureButtonCallBack;
	[HideInInspector]
	public PririVia.ObjDelegate _OnClickDockButtonCallBack;
	[HideInInspector]
	public PririVia.ObjDelegate _OnClickUnlockRoleCloseButtonCallBack;
	[HideInInspector]
	public PririVia.ObjDelegate _OnClickUnlockWispCloseButtonCallBack;
	[HideInInspector]
	public PririVia.ObjDelegate _OnClickLockBoxRegionCallBack;
	
	/// <summary>
	/// Hides every panel so that none is visible until an Open...View call picks one.
	/// </summary>
	private void Awake()
	{
		if(mUIGameEventVictoryControl != null)
		{
			mUIGameEventVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEOrEventSunkControl != null)
		{
			mUIGamePvEOrEventSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEVictoryControl != null)
		{
			mUIGamePvEVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPSunkControl != null)
		{
			mUIGamePvPSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPVictoryControl != null)
		{
			mUIGamePvPVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGameUnlockRoleControl != null)
		{
			mUIGameUnlockRoleControl.gameObject.SetActive(false);
		}
		
		if(mUIGameUnlockWispControl != null)
		{
			mUIGameUnlockWispControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEBossVictoryControl != null)
		{
			mUIGamePvEBossVictoryControl.gameObject.SetActive(false);
		}
		
		// Unlike the null-checked boss panel, the PvE victory panel and both unlock panels are
		// dereferenced here without a check, so they must be assigned or Awake throws
		// NullReferenceException.
		mUIGamePvEVictoryControl._OnClickCombineButtonCallBack = OnClickCombineButtonCallBack;
		mUIGamePvEVictoryControl._OnOpenRewardItemInfoCallBack = OnOpenRewardItemInfoCallBack;
		mUIGamePvEVictoryControl._OnClickFriendRequestButtonCallBack = OnClickFriendRequestButtonCallBack;
		mUIGamePvEVictoryControl._OnClickFriendRequestCancelButtonCallBack = OnClickFriendRequestCancelButtonCallBack;
		if(mUIGamePvEBossVictoryControl != null)
		{
			mUIGamePvEBossVictoryControl._OnClickCombineButtonCallBack = OnClickCombineButtonCallBack;
			mUIGamePvEBossVictoryControl._OnOpenRewardItemInfoCallBack = OnOpenRewardItemInfoCallBack;
			mUIGamePvEBossVictoryControl._OnClickFriendRequestButtonCallBack = OnClickFriendRequestButtonCallBack;
			mUIGamePvEBossVictoryControl._OnClickFriendRequestCancelButtonCallBack = OnClickFriendRequestCancelButtonCallBack;
		}
		
		// Closing an unlock panel routes through this manager; the panel deactivates itself only
		// after this callback returns.
		mUIGameUnlockRoleControl._OnClickCloseButtonCallBack = OnClickUnlockRoleCloseButton;
		
		mUIGameUnlockWispControl._OnClickCloseButtonCallBack = OnClickUnlockWispCloseButton;
	}
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	/// <summary>
	/// Each Open...View method sets the same six panels, so opening one never leaves a previous
	/// result panel visible; the unlock panels keep whatever state they had.
	/// </summary>
	public void OpenGameEventVictoryView()
	{
		if(mUIGameEventVictoryControl != null)
		{
			mUIGameEventVictoryControl.gameObject.SetActive(true);
		}
		
		if(mUIGamePvEBossVictoryControl != null)
		{
			mUIGamePvEBossVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEOrEventSunkControl != null)
		{
			mUIGamePvEOrEventSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEVictoryControl != null)
		{
			mUIGamePvEVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPSunkControl != null)
		{
			mUIGamePvPSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPVictoryControl != null)
		{
			mUIGamePvPVictoryControl.gameObject.SetActive(false);
		}
		
		if(social_buttons_region != null)
		{
			social_buttons_region.SetActive(true);
		}
	}
	
	/// <summary>
	/// The only result view that hides the social buttons.
	/// </summary>
	public void OpenGamePvEOrEventSunkView()
	{
		if(mUIGameEventVictoryControl != null)
		{
			mUIGameEventVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEOrEventSunkControl != null)
		{
			mUIGamePvEOrEventSunkControl.gameObject.SetActive(true);
		}
		
		if(mUIGamePvEBossVictoryControl != null)
		{
			mUIGamePvEBossVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEVictoryControl != null)
		{
			mUIGamePvEVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPSunkControl != null)
		{
			mUIGamePvPSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPVictoryControl != null)
		{
			mUIGamePvPVictoryControl.gameObject.SetActive(false);
		}
		
		if(social_buttons_region != null)
		{
			social_buttons_region.SetActive(false);
		}
	}
	
	public void OpenGamePvEVictoryView()
	{
		if(mUIGameEventVictoryControl != null)
		{
			mUIGameEventVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEOrEventSunkControl != null)
		{
			mUIGamePvEOrEventSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEVictoryControl != null)
		{
			mUIGamePvEVictoryControl.gameObject.SetActive(true);
		}
		
		if(mUIGamePvEBossVictoryControl != null)
		{
			mUIGamePvEBossVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPSunkControl != null)
		{
			mUIGamePvPSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPVictoryControl != null)
		{
			mUIGamePvPVictoryControl.gameObject.SetActive(false);
		}
		
		if(social_buttons_region != null)
		{
			social_buttons_region.SetActive(true);
		}
	}
	
	/// <summary>
	/// Shows the boss variant and hides the regular PvE victory panel, so the two never appear
	/// together.
	/// </summary>
	public void OpenGamePvEBossVictoryView()
	{
		if(mUIGameEventVictoryControl != null)
		{
			mUIGameEventVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEOrEventSunkControl != null)
		{
			mUIGamePvEOrEventSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEBossVictoryControl != null)
		{
			mUIGamePvEBossVictoryControl.gameObject.SetActive(true);
		}
		
		if(mUIGamePvEVictoryControl != null)
		{
			mUIGamePvEVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPSunkControl != null)
		{
			mUIGamePvPSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPVictoryControl != null)
		{
			mUIGamePvPVictoryControl.gameObject.SetActive(false);
		}
		
		if(social_buttons_region != null)
		{
			social_buttons_region.SetActive(true);
		}
	}
	
	/// <summary>
	/// Unlike the PvE-or-event defeat view, the PvP defeat view keeps the social buttons visible.
	/// </summary>
	public void OpenGamePvPSunkView()
	{
		if(mUIGameEventVictoryControl != null)
		{
			mUIGameEventVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEOrEventSunkControl != null)
		{
			mUIGamePvEOrEventSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEVictoryControl != null)
		{
			mUIGamePvEVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEBossVictoryControl != null)
		{
			mUIGamePvEBossVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPSunkControl != null)
		{
			mUIGamePvPSunkControl.gameObject.SetActive(true);
		}
		
		if(mUIGamePvPVictoryControl != null)
		{
			mUIGamePvPVictoryControl.gameObject.SetActive(false);
		}
		
		if(social_buttons_region != null)
		{
			social_buttons_region.SetActive(true);
		}
	}
	
	public void OpenGamePvPVictoryView()
	{
		if(mUIGameEventVictoryControl != null)
		{
			mUIGameEventVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEOrEventSunkControl != null)
		{
			mUIGamePvEOrEventSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEVictoryControl != null)
		{
			mUIGamePvEVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvEBossVictoryControl != null)
		{
			mUIGamePvEBossVictoryControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPSunkControl != null)
		{
			mUIGamePvPSunkControl.gameObject.SetActive(false);
		}
		
		if(mUIGamePvPVictoryControl != null)
		{
			mUIGamePvPVictoryControl.gameObject.SetActive(true);
		}
		
		if(social_buttons_region != null)
		{
			social_buttons_region.SetActive(true);
		}
	}
	
	/// <summary>
	/// Opening either unlock panel hides the other, so at most one is visible after an open call;
	/// each close method hides only its own panel.
	/// </summary>
	public void OpenGameUnlockRoleView()
	{
		if(mUIGameUnlockRoleControl != null)
		{
			mUIGameUnlockRoleControl.gameObject.SetActive(true);
		}
		
		if(mUIGameUnlockWispControl != null)
		{
			mUIGameUnlockWispControl.gameObject.SetActive(false);
		}
	}
	
	public void CloseGameUnlockRoleView()
	{
		if(mUIGameUnlockRoleControl != null)
		{
			mUIGameUnlockRoleControl.gameObject.SetActive(false);
		}
	}
	
	public void OpenGameUnlockWispView()
	{
		if(mUIGameUnlockRoleControl != null)
		{
			mUIGameUnlockRoleControl.gameObject.SetActive(false);
		}
		
		if(mUIGameUnlockWispControl != null)
		{
			mUIGameUnlockWispControl.gameObject.SetActive(true);
		}
	}
	
	public void CloseGameUnlockWispView()
	{
		if(mUIGameUnlockWispControl != null)
		{
			mUIGameUnlockWispControl.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// These first four forwarders pass on the object received from the child panel unchanged.
	/// </summary>
	public void OnClickCombineButtonCallBack(GameObject obj)
	{
		if(_OnClickCombineButtonCallBack != null)
		{
			_OnClickCombineButtonCallBack( obj );
		}
	}
	
	public void OnClickFriendRequestButtonCallBack(GameObject obj)
	{
		if(_OnClickFriendRequestButtonCallBack != null)
		{
			_OnClickFriendRequestButtonCallBack( obj );
		}
	}
	
	public void OnClickFriendRequestCancelButtonCallBack(GameObject obj)
	{
		if(_OnClickFriendRequestCancelButtonCallBack != null)
		{
			_OnClickFriendRequestCancelButtonCallBack( obj );
		}
	}
	
	public void OnOpenRewardItemInfoCallBack(GameObject obj)
	{
		if(_OnOpenRewardItemInfoCallBack != null)
		{
			_OnOpenRewardItemInfoCallBack( obj );
		}
	}
	
	/// <summary>
	/// From here on, the forwarders ignore obj and pass this manager's own gameObject, so a handler
	/// cannot tell from the argument which button was clicked.
	/// </summary>
	public void OnClickNextButton(GameObject obj)
	{
		if(this._OnClickNextButtonCallBack != null)
		{
			this._OnClickNextButtonCallBack(this.gameObject);
		}
	}
	
	public void OnClickAgainButton(GameObject obj)
	{
		if(this._OnClickAgainButtonCallBack != null)
		{
			this._OnClickAgainButtonCallBack(this.gameObject);
		}
	}
	
	public void OnClickAdventureButton(GameObject obj)
	{
		if(this._OnClickAdventureButtonCallBack != null)
		{
			this._OnClickAdventureButtonCallBack(this.gameObject);
		}
	}
	
	public void OnClickDockButton(GameObject obj)
	{
		if(this._OnClickDockButtonCallBack != null)
		{
			this._OnClickDockButtonCallBack(this.gameObject);
		}
	}
	
	/// <summary>
	/// Wired in Awake as the unlock role panel's close callback; it runs before that panel hides
	/// itself.
	/// </summary>
	public void OnClickUnlockRoleCloseButton(GameObject obj)
	{
		if(this._OnClickUnlockRoleCloseButtonCallBack != null)
		{
			this._OnClickUnlockRoleCloseButtonCallBack(this.gameObject);
		}
	}
	
	/// <summary>
	/// Wired in Awake as the unlock wisp panel's close callback; the wisp panel's equip callback is
	/// not routed through here.
	/// </summary>
	public void OnClickUnlockWispCloseButton(GameObject obj)
	{
		if(this._OnClickUnlockWispCloseButtonCallBack != null)
		{
			this._OnClickUnlockWispCloseButtonCallBack(this.gameObject);
		}
	}
	
	/// <summary>
	/// Like the other forwarders, this does nothing unless _OnClickLockBoxRegionCallBack has been
	/// set.
	/// </summary>
	public void OnClickLockBoxRegion(GameObject obj)
	{
		if(this._OnClickLockBoxRegionCallBack != null)
		{
			this._OnClickLockBoxRegionCallBack(this.gameObject);
		}
	}
}
