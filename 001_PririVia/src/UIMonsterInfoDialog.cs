//------------------------------------------------------------
// File : UIMonsterInfoDialog.cs
// Desc : display information of monster in stage
//------------------------------------------------------------

using UnityEngine;

using PririVia;
#region UIMonsterInfoDialog class
/// <summary>
/// Holds the monster values for the dialog; the setter below shows only the name, attack, HP, hobit
/// and attack type.
/// </summary>
public class TempMonsterData
{
	public uint    mRID;
	public uint    mRLevel;
	public string  mRName = string.Empty;
	public uint    mRQuality;
	public uint    mRArtId;
	
	public uint    mRAttack;
	public uint    mRHp;
	public string  mRHobit = string.Empty;
	public string  mRAttackType = string.Empty;
}
#endregion

public class UIMonsterInfoDialog : MonoBehaviour
{
    #region member fields
	public UILabel monster_name_label;
	public UILabel monster_attack_label;
	public UILabel monster_hp_label;
	public UILabel monster_hobit_label;
	public UILabel monster_attack_type_label;
	
	/// <summary>
	/// Last data given to PTempMonsterData; the labels are only refreshed when it is set.
	/// </summary>
	private TempMonsterData mTempMonsterData;

	/// <summary>
	/// English defaults, replaced in Awake by strings from StringManager.
	/// </summary>
	private string mAttackTitleText = "Attack:";
	private string mHobitkTitleText = "Hobit:";
	private string mHpTitleText = "Hp:";
	private string mAttackTypeTitleText = "Attack Type:";
    #endregion
	// Use this for initialization
	void Awake () 
    {
		// The setter reads these titles at assignment time, so data set before Awake runs keeps
		// the English prefixes until it is set again.
		mAttackTitleText = PririVia.StringManager.Sington().GetUIString("UGC_BUILDING_INFO_ATTACK_TEXT");
		mHobitkTitleText = PririVia.StringManager.Sington().GetUIString("UGC_BUILDING_INFO_HABIT_TEXT");
		mHpTitleText     = PririVia.StringManager.Sington().GetUIString("UGC_BUILDING_INFO_HP_TEXT");
		mAttackTypeTitleText = PririVia.StringManager.Sington().GetUIString("UGC_BUILDING_INFO_ATTACK_TYPE_TEXT");

	}


	#region property interface
	/// <summary>
	/// Each label is its title plus the value with no separator, for example "Hp:" with 350 gives
	/// "Hp:350". Null data leaves the labels showing the previous monster.
	/// </summary>
	public TempMonsterData PTempMonsterData{
		set{
			mTempMonsterData = value;
			
			if(mTempMonsterData != null)
			{
				// The name label shows the name alone, with no title.
				if(monster_name_label != null)
					monster_name_label.text = mTempMonsterData.mRName;
				
				if(monster_attack_label != null)
					monster_attack_label.text = mAttackTitleText + mTempMonsterData.mRAttack;
				
				if(monster_hp_label != null)
					monster_hp_label.text = mHpTitleText + mTempMonsterData.mRHp;
				
				if(monster_hobit_label != null)
					monster_hobit_label.text = mHobitkTitleText + mTempMonsterData.mRHobit;
				
				// The attack type label is built in the same way from its title and the attack
				// type string.
				if(monster_attack_type_label != null)
					monster_attack_type_label.text = mAttackTypeTitleText + mTempMonsterData.mRAttackType;
			}
		}

		get{
			return mTempMonsterData;
		}
	}
	#endregion
	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}
}
