/*
 * Keeps one registry of UI windows, each tied to one IGuiHandler by its GuiName. AddHandler
 * creates the handler's FireFrame and stores it in a list for index access and a dictionary for
 * name lookup. It calls OnRegFrameEvent after assigning the frame. Open, hide, toggle and destroy
 * requests are resolved by name, and loading starts only for frames whose resource status is NONE.
 * Update and LateUpdate call the matching method of each handler whose frame is visible.
 */
using UnityEngine;
using System.Collections.Generic;

using FireEngine;

namespace FireGui
{
	class GuiMgr
	{
        //单件接口
        private static GuiMgr mGuiMgr = null;
        public static GuiMgr Sington()
        {
            if (mGuiMgr == null)
                mGuiMgr = new GuiMgr();

            return mGuiMgr;
        }

        public GuiMgr()
        {
            if (mFrames == null)
				mFrames = new List< FireFrame >();
			
            if (mFrameDic == null)
				mFrameDic = new Dictionary<string, FireFrame>();
			
			if (mFrameHandlerDic == null)
				mFrameHandlerDic = new Dictionary<string, IGuiHandler>();
        }

        // 窗体函数
        public void AddHandler(IGuiHandler handler)
        {
			// A handler without a name, or with the literal name "null", gets no frame.
			if(handler == null || handler.GuiName == null)
			{
				FireLogger.LogWarning("handler is null or handler name is null, warning !!");
				return ;
			}
			if(handler.GuiName.Equals("null"))
			{
				FireLogger.LogMsg("this handle gui name is nulls, do not need to add to dic");
				return ;
			}
			// A second handler with a name already registered is ignored and gets no frame.
			if( !mFrameHandlerDic.ContainsKey(handler.GuiName) ) 
            {
				mFrameHandlerDic.Add(handler.GuiName, handler);
                FireFrame frame = new FireFrame();
				frame.Name = handler.GuiName;
				mFrames.Add(frame);
				mFrameDic.Add(frame.Name, frame);
				// Frame is assigned before OnRegFrameEvent, so the handler can register its events
				// on it.
				handler.Frame = frame;
				handler.OnRegFrameEvent();
			}
		}
		
		public void RemoveHandler(IGuiHandler handler)
		{
			if( handler.GuiName == "null")
			{
				FireLogger.LogMsg("handle gui name is null");
				return ;
			}
			if(mFrameHandlerDic.ContainsKey(handler.GuiName)) 
            {
				mFrameHandlerDic.Remove(handler.GuiName);
				// The frame found by the handler's name is removed from both collections and then
				// destroyed.
				FireFrame frame = mFrameDic[handler.GuiName];
				if( frame != null )
				{
					mFrames.Remove(frame );
					mFrameDic.Remove(handler.GuiName);
				}
				frame.Destroy();
			}
		}

        public IGuiHandler GetGuiHandlerByName(string name)
        {
            IGuiHandler _handler;
            if (mFrameHandlerDic.TryGetValue(name, out _handler))
            {
                return _handler;
            }
            return null;
        }
		
		public void OpenFrame( string name )
		{
            FireFrame _frame;
            if (mFrameDic.TryGetValue(name, out _frame))
			{
				// Setting the frame visible before Load lets OnLoadRes activate the object and
				// raise OnFirstShow once loading finishes.
				_frame.SetVisible( true );
				// Only NONE starts a load, so repeated opens while the frame is loading or loaded
				// do not reload it.
				if(_frame.ResStatus == ResStatus.NONE)
				{
					_frame.Load();
				}
			}
			else
			{
				FireLogger.LogError(name+" not find handler");
			}
		}
		
		public void HideFrame( string name )
		{
            FireFrame _frame;
            if (mFrameDic.TryGetValue(name, out _frame))
			{
				_frame.SetVisible( false );
			}
		}

        public void DestroyFrame(string name)
        {
            FireFrame _frame;
            if (mFrameDic.TryGetValue(name, out _frame))
            {
                // Only a loaded frame is reset; UIDestroy returns it to NONE, so a later OpenFrame
                // loads it afresh.
                if (_frame.ResStatus == ResStatus.OK)
                {
                    _frame.UIDestroy();
                }
            }
        }
		
		public void TurnShowFrame( string name )
		{
            FireFrame _frame;
            if (mFrameDic.TryGetValue(name, out _frame))
			{
				_frame.SetVisible( !_frame.IsVisible() );
				// A frame that is not loaded starts loading even when the toggle hides it, so it
				// can load hidden.
				if(_frame.ResStatus == ResStatus.NONE)
				{
					_frame.Load();
				}
			}
		}
		
		public int GetFrameCount()
		{
			return mFrames.Count;
		}
		
		public FireFrame GetFrameByIndex( int index )
        {
            if (index < 0 || index >= mFrames.Count)
            {
                return null;
            }
			return mFrames[index];
		}
		
		public void Init()
		{
		}

		public void Destroy()
		{
			foreach(FireFrame frame in mFrames)
			{
				frame.Destroy();
			}
			mFrames.Clear();
			mFrameDic.Clear();
			mFrameHandlerDic.Clear();
		}

		public bool IsFrameOpen( string name )
		{
            FireFrame _frame;
            if (mFrameDic.TryGetValue(name, out _frame))
			{
				return _frame.IsVisible();
			}
			return false;
		}

		public FireFrame GetFrameByName( string name )
		{
			if( mFrameDic.ContainsKey(name))
			{
				return mFrameDic[name];
			}
			return null;
		}
		
		public void CloseAllFrame()
		{
            foreach (FireFrame _frame in mFrames)
			{
				_frame.SetVisible( false );
                // Resetting FirstShow makes the next show raise OnFirstShow again.
                _frame.FirstShow = true;
			}
		}

		

		public bool IsFrameLoaded(string name)
		{
			if(mFrameDic.ContainsKey(name))
			{
				// A frame counts as loaded only when its status is OK, not while it is loading.
				return mFrameDic[name].ResStatus == ResStatus.OK ? true : false;
			}
			return false;
		}

		public void Update()
		{
            foreach (KeyValuePair<string, FireFrame> kv in mFrameDic)
            {
				// Hidden frames get no per-frame call, and the handler is looked up again by the
				// frame's name each time.
				if(kv.Value != null && kv.Value.IsVisible())
                {   
					FireFrame frame = kv.Value as FireFrame;
					IGuiHandler handler = GetGuiHandlerByName(frame.Name);
                    if (handler != null)
					{
						handler.Update();
					}
				}
			}
		}

        public void LateUpdate()
        {
            foreach (KeyValuePair<string, FireFrame> kv in mFrameDic)
            {
                if (kv.Value != null && kv.Value.IsVisible())
                {
                    FireFrame frame = kv.Value as FireFrame;
                    IGuiHandler handler = GetGuiHandlerByName(frame.Name);
                    if (handler != null)
                    {
                        handler.LateUpdate();
                    }
                }
            }
        }

		/// <summary>
		/// Frames in registration order, for GetFrameByIndex and for Destroy.
		/// </summary>
		private List< FireFrame > mFrames;
        private Dictionary<string, FireFrame> mFrameDic;
		private Dictionary<string, IGuiHandler> mFrameHandlerDic;
	}
}
