/*
 * Shows a ship's full summary: quality frame, name, level, attack, hp, experience progress, attack
 * type and move speed. Assigning ShipInfo redraws everything; null hides the control node instead.
 * Several labels are optional and skipped when unassigned. ShowShipDetail only raises
 * OnShowSkillClick, which ShipUpgrade uses to open its skill popup.
 */
using PririVia;
using UnityEngine;
using System;

public class UIShipAllInfoItem : MonoBehaviour
{
	public UISprite mQualityFrame;
	public UILabel attackPreLbl;
	public UILabel hpPreLbl;
	public UILabel moveSpeedPreLbl;
	public UILabel attackTypePreLbl;
	public UILabel mShipLevel;
	public UILabel mShipName;
	public UILabel mShipAtkValue;
	public UILabel mShipHpValue;
	public UILabel moveSpeedLbl;
	public UILabel attackTypeLbl;
	public UISlider mLevelProgress;
	public UITexture skillIcon1;
	public UITexture skillIcon2;
	public Transform mControlNode;
	
	/// <summary>
	/// Starts as an empty delegate, so ShowShipDetail can raise it without a subscriber.
	/// </summary>
	public Action OnShowSkillClick = delegate {
	};
	
	/// <summary>
	/// Indexed by ShipQuality - 1, and a quality of 0 uses the first entry.
	/// </summary>
	string[] qualityFrames = new string[] { 
		"HudUpgradeSlimCommon",
		"HudUpgradeSlimUncommon",
		"HudUpgradeSlimRare",
		"HudUpgradeSlimEpic",
		"HudUpgradeSlimHeirloom",
		"HudUpgradeSlimLegendary"
	};
	
	void ShowShipDetail()
	{
		OnShowSkillClick();
	}
	
	ShipPropertyInfo mShipInfo;
	
	public ShipPropertyInfo ShipInfo
	{
		get
		{
			return mShipInfo;
		}
		set
		{
			mShipInfo = value;
			if (mShipInfo == null)
			{
				// A null info only hides mControlNode; labels keep their old text until the next
				// non-null assignment.
				if (mControlNode.gameObject.activeSelf)
				{
					mControlNode.gameObject.SetActive(false);
				}
			}
			else
			{
				mControlNode.gameObject.SetActive(true);

				if (mQualityFrame != null)
				{
			    	// ShipQuality is unsigned, so this test catches only 0; a quality of 4 selects
			    	// index 3.
			    	if (mShipInfo.ShipQuality <= 0)
			        {
			    		mQualityFrame.spriteName = qualityFrames[0];
					}
					else
					{
						mQualityFrame.spriteName = qualityFrames[mShipInfo.ShipQuality - 1];
					}
				}

				mShipName.effectStyle = UILabel.Effect.None;
				mShipName.text = PririVia.StringManager.Sington().GetShipNameByTemplateId(mShipInfo.TID);
				if (mShipLevel != null)
				{
					mShipLevel.text = mShipInfo.Level.ToString();
				}
				// The int cast truncates, so an attack of 12.7 shows as "12".
				mShipAtkValue.text = string.Format("{0}", (int)mShipInfo.Attack);
				mShipHpValue.text = string.Format("{0}", (int)mShipInfo.Hp);
				
				// This writes 100 back into the shared ShipPropertyInfo, so later readers of
				// LvUpNeedExp see 100, not 0. With CurrentLevelExp 50, the bar then shows 0.5.
				if (mShipInfo.LvUpNeedExp == 0)
				{
					mShipInfo.LvUpNeedExp = 100;
				}
				if (mLevelProgress != null)
				{
					mLevelProgress.value = (float)mShipInfo.CurrentLevelExp / mShipInfo.LvUpNeedExp;
				}
				if (attackTypeLbl != null)
				{
					attackTypeLbl.text = PririVia.StringManager.Sington().GetShipAttackType(mShipInfo.AttackTypeUI);
				}
				if (moveSpeedLbl != null)
				{
					moveSpeedLbl.text = PririVia.StringManager.Sington().GetShipMoveSpeed(mShipInfo.MoveSpeedUI);
				}
			}
		}
	}
}

public class ShipPropertyInfo
{
	public ulong ID;
	public uint TID;
	public uint Level;
	public uint CurrentLevelExp;
	public uint TotalExp;
	public uint LvUpNeedExp;
	public uint AttackTypeUI;
	public uint MoveSpeedUI;
	public uint AttackRangeUI;
	public string Name;
	public string Desc;
	public uint Cost;
	public uint ShipClass;
	public string ShipClassName;
	public uint ShipQuality;
	public float Attack;
	public float Defence;
	public float Hp;
	public float MaxHp;
	public float HitRate;
	public float DodgeRate;
	public float CriRate;
	public float CriDamage;
	public float MaxAttackRange;
	public float MinAttackRange;
	public float FrontAttackAngle;
	public float RearAttackAngle;
	public float MoveSpeed;
	public float ShootSpeed;
	public float BulletSpeed;
	public uint ShipArtId;
	public ulong FigureHeadId;
	public uint BaseLvlCap;
	public uint GlobalLvlCap;

	public SkillInfo Skill;
	public SkillInfo NormalAttackSkill;
}
