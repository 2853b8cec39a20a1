/*
 * Drives the loading screen's progress bar during a scene switch or resource load.
 * BeforeStartLoading opens the view, resets the counters and parks a callback until mFinishDelay
 * is set. Loaders then report work through PushItem and PopItem, and StartLoading runs a per-frame
 * coroutine that turns those counts into a bar fraction. At 0.98 that coroutine hands off to
 * DelayClose, which announces the finished load, waits for mPreLoadUI, and closes the view 1.5
 * seconds later.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using FireEngine;
using PririVia;
using FireGui;

/*************************************************************************************
 * 切场景或loading 资源进度管理器
 * 
 * *************************************************************************************/
public class LoadingProcessManager : MonoBehaviour
{
	private static LoadingProcessManager mInst = null;
	// 创建LoadingProcessManager ** Only Once **
	public static void CreateLoadingProcessManager()
	{
		GameObject gomgr = new GameObject("LoadingProcessManager");
		mInst = gomgr.AddComponent<LoadingProcessManager>();
		
		// DontDestroyOnLoad keeps the manager and its running coroutines alive across the scene
		// switch they track.
		DontDestroyOnLoad(gomgr);
	}
	public static LoadingProcessManager  Sington(){
		return mInst;
	}
	
	/// <summary>
	/// mLoading gates PushItem and PopItem, so counts reported before BeforeStartLoading or after
	/// the bar completes are ignored.
	/// </summary>
	bool mLoading = false;
	bool mUpdateLoadingProcess = false;
	int mTotalLoadingCount = 0;
	int mLoadedCount = 0;
	[HideInInspector]
	public bool mPreLoadUI = false;
	[HideInInspector]
	public bool mFinishDelay = false;
 
	
	// Use this for initialization
	void Start () 
	{
	}
	
	IEnumerator SetDelayCallbackCo(Action callback)
	{
		while (true)
		{
			// BeforeStartLoading clears mFinishDelay, so the callback runs on the first frame
			// after some other component sets it true.
			if(mFinishDelay)
			{	
				break;
			}
			yield return 0;
		}
		
		if(callback!=null)
		{
			callback();
		}
	}
	/*************************************************************************************
	 * 外部接口
	 * *************************************************************************************/
	public bool IsLoading(){
		return mLoading;		
	}
	
	//开始loading，传一个 进入指定场景后的，具体操作
	public void BeforeStartLoading(Action callback){
		mFinishDelay = false;			
		UISceneLoadingHander.OpenLoadingView(); 
		mLoading = true;	
		mTotalLoadingCount = 0;		
		mLoadedCount = 0;	
		StartCoroutine("SetDelayCallbackCo", callback);		
	}
	
	// 开始进度更新
	public void StartLoading(){
		// The flag keeps a second progress coroutine from starting while one runs;
		// UpdateLoadingProcess clears it when it ends.
		if (!mUpdateLoadingProcess){
			
			mUpdateLoadingProcess = true;
			StartCoroutine(UpdateLoadingProcess());			
		}	
	}
	
	public void PushItem(int c){
		if (mLoading){
			mTotalLoadingCount += c;	
		}	
	}
	
	public void PopItem(int c=1){
		if (mLoading){
			mLoadedCount +=  c;	
		}			
	}	

	
	/*************************************************************************************
	 * * 辅助函数/ 内部使用
	 * *************************************************************************************/	
	IEnumerator UpdateLoadingProcess()
	{		
		UISceneLoadingHander slh = (UISceneLoadingHander)FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UISceneLoading);
		
		while (true)
		{			
			
			
		    // A zero total is treated as 1 to avoid dividing by zero; with nothing pushed, the bar
		    // stays at 0 until a pop arrives.
		    int total = (mTotalLoadingCount == 0) ? 1 : mTotalLoadingCount;
	
			float percent = (float)mLoadedCount / (float)total ;	
			slh.SetProgressBar(percent);
			// Loading counts as done slightly early: with 50 items pushed, 49 popped gives 0.98
			// and finishes.
			if(percent>=0.98f)
			{
				mLoading = false;	
				mLoadedCount = 0;
				mTotalLoadingCount = 0;
				
				slh.SetProgressBar(1);
				
				StartCoroutine("DelayClose");
				
				break;
			}		
			
		    yield return 0;
		}
		
    	mUpdateLoadingProcess = false;		
		
		yield return 0;
	}

	IEnumerator DelayClose()
	{
		EventMgr.Sington().FireEvent(EventDef.RESOURCE_LOAD_FINISHED, null, null, 0, 0);
		
		while (true)
		{			
			// This class never resets mPreLoadUI, so once it has been set, later loads go straight
			// to the 1.5-second wait.
			if(mPreLoadUI)
			{
				break;
			}
			yield return 0;
		}
		
		yield return new WaitForSeconds(1.5f);		
		UISceneLoadingHander slh = (UISceneLoadingHander)FireGui.GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UISceneLoading);
		slh.CloseView();
		EventMgr.Sington().FireEvent(EventDef.RESOURCE_LOADING_UI_DESTROYED, null, null, 0, 0);
		
		yield return 0;
	}
}
