/*
 * Shows one reward ship in a loop list. SetValue casts the list's object to ShipItem, and the
 * PShipItem setter copies its name, skill, class name and icon into whichever widgets are
 * assigned.
 */
using UnityEngine;
using System;

public class UIRewardShipItem : LoopListSetValue
{
	public UILabel mRewardShipClassLabel;

	public UILabel mRewardShipNameLabel;
	
	public UILabel mRewardShipSkillLabel;
	
	public UITexture mRewardShipIconTexture;
	
	private ShipItem mShipItem;
		
	public ShipItem PShipItem
	{
		get
		{
			return mShipItem;
		}
		set
		{
			mShipItem = value;
			
			// A null item is stored, but the widgets keep showing the previous ship.
			if(mShipItem != null)
			{
				if(mRewardShipNameLabel != null)
				{
					mRewardShipNameLabel.text = mShipItem.mName;
				}
				
				if(mRewardShipSkillLabel != null)
				{
					mRewardShipSkillLabel.text = mShipItem.mSkillName;
				}
				
				if(mRewardShipClassLabel != null)
				{
					string classname = PririVia.StringManager.Sington().GetClassNameByClassID(mShipItem.mClassId);
					
					mRewardShipClassLabel.text = classname;
				}
				
				if(mRewardShipIconTexture != null)
				{
					// The path is SHIP_ICON_PATH followed by the ship class. A missing asset
					// yields null, and the texture is still enabled.
					Texture icontexture = Resources.Load(ResourcePath.SHIP_ICON_PATH +mShipItem.mShipClass) as Texture;
					
					mRewardShipIconTexture.mainTexture = icontexture;
					
					mRewardShipIconTexture.enabled = true;
				}
			}
			
		}
	}
	
	// Use this for initialization
	void Start () {
	
	}

	public override void SetValue(System.Object o) 
	{	
		// An argument that is not a ShipItem throws InvalidCastException here.
		this.PShipItem = (ShipItem)o;
	}
}
