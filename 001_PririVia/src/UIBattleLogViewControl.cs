/*
 * Drives a battle log panel with defence and attacks tabs that share one LoopListManager. Tab
 * clicks swap the two active/inactive sprite pairs and then notify callback fields set by the
 * panel's owner. Row buttons pass their parent object on, so those callbacks receive the list row
 * rather than the button. Start hides the break-treaty dialog and routes its continue button
 * through this class. InitData opens on the defence tab.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIBattleLogViewControl : MonoBehaviour
{
	public LoopListManager mLoopListManager;
	public UIBreakTreatyInfoControl mBreakTreatyInfoControl;
	
	public UILabel ugc_build_bar02_title_label;
	public UILabel ugc_build_bar02_attacks_title_label;
	public UILabel ugc_build_bar02_defence_title_label;
	
	public PririVia.ObjDelegate _OnClickAttackContinueButtonCallBack;
	
	public GameObject ugc_defence_active_sprite;
	public GameObject ugc_defence_inactive_sprite;
	public PririVia.ObjDelegate _OnClickDefenceTabButtonCallBack;
	
	public GameObject ugc_attacks_active_sprite;
	public GameObject ugc_attacks_inactive_sprite;
	public PririVia.ObjDelegate _OnClickAttacksTabButtonCallBack;
	
	public PririVia.ObjDelegate _OnClickRevengeButtonCallBack;
	public PririVia.ObjDelegate _OnClickReplayButtonCallBack;
	public PririVia.ObjDelegate _OnClickSaveReplayButtonCallBack;
	
	
	public PririVia.ObjDelegate _OnClickCloseButtonCallBack;
	// Use this for initialization
	void  Start ()
	{
		// After this, the owner only needs to set _OnClickAttackContinueButtonCallBack to hear the
		// dialog's continue button, because the dialog's click is chained through
		// OnClickAttackContinueButtonCallBack.
		if( mBreakTreatyInfoControl != null )
		{
			mBreakTreatyInfoControl.Hide();
			mBreakTreatyInfoControl._OnClickAttackContinueButtonCallBack = OnClickAttackContinueButtonCallBack;
		}
	}
	
	// Update is called once per frame
	void  Update ()
	{
	
	}
	
	public void InitData()
	{
		// The panel's own gameObject is passed as the clicked object, so the defence callback
		// fires as if the tab had been pressed.
		OnClickDefenceTabButton(gameObject);
	}
	
	public void OpenAttackContinueDialog()
	{
		if( mBreakTreatyInfoControl != null )
		{
			mBreakTreatyInfoControl.OpenBreakTreatyInfoDialog();
		}
	}
	public void OnClickAttackContinueButtonCallBack(GameObject obj)
	{
		if( _OnClickAttackContinueButtonCallBack != null )
		{
			_OnClickAttackContinueButtonCallBack(obj);
		}
	}
	
	public void OpenAttacksLogListView(List<BattleLogData> battleLogDataList)
	{
		if( mLoopListManager != null )
		{
			// ShowLoopList takes an ArrayList, so the typed list's elements are added to a new
			// one. Centering is switched off before every show.
			ArrayList arrayList = new ArrayList();
			arrayList.AddRange(battleLogDataList);
			mLoopListManager.mCanGoCenter = false;
			mLoopListManager.ShowLoopList( arrayList, false,1);
		}
	}
	
	/// <summary>
	/// Both tabs fill the same LoopListManager, so whichever Open call runs last decides which log
	/// is on screen.
	/// </summary>
	public void OpenDefenceLogListView(List<BattleLogData> battleLogDataList)
	{
		if( mLoopListManager != null )
		{
			ArrayList arrayList = new ArrayList();
			arrayList.AddRange(battleLogDataList);
			mLoopListManager.mCanGoCenter = false;
			mLoopListManager.ShowLoopList( arrayList, false, 1 );
		}
	}
	
	
	/// <summary>
	/// Each tab handler puts the two tabs' sprite pairs in opposite states, skips any null sprite,
	/// then calls its callback.
	/// </summary>
	public void OnClickDefenceTabButton(GameObject obj)
	{
		if( ugc_defence_active_sprite != null )
		{
			ugc_defence_active_sprite.SetActive(false);
		}
		
		if( ugc_defence_inactive_sprite != null )
		{
			ugc_defence_inactive_sprite.SetActive(true);
		}
		
		if( ugc_attacks_active_sprite != null )
		{
			ugc_attacks_active_sprite.SetActive(true);
		}
		
		if( ugc_attacks_inactive_sprite != null )
		{
			ugc_attacks_inactive_sprite.SetActive(false);
		}
		
		if( _OnClickDefenceTabButtonCallBack != null )
		{
			_OnClickDefenceTabButtonCallBack(obj);
		}
	}
	
	public void  OnClickAttacksTabButton(GameObject obj)
	{
	
		if( ugc_defence_active_sprite != null )
		{
			ugc_defence_active_sprite.SetActive(true);
		}
		
		if( ugc_defence_inactive_sprite != null )
		{
			ugc_defence_inactive_sprite.SetActive(false);
		}
		
		if( ugc_attacks_active_sprite != null )
		{
			ugc_attacks_active_sprite.SetActive(false);
		}
		
		if( ugc_attacks_inactive_sprite != null )
		{
			ugc_attacks_inactive_sprite.SetActive(true);
		}
		
		if( _OnClickAttacksTabButtonCallBack != null )
		{
			_OnClickAttacksTabButtonCallBack(obj);
		}
	}
	
	/// <summary>
	/// The button is expected to sit directly under its row object. Nothing is forwarded if obj or
	/// its parent is null.
	/// </summary>
	public void OnClickRevengeButton( GameObject obj)
	{
		if( obj != null && obj.transform.parent != null )
		{
			if( _OnClickRevengeButtonCallBack != null )
			{
				_OnClickRevengeButtonCallBack(obj.transform.parent.gameObject);
			}
		}
	}
	
	/// <summary>
	/// Same parent lookup as the revenge button, so the replay callback gets the row object.
	/// </summary>
	public void OnClickReplayButton( GameObject obj)
	{
		if( obj != null && obj.transform.parent != null )
		{
			if( _OnClickReplayButtonCallBack != null )
			{
				_OnClickReplayButtonCallBack(obj.transform.parent.gameObject);
			}
		}
	}
	
	/// <summary>
	/// Same parent lookup, passing the row object to the save-replay callback.
	/// </summary>
	public void OnClickSaveReplayButton( GameObject obj)
	{
		if( obj != null && obj.transform.parent != null )
		{
			if( _OnClickSaveReplayButtonCallBack != null )
			{
				_OnClickSaveReplayButtonCallBack(obj.transform.parent.gameObject);
			}
		}
	}
	
	
	
	/// <summary>
	/// Wired by Start to the break-treaty dialog as well as usable directly; it does nothing while
	/// no callback is set.
	/// </summary>
	public void OnClickCloseButtonCallBack(GameObject obj)
	{
		if( _OnClickCloseButtonCallBack != null )
		{
			_OnClickCloseButtonCallBack(obj);
		}
	}
}
