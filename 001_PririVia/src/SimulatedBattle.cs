/*
 * Plays a scripted demo fight in which an arrow tower already in the scene shoots at a replayed
 * fleet until the fleet is removed. The battle singleton comes from BeginSimulatedBattle, or from
 * Sington on first use. Its Start finds the tower by name and loads the bullet, hit effect and
 * blood bar prefabs, whose loads return through SimulatedBatleObject.OnLoadRes into AddGameObject.
 * Once all have arrived, InitProp wires them up and starts the battle. Update then waits one
 * second, builds the fleet from timed replay events, and each frame either fires or steers a
 * single bullet. When the fleet reports dead, FleetDie tears everything down and fires the end
 * event.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using FireEngine;
using PririVia;
using FireGui;

//模拟战斗,用arrow tower攻击灰鲨头机
public class SimulatedBattleObjectName
{
	public static string TowerName = "UGCBuildingTowerArrowLVL1";
	public static string MonsterName = "MobHammerheadShark";
	public static string BulletName = "EffectMobGenericArrowBullet";
	public static string BloodBarName = "UIBloodBar";
	public static string EffectName = "EffectTowerArrowHit";
	public static string DieEffectName = "EffectGenericCharacterDestroy";
}	

public class SimulatedBatleObject : FireObject
{	
	/// <summary>
	/// Each loaded prefab is forwarded to the singleton; reaching Sington here creates a battle if
	/// none exists yet.
	/// </summary>
	protected override void OnLoadRes(string strName, UnityEngine.Object obj)
	{		
		SimulatedBattle.Sington().AddGameObject(strName, obj);
	}
}

public class SimulatedBattle : MonoBehaviour {
	
	private static SimulatedBattle mInst = null;
	
	public static SimulatedBattle  Sington()
	{
		// Creating the battle on first use also fires SIMULATED_BATTLE_START through
		// BeginSimulatedBattle.
		if (mInst == null)
		{
			BeginSimulatedBattle();
		}
		
		return mInst;
	}
	
	
	public static void BeginSimulatedBattle()
	{	
		EventMgr.Sington().FireEvent(EventDef.SIMULATED_BATTLE_START, null, null, 0, 0);
		
		GameObject gomgr = new GameObject("SimulatedBattleRoot");
		mInst = gomgr.AddComponent<SimulatedBattle>();
		mInst.transform.localPosition = new Vector3(0, 0, 0);
		mInst.transform.localScale = Vector3.one;
		mInst.transform.localEulerAngles = Vector3.zero;		
	}
	
	public static void EndSimulatedBattle()
	{
		// Clear destroys the spawned objects before the root is looked up; mInst is reset only
		// when the root is actually found.
		if (mInst!=null)
		    mInst.Clear();
		
		GameObject gomgr = GameObject.Find ("SimulatedBattleRoot");
		if (gomgr!=null)
		{
			Destroy(gomgr);	
			mInst = null;
		}
	}
	
	
	private const float CAMERA_HEIGHT = 50.0f;
	/// <summary>
	/// Ranges are measured from mTowerPos. The fleet is fired on once it is within 53 units, and a
	/// bullet counts as a hit within 5.
	/// </summary>
	private const float ATTACK_RANGE = 53.0f;
	private const float HIT_RANGE = 5.0f;
	
	/// <summary>
	/// The bullet moves 30 units per second against the fleet's 15, so it gains 15 units per second
	/// on a target moving straight away.
	/// </summary>
	private const float FLEET_SPEED = 15.0f;
	private const float BULLET_SPEED = 30.0f;
	
	private ReplayFleet mReplayFleet = null;
	
	private float mPassedSeconds = 0.0f;
	
	private Vector3 mInitFleetPos = new Vector3(330,0,315);
	private Vector3 mTowerPos = Vector3.zero;
	private Vector3 mTurnPos = Vector3.zero;
	private Vector3 mDiePos = Vector3.zero;
	/// <summary>
	/// There is only one bullet; this flag switches Update between waiting to fire and steering the
	/// shot in flight.
	/// </summary>
	private bool mBulletIsIdle = true;
	
	private Transform mTowerTrans;
	private UIBloodBarManager mBloodBarManager;
	
	private List<string> mObjectNames = new List<string>();
	private Dictionary<string, GameObject> mGameObjectRes = new Dictionary<string, GameObject>();
	
	private GameObject mRoot = null;
	private GameObject mTower = null;
	private GameObject mBullet = null;
	private GameObject mBlood = null;
	private GameObject mEffect = null;
	
	private int mHitCounter = 0;
	private float mTimer = 0.0f;
	
	private bool mInit = false;
	private bool mInSimulatedBattle = false;
	
	private int mStep = 0;
	void Start () 
	{
		InitialObjectList();
		LoadAllPrefabs();
	}
	
	void Update () 
	{		
		if(mInSimulatedBattle)
		{
		    // mTimer only advances after InitProp has set mInSimulatedBattle, so step 0 waits one
		    // second from the moment all prefabs are in.
		    mTimer += Time.deltaTime;	    
			
			if(mStep == 0)
			{
				if(mTimer > 1)
				{
					InitFleet();
					mStep++;
				}
			}
			else if(mStep == 1)
			{
				if(mReplayFleet != null)
				{
					if(mBulletIsIdle)
					{
						CheckFireBullet();
					}
					else
					{
						CheckBulletHit();
					}
					
					mPassedSeconds += Time.deltaTime;
					// Elapsed time is accumulated from InitFleet, so the replay events queued at
					// 5, 8.8 and 9.5 seconds fire relative to fleet creation.
					mReplayFleet.Update(Time.deltaTime, mPassedSeconds);
					if(mReplayFleet.dead)
					{
						mReplayFleet.Destroy();
						mReplayFleet = null;
						FleetDie();
					}
				}
			}			
		}
	}
	
	void Clear()
	{		
		if(mBlood != null)
			Destroy(mBlood);
		
		if(mBullet != null)
			Destroy(mBullet);
		
		if(mEffect != null)
			Destroy(mEffect);
		
		mRoot = null;
		mTower = null;
		mBullet = null;
		mBlood = null;
		mEffect = null;
		
		mObjectNames.Clear();
		mObjectNames = null;
		
		mGameObjectRes.Clear();
		mGameObjectRes = null;
		
		mTowerTrans = null;
		mBloodBarManager = null;
	}

	
	void InitProp()
	{
		mInit = true;
		
		mTower = mGameObjectRes[SimulatedBattleObjectName.TowerName];
		mBullet = mGameObjectRes[SimulatedBattleObjectName.BulletName];
		mBlood = mGameObjectRes[SimulatedBattleObjectName.BloodBarName];
		
		mRoot = GameObject.Find("SimulatedBattleRoot");
		if(mRoot!=null)
		{
			// The bullet is kept under the battle root and reset to the root's origin before it is
			// first fired.
			mBullet.transform.parent = mRoot.transform;
			mBullet.transform.localPosition = new Vector3(0,0,0);
		}
		
		mBloodBarManager = mBlood.GetComponent<UIBloodBarManager>();
		
		if(mBloodBarManager != null)
		{
		    mBloodBarManager.SetObjSliderValue(1, HEALTH_TYPE.MONSTER_BUILDING_HEALTH);
		}
		
		if (mTower != null)
		{
			Transform attachBody = null;
			string name = "EffectAttachBody";
			// The tower's EffectAttachBody child is searched including inactive objects and
			// becomes the firing point; without it, the tower's own transform is used.
			foreach (Transform child in mTower.GetComponentsInChildren<Transform>(true))
			{
				if(child.name.Equals(name))
				{
					attachBody = child;
					break;
				}
			}
			if (attachBody != null)
				mTowerTrans = attachBody;
			else
				mTowerTrans = mTower.transform;
			
			// y is zeroed so the range checks against the fleet ignore the firing point's height.
			mTowerPos = new Vector3(mTowerTrans.position.x, 0, mTowerTrans.position.z);
		}		
		
		// mTurnPos keeps the fleet's start x and takes the tower's z; mDiePos lies 20 units past
		// the tower on x. For example, a tower at (100, 0, 40) gives (330, 0, 40) and (120, 0,
		// 40).
		mTurnPos = new Vector3(mInitFleetPos.x, 0, mTowerPos.z);
		mDiePos = new Vector3(mTowerPos.x+20, 0, mTowerPos.z);;
		
		mInSimulatedBattle = true;
    	Debug.Log("simulate battle starts now:");
	}
	
	void CheckFireBullet()
	{
		if(Vector3.Distance(mTowerPos, mReplayFleet.GetPosition())<ATTACK_RANGE)
		{
			mBullet.transform.position = mTowerTrans.position;
			mBullet.transform.LookAt(mReplayFleet.GetPosition());
			mBullet.SetActive(true);
			mBulletIsIdle = false;
		}
	}
	
	void FleetDie()
	{
		mInSimulatedBattle = false;
		EndSimulatedBattle();
		Debug.LogError("fleet die, battle end ");
		EventMgr.Sington().FireEvent(EventDef.SIMULATED_BATTLE_END, null, null, 0, 0);
	}
	
	void CheckBulletHit()
	{
		// MoveTowards re-aims at the fleet's current position every frame, so the bullet homes in;
		// at 60 fps it advances 0.5 units per frame.
		mBullet.transform.position = Vector3.MoveTowards(mBullet.transform.position, mReplayFleet.GetPosition(), BULLET_SPEED*Time.deltaTime);
		
		if(Vector3.Distance(mBullet.transform.position, mReplayFleet.GetPosition())<HIT_RANGE)
		{
			mBulletIsIdle = true;
			mBullet.transform.position = mTowerTrans.position;
			mBullet.SetActive(false);
			FireEffectMgr.Sington().AddEffect(SimulatedBattleObjectName.EffectName, mReplayFleet.GetPosition(), Quaternion.identity);
			mHitCounter++;
			// The death effect plays only on the third hit; every hit, that one included, also
			// gets the normal hit effect.
			if(mHitCounter == 3)
			{
				FireEffectMgr.Sington().AddEffect(SimulatedBattleObjectName.DieEffectName, mReplayFleet.GetPosition(), Quaternion.identity);
			}
		    Debug.LogError("bullet hit " + mHitCounter);
			
			if(mBloodBarManager != null)
		    {
		        // Each hit removes 0.35 of the bar: one hit shows 0.65 and two show 0.30.
		        mBloodBarManager.SetObjSliderValue(1-0.35f*mHitCounter, HEALTH_TYPE.MONSTER_BUILDING_HEALTH);
		    }
		}
	}
	
	public void InitialObjectList()
	{
		// The tower is absent because it is found in the scene rather than loaded; the size of
		// this list sets how many loaded prefabs InitProp waits for.
		mObjectNames.Clear();
		mObjectNames.Add(SimulatedBattleObjectName.BulletName);
		mObjectNames.Add(SimulatedBattleObjectName.EffectName);		
		mObjectNames.Add(SimulatedBattleObjectName.BloodBarName);
	}
	
	void LoadAllPrefabs()
	{		
		SearchForTower(SimulatedBattleObjectName.TowerName);
			
		foreach (string name in mObjectNames)
		{
			var obj = new SimulatedBatleObject();
			obj.Name = name;	
			obj.Load();
		}
	}
	
	void SearchForTower(string name)
	{
		GameObject g = GameObject.Find(name);
		if(g!=null)
		{
			mGameObjectRes.Add(name, g);
		}
		else
		{
		   Debug.LogError("!!!!!!!!!Error, can not find arrow tower here, cancel!!!");	
		}
	}
	
	public void AddGameObject(string name, UnityEngine.Object res)
	{
		GameObject g = Global.Instantiate(res) as GameObject;
		
		mGameObjectRes.Add(name, g);
		
		// The dictionary holds the found tower plus each loaded prefab, so with three names the
		// test passes on the fourth entry. If the tower was not found, the count never exceeds
		// three and the battle does not start. mInit keeps InitProp from running twice.
		if (mGameObjectRes.Count>mObjectNames.Count && !mInit)
		{
			InitProp();
		}
		
	}
	
	Transform GetTransform(string name, GameObject obj)
	{
		// Returns null for an empty name or a null object; otherwise it returns the first matching
		// transform, which may be obj itself because GetComponentsInChildren includes the root.
		if (name == null|| name == string.Empty || obj == null)
			return null;
		
		Transform t = null;			
		foreach (Transform child in obj.GetComponentsInChildren<Transform>(true))
		{
			if(FireSysUtil.StrPureEqual (child.name, name))
			{
				t = child;
				break;				
			}
		}		
		
		return t;
	}
	
	void InitFleet()
	{
		mPassedSeconds = 0.0f;
		List<ulong> clientIDList = new List<ulong>();
		// Each of the five members gets a fresh ID from FireActorIDProducer and the same ship
		// asset, with a different character asset each.
		for (int i = 0; i < 5; ++i)
		{
		    clientIDList.Add(FireActorIDProducer.AwardGUID());
		}
		ReplayObjectInfo info = new ReplayObjectInfo();
		info.Add(new ReplayEventCreateObject(0, new Vector3(330, 0, 315), new Vector3(0, 0, -1), ReplayObjectType.Fleet), -1);
		ReplayEventFleetMembers members = new ReplayEventFleetMembers();
		for (int i = 0; i < 5; ++i)
		{
			ReplayEventFleetMember member = new ReplayEventFleetMember();
			member.clientID = clientIDList[i];
			member.shipAssetID = 278;
			if (i == 0)
			{
				member.characterAssetID = 407;
			}
			else if (i == 1)
			{
				member.characterAssetID = 395;
			}
			else if (i == 2)
			{
				member.characterAssetID = 389;
			}
			else if (i == 3)
			{
				member.characterAssetID = 449;
			}
			else if (i == 4)
			{
				member.characterAssetID = 459;
			}
			members.list.Add(member);
		}
		info.Add(members, -1);
		info.Add(new ReplayEventIsMoving(true), -1);
		info.Add(new ReplayEventSpeed(FLEET_SPEED), -1);
		// After spawning at mInitFleetPos facing negative z, the fleet gets direction events
		// toward mTurnPos at 5 seconds and mDiePos at 8.8, then a destroy event at 9.5.
		info.Add(new ReplayEventDirection(mTurnPos, Vector3.left, 0), 5);
		info.Add(new ReplayEventDirection(mDiePos, Vector3.left, 0), 8.8f);
		info.Add(new ReplayEventDestroyObject(), 9.5f);
		mReplayFleet = new ReplayFleet(null);
		mReplayFleet.SetCameraFollow(true);
		mReplayFleet.Init(info);
	}
}
