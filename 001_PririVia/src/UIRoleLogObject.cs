/*
 * Fills one row of the battle log loop list. SetValue hands each BattleLogData to PBattleLogData,
 * whose setter drives every widget. The setter shows the star sprites through PStar and win or
 * loss from the player's side. It also sets the revenge, replay and save buttons and binds the
 * fleet slots to the log's ships in order. Widgets left null are skipped.
 */
using System.Collections.Generic;
using UnityEngine;
public class UIRoleLogObject : LoopListSetValue
{
	public UISprite Sprite01;
	public UISprite Sprite02;
	public UISprite Sprite03;
	public UILabel battle_log_item_name_label;
	public UILabel battle_log_item_level_label;
	public UILabel battle_log_item_gold_label;
	public UILabel battle_log_item_grog_label;
	public GameObject you_win_region;
	public GameObject you_lost_region;
	public GameObject revenge_button;
	public GameObject replay_button;
	public GameObject save_button;
	
	public List<UIFleetObject> mRoleFleetList = new List<UIFleetObject>();
	
	private BattleLogData mBattleLogData;
	
	private uint mStar = 0;
	
	public BattleLogData PBattleLogData
	{
		get
		{
			return mBattleLogData;
		}
		
		set
		{
			mBattleLogData = value;
			if( mBattleLogData != null )
			{
				PStar = mBattleLogData.star;
				// The player won if they attacked and the attacker won, or if they defended and
				// the attacker lost. Any other type string counts as a loss.
				if( ( mBattleLogData.isAttackerWin && mBattleLogData.type == "Attacks" )|| ( !mBattleLogData.isAttackerWin && mBattleLogData.type == "Defends" ) )
				{
					if( you_lost_region != null )
					{
						you_lost_region.SetActive( false );
					}
					if( you_win_region != null )
					{
						you_win_region.SetActive( true );
					}
				}
				else
				{
					if( you_lost_region != null )
					{
						you_lost_region.SetActive( true );
					}
					if( you_win_region != null )
					{
						you_win_region.SetActive( false );
					}
				}
				
				// Revenge appears only for an unrevenged log whose type is not "Attacks", that has
				// at least one star and has no extra replay stored under its detailId.
				if( !mBattleLogData.revenged )
				{
					if( mBattleLogData.type == "Attacks"  || PririVia.BattleLogModel.Sington().GetExtraReplay( mBattleLogData.detailId ) != null )
					{
						if( revenge_button != null )
						{
							revenge_button.SetActive( false );
						}
					}
					else if( mBattleLogData.star >= 1 )
					{
						if( revenge_button != null )
						{
							revenge_button.SetActive( true );			
						}
					}
					else
					{
						if( revenge_button != null )
						{
							revenge_button.SetActive( false );
						}
					}
				}
				else
				{
					if( revenge_button != null )
					{
						revenge_button.SetActive( false );
					}
				}
				
				
				if( battle_log_item_name_label != null )
				{
					// With the showID debug flag on, the row shows the log's userId instead of its
					// name.
					if(PririVia.AUIDebugCommand.showID)
					{
						battle_log_item_name_label.text = "Uid:"+mBattleLogData.userId;
					}
					else
					{
						battle_log_item_name_label.text = mBattleLogData.name;
					}
					
				}
				
				if( battle_log_item_level_label != null )
				{
					// The level label is always blanked.
					battle_log_item_level_label.text = "";
				}
				
				if( battle_log_item_gold_label != null )
				{
					battle_log_item_gold_label.text = mBattleLogData.gold.ToString();
				}
				
				if( battle_log_item_grog_label != null )
				{
					battle_log_item_grog_label.text = mBattleLogData.grog.ToString();
				}
				
				if( mBattleLogData.mRoleFleetList != null )
				{
					// index is 1-based: slot n shows ship n-1 when the log has at least n ships
					// and is hidden otherwise. For example, five slots and three ships show slots
					// 1 to 3 and hide 4 and 5. A null ship list leaves the slots unchanged.
					int index = 1;
					foreach( UIFleetObject fleetItem in mRoleFleetList )
					{
						if( fleetItem != null )
						{
							if( mBattleLogData.mRoleFleetList.Count >= index )
							{
								fleetItem.gameObject.SetActive(true );
								fleetItem.PShipItem = mBattleLogData.mRoleFleetList[index-1];
							}
							else
							{
								fleetItem.gameObject.SetActive(false );
							}
						}
						
						++ index;
					}
				}
				if(replay_button!=null)
				{
					replay_button.SetActive(mBattleLogData.showReplay);
				}
				if(save_button!=null)
				{
					// Save is shown only in debug mode and only while no extra replay exists for
					// this detailId.
					save_button.SetActive(PririVia.RoleModel.Sington().debugModeEnable && PririVia.BattleLogModel.Sington().GetExtraReplay(mBattleLogData.detailId)==null);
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
	
	/// <summary>
	/// Star counts 1 to 3 turn on that many of the three sprites in order. A count of 0, or any
	/// value above 3, hides all of them.
	/// </summary>
	public uint PStar
	{
		get
		{
			return mStar;
		}
		
		set
		{
			mStar = value;
			
			if( mStar == 1 )
			{
				if( Sprite01 != null )
					Sprite01.gameObject.SetActive(true);
				
				if( Sprite02 != null )
					Sprite02.gameObject.SetActive(false);
				
				if( Sprite03 != null )
					Sprite03.gameObject.SetActive(false);
			}
			else if( mStar == 2 )
			{
				if( Sprite01 != null )
					Sprite01.gameObject.SetActive(true);
				
				if( Sprite02 != null )
					Sprite02.gameObject.SetActive(true);
				
				if( Sprite03 != null )
					Sprite03.gameObject.SetActive(false);
			}
			else if( mStar == 3 )
			{
				if( Sprite01 != null )
					Sprite01.gameObject.SetActive(true);
				
				if( Sprite02 != null )
					Sprite02.gameObject.SetActive(true);
				
				if( Sprite03 != null )
					Sprite03.gameObject.SetActive(true);
			}
			else
			{
				if( Sprite01 != null )
					Sprite01.gameObject.SetActive(false);
				
				if( Sprite02 != null )
					Sprite02.gameObject.SetActive(false);
				
				if( Sprite03 != null )
					Sprite03.gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Called by the loop list for each row. A null o is stored without changing any widget, and an
	/// object of another type makes the cast throw.
	/// </summary>
	public override void SetValue( object o )
	{
		PBattleLogData = (BattleLogData)o;
	}
}
