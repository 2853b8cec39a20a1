/*
 * Holds the widgets of the post-game screen and turns its button clicks into Action events that
 * the owner subscribes to; it does no data filling of its own.
 */
using UnityEngine;
using System;

/// <summary>
/// Widget references for one character row; it has no behaviour.
/// </summary>
public class UIPostCharacterItem : MonoBehaviour
{
	public UISprite qualityBg;
	public UILabel expNumber;
	public UILabel levelLbl;
	public UITexture characterIcon;
	public UISlider levelProgress;
	public UILabel levelUpTip;
}

public class UIPostGame : MonoBehaviour
{
	public GameObject pveBaseRewardNode;
	public GameObject pveMonsterRewardNode;
	public GameObject pvpRewardNode;
	public GameObject eventRewardNode;
	public GameObject centerUIRoot;
	public GameObject unlockExplorerRootNode;
	
	public UIChestItem[] pveBaseChests;
	public UIChestItem[] pveBossChests;
	public UIChestItem[] pveEventChests;
	public UIChestItem[] pvePvpChests;
	
    public GameObject BRAllButton;
    public GameObject BRNextBtnOnly;
    public GameObject BRReplayBtnOnly;
	
	public UILabel titleLabel;
	public UILabel scoreLbl;
	
	public UILabel pveGoldRewardLbl;
	public UILabel pveGrogRewardLbl;
	public UILabel pveBossGoldRewardLbl;
	public UILabel pveBossGrogRewardLbl;
	public UILabel pvpUsernameLbl;
	public UILabel pvpGoldRewardLbl;
	public UILabel pvpGrogRewardLbl;
	public UILabel eventWaveLbl;
	public UILabel eventGoldRewardLbl;
	public UILabel eventGrogRewardLbl;
	
	public UIGrid gridCharacter;
	
	public UIPostCharacterItem[] characterItems;
	
	public UITexture explorerIconTexture;
    public UILabel explorerInfoTitleLabel;
	public UILabel explorerInfoCenterLabel;
	
	/// <summary>
	/// Each Action starts as an empty delegate, so the click handlers can invoke it without a null
	/// check unless the owner assigns null.
	/// </summary>
	public Action ClickHarborBtn = delegate{};
	public Action ClickAdventureBtn = delegate{};
	public Action ClickReplayBtn = delegate{};
	public Action ClickNextStageBtn = delegate{};
	
	public void OnHarborBtnClicked()
	{
		ClickHarborBtn();
	}
	
	/// <summary>
	/// Despite its name, this hides the first three chests of each of the four arrays; each array
	/// must hold at least three entries or this throws IndexOutOfRangeException.
	/// </summary>
	public void SetAllChestItemVisiable()
	{
		for(int i=0;i<3;i++)
		{
			pveBaseChests[i].gameObject.SetActive(false);
			pveBossChests[i].gameObject.SetActive(false);
			pveEventChests[i].gameObject.SetActive(false);
			pvePvpChests[i].gameObject.SetActive(false);
		}
	}
	
	public void OnAdventureBtnClicked()
	{
		ClickAdventureBtn();
	}
	
	public void OnReplayBtnClicked()
	{
		ClickReplayBtn();
	}
	
	public void OnNextStageBtnClicked()
	{
		ClickNextStageBtn();
	}
	
	public void OnCloseUnlockExplorerClicked()
	{
		// The double negation applies Unity's object-to-bool conversion, which is true only when
		// the reference is set and the object is not destroyed.
		if(!!unlockExplorerRootNode)
		{
			unlockExplorerRootNode.SetActive(false);
		}
	}
}
