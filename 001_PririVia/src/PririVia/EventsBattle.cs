/*
 * Runs wave-based event battles. It sizes and pre-builds a pool of monster controllers from the
 * server's wave list, spawns each wave from pooled or new controllers placed around a random spawn
 * point, and counts live enemies; when a wave ends it grants pickups, checks objective thresholds
 * and moves on to the next wave. All state lives in one lazily created shared instance, and the
 * calls must come in order. CalculateSpawnMonsterNumber fills mEventInfo and the spawn counts that
 * PreCreateAllMonstersInEventBattle and SetMonsterForWave read. RefreshEventInfo must find the
 * difficulty entry that ProcessWaveEnd and GetObjectiveReward dereference, and SetFirstWaveMonster
 * starts wave 1. Kills come back through KillSingleMonster and OnPartOfSnakeMonsterKilled, which
 * lower the live count that ends a wave.
 */
using System;
using System.Collections.Generic;
using FireEngine;
using UnityEngine;
using pxprotocol;
using pxtemplate;

namespace PririVia
{
		public class EventsBattle
		{
				/// <summary>
				/// Offset that GetMonsterSpawnPosition adds to or subtracts from one axis of the
				/// wave spawn point, so that monsters in a wave do not all stand on the same spot.
				/// </summary>
				private const uint BASE_SPAWN_DISTANCE = 5;
				/// <summary>
				/// Server-side event battle data holding the wave list. It is set by
				/// CalculateSpawnMonsterNumber, and SetMonsterForWave dereferences it without a
				/// null check.
				/// </summary>
				private pxprotocol.Battle.EventType mEventInfo;
				/// <summary>
				/// Wave data for the wave being played. When the next wave id is not found in the
				/// list, it keeps the previous wave's value.
				/// </summary>
				private pxprotocol.Battle.EventType.Wave mWaveInfo;
				/// <summary>
				/// One-based id of the wave being played. It is matched against wave_id in the
				/// server list.
				/// </summary>
				private uint mCurrentWaveNumber;
				/// <summary>
				/// Count of waves cleared so far. It is compared against the objective thresholds
				/// wave1Number to wave3Number.
				/// </summary>
				private uint mDestroyWaveNumber;
				/// <summary>
				/// Live enemy count for the current wave. It also serves as the placement index for
				/// the next monster spawned, and it is signed so that the decrement in
				/// OnPartOfSnakeMonsterKilled can be tested with &lt;= 0.
				/// </summary>
				private Int32 mMonsterNumberInWave;
				/// <summary>
				/// Number of objectives reached, from 0 to 3. It selects both the chest index shown
				/// and the reward tier in GetObjectiveReward.
				/// </summary>
				private uint mEventObjectCount;
				/// <summary>
				/// Cleared-wave counts at which the first, second and third objectives are met.
				/// RefreshEventInfo sets them from the difficulty template and leaves them at 0 if
				/// no entry matches.
				/// </summary>
				public uint wave1Number;
				public uint wave2Number;
				public uint wave3Number;

				/// <summary>
				/// For each monster template id, the largest number that any single wave needs.
				/// Snake parts are counted here as well, since each part is a pooled
				/// MonsterController.
				/// </summary>
				private Dictionary<uint, uint> mSpawnMonsterNumberDic = new Dictionary<uint, uint> ();  // tid, number
				/// <summary>
				/// Idle, hidden monster controllers. A controller is taken out of this list when it
				/// spawns into a wave.
				/// </summary>
				private List<PririVia.MonsterController> mAvailableMonsterCtrlPool = new List<MonsterController> ();
				/// <summary>
				/// Idle snake controllers. Unlike monsters, these are never pre-created and are
				/// only made on demand while a wave spawns.
				/// </summary>
				private List<PririVia.SnakeMonsterController> mAvailableSnakeMonsterCtrlPool = new List<SnakeMonsterController> ();
				private pxtemplate.EventTemplate.Difficulty mEventDifficultyInfo;
				private pxtemplate.EventWaveTemplate mWaveTemplateInfo;
				private pxtemplate.EventWaveLevelTemplate mWaveLevelInfo;
				/// <summary>
				/// Centre of the current wave's spawn area, picked at random per wave. The
				/// template's y value is stored as the world Z coordinate.
				/// </summary>
				private float mEventMonsterSpawnPointX;
				private float mEventMonsterSpawnPointZ;

				public EventsBattle ()
				{
				}

				private static EventsBattle mInstance = null;

				/// <summary>
				/// Returns the shared instance, creating it on the first call.
				/// </summary>
				public static EventsBattle Sington ()
				{
						if (mInstance == null) {
								mInstance = new EventsBattle ();
						}
						return mInstance;
				}

				public void Init ()
				{

				}

				/// <summary>
				/// Empties both pools and resets the wave counters and templates. It leaves the
				/// objective thresholds and the difficulty entry alone, because RefreshEventInfo
				/// resets those itself.
				/// </summary>
				public void Clear ()
				{
						mSpawnMonsterNumberDic.Clear ();
						mAvailableMonsterCtrlPool.Clear ();
						mAvailableSnakeMonsterCtrlPool.Clear ();

						mEventInfo = null;
						mWaveInfo = null;
						mCurrentWaveNumber = 0;
						mDestroyWaveNumber = 0;
						mEventObjectCount = 0;
						mMonsterNumberInWave = 0;
						mEventObjectCount = 0;

						mWaveTemplateInfo = null;
						mWaveLevelInfo = null;
				}

				/// <summary>
				/// For each wave, it builds a fresh count of monster ids into the reused dic, then
				/// folds that count into mSpawnMonsterNumberDic keeping the per-id maximum. This
				/// sizes the pool for the busiest wave rather than for the sum of all waves.
				/// </summary>
				public void CalculateSpawnMonsterNumber ()
				{
						mEventInfo = EventInfoModel.Sington ().GetEventBattleInfo ();
						if (mEventInfo != null && mEventInfo.waves != null && mEventInfo.waves.Count > 0) {
								List<pxprotocol.Battle.EventType.Wave> waveList = mEventInfo.waves;
								Dictionary<uint, uint> dic = new Dictionary<uint, uint> ();

								for (int i = 0; i < waveList.Count; i++) {
										// The temporary dictionary must be emptied for each wave,
										// or counts from earlier waves would add up and inflate
										// the maximum.
										dic.Clear ();    
										GetWaveMaxSpawnMonster (waveList [i].wave_monsters, dic);
										RefreshSpawnMonsterDic (dic);
								}
						} else {
								UnityEngine.Debug.LogError ("event battle info is null, no usefule info for battle");
						}
				}

				/// <summary>
				/// Type 1 entries are single-monster generators and type 2 entries are snake
				/// generators. Entries of any other type, or with a null generator for their type,
				/// add nothing to the count.
				/// </summary>
				private void GetWaveMaxSpawnMonster (System.Collections.Generic.List<pxprotocol.Battle.EventType.Wave.WaveMonster> monsterList, Dictionary<uint, uint> dic)
				{
						for (int j = 0; j < monsterList.Count; j++) {
								if (monsterList [j].type == 1 && monsterList [j].monster_generator != null) {
										GetWaveMonsterNumber (monsterList [j].monster_generator, dic);
								} else if (monsterList [j].type == 2 && monsterList [j].snake_monster_generator != null) {
										GetWaveSnakeMonsterNumber (monsterList [j].snake_monster_generator, dic);
								}
						}
				}

				/// <summary>
				/// Each single generator accounts for one instance of its monster_id.
				/// </summary>
				private void GetWaveMonsterNumber (pxprotocol.BattleMonsterGenerator monster, Dictionary<uint, uint> dic)
				{
						uint monsterId = monster.monster_id;
						if (dic.ContainsKey (monsterId)) {
								dic [monsterId] = dic [monsterId] + 1;
						} else {
								dic.Add (monsterId, 1);
						}
				}

				/// <summary>
				/// A snake counts one instance per id in its template's monster_id list. For
				/// example, a list of ids 7, 7 and 9 adds 2 to id 7 and 1 to id 9.
				/// </summary>
				private void GetWaveSnakeMonsterNumber (pxprotocol.BattleSnakeMonsterGenerator snakeMonster, Dictionary<uint, uint> dic)
				{
						uint id = 0;
						List<uint> snakeMonsterList = null;
						pxtemplate.SnakeMonsterTemplate template = TemplateInfoModel.Sington ().GetSnakeMonsterTemplate (snakeMonster.id);
						if (template != null) {
								snakeMonsterList = template.monster_id;
						}

						if (snakeMonsterList != null) {
								for (int i = 0; i < snakeMonsterList.Count; i++) {
										id = snakeMonsterList [i];
										if (dic.ContainsKey (id)) {
												dic [id] = dic [id] + 1;
										} else {
												dic.Add (id, 1);
										}
								}
						} else {
								UnityEngine.Debug.LogError ("the snake monster do not contain snakes!!");
						}
				}

				/// <summary>
				/// Merges one wave's counts by keeping the larger value per id. For example, if
				/// wave 1 needs 3 of id 7 and wave 2 needs 5, the stored value ends at 5; if the
				/// order were reversed, the 5 would stay.
				/// </summary>
				private void RefreshSpawnMonsterDic (Dictionary<uint, uint> dic)
				{
						if (dic == null) {
								return;
						}
						foreach (KeyValuePair<uint, uint> pair in dic) {
								if (mSpawnMonsterNumberDic.ContainsKey (pair.Key)) {
										if (mSpawnMonsterNumberDic [pair.Key] < pair.Value) {
												mSpawnMonsterNumberDic [pair.Key] = pair.Value;
										}
								} else {
										mSpawnMonsterNumberDic.Add (pair.Key, pair.Value);
								}
						}
				}

				/// <summary>
				/// Creates the number of controllers stored for each id, hides and resets each one,
				/// and puts it in the idle pool. This avoids loading assets mid-wave. Ids whose
				/// template is missing are skipped, because CreateMonsterCtrl returns null for
				/// them.
				/// </summary>
				public void PreCreateAllMonstersInEventBattle ()
				{
						PririVia.MonsterController monsterCtrl = null;
						uint tid = 0;
						if (mSpawnMonsterNumberDic != null) {
								foreach (KeyValuePair<uint, uint> pairs in mSpawnMonsterNumberDic) {
										tid = pairs.Key;
										uint number = pairs.Value;
										for (int i = 0; i < number; i++) {
												monsterCtrl = CreateMonsterCtrl (tid);
												if (monsterCtrl != null) {
														DisableMonster (monsterCtrl);
														AddMonsterToPool (monsterCtrl);
												}
										}
								}
						}
				}

				/// <summary>
				/// Finds the difficulty entry of the current stage that matches the battle's chosen
				/// difficulty, and copies its three objective thresholds. The loop does not stop at
				/// the first match, so the last matching entry wins; with no match, all thresholds
				/// stay 0.
				/// </summary>
				public void RefreshEventInfo ()
				{
						mEventDifficultyInfo = null;
						wave1Number = 0;
						wave2Number = 0;
						wave3Number = 0;
						pxtemplate.EventTemplate eventTemplate = TemplateInfoModel.Sington ().GetEventTemplate (BattleMgr.Sington ().StageId);
						if (eventTemplate != null && eventTemplate.difficulty != null) {
								for (int i = 0; i < eventTemplate.difficulty.Count; i++) {
										if (eventTemplate.difficulty [i].difficulty_id == (uint)BattleMgr.Sington ().EventDifficulty) {
												mEventDifficultyInfo = eventTemplate.difficulty [i];
										}
								}
						}

						if (mEventDifficultyInfo != null) {
								wave1Number = mEventDifficultyInfo.obj_1_wave;
								wave2Number = mEventDifficultyInfo.obj_2_wave;
								wave3Number = mEventDifficultyInfo.obj_3_wave;
						}
				}

				/// <summary>
				/// Starts the wave sequence at wave id 1. Later waves come from StartNextWave.
				/// </summary>
				public void SetFirstWaveMonster ()
				{
						mCurrentWaveNumber = 1;
						SetMonsterForWave (mCurrentWaveNumber);
				}

				/// <summary>
				/// Resolves the wave template, the level scaling and a random spawn point, in that
				/// order, and returns early if any of them is missing. It then resets the live
				/// count to 0 and spawns each generator, incrementing the count per successful
				/// spawn so that each monster gets the next placement index. If the wave template
				/// lookup fails, the previous wave's template is reused; the error is logged only
				/// when no template has ever been found.
				/// </summary>
				private void SetMonsterForWave (uint waveNumber)
				{
						// get template info
						pxtemplate.EventWaveTemplate waveTemplate = TemplateInfoModel.Sington ().GetEventWaveTemplate (BattleMgr.Sington ().StageId, (uint)BattleMgr.Sington ().EventDifficulty, waveNumber);
						if (waveTemplate != null) {
								mWaveTemplateInfo = waveTemplate;
						}
						if (mWaveTemplateInfo == null) {
								UnityEngine.Debug.LogError ("can not get wave template info");
								return;
						}

						// get wave level info
						mWaveLevelInfo = TemplateInfoModel.Sington ().GetEventWaveLevelInfo (mWaveTemplateInfo.wave_level);
						if (mWaveLevelInfo == null) {
								UnityEngine.Debug.LogError ("can not get wave level info");
								return;
						}

						// get spawn point
						pxtemplate.EventGroupSpawnPointTemplate spawnPoint = TemplateInfoModel.Sington ().GetEventGroupSpawnPointTemplate (BattleMgr.Sington ().StageId);
						if (spawnPoint == null || spawnPoint.point_templates == null || spawnPoint.point_templates.Count == 0) {
								UnityEngine.Debug.LogError ("can not get event group spawn point info");
								return;
						}
						// Chooses one of the stage's spawn points uniformly at random. Unity's
						// integer Random.Range excludes the upper bound, so every index is valid.
						int index = UnityEngine.Random.Range (0, spawnPoint.point_templates.Count);
						mEventMonsterSpawnPointX = spawnPoint.point_templates [index].x;
						mEventMonsterSpawnPointZ = spawnPoint.point_templates [index].y;

						mMonsterNumberInWave = 0;
						// Requires CalculateSpawnMonsterNumber to have set mEventInfo first.
						pxprotocol.Battle.EventType.Wave info = mEventInfo.waves.Find (temp => temp.wave_id == waveNumber);
						if (info != null) {
								mWaveInfo = info;
						}

						if (mWaveInfo != null && mWaveInfo.wave_monsters != null) {
								List<pxprotocol.Battle.EventType.Wave.WaveMonster> monsterList = mWaveInfo.wave_monsters;
								if (monsterList.Count == 0) {
										UnityEngine.Debug.LogError ("error, the monster number is 0 for wave :" + waveNumber);
								}
								// The drop lists are handed to PickupsModel only when wave data
								// exists, before the monsters are set up: each one's pickups read them.
								if (mWaveTemplateInfo != null) {
										PickupsModel.Sington ().eventWaveNormalDropsList = mWaveTemplateInfo.drop_pickups;
										PickupsModel.Sington ().eventWaveGemsList = mWaveTemplateInfo.drop_gem_probabilities;
								} else {
										PickupsModel.Sington ().eventWaveNormalDropsList = null;
										PickupsModel.Sington ().eventWaveGemsList = null;
								}

								// Generators are spawned in list order, so an entry's position in
								// the list decides which side of the spawn point it takes.
								for (int i = 0; i < monsterList.Count; i++) {
										if (monsterList [i].type == 1 && monsterList [i].monster_generator != null) {
												SetSingleMonsterForWave (monsterList [i].monster_generator);
										} else if (monsterList [i].type == 2 && monsterList [i].snake_monster_generator != null) {
												SetSnakeMonsterForWave (monsterList [i].snake_monster_generator);
										}
								}
						} else {
								UnityEngine.Debug.LogError ("no valid wave data for wave: " + waveNumber);
						}

						// display monster number
						if (UIBattleFieldNewHandler.Sington () != null) {
								UIBattleFieldNewHandler.Sington ().ShowEnemyNumber (mMonsterNumberInWave);
						}

						AudioManager.Sington ().PlaySoundByName ("battle_event_wave_spawn", false);
				}

				/// <summary>
				/// Takes the first idle snake controller, or creates one and adds it to the pool,
				/// so that the success path can remove it in the same way in both cases. On failure
				/// the controller stays in the pool for reuse.
				/// </summary>
				private SnakeMonsterController GetSnakeMonsterBySpawnGenerateInfo (pxprotocol.BattleSnakeMonsterGenerator generate)
				{
						SnakeMonsterController ctrl = GetSnakeMonsterFromPool ();
						if (ctrl == null) {
								ctrl = CreateSnakeMonsterCtrl ();
								AddSnakeMonsterToPool (ctrl);
						}

						if (ctrl != null && SetSnakeMonsterPara (ctrl, generate)) {
								RemoveSnakeMonsterFromPool (ctrl);
								
								ctrl.Enable (true);
								ctrl.SetVisible (true);

								return ctrl;
						}
						return null;
				}

				/// <summary>
				/// Generators with id 0 are ignored. A snake counts as one enemy in the wave
				/// however many parts it has.
				/// </summary>
				private void SetSnakeMonsterForWave (pxprotocol.BattleSnakeMonsterGenerator generate)
				{
						if (generate == null || generate.id == 0) {
								return;
						}
						// it will set snake monster info for snake monster ctrl, and set monster info for monster ctrl
						SnakeMonsterController ctrl = GetSnakeMonsterBySpawnGenerateInfo (generate);
						if (ctrl != null) {
								mMonsterNumberInWave++;
						}
				}

				private void SetSingleMonsterForWave (pxprotocol.BattleMonsterGenerator generate)
				{
						MonsterController ctrl = GetMonsterBySpawnGenerateInfo (generate);
						if (ctrl != null) {
								mMonsterNumberInWave++;
						}
				}

				/// <summary>
				/// Reuses an idle controller with the same template id or creates a new one. It
				/// resets the controller, applies the wave's settings, and only on success takes it
				/// out of the pool and shows it. If setup fails, the controller stays idle in the
				/// pool.
				/// </summary>
				public MonsterController GetMonsterBySpawnGenerateInfo (pxprotocol.BattleMonsterGenerator generate)
				{
						Log.Add ("monster id is: " + generate.monster_id);
						MonsterController monsterCtrl = GetMonsterFromPool (generate.monster_id);
						if (monsterCtrl == null) {
								monsterCtrl = CreateMonsterCtrl (generate.monster_id);
								DisableMonster (monsterCtrl);
								AddMonsterToPool (monsterCtrl);
						}

						if (monsterCtrl != null) {
								monsterCtrl.Reset ();
								if (SetMonsterPara (monsterCtrl, generate)) {
										RemoveMonsterFromPool (monsterCtrl);
										EnableMonster (monsterCtrl);
										return monsterCtrl;
								}
						}
						return null;
				}

				private MonsterController GetMonsterFromPool (uint tid)
				{
						if (mAvailableMonsterCtrlPool == null || mAvailableMonsterCtrlPool.Count == 0) {
								return null;
						}
						
						// Matching is done on Prop.Tid, which CreateMonsterCtrl sets when it
						// builds the controller.
						MonsterController ctrl = mAvailableMonsterCtrlPool.Find (temp => temp.Prop.Tid == tid);
						return ctrl;
				}

				private void RemoveMonsterFromPool (MonsterController ctrl)
				{
						if (ctrl != null && mAvailableMonsterCtrlPool != null) { 
								mAvailableMonsterCtrlPool.Remove (ctrl);
						}
				}

				private void AddMonsterToPool (MonsterController ctrl)
				{
						if (ctrl != null && !mAvailableMonsterCtrlPool.Contains (ctrl)) {
								mAvailableMonsterCtrlPool.Add (ctrl);
						}
				}

				/// <summary>
				/// Any idle snake controller will do, because snake controllers are not tied to a
				/// template until SetSnakeMonsterPara fills them.
				/// </summary>
				private SnakeMonsterController GetSnakeMonsterFromPool ()
				{
						if (mAvailableSnakeMonsterCtrlPool == null || mAvailableSnakeMonsterCtrlPool.Count == 0) {
								return null;
						}
						SnakeMonsterController ctrl = mAvailableSnakeMonsterCtrlPool [0];
						return ctrl;
				}

				private void RemoveSnakeMonsterFromPool (SnakeMonsterController ctrl)
				{
						if (ctrl != null && mAvailableSnakeMonsterCtrlPool != null) { 
								mAvailableSnakeMonsterCtrlPool.Remove (ctrl);
						}
				}

				private void AddSnakeMonsterToPool (SnakeMonsterController ctrl)
				{
						if (ctrl != null && !mAvailableSnakeMonsterCtrlPool.Contains (ctrl)) {
								mAvailableSnakeMonsterCtrlPool.Add (ctrl);
						}
				}

				private SnakeMonsterController CreateSnakeMonsterCtrl ()
				{
						SnakeMonsterController ctrl = PririVia.ActorCtrlMgr.Sington ().CreateSnakeCtrl ("SnakeMonster");
						return ctrl;
				}

				/// <summary>
				/// Looks up the template by tid, resolves the art asset name, then loads the
				/// creature and counts it as one loading-progress item. It wraps the creature in a
				/// MonsterController whose Prop carries only the tid, which is what pool lookups
				/// match on. A missing template returns null; an empty asset name only logs a
				/// warning and the load goes ahead.
				/// </summary>
				private MonsterController CreateMonsterCtrl (uint tid)
				{
						Vector3 position = Vector3.zero;
						Quaternion rotation = Quaternion.identity;

						// get create monster name from monster tid
						MonsterTemplate template = TemplateInfoModel.Sington ().GetMonsterTemplate (tid);
						if (template == null) {
								UnityEngine.Debug.LogError ("Can not create monster controller, can not find monster property by tid: " + tid);
								return null;
						}
						string monsterName = FireEngine.FireVersionFile.Sington ().GetAssetByID (template.art);
						if (monsterName == null || monsterName.Equals (string.Empty) || monsterName.Length == 0) {
								FireEngine.FireLogger.LogWarning ("Can not get name from monster id");
						}
						// load assets
						PririVia.Creature creature = PririVia.ActorCtrlMgr.Sington ().CreateCreature (1024, monsterName, position, rotation);
						creature.Load ();
						LoadingProcessManager.Sington ().PushItem (1);
						creature.AddHudBlood ();

						PririVia.MonsterController ctrl = PririVia.ActorCtrlMgr.Sington ().CreateController (ref creature, 0) as MonsterController;
						if (ctrl != null) { 
								// create right property for monster
								MonsterProperty prop = new MonsterProperty ();
								prop.Tid = tid;
								ctrl.Prop = prop;
						}

						return ctrl;
				}

				/// <summary>
				/// Offsets the base point by BASE_SPAWN_DISTANCE on one axis, chosen by (index + 1)
				/// % 4. Index 0 gives 1, which adds 5 to Y; 1 gives 2, adding 5 to X; 2 gives 3,
				/// subtracting 5 from Y; 3 gives 0, which keeps the base point. The pattern then
				/// repeats, so index 4 behaves like index 0. The height is fixed at 0.3.
				/// </summary>
				private Vector3 GetMonsterSpawnPosition (float baseX, float baseY, int index)
				{
						int direction = (index + 1) % 4;
						switch (direction) {
						case 1:
								baseY += BASE_SPAWN_DISTANCE; 
								break;
						case 2:
								baseX += BASE_SPAWN_DISTANCE;
								break;
						case 3:
								baseY -= BASE_SPAWN_DISTANCE;
								break;
						case 4:
								baseX -= BASE_SPAWN_DISTANCE;
								break;
						default:
								break;
						}
						
						Vector3 spawnPoition = new Vector3 (baseX, 0.3f, baseY);
						return spawnPoition;
				}

				/// <summary>
				/// Uses the same (index + 1) % 4 rule as GetMonsterSpawnPosition, so that a
				/// monster's facing matches the side it spawned on.
				/// </summary>
				private int GetMonsterSpawnDirection (int index)
				{
						int direction = (index + 1) % 4;
						return direction;
				}

				/// <summary>
				/// Places the snake at the wave spawn point using the current enemy count as its
				/// index. It then gives each template id in order a pooled or new monster,
				/// configured as part i, attached to this snake, taken from the pool and shown. It
				/// returns false only for null input or a missing snake template; parts whose
				/// controller cannot be made are skipped and the result is still true.
				/// </summary>
				private bool SetSnakeMonsterPara (SnakeMonsterController monsterCtrl, pxprotocol.BattleSnakeMonsterGenerator data)
				{
						if (monsterCtrl == null || data == null) {
								return false;
						}

						Vector3 position = GetMonsterSpawnPosition (mEventMonsterSpawnPointX, mEventMonsterSpawnPointZ, mMonsterNumberInWave);
						monsterCtrl.SetDirection (Global.DirEnumToVector (GetMonsterSpawnDirection (mMonsterNumberInWave)));
						monsterCtrl.SetPosition (position);
						// Uses the last faction value before FACTION_MAX, the same value that
						// single monsters get.
						monsterCtrl.FactionInBattle = (uint)InternalEnumDef.FactionType.FACTION_MAX - 1;  
						monsterCtrl.TypeInBattle = (uint)InternalEnumDef.ActorTypeInBattle.ACTOR_MONSTER;
						monsterCtrl.ResetMoveTrail ();		

						pxtemplate.SnakeMonsterTemplate template = TemplateInfoModel.Sington ().GetSnakeMonsterTemplate (data.id);
						if (template == null) {
								return false;
						}

						uint monsterId = 0;
						for (int i = 0; i < template.monster_id.Count; i++) { 
								monsterId = template.monster_id[i];
								MonsterController ctrl = GetMonsterFromPool (monsterId);
								if (ctrl == null) {
										ctrl = CreateMonsterCtrl (monsterId);
										DisableMonster (ctrl);
										AddMonsterToPool (ctrl);
								}
								if (ctrl != null) {
										ctrl.Reset ();
										SetMonsterParaBySnakeInfo (ctrl, data, i);
										monsterCtrl.AddMonsterToSnake (ctrl);
										ctrl.IsPartOfSnakeMonster = true;
										ctrl.SnakeMonsterCtrl = monsterCtrl;

										RemoveMonsterFromPool (ctrl);
										EnableMonster (ctrl);
								}
						}
						return true;
				}

				/// <summary>
				/// Configures one snake part in much the same way as SetMonsterPara, but positions
				/// it from the generator's own x and y rather than from the wave spawn point. Only
				/// part 0 counts as an enemy and gets the attack-range HUD, which matches
				/// OnPartOfSnakeMonsterKilled treating index 0 as the part whose death kills the
				/// whole snake.
				/// </summary>
				private bool SetMonsterParaBySnakeInfo (MonsterController monsterCtrl, pxprotocol.BattleSnakeMonsterGenerator data, int index)
				{
						if (monsterCtrl == null || data == null) {
								return false;
						}

						pxtemplate.SnakeMonsterTemplate snakeInfo = TemplateInfoModel.Sington ().GetSnakeMonsterTemplate (data.id);
						if (snakeInfo == null) {
								return false;
						}
						pxtemplate.MonsterTemplate template = TemplateInfoModel.Sington ().GetMonsterTemplate (snakeInfo.monster_id[index]);
						if (template == null) {
								UnityEngine.Debug.LogError ("do not find monster property by tid: " + snakeInfo.monster_id[index]);
								return false;
						}

						MonsterProperty prop = monsterCtrl.Prop;
						if (prop == null) {
								prop = new MonsterProperty ();
						}
						prop.RefreshPropertyFromMonsterTemplate (template);

						// set battle property by wave level
						BattleProperty battleProp = monsterCtrl.BattleProp;
						if (battleProp == null) {
								battleProp = new BattleProperty ();
						}
						// Scales the monster's battle stats using the wave level info loaded in
						// SetMonsterForWave.
						battleProp.SetMonsterBattlePropertyForEventWave (prop, mWaveLevelInfo);

						Vector3 position = GetMonsterSpawnPosition (data.x, data.y, mMonsterNumberInWave);
						int direction = GetMonsterSpawnDirection (mMonsterNumberInWave);
						Quaternion rotation = BattleMgr.Sington ().GetInitRotation ((uint)direction);

						monsterCtrl.SetPosition (position);
						monsterCtrl.SetRotation (rotation);
						monsterCtrl.SetMonsterDisplayScale(prop.Size);
						monsterCtrl.FactionInBattle = (uint)InternalEnumDef.FactionType.FACTION_MAX - 1;
						monsterCtrl.TypeInBattle = (uint)InternalEnumDef.ActorTypeInBattle.ACTOR_MONSTER;

						monsterCtrl.Init ();
						monsterCtrl.Prop = prop;
						monsterCtrl.BattleProp = battleProp;
						monsterCtrl.SetNormalSkill (prop.NormalAttackSkill);
						monsterCtrl.SetSpecialSkill (prop.Skill);
						monsterCtrl.CanChangeDirection = true;

						// set up event pickups
						BattlePickup.Sington ().CalculateEventDropPickups (monsterCtrl);

						// set hud
						// set rang if it is archer or ghost buff
						if (index == 0 && prop.NormalAttackSkill != null && monsterCtrl.TypeInBattle != (uint)InternalEnumDef.ActorTypeInBattle.ACTOR_MONSTER_FIGHTER) {
								float range = BattleMgr.Sington ().GetAttackRangeScale (prop.NormalAttackSkill);
								monsterCtrl.monsterWatchRange = range;
								uint type = BattleMgr.Sington ().GetAttackRangeType (prop.NormalAttackSkill);
								monsterCtrl.AddHudAttachRange (monsterCtrl.FactionInBattle, type, range);
						}

						// add vfx for super boost item drop
						uint vfxTid = BattlePickup.Sington().GetValidDropVfxByType(prop.DropPickUpList);
						if (vfxTid > 0) {
							monsterCtrl.AddSuperBoostVFX(vfxTid);
						}

						if (index == 0) {
								monsterCtrl.IncludedAsEnemy = true;
						} else {
								monsterCtrl.IncludedAsEnemy = false;
						}

						return true;
				}

				/// <summary>
				/// Refreshes the property from the template and scales battle stats by the wave
				/// level. It then places and rotates the monster by its index around the wave spawn
				/// point, applies skills, rolls its event drops and adds the attack-range HUD. It
				/// fails only on null input or a missing template.
				/// </summary>
				private bool SetMonsterPara (MonsterController monsterCtrl, pxprotocol.BattleMonsterGenerator data)
				{
						if (monsterCtrl == null || data == null) {
								return false;
						}

						pxtemplate.MonsterTemplate template = TemplateInfoModel.Sington ().GetMonsterTemplate (data.monster_id);
						if (template == null) {
								UnityEngine.Debug.LogError ("do not find monster property by tid: " + data.monster_id);
								return false;
						}

						// A pooled controller keeps its Prop, which already holds the tid, so a
						// new property is made only when none exists.
						MonsterProperty prop = monsterCtrl.Prop;
						if (prop == null) {
								prop = new MonsterProperty ();
						}
						prop.RefreshPropertyFromMonsterTemplate (template);

						// set battle property by wave level
						BattleProperty battleProp = monsterCtrl.BattleProp;
						if (battleProp == null) {
								battleProp = new BattleProperty ();
						}
						battleProp.SetMonsterBattlePropertyForEventWave (prop, mWaveLevelInfo);

						Vector3 position = GetMonsterSpawnPosition (mEventMonsterSpawnPointX, mEventMonsterSpawnPointZ, mMonsterNumberInWave);
						int direction = GetMonsterSpawnDirection (mMonsterNumberInWave);
						Quaternion rotation = BattleMgr.Sington ().GetInitRotation ((uint)direction);

						monsterCtrl.SetPosition (position);
						monsterCtrl.SetRotation (rotation);
						monsterCtrl.SetMonsterDisplayScale(prop.Size);
						monsterCtrl.FactionInBattle = (uint)InternalEnumDef.FactionType.FACTION_MAX - 1;
						monsterCtrl.TypeInBattle = (uint)InternalEnumDef.ActorTypeInBattle.ACTOR_MONSTER;

						monsterCtrl.Init ();
						monsterCtrl.Prop = prop;
						monsterCtrl.BattleProp = battleProp;
						monsterCtrl.SetNormalSkill (prop.NormalAttackSkill);
						monsterCtrl.SetSpecialSkill (prop.Skill);
						monsterCtrl.CanChangeDirection = true;
						monsterCtrl.IncludedAsEnemy = true;

						// set up event pickups
						BattlePickup.Sington ().CalculateEventDropPickups (monsterCtrl);
						// add vfx for super boost item drop
						uint vfxTid = BattlePickup.Sington ().GetValidDropVfxByType (prop.DropPickUpList);
						if (vfxTid > 0) {
								monsterCtrl.AddSuperBoostVFX (vfxTid);
						}
						// set hud
						// set rang if it is archer or ghost buff
						if (prop.NormalAttackSkill != null && monsterCtrl.TypeInBattle != (uint)InternalEnumDef.ActorTypeInBattle.ACTOR_MONSTER_FIGHTER) {
								float range = BattleMgr.Sington ().GetAttackRangeScale (prop.NormalAttackSkill);
								monsterCtrl.monsterWatchRange = range;
								uint type = BattleMgr.Sington ().GetAttackRangeType (prop.NormalAttackSkill);
								monsterCtrl.AddHudAttachRange (monsterCtrl.FactionInBattle, type, range);
						}

						return true;
				}

				/// <summary>
				/// Only the death of part 0 ends the whole snake and lowers the live count; the
				/// death of any other part removes just that part. The head's position is captured
				/// before the snake is removed, so that the wave-end pickups can spawn there.
				/// </summary>
				public void OnPartOfSnakeMonsterKilled (MonsterController ctrl, InternalEnumDef.MonsterDeathType deathType)
				{
						SnakeMonsterController snakeCtrl = ctrl.SnakeMonsterCtrl;
						int index = snakeCtrl.GetMonsterIndexInSnake (ctrl);
						if (index == 0) {
								Vector3 trans = ctrl.GetPosition ();
								KillSnakeMonster(ctrl.SnakeMonsterCtrl, deathType);

								// decrease monster number in a wave
								mMonsterNumberInWave--;
								UIBattleFieldNewHandler.Sington ().ShowEnemyNumber (mMonsterNumberInWave);

								if (mMonsterNumberInWave <= 0) {
										ProcessWaveEnd (trans);
								}
						} else {
								KillPartOfSnakeMonster (ctrl, deathType);
						} 
				}

				/// <summary>
				/// Detaches the part from its snake before removing the controller, so the snake's
				/// list no longer holds the removed controller.
				/// </summary>
				private void KillPartOfSnakeMonster (MonsterController ctrl, InternalEnumDef.MonsterDeathType deathType)
				{
						ctrl.SnakeMonsterCtrl.RemoveMonsterFromSnake (ctrl);

						// current version kill monster directly , and hide animation in skill object ctrls
						PririVia.ActorCtrlMgr.Sington ().RemoveController (ctrl);

				}

				/// <summary>
				/// Removes every non-null part controller, clears the snake's list, and then
				/// removes the snake controller itself. This method does not change the enemy
				/// count; OnPartOfSnakeMonsterKilled does that.
				/// </summary>
				public void KillSnakeMonster (SnakeMonsterController ctrl, InternalEnumDef.MonsterDeathType deathType)
				{
						for (int i = 0; i < ctrl.MonsterCtrlList.Count; i++) {
								if (ctrl.MonsterCtrlList[i] != null) {
										ActorCtrlMgr.Sington ().RemoveController (ctrl.MonsterCtrlList [i] as Controller);
								}
						} 

						ctrl.RemoveAllMonstersFromSnake ();
						ActorCtrlMgr.Sington ().RemoveSnakeCtrl (ctrl);
				}

				/// <summary>
				/// Battle buildings and new skill objects are removed without touching the enemy
				/// count. Any other kill lowers the count, and when it reaches 0 the wave ends at
				/// the dead monster's position, which is read before its controller is removed.
				/// </summary>
				public void KillSingleMonster (MonsterController ctrl, InternalEnumDef.MonsterDeathType deathType)
				{
						BattleMgr.Sington ().MonsterDieCheck (ctrl);
						if(ctrl.IsBattleBuilding || ctrl.mIsNewSkillObject) {
								// current kill monster directly , and hide animation in skill object ctrls
								PririVia.ActorCtrlMgr.Sington ().RemoveController (ctrl);
								return;
						}

						Vector3 trans = ctrl.GetPosition ();

						// current version kill monster directly , and hide animation in skill object ctrls
						PririVia.ActorCtrlMgr.Sington ().RemoveController (ctrl);

						// decrease monster number in a wave
						mMonsterNumberInWave--;
						UIBattleFieldNewHandler.Sington().ShowEnemyNumber(mMonsterNumberInWave);

						if (mMonsterNumberInWave == 0) {
								ProcessWaveEnd (trans);
						}
				}

				private void EnableMonster (MonsterController ctrl)
				{
						ctrl.Enable (true);
						ctrl.SetVisible (true);
				}

				/// <summary>
				/// Hides a controller, resets it and parks it at the origin while it waits in the
				/// pool.
				/// </summary>
				private void DisableMonster (MonsterController ctrl)
				{
						ctrl.Enable (false);
						ctrl.SetVisible (false);
						ctrl.Reset ();
						ctrl.SetPosition (Vector3.zero);
				}

				/// <summary>
				/// Records the cleared wave, drops the wave reward at the last kill position, and
				/// checks objectives before waiting for the next wave. This needs
				/// mEventDifficultyInfo, which RefreshEventInfo sets.
				/// </summary>
				private void ProcessWaveEnd (Vector3 position)
				{
						mDestroyWaveNumber++;
						UIBattleFieldNewHandler.Sington ().SetCurrentWave ((int)mDestroyWaveNumber);

						SetWavePickUps (position);
						CheckObjectiveMeet ();

						// wait for the time between waves to start the next wave
						WaitForNextWave ((int)mEventDifficultyInfo.time_between_waves);

						AudioManager.Sington ().PlaySoundByName ("battle_event_wave_complete", false);
				}

				/// <summary>
				/// When the notify UI exists, it is given the finished wave and the wait time. With
				/// no notify UI, the next wave starts straight away.
				/// </summary>
				private void WaitForNextWave (int seconds)
				{
						if (UIEventNotifyHandler.Sington () != null) {
								UIEventNotifyHandler.Sington ().SetFinishedWave ((int)mCurrentWaveNumber, (int)UIEventNotify.PanelType.PANEL_TYPE_WAIT, seconds);
						} else {
								// no open ui panel, just set up the next  wave
								StartNextWave ();
						}
				}

				/// <summary>
				/// Does nothing unless the battle has started. Otherwise it advances the wave id,
				/// spawns the new wave and opens the notify panel.
				/// </summary>
				public void StartNextWave ()
				{
						if (BattleMgr.Sington ().IsBattleStarted) {
								mCurrentWaveNumber++;
								SetMonsterForWave (mCurrentWaveNumber);

								// add open panel logic
								UIManager.Instance.OpenView (PririVia.FrameDefine.UIEventNotify);
						}
				}

				private void SetWavePickUps (Vector3 position)
				{
						if (mWaveTemplateInfo != null) {
								BattlePickup.Sington ().CreateWavePickUpForEvent (position, mWaveTemplateInfo.reward_pickup);
						}
				}

				/// <summary>
				/// Compares the cleared-wave count with each threshold, and only the first match
				/// counts. For example, with thresholds 3, 6 and 9, clearing the sixth wave makes
				/// mEventObjectCount 2 and opens chest 2. Because cleared counts start at 1, a
				/// threshold of 0 never matches.
				/// </summary>
				private void CheckObjectiveMeet ()
				{
						if (mDestroyWaveNumber == wave1Number) {
								mEventObjectCount++;
								UIBattleFieldNewHandler.Sington ().OpenEventChestByIndex ((int)mEventObjectCount);
						} else if (mDestroyWaveNumber == wave2Number) {
								mEventObjectCount++;
								UIBattleFieldNewHandler.Sington ().OpenEventChestByIndex ((int)mEventObjectCount);
						} else if (mDestroyWaveNumber == wave3Number) {
								mEventObjectCount++;
								UIBattleFieldNewHandler.Sington ().OpenEventChestByIndex ((int)mEventObjectCount);
						}
				}

				/// <summary>
				/// Adds only the reward tier for the current objective count, not the sum of lower
				/// tiers. For example, a count of 2 adds the obj_2 gold, grog and exp. A count of
				/// 0, or above 3, adds nothing.
				/// </summary>
				public void GetObjectiveReward ()
				{
						// different wave got different big chest
						uint gold = 0;
						uint grog = 0;
						uint exp = 0;
						if (mEventObjectCount == 1) {
								gold = mEventDifficultyInfo.obj_1_gold;
								grog = mEventDifficultyInfo.obj_1_grog;
								exp = mEventDifficultyInfo.obj_1_exp;
						} else if (mEventObjectCount == 2) {
								gold = mEventDifficultyInfo.obj_2_gold;
								grog = mEventDifficultyInfo.obj_2_grog;
								exp = mEventDifficultyInfo.obj_2_exp;
						} else if (mEventObjectCount == 3) {
								gold = mEventDifficultyInfo.obj_3_gold;
								grog = mEventDifficultyInfo.obj_3_grog;
								exp = mEventDifficultyInfo.obj_3_exp;
						}
						BattleMgr.Sington ().BattleGameReward.exp += exp;
						BattleMgr.Sington ().BattleGameReward.gold += gold;
						BattleMgr.Sington ().BattleGameReward.grog += grog;
				}

				/// <summary>
				/// Default difficulty allows 5, medium allows 3 and hard allows 1.
				/// </summary>
				public int GetMaxInitFleetLength (EventLeveType difficulty)
				{
						int maxLength = 5;
						if (difficulty == EventLeveType.MEDIUM_EVENT) {
								maxLength = 3;
						} else if (difficulty == EventLeveType.HARD_EVENT) {
								maxLength = 1;
						}
						return maxLength;
				}

				public int GetMonsterNumberInWave ()
				{
						return mMonsterNumberInWave;
				}

				public uint GetEventBattleObjectCount ()
				{
						return mEventObjectCount;
				}

				public uint GetEventBattleWaveFinished ()
				{
						return mDestroyWaveNumber;
				}
		}
}
