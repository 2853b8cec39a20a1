/*
 * Shows one ship card. Assigning PShipItem writes the ship's level, name, icon and quality
 * backdrop into whichever widgets are assigned.
 */
using UnityEngine;
using FireEngine;
public class UIFleetObject : MonoBehaviour
{
	public UISprite item_frame;
	public UISprite item_level_bg;
	public UITexture item_ship_icon;
	public UILabel item_ship_level;
	public UILabel adventure_monster_reward_name_label;
	private ShipItem mShipItem;
	public GameObject FleetMarkNode;
	/// <summary>
	/// Ordered by quality and indexed by mQuality minus one.
	/// </summary>
	private string[] LevelBgNames = 
		{
				"HudCardPlateCommon",
				"HudCardPlateUncommon",
				"HudCardPlateRare",
				"HudCardPlateEpic",
				"HudCardPlateLegendary",
				"HudCardPlateHeirloom"
		};
		
	public ShipItem PShipItem
	{
		get
		{
			return mShipItem;
		}
		
		set
		{
			// A null item is stored but leaves every widget as it was.
			mShipItem = value;
			if( mShipItem != null )
			{
				if( item_ship_level != null )
				{
					item_ship_level.text = mShipItem.mLevel.ToString();
				}
				
				if( adventure_monster_reward_name_label != null )
				{
					adventure_monster_reward_name_label.text = mShipItem.mName;
				}
				
				// The icon loads only for a positive art id; otherwise the texture is not touched.
				if( item_ship_icon != null && mShipItem.mArtId > 0 )
				{
					string targetAssetName = FireResMgr.Sington().GetBundleFileFullPathFromAssetId( mShipItem.mArtId );
					UIManager.Instance.SetItemIcon( targetAssetName, item_ship_icon, false);
				}
				
				if( item_frame != null )
				{
					// Quality 1 maps to index 0. Values below 1 clamp to the first name and values
					// of 7 or more clamp to the last; for example, quality 4 picks
					// HudCardPlateEpic.
					int index = ((int)mShipItem.mQuality)-1;
					if( index < 0 )
					{
						index = 0;
					}
					else if( index >= 6)
					{
						index = 5;
					}
					item_level_bg.spriteName = LevelBgNames[index];
				}
			}
		}
	}
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
