/*
 * Drives a legacy Animation component by clip name. Start records every state in a list and a
 * name-to-clip dictionary, sets each wrap mode, then starts an idle either after a random delay or
 * at once. SetAniamtion turns an AnimationStatus into a clip name, falling back to an idle when an
 * optional clip is missing. PlayAnim plays that clip, then either queues an idle after it or
 * schedules the die notification. Update can toggle between Idle and IdleB as battle pause
 * changes, and while the game is not running, or test animation is enabled, number and letter keys
 * preview clips through SetAnimState.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One entry per animation state, recorded in Start with the state's name and the playback time it
/// had then.
/// </summary>
[System.Serializable]
public class AnimItem
{
	[SerializeField]
	public string mAnimName;
	[SerializeField]
	public float mTime;
}

public class AnimComponent : MonoBehaviour 
{
	[SerializeField]
	private Animation	mAnim;
	[SerializeField]
	private List<AnimItem> mActions = new List<AnimItem>();

	/// <summary>
	/// Keyed by state name and filled once in Start; SetAniamtion, PlayAnim, StillAndWalkCheck and
	/// SetAnimSpeed check it before touching a clip.
	/// </summary>
	private Dictionary<string, AnimationClip> AnimDic = new Dictionary<string, AnimationClip>(); 

	[SerializeField]
	public ModelType modelType;	

	public bool NeedDelayPlay = true;
	public bool hasWalkAction = false;
	
	/// <summary>
	/// True while Idle is believed to be playing and false while IdleB is; StillAndWalkCheck flips
	/// it and PlayAnim resets it.
	/// </summary>
	private bool walkNow = true;
	/// <summary>
	/// Seconds since the last walk check; it is reset once it passes 1.
	/// </summary>
	private float mCheckCounter = 0;
	
	/// <summary>
	/// Starts as an empty delegate, so raising the event works with no subscribers.
	/// </summary>
	public event System.Action NotifyDieAnimationOver = delegate {};
	
	void Start () 
	{
		mAnim = gameObject.animation;
		if ( mAnim != null )
		{
			foreach ( AnimationState temp in mAnim )
			{
				AnimItem tit = new AnimItem();
				tit.mAnimName = temp.name;
				tit.mTime = temp.time;
				
				// Dead holds its last frame, idle variants and Lose loop, and all other clips play
				// once, so an idle queued with PlayQueued can follow them.
				if (temp.name == "Dead")
					temp.wrapMode = WrapMode.ClampForever;
				else if (temp.name == "Idle" || temp.name == "IdleA" || temp.name == "IdleB" || temp.name == "Lose")
					temp.wrapMode = WrapMode.Loop;
				else
					temp.wrapMode = WrapMode.Once;
				
				mActions.Add( tit );
				AnimDic.Add(temp.name, temp.clip);
			}
			
			// Stops any automatic playback, so the first clip seen is the one chosen below.
			mAnim.Stop();
			
			// Each instance waits a random 0 to 2 seconds before idling, so separate instances do
			// not start in step.
			if ( NeedDelayPlay )
				StartCoroutine( SetAnimationAfterDelay( AnimationStatus.Idle, Random.Range( 0.0f, 2.0f ) ) );	
		}
		
		if (NeedDelayPlay == false)
		{
			 SetAniamtion(AnimationStatus.None);
		}
	}
	
	private void OnDieAnimationOver()
	{
		NotifyDieAnimationOver();
	}
	
	void StillAndWalkCheck()
	{
		mCheckCounter += Time.deltaTime;
		// Acts at most about once a second; at 60 fps the counter passes 1 after about 61 frames.
		if (mCheckCounter > 1)
		{
			mCheckCounter = 0;
			
			string animName = string.Empty;
			
			if (BattleInfoModel.Sington().IsBattleInPause())
			{
				if (walkNow == true)
				{
					animName = "IdleB";
				}
			}
			else
			{
				if (walkNow == false)
				{
					animName = "Idle";
				}
			}
			
			// animName stays empty when the state already matches, so nothing is queued. Example:
			// paused with walkNow true queues IdleB and sets walkNow false; while the pause lasts,
			// later checks find nothing to change.
			if (AnimDic.ContainsKey(animName))
			{
				mAnim.PlayQueued(animName);
				walkNow = !walkNow;
			}
		}
	}
	
	void Update()
	{	
		if (hasWalkAction)
			StillAndWalkCheck();
		
		// Everything below is a key-driven preview, reached only when the game is not running or
		// test animation is enabled.
		if (ArtGlobal.gameIsRunning && !ArtGlobal.Sington().enableTestAnimation)
			return;

		if (modelType == ModelType.Character)
		{
			if( Input.GetKeyDown("1") )
			{
				SetAnimState( "IdleA" );
			}
			else if( Input.GetKeyDown("2") )
			{
				SetAnimState( "IdleB" );
			}
			else if( Input.GetKeyDown("3") )
			{
				SetAnimState( "Victory" );
			}
			else if( Input.GetKeyDown("4") )
			{
				SetAnimState( "Skill1" );
			}
			else if( Input.GetKeyDown("5") )
			{
				SetAnimState( "Skill2" );
			}
			else if( Input.GetKeyDown("6") )
			{
				SetAnimState( "Attack" );
			}
			else if( Input.GetKeyDown("7") )
			{
				SetAnimState( "GetHit" );
			}
			else if( Input.GetKeyDown("8") )
			{
				SetAnimState( "Die" );
			}
			else if( Input.GetKeyDown("9") )
			{
				SetAnimState( "Lose" );
			}
			else if( Input.GetKeyDown("0") )
			{
				SetAnimState( "Victory2" );
			}
		}
		else if (modelType == ModelType.Mob)
		{
			if( Input.GetKeyDown(KeyCode.Z) )
			{
				SetAnimState( "Idle" );
			}
			else if( Input.GetKeyDown(KeyCode.X) )
			{
				SetAnimState( "Attack" );
			}
			else if( Input.GetKeyDown(KeyCode.C) )
			{
				SetAnimState( "Cast" );
			}
			else if( Input.GetKeyDown(KeyCode.V) )
			{
				SetAnimState( "GetHit" );
			}
			else if( Input.GetKeyDown(KeyCode.B) )
			{
				SetAnimState( "Die" );
			}
			else if( Input.GetKeyDown(KeyCode.N) )
			{
				SetAnimState( "Dead" );
			}
			else if( Input.GetKeyDown(KeyCode.M) )
			{
				SetAnimState( "Spawn" );
			}
			else if( Input.GetKeyDown(KeyCode.K) )
			{
				SetAnimState( "Teleport" );
			}
			else if( Input.GetKeyDown(KeyCode.L) )
			{
				SetAnimState( "Spawn" );
			}
		}
		else if (modelType == ModelType.NPC)
		{
			if( Input.GetKeyDown(KeyCode.H) )
			{
				SetAnimState( "Idle" );
			}
			else if( Input.GetKeyDown(KeyCode.J) )
			{
				SetAnimState( "Spellcasting" );
			}
			else if( Input.GetKeyDown(KeyCode.K) )
			{
				SetAnimState( "Teleport" );
			}
			else if( Input.GetKeyDown(KeyCode.L) )
			{
				SetAnimState( "Spawn" );
			}
		}
	}
	
	/// <summary>
	/// Looks the name up in mActions rather than AnimDic, crossfades to it if present, and logs an
	/// error naming the object otherwise.
	/// </summary>
	private void SetAnimState(string name)
	{
		AnimItem tempAnim = mActions.Find
		(
			delegate(AnimItem temp)
			{ 
				return temp.mAnimName == name;
			}
		);
		
		if (tempAnim != null)
		{
			mAnim.CrossFade(name);
		} 
		else
		{
			 Debug.LogError (string.Format("{0} : does not contains animation clip : {1}", gameObject.name, name) );
		}
	}
	
	private IEnumerator SetAnimationAfterDelay( AnimationStatus status, float delaySec )
	{
		yield return new WaitForSeconds( delaySec );
		SetAniamtion( status );
	}
	
	public void SetAniamtion(AnimationStatus state)
	{
		string tempAnim = string.Empty;
		switch( state )
		{
		case AnimationStatus.Attack:
			tempAnim = "Attack";
			break;
		case AnimationStatus.Die:
			tempAnim = "Die";
			break;
		case AnimationStatus.Cast:
			tempAnim = "Cast";
			break;
		case AnimationStatus.GetHit:
			tempAnim = "GetHit";
			break;
		case AnimationStatus.Dead:
			tempAnim = "Dead";
			break;
		case AnimationStatus.Spawn:
			// Optional clips that are absent fall back to None, which the default branch turns
			// into an idle.
			if (AnimDic.ContainsKey("Spawn"))
			{
				tempAnim = "Spawn";
			}
			else
			{
				 SetAniamtion(AnimationStatus.None);
				 return;
			}
			break;
		case AnimationStatus.Lose:
			if (AnimDic.ContainsKey("Lose"))
			{
				tempAnim = "Lose";
			}
			else
			{
				 SetAniamtion(AnimationStatus.None);
				 return;
			}
			break;
		case AnimationStatus.Victory:
			tempAnim = "Victory";
			if (AnimDic.ContainsKey(tempAnim) == false)
			{
				SetAniamtion(AnimationStatus.None);
				return;
			}
			break;
		case AnimationStatus.Victory2:
			tempAnim = "Victory2";
			if (AnimDic.ContainsKey(tempAnim) == false)
			{
				SetAniamtion(AnimationStatus.None);
				return;
			}
			break;
		case AnimationStatus.Skill1:
			tempAnim = "Skill1";
			if (AnimDic.ContainsKey(tempAnim) == false)
			{
				SetAniamtion(AnimationStatus.None);
				return;
			}
			break;
		case AnimationStatus.Skill2:
			tempAnim = "Skill2";
			if (AnimDic.ContainsKey(tempAnim) == false)
			{
				SetAniamtion(AnimationStatus.None);
				return;
			}
			break;
		case AnimationStatus.Spellcasting:
			tempAnim = "Spellcasting";
			if (AnimDic.ContainsKey(tempAnim) == false)
			{
				SetAniamtion(AnimationStatus.None);
				return;
			}
			break;
		case AnimationStatus.Teleport:
			tempAnim = "Teleport";
			if (AnimDic.ContainsKey(tempAnim) == false)
			{
				SetAniamtion(AnimationStatus.None);
				return;
			}
			break;
		default:
			// Covers None, Idle and any status not listed above.
			if (AnimDic.ContainsKey("Idle"))
			{
				tempAnim = "Idle";
			}
			else if (modelType == ModelType.Character)
			{
				// The int overload of Random.Range excludes its upper bound, giving 1 to 6: values
				// 1 to 5 pick IdleA (5 in 6), and 6 picks IdleB.
				int o = Random.Range( 1, 7 );
				if ( o >= 1 && o <= 5 )
				{
					tempAnim = "IdleA";
				}
				else
				{
					tempAnim = "IdleB";
				}
			}
			else
			{
				tempAnim = "Idle";
			}
			break;
		}
		PlayAnim(tempAnim);
	}
	
	public void PlayAnim(string tempAnim)
	{
		// While the game runs, a missing clip plays nothing. A missing Die still raises the
		// notification immediately, so listeners waiting for death are not left hanging.
		if (ArtGlobal.gameIsRunning && AnimDic.ContainsKey(tempAnim) == false)
		{
			if (tempAnim == "Die")
				OnDieAnimationOver();
			return;
		}
		
		mAnim.Play(tempAnim);
		
		if (tempAnim == "Die")
		{
			// Fixed 0.7 second delay, whatever the clip's length.
			Invoke("OnDieAnimationOver", 0.7f);
		}
		else
		{
			string idleAnim = string.Empty;
			
			// Chooses the idle that follows the clip just played.
			if (hasWalkAction == false)
			{
				if (AnimDic.ContainsKey("Idle"))
				{
					idleAnim = "Idle";
				}
				else if (AnimDic.ContainsKey("IdleA") || AnimDic.ContainsKey("IdleB") )
				{
					// Same 5-in-6 split. If only one of IdleA and IdleB exists and the other is
					// drawn, the check further down skips it and no idle is queued.
					int o = Random.Range( 1, 7 );
					if ( o >= 1 && o <= 5 )
					{
						idleAnim = "IdleA";
					}
					else
					{
						idleAnim = "IdleB";
					}
				}
			}
			else
			{
				// Sets walkNow to match the queued idle, so StillAndWalkCheck toggles from the
				// right state.
				if (BattleInfoModel.Sington().IsBattleInPause())
				{
					idleAnim = "IdleB";
					walkNow = false;
				}
				else
				{
					idleAnim = "Idle";
					walkNow = true;
				}
			}
			
			if (AnimDic.ContainsKey(idleAnim))
				mAnim.PlayQueued(idleAnim);
		}
	}
	
	public bool SetAnimSpeed(string anim, float speed)
	{
		// Returns false, changing nothing, when the clip is not in AnimDic.
		if (AnimDic.ContainsKey(anim) && mAnim[anim] != null)
		{
			mAnim[anim].speed = speed;
			return true;
		}
		
		return false;
	}
}
