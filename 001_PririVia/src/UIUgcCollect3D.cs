/*
 * Shows a floating collect button over a gold mine or winery and handles taps on it. Start caches
 * the active and inactive button children and shows one of them, depending on whether the player's
 * gold or grog is already at its maximum. Update repeats that choice every frame and hides both
 * buttons while CameraAttachManager forbids collection. A tap on this panel fires a gold or
 * research collect event. If the resource still has room, it also loads an explosion effect, and
 * the load callback places that effect above the building.
 */
using UnityEngine;
using System;
using FireEngine;
using PririVia;
using FireGui;

public class UIUgcCollect3D : MonoBehaviour {
	public UgcCollectButton mButtonEntity = null;
	
	public Transform mActivityCollectBtn = null;
	public Transform mInactivityCollectBtn = null;
	
	private GameObject mCollectGoldEffet = null;
	private GameObject mCollectGrogEffect = null;
	
	void Start () 
	{
	 	// For Tap Event
		FingerGestures.OnFingerDown += OnTap;
		
		// Only direct children are searched, by exact name; a child that is missing leaves its
		// field null.
		for(int i=0; i<transform.childCount; i++)
		{
			Transform childT = transform.GetChild(i);
			if(childT != null && childT.name == "Inactivity_CollectBtn")
		    {
		        mInactivityCollectBtn = childT; 
			}
			
			if(childT != null && childT.name == "Activity_CollectBtn")
		    {
		        mActivityCollectBtn = childT; 
			}
		}
		
		// Both buttons start hidden. The type checks below show one only when both were found, so
		// other building types and incomplete panels stay hidden.
		if(mInactivityCollectBtn != null)
		{
		    mInactivityCollectBtn.gameObject.SetActive(false);
		}
		
		if (mActivityCollectBtn != null)
		{
		    mActivityCollectBtn.gameObject.SetActive(false);
		}
		
		if(mButtonEntity.mBaseBuilding.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY)
		{
			//已经存满格了
			if(RoleModel.Sington().Grog >= RoleModel.Sington().MaxGrog)
			{
				// Equal counts as full: with Grog equal to MaxGrog, the inactive button is shown.
				if(mActivityCollectBtn!=null && mInactivityCollectBtn!=null)
				{
					mInactivityCollectBtn.gameObject.SetActive(true);
					mActivityCollectBtn.gameObject.SetActive(false);
				}
			}
			else
			{
				if(mActivityCollectBtn!=null && mInactivityCollectBtn!=null)
				{
					mActivityCollectBtn.gameObject.SetActive(true);
					mInactivityCollectBtn.gameObject.SetActive(false);
				}
			}
		}
		else if(mButtonEntity.mBaseBuilding.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
		{
			//已经存满格了
			if(RoleModel.Sington().Gold >= RoleModel.Sington().MaxGold)
			{
				if(mActivityCollectBtn!=null && mInactivityCollectBtn!=null)
				{
					mInactivityCollectBtn.gameObject.SetActive(true);
					mActivityCollectBtn.gameObject.SetActive(false);
				}
			}
			else
			{
				if(mActivityCollectBtn!=null && mInactivityCollectBtn!=null)
				{
					mActivityCollectBtn.gameObject.SetActive(true);
					mInactivityCollectBtn.gameObject.SetActive(false);
				}
			}
		}
	}	
	
	void OnDestroy()
	{
		FingerGestures.OnFingerDown -= OnTap;	
	}
	
	// Update is called once per frame
	void Update () {
		//这栋楼本身不能收取，按钮也不显示
		if(!CameraAttachManager.mCanOpenBuildingCollectedButton)
		{
			if(mActivityCollectBtn != null)
			{
				mActivityCollectBtn.gameObject.SetActive(false);
			}
			if(mInactivityCollectBtn != null)
			{
				mInactivityCollectBtn.gameObject.SetActive(false);
			}
			// Returning here skips the type checks, so this switch overrides the resource state
			// for as long as it is false.
			return;
		}
		
		
		// Unlike Start, each button is toggled on its own null check here, and building types
		// other than winery and gold mine leave the buttons as they are.
		if(mButtonEntity != null && mButtonEntity.mBaseBuilding != null)
		{
		    if(mButtonEntity.mBaseBuilding.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_WINERY)
		    {
				//已经存满格了
			    if(RoleModel.Sington().Grog >= RoleModel.Sington().MaxGrog)
			    {
				    if(mActivityCollectBtn!=null)
					{
				        mActivityCollectBtn.gameObject.SetActive(false);
					}
					if(mInactivityCollectBtn!=null)
					{
				        mInactivityCollectBtn.gameObject.SetActive(true);
					}
			    }
			    else
			    {
					if(mActivityCollectBtn!=null)
					{
				        mActivityCollectBtn.gameObject.SetActive(true);
					}
					if(mInactivityCollectBtn!=null)
					{
				        mInactivityCollectBtn.gameObject.SetActive(false);
					}
			    }
		    }
		    else if(mButtonEntity.mBaseBuilding.mUgcData.mType == EnumDef.UgcBuildingType.UGCBUILDINGTYPE_GOLDMINE)
		    {
				//已经存满格了
			    if(RoleModel.Sington().Gold >= RoleModel.Sington().MaxGold)
			    {
				    if(mActivityCollectBtn!=null)
					{
				        mActivityCollectBtn.gameObject.SetActive(false);
					}
					if(mInactivityCollectBtn!=null)
					{
				        mInactivityCollectBtn.gameObject.SetActive(true);
					}
			    }
			    else
			    {
				    if(mActivityCollectBtn!=null)
					{
				        mActivityCollectBtn.gameObject.SetActive(true);
					}
					if(mInactivityCollectBtn!=null)
					{
				        mInactivityCollectBtn.gameObject.SetActive(false);
					}
			    }
		    }
		}
	}
	
	void OnTap(int fingerIndex, Vector2 fingerPos)
	{
		RaycastHit hitInfo;
        // The ray is built from Input.mousePosition, not from fingerPos.
        if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hitInfo))
        {
            GameObject obj = hitInfo.collider.gameObject;
			
			UIUgcCollect3D uiCollection = null;
			if(obj != null && obj.transform != null && obj.transform.parent != null)
			{
			    uiCollection = obj.transform.parent.gameObject.GetComponent<UIUgcCollect3D>();
			}
			
			// All instances receive every tap, so only the panel that is the hit collider's direct
			// parent acts on it.
			if(uiCollection != null && uiCollection == this)
			{
				// When mCollectOrResearch is true the gold route runs; when false the research
				// (grog) route runs, each with its own event and effect.
				if(mButtonEntity.mCollectOrResearch)
				{
					
					// The cap is checked after this event fires, and the effect loads only while
					// gold is still below MaxGold; equal counts as full.
					EventMgr.Sington().FireEvent(EventDef.UGC_COLLECT_GOLD, mButtonEntity.mBaseBuilding, null, 0, 0);
					
					//当资源没满了以后，才播放特效
					if(RoleModel.Sington().Gold < RoleModel.Sington().MaxGold)
		                {
		                // The effect's asset name is resolved from a SystemInfoModel ID through
		                // FireVersionFile, and it loads asynchronously into the callback below.
		                string resName = FireEngine.FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().goldExplosionVfx);
				        FireResMgr.Sington().GetAsset(resName, OnRefLoadGoldEffecFinishCallBack);
		                }
				}
				else
				{
					
					EventMgr.Sington().FireEvent(EventDef.UGC_COLLECT_RESEARCH, mButtonEntity.mBaseBuilding, null, 0, 0);
					
					//当资源没满了以后，才播放特效
					if(RoleModel.Sington().Grog < RoleModel.Sington().MaxGrog)
		            {
		                string resName = FireEngine.FireVersionFile.Sington().GetAssetByID(SystemInfoModel.Sington().grogExplosionVfx);
				        FireResMgr.Sington().GetAsset(resName, OnRefLoadGrogEffecFinishCallBack);
		            }
				}
			}
		}
	}
	
	void OnRefLoadGoldEffecFinishCallBack(string resName, UnityEngine.Object obj)
	{
		// Each tap spawns a new instance, and the field keeps only the latest one.
		mCollectGoldEffet = Global.Instantiate (obj)as GameObject;
		if(mCollectGoldEffet!=null)
		{
		    // The effect is parented to this panel's parent, not the panel, and raised 6 units.
		    // The gold effect is scaled 4x on x and y, while the grog effect keeps unit scale.
		    mCollectGoldEffet.transform.parent = transform.parent;
		    mCollectGoldEffet.transform.localRotation = Quaternion.identity;
		    mCollectGoldEffet.transform.localPosition = new Vector3(0, 6f, 0);
		    mCollectGoldEffet.transform.localScale = new Vector3(4f,4f,1);
		}
	}
	
	void OnRefLoadGrogEffecFinishCallBack(string resName, UnityEngine.Object obj)
	{
		mCollectGrogEffect = Global.Instantiate (obj)as GameObject;
		if(mCollectGrogEffect!=null)
		{
		    mCollectGrogEffect.transform.parent = transform.parent;
		    mCollectGrogEffect.transform.localRotation = Quaternion.identity;
		    mCollectGrogEffect.transform.localPosition = new Vector3(0, 6f, 0);
		    mCollectGrogEffect.transform.localScale = new Vector3(1,1,1);
		}
	}
}
