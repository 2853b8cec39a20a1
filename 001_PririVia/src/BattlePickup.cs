/*
 * Decides, spawns and collects battle pickups such as coins, grog, gems and skill drops, all
 * through the one instance that Sington() returns. CalculateStageDropPickups or
 * CalculateEventDropPickups roll a monster's loot into its Prop.DropPickUpList, and
 * CreateDropPickUp later turns that list into PickUpController objects. The gem, coin and wave
 * methods spawn controllers directly instead. Every spawn looks up a PickupTemplate by type,
 * resolves its model_3D id to an asset name, creates the controller through ActorCtrlMgr and
 * places it with GetRandomDropsSpawnPosition. CheckResourcePickUp then scans the live controllers,
 * absorbs or collects the ones near the fleet and credits gold, grog, gems, skills and score,
 * while per-battle caps live in counters that only Clear resets.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using FireEngine;
using PririVia;
using pxtemplate;

/// <summary>
/// Pickup manager for a battle; the per-type arrays below are indexed directly by pickup type, so
/// types 0 to 25 are the only ones any create method accepts.
/// </summary>
public class BattlePickup
{
	/// <summary>
	/// Coins already spawned by CreateStrongHoldCoinForLosingHp in this battle, compared against
	/// PickupsModel.baseMaxDropCoinNumber.
	/// </summary>
	private int mBaseDropCoinNumberInBattle;
	/// <summary>
	/// How many times each pickup type has been spawned by CreateDropPickUp, checked against
	/// StageInfoModel.DropsMaxTimes for that type.
	/// </summary>
	private int[] mDropTimesInBattle = new int[26];
	/// <summary>
	/// Total gem value spawned so far per gem type, checked against each gem entry's total_max so
	/// that a battle never spawns more than that total.
	/// </summary>
	private uint[] mDropGemsValueInBattle = new uint[26];

    /// <summary>
    /// Lazily creates the shared instance on first call; because the constructor is public, any
    /// other instance keeps its own separate counters.
    /// </summary>
    static public BattlePickup Sington()
    {
        if (mInstance == null)
        {
            mInstance = new BattlePickup();

        }
        return mInstance;
    }

    static private BattlePickup mInstance = null;

    public BattlePickup()
    {
    }

    /// <summary>
    /// Zeroes every per-battle counter; nothing else resets them, so the shared instance would
    /// otherwise keep the drop caps reached in an earlier battle.
    /// </summary>
    public void Clear()
	{
		mBaseDropCoinNumberInBattle = 0;
		for (int i = 0; i < mDropTimesInBattle.Length; ++i)
		{
			mDropTimesInBattle[i] = 0;
		}
		// Both arrays hold 26 entries, so bounding this loop by the other array's length still
		// covers every gem slot.
		for (int i=0; i<mDropTimesInBattle.Length; ++i)
		{
			mDropGemsValueInBattle[i] = 0;
		}
	}

	/// <summary>
	/// Spawns one pickup of the given type at a random point around spawnPosition, with value 1,
	/// absorption on and the given lifetime; it logs an error instead when the template or the
	/// asset name is missing.
	/// </summary>
	public void CreatePickupByTypeAndPosition(uint type, Vector3 spawnPosition, float surviveSecond)
	{
		string name = string.Empty;
		// A non-building drop lands exactly size/2 away, so passing twice the configured range
		// puts the pickup at that range; for example a range of 6 gives size 12 and a distance of
		// 6.
		spawnPosition = GetRandomDropsSpawnPosition(spawnPosition, 2 * (int)TemplateInfoModel.Sington().UniversalDataConfig.super_sail_pickup_spawn_range);
		pxtemplate.PickupTemplate pickup_info = null;
		
		// find pickup template;
		pickup_info = SystemInfoModel.Sington().GetPickupFromType(type);

		if (pickup_info != null)
		{
			uint id = pickup_info.model_3D;
			name = FireVersionFile.Sington().GetAssetByID(id);
			
			// The null check must come first, because Equals on a null name would throw.
			if (name != null && !name.Equals(string.Empty) && name.Length != 0)
			{
				PickUpController pickup_ctrl = ActorCtrlMgr.Sington().CreatePickUpCtrl(name);
				if (pickup_ctrl != null ) 
				{
					pickup_ctrl.SetPosition(spawnPosition);
					pickup_ctrl.EnablePickUp();
					pickup_ctrl.SurvivalSecond = surviveSecond;
					pickup_ctrl.Type = type;
					pickup_ctrl.Value = 1;
					pickup_ctrl.CanAbsorb = true;
					pickup_ctrl.Template = pickup_info;

					// Only the super sail type plays a drop sound on spawn.
					if (pickup_ctrl.Type == (uint)pxPvp.PickUpItemTypes.kPVP_ITEM_SUPER_SAIL)
					{
						AudioManager.Sington().PlaySoundByName("battle_super_sail_drop", false);
					}
				}
			}
			else
			{
				FireLogger.LogError("Can not get pick up name from id, wrong pickup art id:"+id);
			}
		}
		else
		{
			FireLogger.LogError("Can not find this drop pickup");
		}
	}

	/// <summary>
	/// Spawns every pickup in PickupsModel.PickupsList at its listed grid position, using the value
	/// and absorb flag from the list and a one-hour lifetime; entries without a template or asset
	/// are logged and skipped.
	/// </summary>
	public void CreatePresetPickups()
	{
		string name = string.Empty;
		Vector3 pos = Vector3.one;

		List<pxtemplate.PickupGeneralTemplate> pickups_list = PickupsModel.Sington().PickupsList;
		pxtemplate.PickupGeneralTemplate pickup_info;
		
		pxtemplate.PickupTemplate pickup_template = null;

		if (pickups_list != null)
		{
			for (int i=0; i<pickups_list.Count; ++i)
			{
				pickup_info = pickups_list[i];
				pickup_template = SystemInfoModel.Sington().GetPickupFromType(pickup_info.type);

				if (pickup_template != null)
				{
					uint id  = pickup_template.model_3D;
					name = FireVersionFile.Sington().GetAssetByID(id);

					if (name != null && !name.Equals(string.Empty) && name.Length != 0)
					{
						PickUpController pickup_ctrl = ActorCtrlMgr.Sington().CreatePickUpCtrl(name);
						if (pickup_ctrl != null ) 
						{
							// The list's x and y become the world x and z, each shifted by 2.5, at
							// a fixed height of 0.3; for example x=4, y=7 gives (6.5, 0.3, 9.5).
							pos = new Vector3(pickup_info.x + 2.5f, 0.3f, pickup_info.y + 2.5f);
							pickup_ctrl.SetPosition(pos);
							pickup_ctrl.EnablePickUp();
							pickup_ctrl.SurvivalSecond = 3600;
							pickup_ctrl.Type = pickup_info.type;
							pickup_ctrl.Value = pickup_info.value;
							pickup_ctrl.CanAbsorb = pickup_info.can_absorb;
							pickup_ctrl.Template = pickup_template;
						}
					}
					else
					{
						FireLogger.LogError("Can not get pick up name from id, wrong pickup art id:"+id);
					}
				}
				else
				{
					FireLogger.LogError("Can not find this drop pickup");
				}

			}
		}
	}

	/// <summary>
	/// Returns the valid-drop effect id for the first entry, in list order, whose type is speed,
	/// health, attack or unsink; the result is 0 for a null list or when no entry matches.
	/// </summary>
	public uint GetValidDropVfxByType(List<EnemyDropPickup> pickupList)
	{
		uint vfxId = 0;

		if (pickupList != null)
		{
			for (int i=0; i<pickupList.Count; ++i)
			{

				if (pickupList[i].type == (uint)pxPb.PbEnumResource.RES_TYPE_SPEED_DROP)
				{
					vfxId = SystemInfoModel.Sington().speedDropValidVfx;
					break;
				}
				else if (pickupList[i].type == (uint)pxPb.PbEnumResource.RES_TYPE_HEALTH_DROP)
				{
					vfxId = SystemInfoModel.Sington().healthDropValidVfx;
					break;
				}
				else if (pickupList[i].type == (uint)pxPb.PbEnumResource.RES_TYPE_ATTACK_DROP)
				{
					vfxId = SystemInfoModel.Sington().attackDropValidVfx;
					break;
				}
				else if (pickupList[i].type == (uint)pxPb.PbEnumResource.RES_TYPE_UNSINK_DROP)
				{
					vfxId = SystemInfoModel.Sington().invincDropValidVfx;
					break;
				}

			}
		}

		return vfxId;
	}

	/// <summary>
	/// Returns true only for a black corsair monster whose battle type is below MAX_MONSTER and
	/// that was killed by its own or a friendly faction; every other controller or death type
	/// returns false.
	/// </summary>
	public bool CheckCreateDropPickUp(Controller ctrl, InternalEnumDef.MonsterDeathType deathType)
	{
		if (ctrl.FactionInBattle == (uint)pxPvp.ShipArmyFaction.BATTLE_FACTION_BLACK_CORSAIR)
		{
			if (ctrl.TypeInBattle >= (uint)InternalEnumDef.FactionBlackCorsairType.MAX_MONSTER)
			{
				return false;
			}

			if (deathType == InternalEnumDef.MonsterDeathType.KILLED_BY_FACITON_FRIEND
			|| deathType == InternalEnumDef.MonsterDeathType.KILLED_BY_FACITON_SELF)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Spawns a pickup for each entry that a Calculate method left in the monster's DropPickUpList,
	/// honouring the per-type spawn caps. Each drop jumps from the monster to a random point, and
	/// buildings then play at most one vault sound and one cellar sound.
	/// </summary>
	public void CreateDropPickUp(MonsterController ctrl)
	{
		Vector3 dropsPosition = Vector3.zero;

		if (ctrl != null && ctrl.IsActorReady())
		{
			Vector3 spawnPosition = ctrl.GetPosition();
			MonsterController tempMonster = ctrl;

			if (tempMonster != null)
			{
				MonsterProperty prop = tempMonster.Prop;
				string name = string.Empty;
				EnemyDropPickup enemyDrop;
				pxtemplate.PickupTemplate pickupTemp = null;
				bool goldPickup = false;
				bool grogPickup = false;

				if (prop != null && prop.DropPickUpList != null)
				{
					for (int i = 0; i<prop.DropPickUpList.Count; ++i)
					{
						enemyDrop = prop.DropPickUpList[i];
						// first find pickup template;
						pickupTemp = SystemInfoModel.Sington().GetPickupFromType(enemyDrop.type);
						
						// The length check keeps the type a valid index into the per-type counter
						// arrays, so out-of-range types are logged and skipped.
						if (pickupTemp == null || enemyDrop.type >= mDropTimesInBattle.Length)
						{
							Debug.LogError("Can not find this drop info from drops template, drop type is:" + enemyDrop.type);	
							continue;
						}
						
						// Once a type has been spawned DropsMaxTimes times in this battle, further
						// entries of that type are dropped silently.
						if (mDropTimesInBattle[enemyDrop.type] >= StageInfoModel.Sington().DropsMaxTimes[enemyDrop.type])
						{
							continue;
						}
						// The counter rises before the asset lookup and creation, so an entry that
						// then fails to spawn still uses up one of its type's allowed drops.
						mDropTimesInBattle[enemyDrop.type] ++;
						
						uint pickupId = pickupTemp.model_3D;
						
						name = FireVersionFile.Sington().GetAssetByID(pickupId);
						
						if (!string.IsNullOrEmpty(name))
						{
							PickUpController pickupCtrl = ActorCtrlMgr.Sington().CreatePickUpCtrl(name);	
							
							if (pickupCtrl != null)
							{
								// get spawn destination;
								
								int tempSize = 10;
								
								// The scatter size defaults to 10 and comes from the building's
								// sizeX when building info exists, so larger buildings throw their
								// drops farther out.
								if (ctrl.IsBattleBuilding && ctrl.BattleBuildingInfo != null)
								{
									// if have battle building info, use battle building configuration
									tempSize = ctrl.BattleBuildingInfo.sizeX;
								}
								
								// The entry index staggers the jumps by 0.1 s each, so the third
								// entry leaves 0.2 s after the first.
								dropsPosition = GetRandomDropsSpawnPosition(spawnPosition, tempSize, ctrl.IsBattleBuilding);
								
								// start a delaytaion to decide the jump time;
								pickupCtrl.SetDestination(spawnPosition, dropsPosition, i * 0.1f);
								
								pickupCtrl.SurvivalSecond = enemyDrop.survive_second;
								
								// set pickup info;
								pickupCtrl.Type = enemyDrop.type;
								pickupCtrl.Value = enemyDrop.value;
								pickupCtrl.CanAbsorb = enemyDrop.can_absorb;
								pickupCtrl.Template = pickupTemp;
								
								// Literal types 1 and 2 only raise flags here, so however many
								// such drops spawn, the building sound for each plays once after
								// the loop.
								if (pickupCtrl.Type == 1)
								{
									goldPickup = true;
								}
								else if(pickupCtrl.Type == 2)
								{
									grogPickup = true;
								}
								else if (pickupCtrl.Type == (uint)pxPvp.PickUpItemTypes.kPVP_ITEM_SUPER_SAIL)
								{
									AudioManager.Sington().PlaySoundByName("battle_super_sail_drop", false);
								}
							}
						}
						else
						{
							Debug.LogError("Can not get pick up name from id, wrong pickup id:"+pickupId);
						}
					}
				}
				
				// These hit sounds play only for battle buildings, and only when at least one type
				// 1 or type 2 pickup was actually created.
				if (ctrl.IsBattleBuilding)
				{
					if (goldPickup)
					{
						AudioManager.Sington().PlaySoundByType(AudioManager.AUDIO_TYPE.BATTLE_HIT_VAULT, ctrl.GetGameObject());
					}
					if (grogPickup)
					{
						AudioManager.Sington().PlaySoundByType(AudioManager.AUDIO_TYPE.BATTLE_HIT_CELLAR, ctrl.GetGameObject());
					}
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds the monster's DropPickUpList from stage data. A probability roll decides whether
	/// the monster drops anything; a weighted pick from the stage's normal list or the monster's
	/// preferred list then gives the type and count, and each unit gets its own randomized value.
	/// </summary>
	public void CalculateStageDropPickups(Controller ctrl)
	{
		// This explicit cast throws for a controller that is not a MonsterController, so the null
		// check below guards only a null argument.
		MonsterController monster = (MonsterController)ctrl;
		
		bool findPreferedDrop = false;
		
		if (monster != null && monster.Prop != null) {
			
			// The list is cleared before any roll, so a monster that fails the roll ends up with
			// no drops at all instead of keeping old ones.
			monster.Prop.DropPickUpList.Clear();
			
			List<StageTemplate.DropPickup> normalDropList = PickupsModel.Sington().stageNormalDropsList;
			
			PreferredDropPickupTemplate prefDrop = monster.Prop.monsterDrops;
			
			// this is for normal drops;
			uint maxNumber = 0;
			uint minNumber = 0;
			int randomDropNumber = 0;
			uint minValue = 0;
			uint maxValue = 0;
			uint dropValue =0;
			uint dropType=0;
			
			// The probability is in millionths: a value of 250000 becomes 0.25, so the monster
			// drops only when the roll comes in below 0.25.
			if (prefDrop != null && prefDrop.probability > 0 ) {
				// first check prob for monster droping
				if (BattleMgr.Sington().GetRandomNumber() < prefDrop.probability/1000000f) {
					// then we decide what this monster dropping
					float monsterDropProb = BattleMgr.Sington().GetRandomNumber();
					// The running sum of the normal list's probabilities forms the thresholds for
					// a weighted pick against this second roll.
					float currentProbSum = 0;

					if (!prefDrop.just_drop_preferred && normalDropList != null)
					{
						for (int i=0; i<normalDropList.Count; ++i)
						{
							currentProbSum += normalDropList[i].probability;
							
							// The first entry whose running sum reaches the roll and whose type is
							// positive wins; with probabilities 0.2 and 0.5 and a roll of 0.6, the
							// sums are 0.2 and then 0.7, so the second entry is chosen.
							if (monsterDropProb <= currentProbSum && normalDropList[i].type > 0)
							{
								findPreferedDrop = true;
								maxNumber = normalDropList[i].max_number;
								minNumber = normalDropList[i].min_number;
								dropType = normalDropList[i].type;
								break;
							}
						}
						
						if (findPreferedDrop)
						{					
							if (maxNumber >= minNumber)
							{
								// The count is the minimum plus the range scaled by a fresh roll
								// and truncated; with min 2, max 5 and a roll of 0.6 it is 2 +
								// (int)1.8 = 3, and when max is below min the count stays at its
								// earlier value.
								randomDropNumber = (int)(minNumber + (int)((float)(maxNumber - minNumber)*BattleMgr.Sington().GetRandomNumber()));
							}		

							pxtemplate.PickupTemplate pickupTemp = SystemInfoModel.Sington().GetPickupFromType(dropType);
							
							// This check only logs an error; no drops are added for the picked
							// type, and the preferred list below is not tried because a drop was
							// already found.
							if (pickupTemp == null || dropType >= mDropTimesInBattle.Length)
							{
								Debug.LogError("Can not find this drop info from drops template, drop type is:" + dropType);	
							}
							else
							{
								for (int i=0; i<randomDropNumber; ++i)
								{
									dropValue = 0;
									
									if (dropType < SystemInfoModel.Sington().normalDropsMinValueList.Length)
									{
										minValue = SystemInfoModel.Sington().normalDropsMinValueList[(int)dropType];
										maxValue = SystemInfoModel.Sington().normalDropsMaxValueList[(int)dropType];
										// Each unit's base value lies between the per-type minimum
										// and maximum; with a minimum of 10, a maximum of 30 and a
										// roll of 0.5 it is 20.
										dropValue = minValue + (uint)((float)Math.Abs(maxValue - minValue) *	BattleMgr.Sington().GetRandomNumber());
									}
									
									if (dropType < monster.Prop.monsterDropsRatio.Length)
									{
										// The monster's per-type ratio scales the value and
										// truncates it, so 20 with a ratio of 1.5 gives 30, while
										// a ratio that brings it below 1 gives 0.
										dropValue = (uint)((float)dropValue * monster.Prop.monsterDropsRatio[dropType]);
									}
									
									// A value of 0 ends the loop for this type, so every later
									// unit of the count is skipped as well.
									if (dropValue == 0)
									{
										Debug.Log("get value 0 for normal pickup type: " + dropType);
										
										break;
									}
									
									EnemyDropPickup pickup = new EnemyDropPickup();
									pickup.type = dropType;
									pickup.value = dropValue;
									pickup.can_absorb = SystemInfoModel.Sington().dropCanAbsorb;
									pickup.survive_second = (float)SystemInfoModel.Sington().dropSurviveSecond;
									
									monster.Prop.DropPickUpList.Add(pickup);
								} 
							}
						}
					}
					
				// This preferred list is the fallback whenever the weighted pick found nothing, or
				// when the normal list was skipped because just_drop_preferred is set. As in the
				// event version, it runs only after the monster passed its drop-probability roll.
				if (!findPreferedDrop && prefDrop.drop_pickups != null)
				{
					
					// Every positive-type entry in the preferred list is used, not just one, so a
					// monster can drop several types at once.
					for (int i=0; i<prefDrop.drop_pickups.Count; ++i)
					{
						dropType = prefDrop.drop_pickups[i].type;
						
						// Type 0 entries are skipped, which lets the preferred list contain blank
						// slots.
						if (dropType > 0)
						{
							maxNumber = prefDrop.drop_pickups[i].max_number;
							minNumber = prefDrop.drop_pickups[i].min_number;
							
							if (maxNumber >= minNumber)
							{
								randomDropNumber = (int)(minNumber + (int)((float)(maxNumber - minNumber)*BattleMgr.Sington().GetRandomNumber()));
							}						
							
							pxtemplate.PickupTemplate pickupTemp = SystemInfoModel.Sington().GetPickupFromType(dropType);
							
							if (pickupTemp == null || dropType >= mDropTimesInBattle.Length)
							{
								Debug.LogError("Can not find this drop info from drops template, drop type is:" + dropType);	
								continue;
							}
							
							for (int j=0; j<randomDropNumber; ++j)
							{
								dropValue = 0;
								
								if (dropType < SystemInfoModel.Sington().normalDropsMinValueList.Length)
								{
									minValue = SystemInfoModel.Sington().normalDropsMinValueList[(int)dropType];
									maxValue = SystemInfoModel.Sington().normalDropsMaxValueList[(int)dropType];
									dropValue = minValue + (uint)((float)Math.Abs(maxValue - minValue) *	BattleMgr.Sington().GetRandomNumber());
								}
								
								if (dropType < monster.Prop.monsterDropsRatio.Length)
								{
									dropValue = (uint)((float)dropValue * monster.Prop.monsterDropsRatio[dropType]);
								}
								
								if (dropValue == 0)
								{
									Debug.Log("get value 0 for normal pickup type: " + dropType);
									
									break;
								}
								
								EnemyDropPickup pickup = new EnemyDropPickup();
								pickup.type = dropType;
								pickup.value = dropValue;
								pickup.can_absorb = SystemInfoModel.Sington().dropCanAbsorb;
								pickup.survive_second = (float)SystemInfoModel.Sington().dropSurviveSecond;
								
								monster.Prop.DropPickUpList.Add(pickup);
							}
						}
					}
				}
				}
			}
		}
	}

	/// <summary>
	/// Does the same as CalculateStageDropPickups but takes its weighted normal list from the event
	/// wave, and logs when the monster fails its drop roll.
	/// </summary>
	public void CalculateEventDropPickups(Controller ctrl)
	{
		MonsterController monster = (MonsterController)ctrl;
		bool findPreferedDrop = false;

		if (monster != null)
		{
			List<EventWaveTemplate.DropPickup> normalDropList = PickupsModel.Sington().eventWaveNormalDropsList;
			
			PreferredDropPickupTemplate prefDrop = monster.Prop.monsterDrops;
			
			uint maxNumber = 0;
			uint minNumber = 0;
			int randomDropNumber = 0;
			uint minValue = 0;
			uint maxValue = 0;
			uint dropValue = 0;
			uint dropType = 0;

			// Clearing first means a failed roll or a missing prefDrop leaves the monster with no
			// drops.
			monster.Prop.DropPickUpList.Clear();
			
			// Same millionths roll as the stage version; a zero or missing probability skips all
			// drops without logging.
			if (prefDrop != null && prefDrop.probability > 0 )
			{
				// first check prob for monster droping
				if (BattleMgr.Sington().GetRandomNumber() < prefDrop.probability/1000000f) 
				{
					// then we decide what this monster dropping
					float monsterDropProb = BattleMgr.Sington().GetRandomNumber();
					float currentProbSum = 0;

					// When just_drop_preferred is set, the wave's normal list is skipped and only
					// the preferred list below is used.
					if (!prefDrop.just_drop_preferred && normalDropList != null)
					{
						for (int i=0; i<normalDropList.Count; ++i)
						{
							currentProbSum += normalDropList[i].probability;
							
							if (monsterDropProb <= currentProbSum && normalDropList[i].type > 0)
							{
								findPreferedDrop = true;
								maxNumber = normalDropList[i].max_number;
								minNumber = normalDropList[i].min_number;
								dropType = normalDropList[i].type;
								break;
							}
						}

						if (findPreferedDrop)
						{					
							if (maxNumber >= minNumber)
							{
								randomDropNumber = (int)(minNumber + (int)((float)(maxNumber - minNumber)*BattleMgr.Sington().GetRandomNumber()));
							}		
							
							pxtemplate.PickupTemplate pickupTemp = SystemInfoModel.Sington().GetPickupFromType(dropType);
							
							if (pickupTemp == null || dropType >= mDropTimesInBattle.Length)
							{
								Debug.LogError("Can not find this drop info from drops template, drop type is:" + dropType);	
							}
							else
							{
								for (int i=0; i<randomDropNumber; ++i)
								{
									dropValue = 0;
									
									if (dropType < SystemInfoModel.Sington().normalDropsMinValueList.Length)
									{
										minValue = SystemInfoModel.Sington().normalDropsMinValueList[(int)dropType];
										maxValue = SystemInfoModel.Sington().normalDropsMaxValueList[(int)dropType];
										dropValue = minValue + (uint)((float)Math.Abs(maxValue - minValue) *	BattleMgr.Sington().GetRandomNumber());
									}
									
									if (dropType < monster.Prop.monsterDropsRatio.Length)
									{
										dropValue = (uint)((float)dropValue * monster.Prop.monsterDropsRatio[dropType]);
									}
									
									if (dropValue == 0)
									{
										Debug.Log("get value 0 for normal pickup type: " + dropType);
										
										break;
									}
									
									EnemyDropPickup pickup = new EnemyDropPickup();
									pickup.type = dropType;
									pickup.value = dropValue;
									pickup.can_absorb = SystemInfoModel.Sington().dropCanAbsorb;
									pickup.survive_second = (float)SystemInfoModel.Sington().dropSurviveSecond;
									
									monster.Prop.DropPickUpList.Add(pickup);
								} 
							}
						}
					}
					
					// The preferred list is used only when the weighted pick above found no
					// positive-type entry.
					if (!findPreferedDrop && prefDrop.drop_pickups != null)
					{
						
						for (int i=0; i<prefDrop.drop_pickups.Count; ++i)
						{
							dropType = prefDrop.drop_pickups[i].type;
							
							if (dropType > 0)
							{
								maxNumber = prefDrop.drop_pickups[i].max_number;
								minNumber = prefDrop.drop_pickups[i].min_number;
								
								if (maxNumber >= minNumber)
								{
									randomDropNumber = (int)(minNumber + (int)((float)(maxNumber - minNumber)*BattleMgr.Sington().GetRandomNumber()));
								}						
								
								pxtemplate.PickupTemplate pickupTemp = SystemInfoModel.Sington().GetPickupFromType(dropType);
								
								if (pickupTemp == null || dropType >= mDropTimesInBattle.Length)
								{
									Debug.LogError("Can not find this drop info from drops template, drop type is:" + dropType);	
									continue;
								}
								
								for (int j=0; j<randomDropNumber; ++j)
								{
									dropValue = 0;
									
									if (dropType < SystemInfoModel.Sington().normalDropsMinValueList.Length)
									{
										minValue = SystemInfoModel.Sington().normalDropsMinValueList[(int)dropType];
										maxValue = SystemInfoModel.Sington().normalDropsMaxValueList[(int)dropType];
										dropValue = minValue + (uint)((float)Math.Abs(maxValue - minValue) *	BattleMgr.Sington().GetRandomNumber());
									}
									
									if (dropType < monster.Prop.monsterDropsRatio.Length)
									{
										dropValue = (uint)((float)dropValue * monster.Prop.monsterDropsRatio[dropType]);
									}
									
									if (dropValue == 0)
									{
										Debug.Log("get value 0 for normal pickup type: " + dropType);
										
										break;
									}
									
									EnemyDropPickup pickup = new EnemyDropPickup();
									pickup.type = dropType;
									pickup.value = dropValue;
									pickup.can_absorb = SystemInfoModel.Sington().dropCanAbsorb;
									pickup.survive_second = (float)SystemInfoModel.Sington().dropSurviveSecond;
									
									monster.Prop.DropPickUpList.Add(pickup);
								}
							}
						}
					}
				}
				else
				{
					// Reached only when prefDrop exists with a positive probability and the roll
					// failed.
					Debug.Log("check monster prob, decide not to drop anything");
				}
			}
		}
	}

	/// <summary>
	/// Spawns gems from a stage kill. Each stage gem entry gets one roll, which must pass the stage
	/// probability and must match a valid monster gem entry. The count comes from where the two
	/// number ranges overlap, and each gem's value is clamped so that the battle total per type
	/// never passes total_max.
	/// </summary>
	public void CreateStageDropGems(MonsterController ctrl)
	{
		float randomValue = 0;
		
		Vector3 spawnPosition = ctrl.GetPosition();
		
		if (ctrl != null)
		{
			List<StageTemplate.DropGem> gemsList = PickupsModel.Sington().stageGemsList;
			
			List<pxtemplate.MonsterTemplate.DropGem> monsterGemsList = ctrl.Prop.monsterDropGemsList;
			
			pxtemplate.MonsterTemplate.DropGem tempMonsterGemsInfo = null;
			
			uint maxNumber = 0;
			uint minNumber = 0;
			int randomDropNumber = 0;
			uint value = 0;

			string name = string.Empty;

			Vector3 dropsPosition = Vector3.zero;
			
			// Both the monster's gem list and the stage's gem list must be non-empty, or nothing
			// drops.
			if (monsterGemsList != null && monsterGemsList.Count > 0 && gemsList != null && gemsList.Count > 0) {
				
				
				// as the monster vs stage are different, so i change to calculate by order;
				for (int i=0; i<gemsList.Count; ++i)
				{
					// One roll per stage gem entry serves both as the probability test and, below,
					// as the count factor.
					randomValue = BattleMgr.Sington().GetRandomNumber();
					
					// check this gems if is dropped by this stage  and this monster;
					if (gemsList[i].probability > randomValue && gemsList[i].type != 0)
					{
						tempMonsterGemsInfo = null;
						
						for (int j = 0; j<monsterGemsList.Count; ++j)
						{
							if ( monsterGemsList[j].type == gemsList[i].type)
							{
								tempMonsterGemsInfo = monsterGemsList[j];
								break;
							}
						}

						// if we find this gems are dropped by this monster;
						if (tempMonsterGemsInfo != null)
						{
							// A matching monster entry flagged invalid blocks this gem type even
							// when the stage roll passed.
							if (!tempMonsterGemsInfo.is_valid)
							{
								continue;
							}
							
							// Taking the overlap of the monster and stage ranges means a stage
							// range of 1 to 6 and a monster range of 3 to 10 allow 3 to 6 gems.
							maxNumber = Math.Min(tempMonsterGemsInfo.max_number, gemsList[i].max_number);
							minNumber = Math.Max(tempMonsterGemsInfo.min_number, gemsList[i].min_number);
							
							if (maxNumber >= minNumber)
							{
								// This reuses the probability roll, so with the range 3 to 6 and a
								// roll of 0.5 the count is 3 + (int)1.5 = 4.
								randomDropNumber = (int)(minNumber + (int)((float)(maxNumber - minNumber)*randomValue));
							}
							
							
							
							pxtemplate.PickupTemplate pickupTemp = SystemInfoModel.Sington().GetPickupFromType(tempMonsterGemsInfo.type);
							
							// The same 26-entry limit also bounds mDropGemsValueInBattle, which
							// this method indexes by the stage gem type.
							if (pickupTemp == null || tempMonsterGemsInfo.type >= mDropTimesInBattle.Length)
							{
								Debug.LogError("Can not find this drop info from drops template, drop type is:" + tempMonsterGemsInfo.type);	
								continue;
							}

							// then we find this pickup available to drop, the most important: we need to check total count for this pickup;
							if (mDropGemsValueInBattle[gemsList[i].type] >= gemsList[i].total_max)
							{
								
								continue;
							}
							
							uint pickupId = pickupTemp.model_3D;
							
							name = FireVersionFile.Sington().GetAssetByID(pickupId);
							
							if (!string.IsNullOrEmpty(name))
							{
								for (int j=0; j<randomDropNumber; ++j)
								{
									// The value comes from the RandomNumber property, not from the
									// GetRandomNumber() calls used for the rolls above.
									value = gemsList[i].min_value +  (uint)((float)Math.Abs(gemsList[i].max_value - gemsList[i].min_value) *BattleMgr.Sington().RandomNumber);
									
									// we need to check we have value.
									uint totoalLeft = gemsList[i].total_max - mDropGemsValueInBattle[gemsList[i].type];
									
									// Each value is clamped to what remains under total_max: with
									// a total_max of 100 and 90 already spawned, a rolled 25
									// becomes 10, and the next unit finds nothing left and stops
									// the loop.
									if (totoalLeft <= 0)
									{
										// no more values left, shut down this dropping;
										value = 0;
									}
									else if (value > totoalLeft)
									{
										value = totoalLeft;
									}
									
									if (value == 0)
									{
										Debug.Log("this types of gems:" +gemsList[i].type + " ,  has reached max number: " + mDropGemsValueInBattle[gemsList[i].type]);
										
										break;
									}
									
									PickUpController pickupCtrl = ActorCtrlMgr.Sington().CreatePickUpCtrl(name);
									
									if (pickupCtrl != null)
									{
										// get spawn destination;
										
										int tempSize = 10;
										
										if (ctrl.IsBattleBuilding && ctrl.BattleBuildingInfo != null)
										{
											// if have battle building info, use battle building configuration
											tempSize = ctrl.BattleBuildingInfo.sizeX;
										}
										
										// Like CreateDropPickUp, the scatter uses the building's
										// sizeX when available and otherwise 10, and the unit
										// index staggers the jumps by 0.1 s each.
										dropsPosition = GetRandomDropsSpawnPosition(spawnPosition, tempSize, ctrl.IsBattleBuilding);
										
										// start a delaytaion to decide the jump time;
										pickupCtrl.SetDestination(spawnPosition, dropsPosition, j * 0.1f);
										
										pickupCtrl.SurvivalSecond = SystemInfoModel.Sington().gemSurviveSecond;
										
										// set pickup info;
										pickupCtrl.Type = gemsList[i].type;
										pickupCtrl.Value = value;
										pickupCtrl.CanAbsorb = SystemInfoModel.Sington().gemCanAbsorb;
										pickupCtrl.Template = pickupTemp;
										
										// The running total grows only for gems actually created,
										// so a failed creation does not use up part of total_max.
										mDropGemsValueInBattle[gemsList[i].type] += value;
									}
									
								}
							}
						}
					}
					
					
				}
				
			}
		}
	}

	/// <summary>
	/// Does the same as CreateStageDropGems, but drives the rolls from the event wave's gem list
	/// and takes value ranges and total_max from the matching event gem entry, so all three lists
	/// must contain the type.
	/// </summary>
	public void CreateEventDropGems(MonsterController ctrl)
	{
		float randomValue = 0;
		
		Vector3 spawnPosition = ctrl.GetPosition();

		if (ctrl != null)
		{
			List<EventTemplate.DropGem> gemsList = PickupsModel.Sington().eventGemsList;

			List<EventWaveTemplate.DropGemProbability> waveGemsList = PickupsModel.Sington().eventWaveGemsList;
			
			List<MonsterTemplate.DropGem> monsterGemsList = ctrl.Prop.monsterDropGemsList;
			
			MonsterTemplate.DropGem tempMonsterGemsInfo = null;
			
			EventTemplate.DropGem tempDropGemInfo = null;
			
			EventWaveTemplate.DropGemProbability tempWaveGem = null;

			uint maxNumber = 0;
			uint minNumber = 0;
			int randomDropNumber = 0;
			uint value = 0;
			
			string name = string.Empty;
			
			Vector3 dropsPosition = Vector3.zero;

			// All three lists must be non-empty before any wave entry is rolled.
			if (monsterGemsList != null && monsterGemsList.Count > 0 && gemsList != null && gemsList.Count > 0 && waveGemsList != null && waveGemsList.Count > 0) 
			{
				
				// as the monster vs stage are different, so i change to calculate by order;
				for (int i=0; i<waveGemsList.Count; ++i)
				{
					// A null wave entry or a type of 0 fails the condition below and is skipped.
					tempWaveGem = waveGemsList[i];
					randomValue = BattleMgr.Sington().GetRandomNumber();
					
					// check this gems if is dropped by this stage  and this monster;
					if (tempWaveGem != null && tempWaveGem.type > 0 && tempWaveGem.probability > randomValue)
					{
						tempMonsterGemsInfo = null;
						
						for (int j = 0; j<monsterGemsList.Count; ++j)
						{
							if ( monsterGemsList[j].type == tempWaveGem.type)
							{
								tempMonsterGemsInfo = monsterGemsList[j];
								break;
							}
						}

						// The event gem list supplies min_value, max_value and total_max for the
						// type, while the wave entry supplies the probability and the number
						// range.
						tempDropGemInfo = null;
						
						for (int j = 0; j<gemsList.Count; ++j)
						{
							if ( gemsList[j].type == tempWaveGem.type)
							{
								tempDropGemInfo = gemsList[j];
								break;
							}
						}
						
						// if we find this gems are dropped by this monster;
						if (tempMonsterGemsInfo != null && tempMonsterGemsInfo.is_valid && tempDropGemInfo != null)
						{
							// The count range is the overlap of the monster and wave ranges,
							// scaled by the same roll that passed the probability test.
							maxNumber = Math.Min(tempMonsterGemsInfo.max_number, tempWaveGem.max_number);
							minNumber = Math.Max(tempMonsterGemsInfo.min_number, tempWaveGem.min_number);

							if (maxNumber >= minNumber)
							{
								randomDropNumber = (int)(minNumber + (int)((float)(maxNumber - minNumber)*randomValue));
							}
							
							
							
							pxtemplate.PickupTemplate pickupTemp = SystemInfoModel.Sington().GetPickupFromType(tempWaveGem.type);
							
							if (pickupTemp == null || tempWaveGem.type >= mDropTimesInBattle.Length)
							{
								Debug.LogError("Can not find this drop info from drops template, drop type is:" + tempMonsterGemsInfo.type);	
								continue;
							}
							
							// then we find this pickup available to drop, the most important: we need to check total count for this pickup;
							if (mDropGemsValueInBattle[tempWaveGem.type] >= tempDropGemInfo.total_max)
							{
								// Unlike the stage version, reaching the cap before any gem spawns
								// is logged here.
								Debug.Log("this types of gems:" +tempWaveGem.type + " ,  has reached max number: " + mDropGemsValueInBattle[tempWaveGem.type]);

								continue;
							}
							
							uint pickupId = pickupTemp.model_3D;
							
							name = FireVersionFile.Sington().GetAssetByID(pickupId);
							
							if (!string.IsNullOrEmpty(name))
							{
								for (int j=0; j<randomDropNumber; ++j)
								{
									// Same clamp as the stage version: the value is cut to the
									// remainder under total_max, and a zero remainder ends the
									// loop.
									value = tempDropGemInfo.min_value +  (uint)((float)Math.Abs(tempDropGemInfo.max_value - tempDropGemInfo.min_value) * BattleMgr.Sington().RandomNumber);
									
									// we need to check we have value.
									uint totoalLeft = tempDropGemInfo.total_max - mDropGemsValueInBattle[tempWaveGem.type];
									
									if (totoalLeft <= 0)
									{
										// no more values left, shut down this dropping;
										value = 0;
									}
									else if (value > totoalLeft)
									{
										value = totoalLeft;
									}
									
									if (value == 0)
									{
										Debug.Log("this types of gems:" +tempWaveGem.type + " ,  has reached max value: " + mDropGemsValueInBattle[tempWaveGem.type]);

										break;
									}
									
									PickUpController pickupCtrl = ActorCtrlMgr.Sington().CreatePickUpCtrl(name);
									
									if (pickupCtrl != null)
									{
										// get spawn destination;
										
										int tempSize = 10;
										
										if (ctrl.IsBattleBuilding && ctrl.BattleBuildingInfo != null)
										{
											// if have battle building info, use battle building configuration
											tempSize = ctrl.BattleBuildingInfo.sizeX;
										}
										
										dropsPosition = GetRandomDropsSpawnPosition(spawnPosition, tempSize, ctrl.IsBattleBuilding);
										
										// start a delaytaion to decide the jump time;
										pickupCtrl.SetDestination(spawnPosition, dropsPosition, j * 0.1f);
										
										pickupCtrl.SurvivalSecond = SystemInfoModel.Sington().gemSurviveSecond;
										
										// set pickup info;
										pickupCtrl.Type = tempWaveGem.type;
										pickupCtrl.Value = value;
										pickupCtrl.CanAbsorb = SystemInfoModel.Sington().gemCanAbsorb;
										pickupCtrl.Template = pickupTemp;
										
										// Added only for created controllers, which keeps the
										// total in step with gems actually spawned.
										mDropGemsValueInBattle[tempWaveGem.type] += value;
									}
									
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Spawns the reward pickups for an event wave around one position. Clock entries instead add
	/// their value to the battle's time limit, and every other entry spawns number copies that jump
	/// outward.
	/// </summary>
	public void CreateWavePickUpForEvent(Vector3 position, List<EventWaveTemplate.RewardPickup> info)
	{
		Vector3 dropsPosition = Vector3.zero;
		
		EventWaveTemplate.RewardPickup pickup;

		pxtemplate.PickupTemplate pickupTemp = null;

		string name = string.Empty;

		for (int i = 0; i<info.Count; ++i)
		{
			pickup = info[i];

			pickupTemp = SystemInfoModel.Sington().GetPickupFromType(pickup.type);

			// The type must have a template and fit the counter arrays, even though this method
			// updates no counters.
			if (pickupTemp == null || pickup.type >= mDropTimesInBattle.Length)
			{
				Debug.LogError("Can not find this drop info from drops template, drop type is:" + pickup.type);	
				continue;
			}

			// A clock reward never becomes a pickup: a value of 30 adds 30 directly to
			// BattleMgr.TimeLimit.
			if (pickup.type == (uint)pxPvp.PickUpItemTypes.kPVP_ITEM_CLOCK)
			{
				BattleMgr.Sington().TimeLimit += (float)pickup.value;
				continue;
			}

			uint pickupId = pickupTemp.model_3D;
			
			name = FireVersionFile.Sington().GetAssetByID(pickupId);
			
			if (name != null && !name.Equals(string.Empty) && name.Length != 0)
			{
				// A number of 0 spawns nothing for the entry without any log.
				for (int j=0; j<pickup.number; ++j)
				{

					PickUpController pickupCtrl = ActorCtrlMgr.Sington().CreatePickUpCtrl(name);
					
					if (pickupCtrl != null)
					{
						// get spawn destination;
						
						int tempSize = 10;
						
						// Size 10 with no building flag places every copy exactly 5 units from the
						// position.
						dropsPosition = GetRandomDropsSpawnPosition(position, tempSize, false);
						
						// start a delaytaion to decide the jump time;
						pickupCtrl.SetDestination(position, dropsPosition, i * 0.1f);
						
						pickupCtrl.SurvivalSecond = (float)pickup.survival_second;
						
						// set pickup info;
						pickupCtrl.Type = pickup.type;
						pickupCtrl.Value = pickup.value;
						pickupCtrl.CanAbsorb = true;
						pickupCtrl.Template = pickupTemp;
					}
					

				}
			}
			else
			{
				Debug.LogError("Can not get pick up name from id, wrong pickup id:"+pickupId);
			}
		}
	}

	/// <summary>
	/// Drops the boss coin rain: bossBattleCoinNumber coins of literal type 1, each worth
	/// bossBattleCoinValue, falling from the sky one after another over the configured fall time
	/// and within the configured radius.
	/// </summary>
	public void CreateCoinRainForBossAndMiniBoss(Vector3 position, bool isMiniBoss)
	{
		uint number = (uint)StageInfoModel.Sington().bossBattleCoinNumber;
		uint value = (uint)StageInfoModel.Sington().bossBattleCoinValue;
		
		// Returning here on zero coins also avoids dividing the fall time by zero below.
		if (number == 0)
			return;
		
		uint type = 1;		
		
		float survSec = 20;
		// Despite its name, this is the gap between two coins: a 4 s fall time spread over 8 coins
		// gives 0.5 s, so coin i lands after i * 0.5 s.
		float totalFallSec = SystemInfoModel.Sington().minibossCoinFallSec / (float)number;
		int fallRadius = (int)SystemInfoModel.Sington().minibossCoinFallRadius;
		// Bosses replace the miniboss fall time and radius with their own settings.
		if (!isMiniBoss)
		{
			totalFallSec = SystemInfoModel.Sington().bossCoinsFallSec / (float)number;
			fallRadius = (int)SystemInfoModel.Sington().bossCoinsFallRadius;
		}
		
		Vector3 dropsPosition = Vector3.zero;

		pxtemplate.PickupTemplate pickupTemp = null;
		
		string name = string.Empty;

		
		pickupTemp = SystemInfoModel.Sington().GetPickupFromType(type);
		
		if (pickupTemp == null)
		{
			Debug.LogError("Can not find this drop info from drops template, drop type is:" + type);	
			return;
		}
		uint pickupId = pickupTemp.model_3D;
		
		name = FireVersionFile.Sington().GetAssetByID(pickupId);
		
		if (!string.IsNullOrEmpty(name))
		{
			for (int i=0; i<number; ++i)
			{
				PickUpController pickupController = ActorCtrlMgr.Sington().CreatePickUpCtrl(name);
				if (pickupController != null)
				{
					// get spawn destination;
		
					dropsPosition = GetRandomDropsSpawnPosition(position, fallRadius);
		
					pickupController.dropFromSky = true;

					pickupController.SurvivalSecond = survSec;
					
					pickupController.Type = type;
					pickupController.Value = value;
					pickupController.CanAbsorb = true;
					pickupController.Template = pickupTemp;
					
					// SetDestination comes last, after the sky-drop flag and the pickup data are
					// set; the delay i * totalFallSec sets each coin's turn.
					pickupController.SetDestination(position, dropsPosition, i * totalFallSec);
				}
			}
		}
		else
		{
			Debug.LogError("Can not get pick up name from id, wrong pickup id:"+pickupId);
		}
	}

	/// <summary>
	/// Spills coins from a stronghold as it loses health, with a chance per call and a cap on coins
	/// per battle; in PvP the PvP coin type replaces the normal coin.
	/// </summary>
	public void CreateStrongHoldCoinForLosingHp(Vector3 position, int dropRadius)
	{
		// Coins still allowed this battle; at zero or below nothing spawns.
		int dropCoinleftNumber = PickupsModel.Sington().baseMaxDropCoinNumber - mBaseDropCoinNumberInBattle;
		
		if (dropCoinleftNumber > 0 && UnityEngine.Random.Range(0f, 1f) <= PickupsModel.Sington().baseDropCoinPossibility
			)
		{
			// Unity's integer Random.Range excludes its maximum, so a min of 2 and a max of 6
			// yields 2 to 5 coins.
			int dropNumber = UnityEngine.Random.Range(PickupsModel.Sington().baseDropCoinRandomMin, PickupsModel.Sington().baseDropCoinRandomMax);
			
			// Clamps the count to the remaining allowance: with a cap of 50 and 47 already
			// dropped, a roll of 5 becomes 3.
			if (dropNumber > dropCoinleftNumber)
				dropNumber = dropCoinleftNumber;
			
			uint dropType = (uint)pxPb.PbEnumResource.RES_TYPE_COINS_NORMAL;
			
			if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
			{
				dropType = (uint)pxPvp.PickUpItemTypes.kPVP_ITEM_PVP_COIN_DROP;
			}

			pxtemplate.PickupTemplate pickupTemp = SystemInfoModel.Sington().GetPickupFromType(dropType);
			string name = pickupTemp != null ? FireVersionFile.Sington().GetAssetByID(pickupTemp.model_3D) : string.Empty;
			
			if (pickupTemp != null)
			{
				// Every coin uses the same asset, the configured per-coin value and a 3000 s
				// lifetime.
				for (int i=0; i<dropNumber; ++i)
				{
					PickUpController pickupController = ActorCtrlMgr.Sington().CreatePickUpCtrl(name);
					
					// set pickup info
					
					pickupController.Type = pickupTemp.type;
					pickupController.Value = PickupsModel.Sington().baseDropCoinValuePerCoin;
					pickupController.CanAbsorb = true;
					pickupController.Template = pickupTemp;
					pickupController.SurvivalSecond = 3000;
					pickupController.Template = pickupTemp;
					
					
					// The building flag widens the scatter ring by the configured drop range
					// minimum and maximum around half of dropRadius.
					Vector3 spawnDestination = GetRandomDropsSpawnPosition(position, dropRadius, true);
					
					// Delays start at 0.1 s rather than 0, so even the first coin jumps after a
					// short pause.
					pickupController.SetDestination(position, spawnDestination,  0.1f * (i + 1));
					
					
					// The counter rises per coin, so later calls see a smaller allowance.
					mBaseDropCoinNumberInBattle ++;
				}
			}
		}
	}

	/// <summary>
	/// Returns pos offset on the horizontal plane, keeping pos.y, at a random distance and a random
	/// angle value. The distance range is always built from half of size and widened only for
	/// building drops.
	/// </summary>
	public Vector3 GetRandomDropsSpawnPosition(Vector3 pos, int size, bool isBuildingDrop = false)
	{
		// Without the building flag, inner and outer are both size/2, so the distance is fixed;
		// size 10 always gives 5.
		float innerRadius = size;
		float outterRadius = size;
		// calculate spawn destination;
		innerRadius = innerRadius / 2;
		outterRadius = outterRadius / 2;
		
		// For buildings the ring becomes size/2 + dropRangeMin to size/2 + dropRangeMax, so size
		// 10 with 1 and 4 gives a distance between 6 and 9.
		if (isBuildingDrop)
		{
			innerRadius += SystemInfoModel.Sington().dropRangeMin;
			outterRadius += SystemInfoModel.Sington().dropRangeMax;
		}
		
		float length = UnityEngine.Random.Range(innerRadius, outterRadius);
		
		float angle = UnityEngine.Random.Range(0f, 360f);
		
		// The y offset is 0, so the destination stays at the height of pos.
		Vector3 suijiDate = new Vector3(length * Mathf.Cos(angle), 0, length * Mathf.Sin(angle));
		
		Vector3 resultPos = pos + suijiDate;
		
		return resultPos;
	}

	/// <summary>
	/// True when the fleet is closer than the template's absorb_range, falling back to 10 without a
	/// template; a negative distance counts as out of range.
	/// </summary>
	private bool PickUpControllerInAbsorbRange( PickUpController ctrl)
	{
		float absorbRange = 10f;
		
		if (ctrl.Template != null) {
			absorbRange = ctrl.Template.absorb_range;
		}
		
		float distance = ActorCtrlMgr.Sington().FleetCtrl.GetDistance(ctrl);
		if (distance >= 0 && distance < absorbRange) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Absorption counts as finished once the fleet is closer than a fixed 3 units, whatever the
	/// template says.
	/// </summary>
	private bool PickUpControllerFinishAbsorb( PickUpController ctrl)
	{
		float absorbEndRange = 3f;
		
		float distance = ActorCtrlMgr.Sington().FleetCtrl.GetDistance(ctrl);
		if (distance >= 0 && distance < absorbEndRange) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// True when the fleet is within the template's collect_range, falling back to 3 without a
	/// template; the limit itself counts as in range here, unlike the absorb checks.
	/// </summary>
	private bool PickUpControllerInCollectRange( PickUpController ctrl)
	{

		float collectRange = 3.0f;
		if (ctrl.Template != null) {
			collectRange = ctrl.Template.collect_range;
		}
		
		float distance = ActorCtrlMgr.Sington().FleetCtrl.GetDistance(ctrl);
		if (distance >= 0 && distance <= collectRange) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Adds the configured score for the collected type to the streak system; the god-mode drop
	/// passes 0, and types not listed here change nothing.
	/// </summary>
	private void ScoreChangedAfterPickedUp(int pickUpType)
	{
		switch(pickUpType)
		{
		case (int)pxPb.PbEnumResource.RES_TYPE_TIME_DROP:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_extratime, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_COINS_NORMAL:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_gold, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_COINS_SUPER:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_grog, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_HEALTH_DROP:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_healitem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_UNSINK_DROP:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_invincibility, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SPECIAL_GOD_MODE_DROP:
			ScoreAndStreaks.Sington().StreakCountChanged
				(0, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_ATTACK_DROP:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_rage, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SPEED_DROP:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_speedboost, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_1_S:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual1_sgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_1:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual1_lgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_2_S:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual2_sgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_2:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual2_lgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_3_S:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual3_sgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_3:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual3_lgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_4_S:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual4_sgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_4:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual4_lgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_5_S:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual5_sgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_5:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual5_lgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_6_S:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual6_sgem, false);
			break;
		case (int)pxPb.PbEnumResource.RES_TYPE_SEASHELL_6:
			ScoreAndStreaks.Sington().StreakCountChanged
				(TemplateInfoModel.Sington().UniversalDataConfig.score_pickup_qual6_lgem, false);
			break;
		}
	}

	/// <summary>
	/// Applies a collected pickup: score first, then the type's reward, then the collect sound.
	/// Setting SurvivalSecond to 0 is how every branch ends the pickup's life.
	/// </summary>
	private void CollectPickUpController(PickUpController ctrl)
	{
		ScoreChangedAfterPickedUp((int)ctrl.Type);
		
		// The first chain handles god mode, coins and grog; the separate chain below still runs
		// for those types and, through its final else, sets SurvivalSecond to 0 a second time.
		if (ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SPECIAL_GOD_MODE_DROP)
		{
			ctrl.SurvivalSecond = 0;
		}
		else if (ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_COINS_NORMAL
		         || ctrl.Type == (uint)pxPvp.PickUpItemTypes.kPVP_ITEM_PVP_COIN_DROP)
		{
			ctrl.SurvivalSecond = 0;
			PickUpDropGold(ctrl.Value);
		}
		else if (ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_COINS_SUPER
		         || ctrl.Type == (uint)pxPvp.PickUpItemTypes.kPVP_ITEM_PVP_GROG_DROP)
		{
			ctrl.SurvivalSecond = 0;
			PickUpDropGrog(ctrl.Value);
		}
		// Super sail switches the fleet into super sail mode instead of adding a resource.
		if (ctrl.Type == (uint)pxPvp.PickUpItemTypes.kPVP_ITEM_SUPER_SAIL)
		{
			ctrl.SurvivalSecond = 0;
			ActorCtrlMgr.Sington().FleetCtrl.SetSuperSailMode(true);
		}
		else if (ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_HEALTH_DROP
		         || ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SPEED_DROP
		         || ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_UNSINK_DROP
		         || ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_ATTACK_DROP

			)
		{
			ctrl.SurvivalSecond = 0;
			SkillInfo skill = null;
			// A skill id of 0 means the drop carries no skill, so it is consumed without any
			// effect.
			if (ctrl.Template.skill_id != 0)
			{
				skill = TemplateInfoModel.Sington().GetSkill(ctrl.Template.skill_id, ctrl.Template.skill_level);
			}
			if (skill != null)
			{
				ActorCtrlMgr.Sington().FleetCtrl.UsePickupSkill(skill);
			}
		}
		else if (ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_1_S || ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_1)
		{
			// Both the small and the large seashell of each quality go to one counter, so quality
			// 1 to 6 adds the pickup's value to slot 0 to 5.
			ctrl.SurvivalSecond = 0;
			PickUpDropGems(1, ctrl.Value);
		}
		else if (ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_2_S || ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_2)
		{
			ctrl.SurvivalSecond = 0;
			PickUpDropGems(2, ctrl.Value);
		}
		else if (ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_3_S || ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_3)
		{
			ctrl.SurvivalSecond = 0;
			PickUpDropGems(3, ctrl.Value);
		}
		else if (ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_4_S || ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_4)
		{
			ctrl.SurvivalSecond = 0;
			PickUpDropGems(4, ctrl.Value);
		}
		else if (ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_5_S || ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_5)
		{
			ctrl.SurvivalSecond = 0;
			PickUpDropGems(5, ctrl.Value);
		}
		else if (ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_6_S || ctrl.Type == (uint)pxPb.PbEnumResource.RES_TYPE_SEASHELL_6)
		{
			ctrl.SurvivalSecond = 0;
			PickUpDropGems(6, ctrl.Value);
		}
		else
		{
			ctrl.SurvivalSecond = 0;
		}

		// This reads Template without a null check, which relies on CheckResourcePickUp passing
		// only pickups that have a template.
		AudioManager.Sington().PlaySound(ctrl.Template.collect_SFX, false);
	}

	/// <summary>
	/// Scans every pickup controller once and moves each eligible one along its path. Non-absorbing
	/// pickups are collected as soon as the fleet is in collect range. Absorbing ones first get the
	/// fleet as absorb owner once in absorb range, then are collected within 3 units while InAbsorb
	/// is set.
	/// </summary>
	public void CheckResourcePickUp()
	{
		// 一个一个进行遍历，看谁到底要怎么处理;
		// search in pickups list;
		
		
		for (int i = 0; i<ActorCtrlMgr.Sington().PickUpCtrlList.Count; ++i)
		{
			// Only pickups that are ready, enabled and have a template are considered, so ones
			// whose SurvivalSecond was just set to 0 are handled only by whatever disables them.
			PickUpController pickupCtrl = ActorCtrlMgr.Sington().PickUpCtrlList[i];
			
			// we find this pickup ctrl is available
			if (pickupCtrl.IsActorReady() && pickupCtrl.IsEnable() && pickupCtrl.Template != null && CanTakePickup(pickupCtrl.Type))
			{
				// The CanTakePickup test is repeated here, but both calls give the same answer for
				// the same type.
				if (!pickupCtrl.CanAbsorb)
				{// 没有吸收功能目前，直接判断collareRange;
					if (PickUpControllerInCollectRange(pickupCtrl) && CanTakePickup(pickupCtrl.Type))
					{
							CollectPickUpController(pickupCtrl);
					}
				}
				else
				{// 吸收状态，进入过程;
					if (!pickupCtrl.InAbsorb)
					{
						// 如果进到吸收范围;
						if (PickUpControllerInAbsorbRange(pickupCtrl))
						{
							// This only hands the pickup to the fleet; collection waits for a
							// later scan that finds InAbsorb set and the fleet within 3 units.
							pickupCtrl.SetAbsorbOwner(ActorCtrlMgr.Sington().FleetCtrl);
						}
					}
					// 吸收范围内
					else
					{
						// 吸收结束;
						// 可以吸收了
						if (PickUpControllerFinishAbsorb(pickupCtrl))
						{
							CollectPickUpController(pickupCtrl);
						}
					}
				}
			}
		}
		
	}

	/// <summary>
	/// Returns true for every type, so the checks that call it never filter anything.
	/// </summary>
	public bool CanTakePickup (uint type)
	{			
		return true;
	}

	/// <summary>
	/// Adds collected gold to the battle total, plays the gold pickup effect, logs when the debug
	/// flag is on and refreshes the gold label if the battle UI exists.
	/// </summary>
	private void PickUpDropGold(uint gold)
	{


		// The total is a running sum over the battle, and the label below shows this total rather
		// than the single pickup.
		BattleMgr.Sington().GamePickGold += gold;

		BattleMgr.Sington().PlayPickUpEffect(1);
		if (AUIDebugCommand.showPickUpInfo)
		{
			Log.Add(string.Format("Gold pickup {0} | Total {1}", gold, BattleMgr.Sington().GamePickGold), null, false);
		}

			if (UIBattleFieldNewHandler.Sington().mBattleFiledScript != null)
			{//战斗界面捡到东西显示
				UIBattleFieldNewHandler.Sington().mBattleFiledScript.pickupGoldLabel.text = BattleMgr.Sington().GamePickGold.ToString();
			}

	}

	/// <summary>
	/// Does the same for grog: adds it to GamePickGrog, plays effect 2 and refreshes the grog
	/// label.
	/// </summary>
	private void PickUpDropGrog(uint grog)
	{


		BattleMgr.Sington().GamePickGrog += grog;

		BattleMgr.Sington().PlayPickUpEffect(2);

		if (AUIDebugCommand.showPickUpInfo)
		{
			Log.Add(string.Format("...Grog pickup {0} | Total {1}", grog, BattleMgr.Sington().GamePickGrog), null, false);
		}


			if (UIBattleFieldNewHandler.Sington().mBattleFiledScript != null)
			{//战斗界面捡到东西显示
				UIBattleFieldNewHandler.Sington().mBattleFiledScript.pickupGrogLabel.text = BattleMgr.Sington().GamePickGrog.ToString();
			}

	}

	/// <summary>
	/// Adds number to the reward's seashell count for quality 1 to 6.
	/// </summary>
	private void PickUpDropGems(int quality, uint number)
	{
		List<uint> list = BattleMgr.Sington().BattleGameReward.seashell_counts;
		// An empty list is first filled with six zeros, so that quality 6 maps to index 5.
		if (list.Count == 0)
		{
			for (int i=0; i<6; i++)
			{
				list.Add(0);
			}
		}
		// Quality 0 or below is ignored; indices run from quality minus one.
		if (quality >= 1)
		{
			list[quality - 1] += number;
		}
	}

}
