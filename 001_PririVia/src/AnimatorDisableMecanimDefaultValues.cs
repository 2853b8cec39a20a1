/*
 * Keeps only the current layer-0 state's clip bound on an override controller and swaps every
 * other clip for an empty one, so states that are not playing add no default values. Awake wraps
 * the Animator's controller and indexes its clips. Each Update finds the current state and its
 * normalized time. ResetAnimation then swaps clips and, if anything changed, rebinds and replays
 * the current state at the stored time.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimatorDisableMecanimDefaultValues : MonoBehaviour
{
	class StateInfo
	{
		public string name;
		public string uniqueName;
		public AnimationClip clip;
		public float normalizedTime;
	}
	/// <summary>
	/// Keyed by the hash of the layer-0 name, a dot and the clip name. Update looks states up by
	/// nameHash, so a state is tracked only when its hashed name equals that string.
	/// </summary>
	Dictionary<int, StateInfo> mDicClip = new Dictionary<int, StateInfo>();

	Animator mAnimator;
	AnimatorOverrideController mOverrideController;

	const string emptyClipName = "empty_clip_to_disable_mecanim_default_values";
	AnimationClip mEmptyClip = new AnimationClip();

	int mCurrentNameHash;
	bool mCurrentNameHashValid = true;
	bool mHavePlayedAnimation;
	bool mTransition;
	bool mIsValid;

	public bool IsValid()
	{
		return mIsValid;
	}

	// Use this for initialization
	void Awake ()
	{
		mEmptyClip.name = emptyClipName;
		mEmptyClip.wrapMode = WrapMode.Once;
		
		mAnimator = GetComponent<Animator>();
		if (mAnimator == null)
			return;
		
		RuntimeAnimatorController rac = mAnimator.runtimeAnimatorController;
		mOverrideController = new AnimatorOverrideController() ;
		mOverrideController.runtimeAnimatorController = rac;
		
		if (mOverrideController.clips != null)
		{
			foreach(AnimationClipPair anim in mOverrideController.clips)
			{
				StateInfo si = new StateInfo();
				si.name = anim.originalClip.name;
				si.uniqueName = mAnimator.GetLayerName(0)+"."+si.name;
				si.clip = anim.originalClip;
				mDicClip[Animator.StringToHash(si.uniqueName)] = si;
				if (si.clip != null){
					mIsValid = true;
				}
			}
		}
		
		mAnimator.runtimeAnimatorController = mOverrideController;
		// Runs once right away so the other clips are already emptied before the first frame.
		Update();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (mAnimator == null)
			return;
		
		// Stays false unless a branch below confirms the current state, and in that case
		// ResetAnimation empties every clip, the current one included.
		mCurrentNameHashValid = false;
		
		if (mAnimator.layerCount > 0){
			AnimatorStateInfo ai = mAnimator.GetCurrentAnimatorStateInfo(0);
			StateInfo si = null;
			mDicClip.TryGetValue(ai.nameHash, out si);
			if (mAnimator.IsInTransition(0)){
				// During a transition the source state stays current until its normalizedTime
				// reaches 1. After that the next state takes over and is stored at time 0.
				if (ai.normalizedTime < 1.0f){
					mCurrentNameHash = ai.nameHash;
					if (si != null){
						si.normalizedTime = ai.normalizedTime;
					}
				}
				else {
					AnimatorStateInfo ni = mAnimator.GetNextAnimatorStateInfo(0);
					mCurrentNameHash = ni.nameHash;
					
					StateInfo nsi = null;
					mDicClip.TryGetValue(ni.nameHash, out nsi);
					if (nsi != null){
						nsi.normalizedTime = 0;
					}
				}
				mTransition = true;
				mCurrentNameHashValid = true;
			}
			else{
				mHavePlayedAnimation = true;
				
				// A non-looping state past its end on the same hash, for example normalizedTime
				// 1.3, fails this test, so its clip is emptied too.
				if (ai.nameHash != mCurrentNameHash || ai.loop || ( (ai.normalizedTime >= 0 && ai.normalizedTime <= 1.0f && ai.length > 0 ) || mHavePlayedAnimation == false ) ){
					mCurrentNameHashValid = true;
				}
				
				if (ai.normalizedTime > 0 || (ai.nameHash != mCurrentNameHash && mCurrentNameHash != 0)){
					mHavePlayedAnimation = true;
				}
				
				mCurrentNameHash = ai.nameHash;
				if (si != null){
					// On the first settled frame after a transition, 0 is stored instead of the
					// live time.
					si.normalizedTime = mTransition?0:ai.normalizedTime;
				}
				mTransition = false;
			}
		}
		
		ResetAnimation();
	}
	
	void ResetAnimation()
	{
		if (mOverrideController == null)
			return;

		bool changed = false;
		
		foreach(KeyValuePair<int, StateInfo> kv in mDicClip){
			if (kv.Key == mCurrentNameHash && mCurrentNameHashValid == true)
				continue;
			
			if (mOverrideController[kv.Value.name] != mEmptyClip){
				mOverrideController[kv.Value.name] = mEmptyClip;
				changed = true;
			}
		}
		
		if (mCurrentNameHash != 0 && mCurrentNameHashValid == true){
			StateInfo si = null;
			if (mDicClip.TryGetValue(mCurrentNameHash, out si) && si != null){
				if (mOverrideController[si.name] != si.clip){
					mOverrideController[si.name] = si.clip;
					changed = true;
				}
			}
		}
		
		// Rebind applies the new overrides and resets the Animator, so the current state is
		// replayed at its saved normalized time. Hashes with no entry restart at 0.
		if (changed){
			mAnimator.Rebind();
			StateInfo si = null;
			if (mDicClip.TryGetValue(mCurrentNameHash, out si) && si != null){
				mAnimator.Play(mCurrentNameHash, 0, si.normalizedTime);
				mAnimator.CrossFade(si.name, 0, 0, si.normalizedTime);
			}
			else {
				mAnimator.Play(mCurrentNameHash, 0, 0);
			}
		}
	}
}
