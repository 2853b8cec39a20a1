/*
 * Shows a compact ship entry: quality frame sprite, name, level and an experience bar driven by
 * the ShipInfo setter. A null info resets the frame tint to white, empties the bar and clears both
 * labels. The frame index and the fallback to 100 when LvUpNeedExp is 0 follow UIShipAllInfoItem's
 * rules.
 */
using PririVia;
using UnityEngine;

public class UIShipPrimaryInfoItem : MonoBehaviour
{
	public Transform normalNode;
	public UILabel shipName;
	public UILabel shipLevel;
	public UISlider levelSlider;
	public UISprite qualityFrame;
	
	string[] qualityFrames = new string[] { 
		"HudUpgradeSlimCommon",
		"HudUpgradeSlimUncommon",
		"HudUpgradeSlimRare",
		"HudUpgradeSlimEpic",
		"HudUpgradeSlimHeirloom",
		"HudUpgradeSlimLegendary"
	};
	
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
				// Only the color is reset here; the frame's spriteName keeps the last ship's
				// value.
				qualityFrame.color = PririVia.QualityColor.GetQualityColor(QualityColorEnum.WHITE);
				levelSlider.value = 0;
				shipName.text = string.Empty;
				shipLevel.text = string.Empty;
			}
			else
			{
				if (mShipInfo.ShipQuality <= 0)
				{
					qualityFrame.spriteName = qualityFrames[0];
				}
				else
				{
					qualityFrame.spriteName = qualityFrames[mShipInfo.ShipQuality - 1];
				}
				
				// The fallback divisor of 100 is used locally, without changing the info object.
				if (mShipInfo.LvUpNeedExp == 0)
				{
					levelSlider.value = (float)mShipInfo.CurrentLevelExp / 100f;
				}
				else
				{
					levelSlider.value = (float)mShipInfo.CurrentLevelExp / mShipInfo.LvUpNeedExp;
				}
				shipName.effectStyle = UILabel.Effect.None;
				shipName.text = PririVia.StringManager.Sington().GetShipNameByTemplateId(mShipInfo.TID);
				shipLevel.text = mShipInfo.Level.ToString();
			}
		}
	}
}
