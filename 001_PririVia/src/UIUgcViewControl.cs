/*
 * Drives a building-management UI made of six panels: a bottom button bar, three build bars, an
 * info bar and an upgrade bar. Awake resolves every panel by node name, hides them all and fills
 * the tab labels with localized strings, so it must run before any Open method. Public Open
 * methods show one panel, hide the others and fill labels, icons and sliders from a
 * UgcBuildingInfo. Private click handlers forward to public delegate fields set by the owner,
 * passing either the clicked object or the building stored by the last Open call.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using FireEngine;
using PririVia;
using static PririVia.EnumDef;


public class UIUgcViewControl : MonoBehaviour {

	// Delegate
	public ObjDelegate _OnClickCloseButtonCallBack;

	// Window Panel
	private Transform mUgcBottomBar;
	/// <summary>
	/// Panel roots resolved once in Awake; nearly every later show or hide first checks for null,
	/// so a missing node is skipped rather than throwing.
	/// </summary>
	private Transform mUgcBuildBar01;
	private Transform mUgcBuildBar02;
	private Transform mUgcBuildBar03;
	private Transform mUgcBuildInfoBar;
	private Transform mUgcBuildUpgradeBar;

	// Child Panel
	private UIGrid  mUgcBottomButtonsListRegion;
	private Transform mUgc02BottomBuildCollectButton;
	private Transform mUgc04BottomBuildSpeedButton;
	private Transform mUgc05BottomBuildStopButton;

	// CallBack
	public ObjectDelegate _OnClickBottomInformationButtonCallBack;
	/// <summary>
	/// These bottom-bar callbacks receive mSelectedBuildingInfo, not the clicked object.
	/// </summary>
	public ObjectDelegate _OnClickBottomCollectButtonCallBack;
	public ObjectDelegate _OnClickBottomUpgradeButtonCallBack;
	public ObjectDelegate _OnClickBottomSpeedButtonCallBack;
	public ObjectDelegate _OnClickBottomStopButtonCallBack;
	public ObjDelegate _OnClickUpgradeSkillButtonCallBack;

	/// <summary>
	/// Tab callbacks receive the parent of the clicked object, not the object itself.
	/// </summary>
	public ObjDelegate _OnClickBuildBar01DefenceButtonCallBack;
	public ObjDelegate _OnClickBuildBar01ProductionButtonCallBack;
	public ObjDelegate _OnClickBuildBar01GuardsButtonCallBack;

	/// <summary>
	/// Set to a localized defence title in Awake and replaced by the title argument each time
	/// OpenBuildBar02ItemList runs.
	/// </summary>
	private UILabel mUgcBuildBar02TitleLabel;
	public ObjDelegate _OnClickBuildBar02ListItemButtonCallBack;

	public ObjDelegate _OnClickBuildBar03DialogButtonCallBack;

	// Information Window

	// Attribute Bar
	private UISlider mBuildInfoAttackSlider;
	/// <summary>
	/// Info-bar sliders; each value is a stat divided by its maximum, so a full bar means the stat
	/// has reached that maximum.
	/// </summary>
	private UISlider mBuildInfoDefenseSlider;
	private UISlider mBuildInfoExpSlider;

	private UILabel mBuildInfoAttackValueLabel;

	private UILabel  mBuildInfoItemDesLabel;
	private UITexture mBuildInfoItemIconTexture;
	private UILabel  mBuildInfoItemLevelLabel;
	private UILabel  mBuildInfoItemNameLabel;
	private UILabel  mBuildInfoItemNumberLabel;

	// Upgrade Window

	// Attribute Bar
	private UISlider mBuildUpgradeAttackSlider;
	private UISlider mBuildUpgradeDefenseSlider;
	private UISlider mBuildUpgradeExpSlider;

	// Select Attribute
	private UISlider mBuildUpgradeNextAttackSlider;
	/// <summary>
	/// Upgrade-bar sliders for the next level; they divide by the same maxima as the current-level
	/// sliders, so the two sets of bars can be compared directly.
	/// </summary>
	private UISlider mBuildUpgradeNextDefenseSlider;
	private UISlider mBuildUpgradeNextExpSlider;

	private UILabel mBuildUpgradeAttackValueLabel;
	private UITexture mBuildUpgradeItemIconTexture;
	private UILabel  mBuildUpgradeItemLevelLabel;
	private UILabel  mBuildUpgradeItemNumberLabel;
	private UILabel  mBuildUpgradeItemNameLabel;
	private UILabel  mBuildUpgradeMoneyLabel;

	/// <summary>
	/// Receives mTagUgcBuildingUpgrade when the upgrade is confirmed.
	/// </summary>
	public ObjectDelegate _OnClickBuildUpgradeDialogButtonCallBack;
	// Select DataInfo
	private UgcBuildingInfo mSelectedBuildingInfo;

	// Attribute
	private UgcBuildingInfo mTagUgcBuildingInfo;
	/// <summary>
	/// Building shown in the upgrade bar; it stays set after the bar is hidden, so a later confirm
	/// still refers to it.
	/// </summary>
	private UgcBuildingInfo mTagUgcBuildingUpgrade;

	// SpriteRoot
	private Transform mUgcProductionActiveSprite;
	/// <summary>
	/// Three active/inactive sprite pairs, one per tab of the build list; the tab handlers flip
	/// them so that only the chosen tab shows its inactive sprite.
	/// </summary>
	private Transform mUgcProductionInactiveSprite;
	private Transform mUgcDefenceActiveSprite;
	private Transform mUgcDefenceInactiveSprite;
	private Transform mUgcGuardsActiveSprite;
	private Transform mUgcGuardsInactiveSprite;

	/// <summary>
	/// Looks up every panel and tab node once; the later methods depend on these references being
	/// resolved here.
	/// </summary>
	void Awake ()
	{
		mUgcBottomBar = UIManager.FindNode( this.transform, "UGC_BOTTOM_BAR");
		mUgcBuildBar01 = UIManager.FindNode( this.transform, "UGC_BUILD_BAR01");
		mUgcBuildBar02 = UIManager.FindNode( this.transform, "UGC_BUILD_BAR02");
		mUgcBuildBar03 = UIManager.FindNode( this.transform, "UGC_BUILD_BAR03");
		mUgcBuildInfoBar = UIManager.FindNode( this.transform, "UGC_BUILD_INFO_BAR");
		mUgcBuildUpgradeBar = UIManager.FindNode( this.transform, "UGC_BUILD_UPGRADE_BAR");

		// This lookup has no null check, so the node must exist under this transform for Awake to
		// finish.
		UIManager.FindNode( this.transform, "building_op_area").gameObject.SetActive( false);

		if( mUgcBottomBar != null)
		{
			mUgcBottomBar.gameObject.SetActive( false);
		}

		if( mUgcBuildBar01 != null)
		{
			mUgcBuildBar01.gameObject.SetActive( false);
		}
		if( mUgcBuildBar02 != null)
		{
			mUgcBuildBar02.gameObject.SetActive( false);
		}
		if( mUgcBuildBar03 != null)
		{
			mUgcBuildBar03.gameObject.SetActive( false);
		}
		if( mUgcBuildInfoBar != null)
		{
			mUgcBuildInfoBar.gameObject.SetActive( false);
		}
		if( mUgcBuildUpgradeBar != null)
		{
			mUgcBuildUpgradeBar.gameObject.SetActive( false);
		}

		// The labels below are looked up under build bar 02, so that panel must be found before
		// this point.
		mUgcBuildBar02TitleLabel = UIManager.FindNode( mUgcBuildBar02, "ugc_build_bar02_title_label").GetComponent<UILabel>();
		if( mUgcBuildBar02TitleLabel != null)
		{
			 String str =StringManager.Sington().GetUIString("ugc_defence_tab_title");
			mUgcBuildBar02TitleLabel.text =str;
		}

		// The defence tab uses the same localized key as the bar 02 title.
		UILabel defenceLabel =UIManager.FindNode( mUgcBuildBar02, "ugc_build_bar01_defence_title_button").GetComponent<UILabel>();
		if( defenceLabel != null)
		{
			 String str =StringManager.Sington().GetUIString("ugc_defence_tab_title");
			defenceLabel.text =str;
		}

		UILabel productionLabel =UIManager.FindNode( mUgcBuildBar02, "ugc_build_bar01_production_title_button").GetComponent<UILabel>();
		if( productionLabel != null)
		{
			 String str =StringManager.Sington().GetUIString("ugc_production_tab_title");
			productionLabel.text =str;
		}

		UILabel guardLabel = UIManager.FindNode( mUgcBuildBar02, "ugc_build_bar01_guard_title_button").GetComponent<UILabel>();
		if( guardLabel != null)
		{
			 String str =StringManager.Sington().GetUIString("ugc_guards_tab_title");
			guardLabel.text =str;
		}

		// Sprite pairs are cached so the tab handlers can toggle them without searching the
		// hierarchy again.
		mUgcProductionActiveSprite = UIManager.FindNode( mUgcBuildBar02, "ugc_production_active_sprite");
		mUgcProductionInactiveSprite = UIManager.FindNode( mUgcBuildBar02, "ugc_production_inactive_sprite");

		mUgcDefenceActiveSprite = UIManager.FindNode( mUgcBuildBar02, "ugc_defence_active_sprite");
		mUgcDefenceInactiveSprite = UIManager.FindNode( mUgcBuildBar02, "ugc_defence_inactive_sprite");

		mUgcGuardsActiveSprite = UIManager.FindNode( mUgcBuildBar02, "ugc_guard_active_sprite");
		mUgcGuardsInactiveSprite = UIManager.FindNode( mUgcBuildBar02, "ugc_guard_inactive_sprite");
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
	/// Shows build bar 01 alone and leaves the bottom bar as it is.
	/// </summary>
	public void OnClickUgcBuildButton()
	{
		if( mUgcBuildBar01 != null)
		{
			mUgcBuildBar01.gameObject.SetActive( true);
		}
		if( mUgcBuildBar02 != null)
		{
			mUgcBuildBar02.gameObject.SetActive( false);
		}
		if( mUgcBuildBar03 != null)
		{
			mUgcBuildBar03.gameObject.SetActive( false);
		}
		if( mUgcBuildInfoBar != null)
		{
			mUgcBuildInfoBar.gameObject.SetActive( false);
		}
		if( mUgcBuildUpgradeBar != null)
		{
			mUgcBuildUpgradeBar.gameObject.SetActive( false);
		}
	}

	/// <summary>
	/// Stores the building that the bottom-bar callbacks will report, shows the bar with its
	/// collect, speed and stop buttons hidden, and closes every other panel.
	/// </summary>
	public void OpenBottomAllButtons( UgcBuildingInfo buildingInfo)
	{
		mSelectedBuildingInfo = buildingInfo;

		if( mUgcBottomBar != null)
		{
			mUgcBottomBar.gameObject.SetActive( true);
		}

		if( mUgc02BottomBuildCollectButton != null)
		{
			mUgc02BottomBuildCollectButton.gameObject.SetActive( false);
		}
		if( mUgc04BottomBuildSpeedButton != null)
		{
			mUgc04BottomBuildSpeedButton.gameObject.SetActive( false);
		}
		if( mUgc05BottomBuildStopButton != null)
		{
			mUgc05BottomBuildStopButton.gameObject.SetActive( false);
		}
		// The grid is laid out again after the button visibility changes above, so the remaining
		// buttons are repositioned.
		if( mUgcBottomButtonsListRegion != null)
		{
			mUgcBottomButtonsListRegion.Reposition();
		}

		// The activeSelf checks only skip calls that would have no effect; the end state is the
		// same as hiding unconditionally.
		if( mUgcBuildBar01 != null && mUgcBuildBar01.gameObject.activeSelf == true)
		{
			mUgcBuildBar01.gameObject.SetActive( false);
		}
		if( mUgcBuildBar02 != null && mUgcBuildBar02.gameObject.activeSelf == true)
		{
			mUgcBuildBar02.gameObject.SetActive( false);
		}
		if( mUgcBuildBar03 != null && mUgcBuildBar03.gameObject.activeSelf == true)
		{
			mUgcBuildBar03.gameObject.SetActive( false);
		}
		if( mUgcBuildInfoBar != null && mUgcBuildInfoBar.gameObject.activeSelf == true)
		{
			mUgcBuildInfoBar.gameObject.SetActive( false);
		}
		if( mUgcBuildUpgradeBar != null && mUgcBuildUpgradeBar.gameObject.activeSelf == true)
		{
			mUgcBuildUpgradeBar.gameObject.SetActive( false);
		}
	}

	/// <summary>
	/// Clearing the selection means any bottom-bar callback fired after this point receives null.
	/// </summary>
	public void CloseBottomAllButtons()
	{
		mSelectedBuildingInfo = null;

		if( mUgcBottomBar != null)
		{
			mUgcBottomBar.gameObject.SetActive( false);
		}
	}

	/// <summary>
	/// Passes the stored building rather than the clicked object; the value is null if no building
	/// has been opened yet or the bar was closed.
	/// </summary>
	void OnClickBottomInformationButton( GameObject go)
	{
		if( _OnClickBottomInformationButtonCallBack != null)
		{
			_OnClickBottomInformationButtonCallBack( mSelectedBuildingInfo);
		}
	}

	void OnClickBottomCollectButton( GameObject go)
	{
		if( _OnClickBottomCollectButtonCallBack != null)
		{
			_OnClickBottomCollectButtonCallBack( mSelectedBuildingInfo);
		}
	}

	void OnClickBottomUpgradeButton( GameObject go)
	{
		if( _OnClickBottomUpgradeButtonCallBack != null)
		{
			_OnClickBottomUpgradeButtonCallBack( mSelectedBuildingInfo);
		}
	}

	void OnClickBottomSpeedButton( GameObject go)
	{
		if( _OnClickBottomSpeedButtonCallBack != null)
		{
			_OnClickBottomSpeedButtonCallBack( mSelectedBuildingInfo);
		}
	}

	void OnClickBottomStopButton( GameObject go)
	{
		if( _OnClickBottomStopButtonCallBack != null)
		{
			_OnClickBottomStopButtonCallBack( mSelectedBuildingInfo);
		}
	}

	/// <summary>
	/// Unlike the other bottom-bar handlers, this one forwards the clicked object.
	/// </summary>
	void OnClickUpgradeSkillButton( GameObject go)
	{
		if( _OnClickUpgradeSkillButtonCallBack != null)
		{
			_OnClickUpgradeSkillButtonCallBack( go);
		}
	}

	/// <summary>
	/// Simulates a click on the defence tab by using the parent of its active sprite as the clicked
	/// object. The handler then passes that object's parent on, so the callback receives the
	/// sprite's grandparent.
	/// </summary>
	public void OpenBuildingView()
	{
		if( mUgcDefenceActiveSprite != null && mUgcDefenceActiveSprite.transform.parent != null)
			OnClickBuildBar01DefenceButton( mUgcDefenceActiveSprite.transform.parent.gameObject);
	}

	/// <summary>
	/// Notifies the owner first, then sets the sprites. The defence pair is switched to its
	/// inactive sprite and the production and guard pairs to their active ones. The two sibling
	/// handlers do the same for their own tab.
	/// </summary>
	void OnClickBuildBar01DefenceButton( GameObject go)
	{
		if( _OnClickBuildBar01DefenceButtonCallBack != null)
		{
			// Requires the clicked object to have a parent; a root object would throw here before
			// any sprite changes.
			_OnClickBuildBar01DefenceButtonCallBack( go.transform.parent.gameObject);
		}

		if( mUgcProductionActiveSprite != null)
		{
			mUgcProductionActiveSprite.gameObject.SetActive( true);
		}
		if( mUgcProductionInactiveSprite != null)
		{
			mUgcProductionInactiveSprite.gameObject.SetActive( false);
		}
		if( mUgcGuardsActiveSprite != null)
		{
			mUgcGuardsActiveSprite.gameObject.SetActive( true);
		}
		if( mUgcGuardsInactiveSprite != null)
		{
			mUgcGuardsInactiveSprite.gameObject.SetActive( false);
		}

		if( mUgcDefenceActiveSprite != null)
		{
			mUgcDefenceActiveSprite.gameObject.SetActive( false);
		}
		if( mUgcDefenceInactiveSprite != null)
		{
			mUgcDefenceInactiveSprite.gameObject.SetActive( true);
		}
	}

	/// <summary>
	/// Same pattern as the defence handler, with the production pair as the one switched to its
	/// inactive sprite.
	/// </summary>
	void OnClickBuildBar01ProductionButton( GameObject go)
	{
		if( _OnClickBuildBar01ProductionButtonCallBack != null)
		{
			_OnClickBuildBar01ProductionButtonCallBack( go.transform.parent.gameObject);
		}

		if( mUgcProductionActiveSprite != null)
		{
			mUgcProductionActiveSprite.gameObject.SetActive( false);
		}
		if( mUgcProductionInactiveSprite != null)
		{
			mUgcProductionInactiveSprite.gameObject.SetActive( true);
		}
		if( mUgcGuardsActiveSprite != null)
		{
			mUgcGuardsActiveSprite.gameObject.SetActive( true);
		}
		if( mUgcGuardsInactiveSprite != null)
		{
			mUgcGuardsInactiveSprite.gameObject.SetActive( false);
		}

		if( mUgcDefenceActiveSprite != null)
		{
			mUgcDefenceActiveSprite.gameObject.SetActive( true);
		}
		if( mUgcDefenceInactiveSprite != null)
		{
			mUgcDefenceInactiveSprite.gameObject.SetActive( false);
		}
	}

	/// <summary>
	/// Same pattern as the defence handler, with the guard pair as the one switched to its inactive
	/// sprite.
	/// </summary>
	void OnClickBuildBar01GuardButton( GameObject go)
	{
		if( _OnClickBuildBar01GuardsButtonCallBack != null)
		{
			_OnClickBuildBar01GuardsButtonCallBack( go.transform.parent.gameObject);
		}

		if( mUgcProductionActiveSprite != null)
		{
			mUgcProductionActiveSprite.gameObject.SetActive( true);
		}
		if( mUgcProductionInactiveSprite != null)
		{
			mUgcProductionInactiveSprite.gameObject.SetActive( false);
		}
		if( mUgcDefenceActiveSprite != null)
		{
			mUgcDefenceActiveSprite.gameObject.SetActive( true);
		}
		if( mUgcDefenceInactiveSprite != null)
		{
			mUgcDefenceInactiveSprite.gameObject.SetActive( false);
		}

		if( mUgcGuardsActiveSprite != null)
		{
			mUgcGuardsActiveSprite.gameObject.SetActive( false);
		}
		if( mUgcGuardsInactiveSprite != null)
		{
			mUgcGuardsInactiveSprite.gameObject.SetActive( true);
		}
	}

	void OnClickBuildBar01CloseButton( GameObject go)
	{
		if( _OnClickCloseButtonCallBack != null)
		{
			_OnClickCloseButtonCallBack( go);
		}
	}

	/// <summary>
	/// Shows build bar 02 alone and fills its scroller with the given items. A null list throws at
	/// AddRange, and the title defaults to empty, which replaces the title set in Awake.
	/// </summary>
	public void OpenBuildBar02ItemList( List<BackPackUgcBuildingInfo> mBackPackBuildingItems, String title="")
	{
		if( mUgcBuildBar02 != null)
		{
			mUgcBuildBar02.gameObject.SetActive( true);
		}
		if( mUgcBuildBar01 != null && mUgcBuildBar01.gameObject.activeSelf == true)
		{
			mUgcBuildBar01.gameObject.SetActive( false);
		}
		if( mUgcBuildBar03 != null && mUgcBuildBar03.gameObject.activeSelf == true)
		{
			mUgcBuildBar03.gameObject.SetActive( false);
		}
		if( mUgcBuildInfoBar != null && mUgcBuildInfoBar.gameObject.activeSelf == true)
		{
			mUgcBuildInfoBar.gameObject.SetActive( false);
		}
		if( mUgcBuildUpgradeBar != null && mUgcBuildUpgradeBar.gameObject.activeSelf == true)
		{
			mUgcBuildUpgradeBar.gameObject.SetActive( false);
		}

		// The item template is found without a null check, then activated while the list is built
		// and deactivated afterwards, so the template itself stays hidden.
		Transform tTempLoopViewItem = UIManager.FindNode( mUgcBuildBar02, "UIUgcBuildingItem");
		tTempLoopViewItem.gameObject.SetActive( true);

		// Both components are added when missing, so a bare template still works; the LoopListItem
		// is then linked to the UIUgcListItem through _loopItemValue.
		UIUgcListItem tTempLoopItem = tTempLoopViewItem.gameObject.GetComponent<UIUgcListItem>();
		if( tTempLoopItem == null)
		{
			tTempLoopItem = tTempLoopViewItem.gameObject.AddComponent<UIUgcListItem>();
		}

		LoopListItem tTempLoopListItem = tTempLoopViewItem.gameObject.GetComponent<LoopListItem>();
		if( tTempLoopListItem == null)
		{
			tTempLoopListItem = tTempLoopViewItem.gameObject.AddComponent<LoopListItem>();
		}
		tTempLoopListItem._loopItemValue = tTempLoopItem;

		LoopListManager tTempLoopListControl = UIManager.FindNode( mUgcBuildBar02, "BackPackScroller").GetComponent<LoopListManager>();
		// The typed list is copied into an ArrayList because that is what ShowLoopList receives;
		// the caller's list is left unchanged.
		ArrayList rsList = new ArrayList();
		rsList.AddRange( mBackPackBuildingItems);
		tTempLoopListControl.mCanGoCenter = false;
		tTempLoopListControl.ShowLoopList( rsList, false, 1);

		tTempLoopViewItem.gameObject.SetActive( false);

		if( mUgcBuildBar02TitleLabel != null)
		{
			mUgcBuildBar02TitleLabel.text = title;
		}
	}

	void OnClickBuildBar02ListItemButton( GameObject go)
	{
		if( _OnClickBuildBar02ListItemButtonCallBack != null)
		{
			_OnClickBuildBar02ListItemButtonCallBack( go);
		}
	}

	/// <summary>
	/// Hides bar 02 before notifying, so the callback sees the panel already closed.
	/// </summary>
	void OnClickBuildBar02CloseButton( GameObject go)
	{
		if( mUgcBuildBar02 != null)
		{
			mUgcBuildBar02.gameObject.SetActive( false);
		}

		if( _OnClickCloseButtonCallBack != null)
		{
			_OnClickCloseButtonCallBack( go);
		}
	}

	/// <summary>
	/// Hides the five working panels but not the bottom bar, and leaves the stored selections
	/// unchanged.
	/// </summary>
	public void OnCloseAllView()
	{
		if( mUgcBuildBar01 != null && mUgcBuildBar01.gameObject.activeSelf == true)
		{
			mUgcBuildBar01.gameObject.SetActive( false);
		}
		if( mUgcBuildBar02 != null && mUgcBuildBar02.gameObject.activeSelf == true)
		{
			mUgcBuildBar02.gameObject.SetActive( false);
		}
		if( mUgcBuildBar03 != null && mUgcBuildBar03.gameObject.activeSelf == true)
		{
			mUgcBuildBar03.gameObject.SetActive( false);
		}
		if( mUgcBuildInfoBar != null && mUgcBuildInfoBar.gameObject.activeSelf == true)
		{
			mUgcBuildInfoBar.gameObject.SetActive( false);
		}
		if( mUgcBuildUpgradeBar != null && mUgcBuildUpgradeBar.gameObject.activeSelf == true)
		{
			mUgcBuildUpgradeBar.gameObject.SetActive( false);
		}
	}

	/// <summary>
	/// Shows build bar 03 alone; the msg argument is not read by this method.
	/// </summary>
	public void OpenBuildBar03Dialog( String msg)
	{
		if( mUgcBuildBar03 != null)
		{
			mUgcBuildBar03.gameObject.SetActive( true);
		}
		if( mUgcBuildBar01 != null && mUgcBuildBar01.gameObject.activeSelf == true)
		{
			mUgcBuildBar01.gameObject.SetActive( false);
		}
		if( mUgcBuildBar02 != null && mUgcBuildBar02.gameObject.activeSelf == true)
		{
			mUgcBuildBar02.gameObject.SetActive( false);
		}
		if( mUgcBuildInfoBar != null && mUgcBuildInfoBar.gameObject.activeSelf == true)
		{
			mUgcBuildInfoBar.gameObject.SetActive( false);
		}
		if( mUgcBuildUpgradeBar != null && mUgcBuildUpgradeBar.gameObject.activeSelf == true)
		{
			mUgcBuildUpgradeBar.gameObject.SetActive( false);
		}
	}

	/// <summary>
	/// Forwards the clicked object; no building is attached.
	/// </summary>
	void OnClickBuildBar03DialogButton( GameObject go)
	{
		if( _OnClickBuildBar03DialogButtonCallBack != null)
		{
			_OnClickBuildBar03DialogButtonCallBack( go);
		}
	}

	void OnClickBuildBar03CloseButton( GameObject go)
	{
		if( mUgcBuildBar03 != null)
		{
			mUgcBuildBar03.gameObject.SetActive( false);
		}

		if( _OnClickCloseButtonCallBack != null)
		{
			_OnClickCloseButtonCallBack( go);
		}
	}

	/// <summary>
	/// Stores the building and fills the info bar. A null argument is stored as null and the panel
	/// is left as it was, and this method does not hide any other panel.
	/// </summary>
	public void OpenBuldingInfoView( UgcBuildingInfo buildingInfo)
	{
		mTagUgcBuildingInfo = buildingInfo;
		if( mTagUgcBuildingInfo != null)
		{
			if( mUgcBuildInfoBar != null)
			{
				mUgcBuildInfoBar.gameObject.SetActive( true);
			}

			if( mBuildInfoItemNameLabel != null)
			{
				mBuildInfoItemNameLabel.text = mTagUgcBuildingInfo.mName;
			}
			if( mBuildInfoItemNumberLabel != null)
			{
				// Shows the pack count over the total, e.g. mInPack 3 and mTotal 10 give "3/10".
				mBuildInfoItemNumberLabel.text = mTagUgcBuildingInfo.mInPack.ToString() + "/" + mTagUgcBuildingInfo.mTotal.ToString();
			}
			if( mBuildInfoItemDesLabel != null)
			{
				mBuildInfoItemDesLabel.text = mTagUgcBuildingInfo.mDesc;
			}
			if( mBuildInfoAttackValueLabel != null)
			{
				mBuildInfoAttackValueLabel.text = mTagUgcBuildingInfo.mDamageType;
			}

			// Maps the building type to an icon asset name, resolves it to a bundle path and
			// applies it. Types not listed keep the initial value.
			if( mBuildInfoItemIconTexture != null)
			{
				string buildName =  String.Empty;
				// Dock is tested in its own if; none of the branches in the chain below match a
				// dock, so its name is kept.
				if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_DOCK )
				{	
					buildName = "IconBuildingDock";
				}
				
				if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_BASE )
				{	
					buildName = "IconBuildingBase";
				}else if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_VAULT )
				{
					buildName = "IconBuildingVault";
				}else if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE )
				{
					buildName = "IconBuildingGoldMine";
				}else if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_WINERY )
				{
					buildName = "IconBuildingAcademy";
				}else if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_CELLAR )
				{
					buildName = "IconBuildingLibrary";
				}else if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER )
				{
					buildName = "IconBuildingTowerArrow";
				}else if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER )
				{
					buildName = "IconBuildingTowerCannon";
				}else if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER )
				{
					buildName = "IconBuildingTowerMagic";
				}else if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_BARRACK )
				{
					buildName = "IconBuildingBarracks";
				}else if(mTagUgcBuildingInfo.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL )
				{
					buildName = "IconBuildingWaterWall";
				}
				
				buildName = FireResMgr.Sington().GetBundleFileFullPathByName( buildName);
				UIManager.Instance.SetItemIcon( buildName, mBuildInfoItemIconTexture, false);
			}

			if( mBuildInfoAttackSlider != null)
			{
				// A maximum of zero or less is replaced by 1 so the division cannot be by zero.
				mBuildInfoAttackSlider.value = mTagUgcBuildingInfo.mAttack / (mTagUgcBuildingInfo.MaxAttack <= 0 ? 1 : mTagUgcBuildingInfo.MaxAttack);
			}
			if( mBuildInfoDefenseSlider != null)
			{
				mBuildInfoDefenseSlider.value = mTagUgcBuildingInfo.mDefence / (mTagUgcBuildingInfo.MaxDefence <= 0 ? 1 : mTagUgcBuildingInfo.MaxDefence);
			}
			if( mBuildInfoExpSlider != null)
			{
				// The float cast keeps the ratio fractional, e.g. mMaxHp 300 over TopMaxHp 1200
				// gives 0.25.
				mBuildInfoExpSlider.value = (float)(mTagUgcBuildingInfo.mMaxHp) / (mTagUgcBuildingInfo.TopMaxHp <= 0 ? 1 : (int)mTagUgcBuildingInfo.TopMaxHp);
			}

			if( mBuildInfoItemLevelLabel != null)
			{
				mBuildInfoItemLevelLabel.text =mTagUgcBuildingInfo.mLevel.ToString();
			}
		}
	}

	/// <summary>
	/// Hides the info bar and then calls the shared close callback.
	/// </summary>
	void OnClickBuildInfoCloseButton( GameObject go)
	{
		if( mUgcBuildInfoBar != null)
		{
			mUgcBuildInfoBar.gameObject.SetActive( false);
		}

		if( _OnClickCloseButtonCallBack != null)
		{
			_OnClickCloseButtonCallBack( go);
		}
	}

	/// <summary>
	/// Stores the building for the confirm button and fills the upgrade bar with current and
	/// next-level stats. Like the info view, a null argument changes nothing on screen.
	/// </summary>
	public void OpenBuldingUpgradeView( UgcBuildingInfo buildingInfo)
	{
		mTagUgcBuildingUpgrade = buildingInfo;
		if( mTagUgcBuildingUpgrade != null)
		{
			if( mUgcBuildUpgradeBar != null)
			{
				mUgcBuildUpgradeBar.gameObject.SetActive( true);
			}

			if( mBuildUpgradeItemNameLabel != null)
			{
				mBuildUpgradeItemNameLabel.text = mTagUgcBuildingUpgrade.mName;
			}
			if( mBuildUpgradeItemNumberLabel != null)
			{
				mBuildUpgradeItemNumberLabel.text = mTagUgcBuildingUpgrade.mInPack.ToString() + "/" + mTagUgcBuildingUpgrade.mTotal.ToString();
			}
			if( mBuildUpgradeAttackValueLabel != null)
			{
				mBuildUpgradeAttackValueLabel.text = mTagUgcBuildingUpgrade.mDamageType;
			}

			if( mBuildUpgradeItemIconTexture != null)
			{
				string buildName =  String.Empty;
				if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_DOCK )
				{	
					buildName = "IconBuildingDock";
				}else if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_BASE )
				{	
					buildName = "IconBuildingBase";
				}else if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_VAULT )
				{
					buildName = "IconBuildingVault";
				}else if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE )
				{
					buildName = "IconBuildingGoldMine";
				}else if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_WINERY )
				{
					buildName = "IconBuildingAcademy";
				}else if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_CELLAR )
				{
					buildName = "IconBuildingLibrary";
				}else if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_ARROWTOWER )
				{
					buildName = "IconBuildingTowerArrow";
				}else if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_CANNONTOWER )
				{
					buildName = "IconBuildingTowerCannon";
				}else if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_FLAMETOWER )
				{
					buildName = "IconBuildingTowerMagic";
				}else if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_BARRACK )
				{
					buildName = "IconBuildingBarracks";
				}else if(mTagUgcBuildingUpgrade.mType == UgcBuildingType.UGCBUILDINGTYPE_WALL )
				{
					buildName = "IconBuildingWaterWall";
				}

				buildName = FireResMgr.Sington().GetBundleFileFullPathByName( buildName);
				UIManager.Instance.SetItemIcon( buildName, mBuildUpgradeItemIconTexture, false);
			}

			if( mBuildUpgradeAttackSlider != null)
			{
				mBuildUpgradeAttackSlider.value = mTagUgcBuildingUpgrade.mAttack / (mTagUgcBuildingUpgrade.MaxAttack <= 0 ? 1 : mTagUgcBuildingUpgrade.MaxAttack);
			}
			if( mBuildUpgradeDefenseSlider != null)
			{
				mBuildUpgradeDefenseSlider.value = mTagUgcBuildingUpgrade.mDefence / (mTagUgcBuildingUpgrade.MaxDefence <= 0 ? 1 : mTagUgcBuildingUpgrade.MaxDefence);
			}
			if( mBuildUpgradeExpSlider != null)
			{
				// Current and next HP share the divisor TopMaxHp, e.g. mMaxHp 500, mNextMaxHp 800
				// and TopMaxHp 1000 give bars of 0.5 and 0.8.
				mBuildUpgradeExpSlider.value = (float)(mTagUgcBuildingUpgrade.mMaxHp) / (mTagUgcBuildingUpgrade.TopMaxHp <= 0 ? 1 : (int)mTagUgcBuildingUpgrade.TopMaxHp);
			}

			if( mBuildUpgradeNextAttackSlider != null)
			{
				mBuildUpgradeNextAttackSlider.value = mTagUgcBuildingUpgrade.NextAttack / (mTagUgcBuildingUpgrade.MaxAttack <= 0 ? 1 : mTagUgcBuildingUpgrade.MaxAttack);
			}
			if( mBuildUpgradeNextDefenseSlider != null)
			{
				mBuildUpgradeNextDefenseSlider.value = mTagUgcBuildingUpgrade.NextDefence / (mTagUgcBuildingUpgrade.MaxDefence <= 0 ? 1 : mTagUgcBuildingUpgrade.MaxDefence);
			}
			if( mBuildUpgradeNextExpSlider != null)
			{
				mBuildUpgradeNextExpSlider.value = (float)(mTagUgcBuildingUpgrade.mNextMaxHp) / (mTagUgcBuildingUpgrade.TopMaxHp <= 0 ? 1 : (int)mTagUgcBuildingUpgrade.TopMaxHp);
			}

			// Shows the upgrade cost as a plain number.
			if( mBuildUpgradeMoneyLabel != null)
			{
				mBuildUpgradeMoneyLabel.text = mTagUgcBuildingUpgrade.mCost.ToString();
			}

			if( mBuildUpgradeItemLevelLabel != null)
			{
				mBuildUpgradeItemLevelLabel.text = mTagUgcBuildingUpgrade.mLevel.ToString();
			}
		}
	}

	/// <summary>
	/// Closes without reporting the building; only the clicked object reaches the shared close
	/// callback.
	/// </summary>
	void OnClickBuildUpgradeCloseButton( GameObject go)
	{
		if( mUgcBuildUpgradeBar != null)
		{
			mUgcBuildUpgradeBar.gameObject.SetActive( false);
		}

		if( _OnClickCloseButtonCallBack != null)
		{
			_OnClickCloseButtonCallBack( go);
		}
	}

	/// <summary>
	/// Reports the stored upgrade target before hiding the bar, so the callback runs while the
	/// panel is still visible; the stored target is not cleared.
	/// </summary>
	void OnClickBuildUpgradeDialogButton( GameObject go)
	{
		if( _OnClickBuildUpgradeDialogButtonCallBack != null)
		{
			_OnClickBuildUpgradeDialogButtonCallBack( mTagUgcBuildingUpgrade);
		}

		if( mUgcBuildUpgradeBar != null)
		{
			mUgcBuildUpgradeBar.gameObject.SetActive( false);
		}
	}
}
