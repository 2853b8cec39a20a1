/*
 * Drives a ship upgrade screen with four tabs: rearrange, salvage, upgrade and figurehead. Each
 * Click*Tab method shows that tab's middle panels, hides the others, disables the chosen tab's
 * button and enables the rest, records CurrentTab, sets the localized title and then raises a
 * matching Action. Button handlers do no work themselves and forward to public Action fields,
 * which the owning code subscribes to. Start fills the attack and hp captions and links
 * ShipInfoDetail's skill event to this panel's skill popup. The Set* helpers map 1-based quality
 * numbers and 0-based item ids onto sprite names.
 */
using System;
using UnityEngine;
public class ShipUpgrade : MonoBehaviour
{
	/// <summary>
	/// Localization keys passed to StringManager.GetUIString to fill TitleLable when a tab is
	/// selected.
	/// </summary>
	private string KeyTileCombine = "upgrade_title_combine";
	private string KeyTileRearrange = "upgrade_title_rearrange";
	private string KeyTileUpgrade = "upgrade_title_upgrade";
	private string KeyTileFigurehead = "upgrade_title_figurehead";
	
	/// <summary>
	/// Keys for the attackPre and hpPre captions; Start reads them once.
	/// </summary>
	private string KeyMiddleAttack = "upgrage_ship_detail_attack_info";
	private string KeyMiddleHp = "upgrage_ship_detail_hp_info";
	
	public UIShipAllInfoItem ShipInfoDetail;
	public UIShipPropertyItem FigureHeadShipPropertyScript;
	public UIShipPrimaryInfoItem FigureHeadShipInfoScript;
	public UIPackageFigureHeadItem CurrentFigureHeadScript;
	public UIShipPrimaryInfoItem UpgradeShipScript;
	public UILabel[] SeaShellNumber;
	public MyDragDropSurface SellSurface;
	public UITexture SmallShipIcon;
	public UILabel SmallShipLv;
	public UILabel SmallShipNumber;
	public UILabel[] NeedShellNum;
	public UISprite[] NeedShellIcon;
	public UISprite NeedShipQualityFrame;
	public uint NeedMonsterID;
	
	/// <summary>
	/// ClickSalvageTab hides every element, so each slot must be assigned or that loop throws on a
	/// null entry.
	/// </summary>
	public UIShipPrimaryInfoItem[] SalvageShipScripts = new UIShipPrimaryInfoItem[5];
	public UILabel TitleLable;
	public UILabel attackPre;
	public UILabel hpPre;
	
	public uint[] NeedShellID = new uint[3];
	/// <summary>
	/// Indexed by quality - 1 in SetSmallShipQuality.
	/// </summary>
	string[] mSmallShipQuality = new string[] {
		"HudUpgradeIngredientCommonBG",
		"HudUpgradeIngredientUncommonBG",
		"HudUpgradeIngredientRareBG",
		"HudUpgradeIngredientEpicBG",
		"HudUpgradeIngredientLegendaryBG",
		"HudUpgradeIngredientHeirloomBG"
	};
	
	/// <summary>
	/// Indexed directly by a 0-based item id in SetShellItemIcon.
	/// </summary>
	string[] mSeaShellIcon = new string[] {
		"IconSandDollar1",
		"IconSandDollar2",
		"IconSandDollar3",
		"IconSandDollar4",
		"IconSandDollar5",
		"IconSandDollar6"
	};
	
	public UIImageButton RearrangeTab;
	public UIImageButton SalvageTab;
	public UIImageButton CombineTab;
	public UIImageButton FigureheadTab;
	public UnityEngine.GameObject MiddleCombineNode;
	public UnityEngine.GameObject MiddleSalvageNode;
	public UnityEngine.GameObject MiddleShipDetailNode;
	public UnityEngine.GameObject SkillInfoNode;
	public UnityEngine.GameObject MiddleFigureheadNode;
	public UnityEngine.GameObject MiddleRightFigureheadNode;
	public UnityEngine.GameObject MiddleShipSortNode;
	public UnityEngine.GameObject TopRightFigureheadNode;
	public UnityEngine.GameObject ShowSkillButtonObj;
	public UnityEngine.GameObject NeedShell1;
	public UnityEngine.GameObject NeedShell2;
	public UnityEngine.GameObject NeedShell3;
	public UISprite RemoveFigureheadButtonBg;
	
	public UILabel mCombineBankLabel;
	public UILabel mCombineCostLabel;
	public UILabel mSalvageBankLabel;
	public UILabel mSalvageCostLabel;
	public UILabel mSalvageLevelLabel;
	public UILabel mSalvageInfoLabel;
	public UISlider mSalvageSlider;
	
	public UILabel mSkillProgress1;
	public UILabel mSkillProgress2;
	public UITexture mSkillIcon1;
	public UITexture mSkillIcon2;
	public UnityEngine.GameObject mSkillBg;
	
	/// <summary>
	/// Each Action starts as an empty delegate, so it can be invoked with no subscriber and no null
	/// check; assigning with = instead of += drops that default and any earlier handlers.
	/// </summary>
	public Action OnBackButtonClick = delegate {
	};
	
	public Action OnRearrangeTabClick = delegate {
	};
	
	public Action OnSalvageTabClick = delegate {
	};
	
	public Action OnUpgradeTabClick = delegate {
	};
	
	public Action OnFigureheadTabClick = delegate {
		};
	
	public Action OnUpgradeButtonClick = delegate {
	};
	
	public Action OnSalvageButtonClick = delegate {
		};
	
	public Action OnRemoveFigureheadButtonClick = delegate {
		};
	
	public Action<ShipSortType> OnSortItemClicked = delegate(ShipSortType a) {
	};
	
	public Action OnShowSkillBtnClick = delegate {
	};
	
	/// <summary>
	/// Changed only by the Click*Tab methods; InitWithRearrange leaves it as it is.
	/// </summary>
	public ShipUpgradeTabEnum CurrentTab = ShipUpgradeTabEnum.Rearrange;
	
	/// <summary>
	/// SkillInfoNode starts hidden, and ShowSkillInfo runs whenever ShipInfoDetail raises
	/// OnShowSkillClick.
	/// </summary>
	void Start()
	{
		attackPre.text = PririVia.StringManager.Sington().GetUIString(KeyMiddleAttack);
		hpPre.text = PririVia.StringManager.Sington().GetUIString(KeyMiddleHp);
		SkillInfoNode.SetActive(false);
		ShipInfoDetail.OnShowSkillClick += ShowSkillInfo;
	}
	
	/// <summary>
	/// Hides every middle node, including the ship detail and sort panels, and sets the tab buttons
	/// to the rearrange state. Unlike ClickRearrangeTab, it does not set CurrentTab or the title
	/// and does not raise OnRearrangeTabClick.
	/// </summary>
	public void InitWithRearrange()
	{
		ShowSkillButtonObj.SetActive(false);
		MiddleShipSortNode.SetActive(false);
		MiddleShipDetailNode.SetActive(false);
		MiddleSalvageNode.SetActive(false);
		MiddleFigureheadNode.SetActive(false);
		MiddleCombineNode.SetActive(false);
		MiddleRightFigureheadNode.SetActive(false);
		TopRightFigureheadNode.SetActive(false);
		
		RearrangeTab.isEnabled = false;
		SalvageTab.isEnabled = true;
		CombineTab.isEnabled = true;
		FigureheadTab.isEnabled = true;
	}
	
	void ClickBackButton()
	{
		OnBackButtonClick();
	}
	
	/// <summary>
	/// Every tab method follows the same order: panels and buttons first, then CurrentTab and the
	/// title, and the event last, so subscribers see the new state when it fires.
	/// </summary>
	public void ClickRearrangeTab()
	{
		SkillInfoNode.SetActive(false);
		ShowSkillButtonObj.SetActive(true);
		MiddleShipDetailNode.SetActive(true);
		MiddleSalvageNode.SetActive(false);
		MiddleFigureheadNode.SetActive(false);
		MiddleCombineNode.SetActive(false);
		MiddleRightFigureheadNode.SetActive(false);
		TopRightFigureheadNode.SetActive(false);
		
		RearrangeTab.isEnabled = false;
		SalvageTab.isEnabled = true;
		CombineTab.isEnabled = true;
		FigureheadTab.isEnabled = true;
		CurrentTab = ShipUpgradeTabEnum.Rearrange;
		TitleLable.text = PririVia.StringManager.Sington().GetUIString(KeyTileRearrange);
		OnRearrangeTabClick();
		
	}
	
	public void ClickSalvageTab()
	{
		// Clears all salvage slots before the event fires, so entries left over from an earlier
		// visit stay hidden until they are shown again.
		for (int i = 0; i < SalvageShipScripts.Length; ++i)
			SalvageShipScripts[i].gameObject.SetActive(false);
		
		SkillInfoNode.SetActive(false);
		ShowSkillButtonObj.SetActive(false);
		MiddleShipDetailNode.SetActive(false);
		MiddleSalvageNode.SetActive(true);
		MiddleFigureheadNode.SetActive(false);
		MiddleCombineNode.SetActive(false);
		MiddleRightFigureheadNode.SetActive(false);
		TopRightFigureheadNode.SetActive(false);
		
		RearrangeTab.isEnabled = true;
		SalvageTab.isEnabled = false;
		CombineTab.isEnabled = true;
		FigureheadTab.isEnabled = true;
		CurrentTab = ShipUpgradeTabEnum.Salvage;
		TitleLable.text = PririVia.StringManager.Sington().GetUIString(KeyTileCombine);
		OnSalvageTabClick();
	}
	
	public void ClickUpgradeTab()
	{
		// Hides the three shell cost entries and the upgrade ship item before raising
		// OnUpgradeTabClick.
		NeedShell1.SetActive(false);
		NeedShell2.SetActive(false);
		NeedShell3.SetActive(false);
		
		UpgradeShipScript.gameObject.SetActive(false);
		SkillInfoNode.SetActive(false);
		ShowSkillButtonObj.SetActive(false);
		MiddleShipDetailNode.SetActive(false);
		MiddleSalvageNode.SetActive(false);
		MiddleFigureheadNode.SetActive(false);
		MiddleCombineNode.SetActive(true);
		MiddleRightFigureheadNode.SetActive(false);
		TopRightFigureheadNode.SetActive(false);
		
		RearrangeTab.isEnabled = true;
		SalvageTab.isEnabled = true;
		CombineTab.isEnabled = false;
		FigureheadTab.isEnabled = true;
		CurrentTab = ShipUpgradeTabEnum.Upgrade;
		TitleLable.text = PririVia.StringManager.Sington().GetUIString(KeyTileUpgrade);
		OnUpgradeTabClick();
	}
	
	public void ClickFigureheadTab()
	{
		SkillInfoNode.SetActive(false);
		ShowSkillButtonObj.SetActive(false);
		MiddleShipDetailNode.SetActive(false);
		MiddleSalvageNode.SetActive(false);
		MiddleFigureheadNode.SetActive(true);
		MiddleCombineNode.SetActive(false);
		// This is the only tab that also shows the right and top-right figurehead nodes.
		MiddleRightFigureheadNode.SetActive(true);
		TopRightFigureheadNode.SetActive(true);
		
		RearrangeTab.isEnabled = true;
		SalvageTab.isEnabled = true;
		CombineTab.isEnabled = true;
		FigureheadTab.isEnabled = false;
		CurrentTab = ShipUpgradeTabEnum.FigureHead;
		TitleLable.text = PririVia.StringManager.Sington().GetUIString(KeyTileFigurehead);
		OnFigureheadTabClick();
	}
	
	/// <summary>
	/// Tab changes do not close the sort panel; only CloseSortPanel and InitWithRearrange hide it.
	/// </summary>
	void ClickSortButton()
	{
		MiddleShipSortNode.SetActive(true);
		
	}
	
	void ClickAddShipButton()
	{
		
	}
	
	void ClickUpgradeButton()
	{
		OnUpgradeButtonClick();
	}
	
	void ClickSalvageButton()
	{
		OnSalvageButtonClick();
	}
	
	void ClickRemoveFigureheadButton()
	{
		OnRemoveFigureheadButtonClick();
	}
	
	void ClickSortItemButton(int sender)
	{
		// The int is cast straight to ShipSortType, so sender must follow the enum's numbering.
		OnSortItemClicked((ShipSortType)sender);
	}
	
	void CloseSortPanel()
	{
		MiddleShipSortNode.SetActive(false);
	}
	
	void ShowGlobalSkill()
	{
		OnShowSkillBtnClick();
	}
	
	/// <summary>
	/// quality is 1-based: 3 selects the third sprite name, and the valid range is 1 to 6.
	/// </summary>
	public void SetSmallShipQuality(int quality)
	{
		NeedShipQualityFrame.enabled = true;
		NeedShipQualityFrame.spriteName = mSmallShipQuality[quality-1];
	}
	
	/// <summary>
	/// i selects one of the NeedShellIcon sprites, and itemId selects a name from mSeaShellIcon,
	/// which has indexes 0 to 5.
	/// </summary>
	public void SetShellItemIcon(int i, int itemId)
	{
		NeedShellIcon[i].enabled = true;
		NeedShellIcon[i].spriteName = mSeaShellIcon[itemId];
	}
	
	void ShowSkillInfo()
	{
		// Opened by ShipInfoDetail's skill event. Every tab click hides it again, and so does
		// HideSkillInfo.
		SkillInfoNode.SetActive(true);
		
	}
	
	private void HideSkillInfo()
	{
		SkillInfoNode.SetActive(false);
	}
	
}
