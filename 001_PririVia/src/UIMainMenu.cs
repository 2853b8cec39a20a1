/*
 * Connects the main menu's buttons to public Action fields and shows numeric badges for
 * achievements, battle logs, social, news and settings. Every click method invokes its matching
 * Action. The achievement, battle log and social clicks also make sure the bottom-right node is
 * visible, while the world click hides it before its Action runs. The Set*Number methods turn a
 * count into a badge, hiding it for counts of zero or less.
 */
using UnityEngine;
using System;

public class UIMainMenu : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{

	}

	#region player data label
	public UILabel playerName;
	public UILabel playerLevel;

	public UILabel playerExp;
	public UILabel trophyNumber;
	public UISlider expSlider;

	public UILabel staminaNumber;
	public UISlider staminaSlider;

	public UILabel coinNumber;
	public UILabel woodNumber;
	public UILabel moneyNumber;
	public UISlider coinSlider;
	public UISlider woodSlider;

	#endregion

	#region achievement
	public UILabel achievementNumber;
	public UISprite acievementNumBg;
	public UILabel battleLogNumber;
	public UISprite battleLogNumBg;
	public UILabel socialNumber;
	public UISprite socialNumBg;
	public UILabel newsNumebr;
	public UISprite newsNumBg;
	public UILabel settingNumber;
	public UISprite settingNumBg;

	#endregion

	// fleet
	public UISprite fleetNormal;
	public BoxCollider fleetCollder;

	// harbor
	public UISprite harborNormal;
	public BoxCollider harborCollder;

	// world
	public UISprite worldNormal;
	public BoxCollider worldCollider;

	/// three buttons
	public GameObject bottomRightNode;

	/// <summary>
	/// Every Action starts as an empty lambda, so invoking it with no handler assigned does nothing
	/// instead of throwing; assigning null to one removes that guarantee.
	/// </summary>
	public Action OnFleetBtnClicked = () =>
	{
	};
	
	public Action OnHarborBtnClicked = () =>
	{
	};
	
	public Action OnWorldBtnClicked = () =>
	{
	};	
	
	public Action OnAchievementBtnClicked = () =>
	{
	};

	public Action OnBattleLogBtnClicked = () =>
	{
	};
	
	public Action OnSocialBtnClicked = () =>
	{
	};

	public Action OnUpgradeShipBtnClicked = () =>
	{
	};

	public Action OnCharacterBtnClicked = () =>
	{
	};

	public Action OnRearrangeBtnClicked = () =>
	{
	};

	public Action OnNewsBtnClicked = () =>
	{
	};

	public Action OnMoneyBtnClicked = () =>
	{
	};
		
	public Action OnStaminaBtnClicked = () =>
	{
	};

	/// <summary>
	/// Unlike the parameterless Actions, this one receives the clicked GameObject from
	/// OnClickFleetButton.
	/// </summary>
	public Action<GameObject> OnClickFleed3dItem = (GameObject a) =>
	{
	};

	#region role information
	private void OnClickFleetButton (GameObject go)
	{
		OnClickFleed3dItem ( go );
	}
	
	private void ClickAddMoneyButton ()
	{
		OnMoneyBtnClicked ();
	}
	
	private void ClickAddStaminaButton ()
	{
		OnStaminaBtnClicked ();
	}

	private void ClickNewsButton ()
	{
		OnNewsBtnClicked ();
	}

	#endregion

	#region sub menu
	void ClickAchievementButton ()
	{
		OnAchievementBtnClicked ();

		// bottomRightNode is read without a null check, so it must be assigned for these three
		// clicks and for the world click.
		if (!bottomRightNode.activeSelf) {
			bottomRightNode.SetActive (true);
		}
	}

	void ClickBattleLogButton ()
	{
		OnBattleLogBtnClicked ();

		if (!bottomRightNode.activeSelf) {
			bottomRightNode.SetActive (true);
		}
	}

	void ClickSocialButton ()
	{
		OnSocialBtnClicked ();

		if (!bottomRightNode.activeSelf) {
			bottomRightNode.SetActive (true);
		}
	}
	#endregion

	private void ClickFleetButton ()
	{
		AfterFleetBtnClicked ();
	}
	
	/// <summary>
	/// Public so other code can trigger the same result as a fleet click; ClickFleetButton just
	/// delegates here, as the harbor and world pairs do.
	/// </summary>
	public void AfterFleetBtnClicked ()
	{
		OnFleetBtnClicked ();
	}

	private void ClickHarborButton ()
	{
		AfterHarborBtnClicked ();
	}
	
	public void AfterHarborBtnClicked ()
	{
        OnHarborBtnClicked();
	}

	private void ClickWorldButton ()
	{
		AfterWorldBtnClicked ();
	}
	
	/// <summary>
	/// The node is hidden before OnWorldBtnClicked runs, so that handler already sees it inactive.
	/// </summary>
	public void AfterWorldBtnClicked ()
	{
		if (bottomRightNode.activeSelf) {
			bottomRightNode.SetActive (false);
		}

		OnWorldBtnClicked ();
	}

	#region starLayer function buttons
	private void ClickShipUpgradeButton ()
	{
		OnUpgradeShipBtnClicked ();
	}

	private void ClickCharaterButton ()
	{
		OnCharacterBtnClicked ();
	}

	private void ClickRearangeButton ()
	{
		OnRearrangeBtnClicked ();
	}
	#endregion

	#region achievement
	/// <summary>
	/// A count of zero or less clears the text and hides the badge background; a positive count
	/// such as 5 writes 5 and shows the badge.
	/// </summary>
	public void SetAchievementNumber (int number)
	{
		if (number <= 0) {
			achievementNumber.text = string.Empty;
			acievementNumBg.gameObject.SetActive (false);
		} else {
			achievementNumber.text = number.ToString ();
			acievementNumBg.gameObject.SetActive (true);
		}
	}

	public void SetBattleLogNumber (int number)
	{
		if (number <= 0) {
			battleLogNumber.text = string.Empty;
			battleLogNumBg.gameObject.SetActive (false);
		} else {
			battleLogNumber.text = number.ToString ();
			battleLogNumBg.gameObject.SetActive (true);
		}
	}

	public void SetSocialNumber (int number)
	{
		if (number <= 0) {
			socialNumber.text = string.Empty;
			socialNumBg.gameObject.SetActive (false);
		} else {
			socialNumber.text = number.ToString ();
			socialNumBg.gameObject.SetActive (true);
		}
	}

	public void SetNewsNumber (int number)
	{
		if (number <= 0) {
			newsNumebr.text = string.Empty;
			newsNumBg.gameObject.SetActive (false);
		} else {
			newsNumebr.text = number.ToString ();
			newsNumBg.gameObject.SetActive (true);
		}
	}

	/// <summary>
	/// Applies the same rule as the other badge setters to the settings label and sprite; these
	/// setters have no null checks, so their label and sprite must be assigned.
	/// </summary>
	public void SetSettingNumber (int number)
	{
		if (number <= 0) {
			settingNumber.text = string.Empty;
			settingNumBg.gameObject.SetActive (false);
		} else {
			settingNumber.text = number.ToString ();
			settingNumBg.gameObject.SetActive (true);
		}
	}
	#endregion
}
