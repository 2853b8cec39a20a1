/*
 * Drives the main game screen's header and button set: it shows the player's level, name,
 * experience, gold and zen, and decides which feature buttons are visible. Assigning RoleData
 * copies those values into whichever labels are assigned. It routes experience through the
 * ProgressTopValue and ProgressValue setters, which both rebuild the experience label and slider
 * from the two stored floats. On Start, InitView asks GameUIManager.Instance which features are
 * enabled, shows or hides buttons accordingly, then re-lays out the bottom grid. The
 * OnClick*Button methods only forward the clicked object to matching public callbacks.
 */
using UnityEngine;

public class UIGameMainViewManager : MonoBehaviour {

	// role data
	public UILabel mRoleLevelLabel;			// 等级
	public UILabel mRoleNameLabel;			// 名字
	public UILabel mRoleExpLabel;			// 经验
	public UISlider mRoleExpSlider;			// 经验条
	public UILabel mRoleGoldLabel; //金币
	public UILabel mRoleZenLabel; //钻石
	/// <summary>
	/// Backing field for RoleData; setting it through the property is what refreshes the display.
	/// </summary>
	private UserObject mRoleData;

	public GameObject Game_News_Button; //消息
	public GameObject Game_Setting_Button; //设置
	public GameObject Game_Recharge_Button; //充值
	public GameObject button03_friends_button; //好友
	public GameObject button06_attack_button; //攻击
	public GameObject button07_defence_button; //防守
	public GameObject button01_fleet_button; //舰船
	public GameObject Game_01_Adventure_Button; //探险
	public GameObject Game_02_Character_Button; //角色
	public GameObject Game_03_Upgrade_Button; //强化
	public GameObject Game_04_Achievement_Button; //成就
	public GameObject Game_05_Harbor_Button; //UGC工坊

	public UIGrid Game_Bottom_Buttons_Grid; //下面第二栏按钮

	/// <summary>
	/// Each callback is invoked with the clicked GameObject; a callback left null turns the
	/// matching click into a no-op.
	/// </summary>
	public PririVia.ObjDelegate _OnClickNewsCallback; //消息
	public PririVia.ObjDelegate _OnClickSettingCallback; //设置
	public PririVia.ObjDelegate _OnClickRechargeCallback; //充值
	public PririVia.ObjDelegate _OnClickAdventureCallback; //探险
	public PririVia.ObjDelegate _OnClickCharacterCallback; //角色
	public PririVia.ObjDelegate _OnClickUpgradeCallback; //强化
	public PririVia.ObjDelegate _OnClickHarborCallback; //UGC工坊
	public PririVia.ObjDelegate _OnClickFleetCallback; //舰队


	public UserObject RoleData { 
		get
		{
			return mRoleData;
		} 
		set
		{
			// Storing null clears the reference but leaves every label and the slider showing the
			// previous role's values.
			mRoleData = value;
			if(mRoleData != null)
			{
				if(mRoleLevelLabel != null)
				{
					mRoleLevelLabel.text = mRoleData.mLevel.ToString();
				}
				if(mRoleNameLabel != null)
				{
					mRoleNameLabel.text = mRoleData.GetName();
				}
				// The maximum is set before the current value. Each setter recomputes from both
				// fields, so the final label and slider are the same either way. Between the two
				// calls, however, the label briefly shows the old experience over the new maximum.
				ProgressTopValue = mRoleData.mTopExp;
				ProgressValue = mRoleData.mExp;

				if(mRoleGoldLabel != null)
				{
					mRoleGoldLabel.text = mRoleData.mGold.ToString();
				}
				if(mRoleZenLabel != null)
				{
					mRoleZenLabel.text = mRoleData.mZen.ToString();
				}
			}

		}
	}

	// Use this for initialization
	void Start () {
		InitView();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Setting the current experience rewrites the label as current/max and the slider as current
	/// divided by max. For example, 30 with a maximum of 120 gives the text 30/120 and a slider
	/// value of 0.25.
	/// </summary>
	public float ProgressValue
	{
		set
		{
			mProgressValue = value;

			if(mRoleExpLabel != null)
			{
				mRoleExpLabel.text = mProgressValue.ToString() + "/" + mProgressTopValue.ToString();
			
			}
			
			// A maximum of zero or less would make the division infinite or undefined, so the
			// slider is pinned to 0 instead; the label still shows the raw numbers.
			if(mProgressTopValue <= 0)
			{
				if(mRoleExpSlider != null)
				{
					mRoleExpSlider.value = 0;
				}
				
			}
			else
			{
				if(mRoleExpSlider != null)
				{
					mRoleExpSlider.value = mProgressValue/mProgressTopValue;
				}
				
			}
		}
		get
		{
			return mProgressValue;
		}
	}

	/// <summary>
	/// Performs the same recomputation as ProgressValue, triggered by a change of the maximum
	/// instead of the current value.
	/// </summary>
	public float ProgressTopValue
	{
		set
		{
			mProgressTopValue = value;

			if(mRoleExpLabel != null)
			{
				mRoleExpLabel.text = mProgressValue.ToString() + "/" + mProgressTopValue.ToString();

			}

			if(mProgressTopValue <= 0)
			{
				if(mRoleExpSlider != null)
				{
					mRoleExpSlider.value = 0;
				}
				
			}
			else
			{
				if(mRoleExpSlider != null)
				{
					mRoleExpSlider.value = mProgressValue/mProgressTopValue;
				}
				
			}
		}
		get
		{
			return mProgressTopValue;
		}
	}

	private float mProgressValue;
	private float mProgressTopValue; 

	#region Game_News_Button
	/// <summary>
	/// Each click handler below forwards the clicked object to its callback only when one is
	/// assigned.
	/// </summary>
	private void OnClickNewsButton(GameObject go)
	{
		if(_OnClickNewsCallback!=null)
		{
			_OnClickNewsCallback(go);
		}
	}
	#endregion
	#region Game_Setting_Button
	private void OnClickSettingButton(GameObject go)
	{
		if(_OnClickSettingCallback!=null)
		{
			_OnClickSettingCallback(go);
		}
	}
	#endregion
	#region Game_Recharge_Button
	private void OnClickRechargeButton(GameObject go)
	{
		if(_OnClickRechargeCallback!=null)
		{
			_OnClickRechargeCallback(go);
		}
	}
	#endregion
	#region Game_01_Adventure_Button
	private void OnClickAdventureButton(GameObject go)
	{
		if(_OnClickAdventureCallback!=null)
		{
			_OnClickAdventureCallback(go);
		}
	}
	#endregion
	#region Game_02_Character_Button
	private void OnClickCharacterButton(GameObject go)
	{
		if(_OnClickCharacterCallback!=null)
		{
			_OnClickCharacterCallback(go);
		}
	}
	#endregion
	#region Game_03_Upgrade_Button
	private void OnClickUpgradeButton(GameObject go)
	{
		if(_OnClickUpgradeCallback!=null)
		{
			_OnClickUpgradeCallback(go);
		}
	}
	#endregion
	#region Game_05_Harbor_Button
	private void OnClickHarborButton(GameObject go)
	{
		if(_OnClickHarborCallback!=null)
		{
			_OnClickHarborCallback(go);
		}
	}
	#endregion
	#region button01_fleet_button
	private void OnClickFleetButton(GameObject go)
	{
		if(_OnClickFleetCallback!=null)
		{
			_OnClickFleetCallback(go);
		}
	}
	#endregion
	/// <summary>
	/// GameUIManager.Instance must exist by the time Start runs, since every feature check goes
	/// through it.
	/// </summary>
	private void InitView()
	{
		// News, setting and recharge are only switched on when their feature is enabled. They are
		// never switched off here, so with the feature disabled they keep whatever active state
		// the scene gave them.
		if(GameUIManager.Instance.GetGameFeaturesState("news") && Game_News_Button != null)
		{
			Game_News_Button.SetActive(true);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("setting") && Game_Setting_Button != null)
		{
			Game_Setting_Button.SetActive(true);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("recharge") && Game_Recharge_Button != null)
		{
			Game_Recharge_Button.SetActive(true);
		}
		
		// From here on, each button is first hidden and then shown only if its feature is enabled,
		// so its final state depends on the flag alone. Some keys differ from the button names:
		// character follows skilltree, upgrade follows merge, adventure follows stages and harbor
		// follows ugc.
		if(button03_friends_button != null)
		{
			button03_friends_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("friends") && button03_friends_button != null)
		{
			button03_friends_button.SetActive(true);
		}
		if(button06_attack_button != null)
		{
			button06_attack_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("attack") && button06_attack_button != null)
		{
			button06_attack_button.SetActive(true);
		}
		if(button07_defence_button != null)
		{
			button07_defence_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("defence") && button07_defence_button != null)
		{
			button07_defence_button.SetActive(true);
		}
		if(button01_fleet_button != null)
		{
			button01_fleet_button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("fleet") && button01_fleet_button != null)
		{
			button01_fleet_button.SetActive(true);
		}
		if(Game_01_Adventure_Button != null)
		{
			Game_01_Adventure_Button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("stages") && Game_01_Adventure_Button != null)
		{
			Game_01_Adventure_Button.SetActive(true);
		}
		if(Game_02_Character_Button != null)
		{
			Game_02_Character_Button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("skilltree") && Game_02_Character_Button != null)
		{
			Game_02_Character_Button.SetActive(true);
		}
		if(Game_03_Upgrade_Button != null)
		{
			Game_03_Upgrade_Button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("merge") && Game_03_Upgrade_Button != null)
		{
			Game_03_Upgrade_Button.SetActive(true);
		}
		if(Game_04_Achievement_Button != null)
		{
			Game_04_Achievement_Button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("achievement") && Game_04_Achievement_Button != null)
		{
			Game_04_Achievement_Button.SetActive(true);
		}
		if(Game_05_Harbor_Button != null)
		{
			Game_05_Harbor_Button.SetActive(false);
		}
		if(GameUIManager.Instance.GetGameFeaturesState("ugc") && Game_05_Harbor_Button != null)
		{
			Game_05_Harbor_Button.SetActive(true);
		}

		// Runs after all visibility changes above so the grid is laid out for the final set of
		// buttons.
		if(Game_Bottom_Buttons_Grid != null)
		{
			Game_Bottom_Buttons_Grid.Reposition();
		}
	}
}
