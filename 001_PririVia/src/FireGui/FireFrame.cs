/*
 * Builds a UI window that is loaded as a resource and whose visibility can be set before or after
 * loading. OnLoadRes applies the stored visible flag to the new GameObject and hooks clicks. It
 * then raises named events to handlers registered through RegEventHandler, such as OnLoadFrame,
 * OnFrameShow, OnFirstShow and OnLeftClick. The Make methods find a named descendant and wrap it
 * in a widget. Most of them record the wrapper in mCtrls so that SetVisible can pass visibility
 * changes on. A ViewManagerBase on the loaded object is told of the load, unless the frame's
 * handler refuses to open.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using FireEngine;

using ProtoBuf;

namespace FireGui
{
	public class FireFrame : FireGameObject
	{
        public FireFrame()
        {
            if (mHandlerDic == null)
            {
                mHandlerDic = new Dictionary<string, _VoidDelegate>();
            }
            if (mCtrls == null)
            {
                mCtrls = new List<FireWindow>();
            }
        }

        public static GameObject mDefaultEventReceiver = null;

        override
		public void Destroy()
		{
			base.Destroy();
            mHandlerDic.Clear();
            mCtrls.Clear();
            // With the collections nulled, the frame can no longer register events or make
            // controls; UIDestroy keeps them instead.
            mHandlerDic = null;
            mCtrls = null;
		}

        /// <summary>
        /// Forgets the loaded object and its control wrappers without destroying the object here.
        /// It keeps the event handlers and the visible flag, and sets the status to NONE so that
        /// the next OpenFrame loads the frame again.
        /// </summary>
        public void UIDestroy()
        {
            mRefCount = 0;
            mGameObject = null;
            mResStatus = ResStatus.NONE;
            mObject = null;
            mCtrls.Clear();
        }

		override protected void OnLoadRes(string strName,UnityEngine.Object obj)
		{
			base.OnLoadRes(strName,obj);

			// A null mGameObject after the base load counts as a failed load, so nothing is hooked
			// and no event fires.
			if(mGameObject == null)
			{
				Debug.LogError( "Failed to load " + strName );
				return;
			}

			// Unity expects one active AudioListener, so any listener in the loaded frame is
			// turned off; EnableAudioListener can turn it back on.
			AudioListener listener = mGameObject.GetComponentInChildren<AudioListener>();
			if (listener != null)
			{
				listener.enabled = false;
			}

            UIEventListener ButtonListener = UIEventListener.Get(this.GameObject);
            // Clicks on the frame's root object go to OnClick, which maps the NGUI touch ID to
            // OnLeftClick or OnRightClick.
            ButtonListener.onClick = OnClick;

            // Applies the visible flag that SetVisible may have stored while the load was pending;
            // for example, OpenFrame sets it to true before Load, so the frame comes up active.
            mGameObject.SetActive(mVisible);
            mGameObject.transform.localPosition = Vector3.zero;
			OnMessage( "OnLoadFrame" );

            ViewManagerBase viewManager = mGameObject.GetComponent<ViewManagerBase>();
            if (mGameObject != null && viewManager != null)
            {
                viewManager.viewName = strName;
                IGuiHandler guiHandler = GuiMgr.Sington().GetGuiHandlerByName(strName);
                // A handler that refuses to open destroys the new object and resets the status to
                // NONE, so a later OpenFrame loads it again; OnFirstShow is not raised in that
                // case.
                if (guiHandler != null && !guiHandler.CanOpenView)
                {
                     UnityEngine.Object.Destroy(mGameObject);
                    guiHandler.Frame.ResStatus = ResStatus.NONE;
                    return;
                }          
                viewManager.OnLoadFrame(mGameObject);
            }
            

			// OnFirstShow fires here, rather than in SetVisible, when the frame became visible
			// before its object existed.
			if(IsVisible())
			{
				OnMessage( "OnFirstShow" );
				mFirstShow = false;
			}
		}

        public bool FirstShow
        {
            get { return mFirstShow; }
            set { mFirstShow = value; }        
        }	

		/// <summary>
		/// Searches depth-first, including inactive children and the root itself, and returns the
		/// first object whose name matches exactly; it returns null before loading or when no name
		/// matches.
		/// </summary>
		private GameObject GetCtrl( string name )
		{
			if(mGameObject != null)
			{
				Transform[] transfrom = mGameObject.GetComponentsInChildren<Transform>(true);
				foreach(Transform t in transfrom)
				{
					if(string.Equals( t.gameObject.name,name ) )
						return t.gameObject;
				}
			}
			return null;
		}

		/// <summary>
		/// The frame must be loaded, since mGameObject is used without a null check.
		/// </summary>
		public void EnableAudioListener( bool bEnable )
		{
			AudioListener listener = mGameObject.GetComponentInChildren<AudioListener>();
			if(listener != null )
				listener.enabled = bEnable;
		}
		
		
		/// <summary>
		/// Each Make method returns null when no descendant has the name; otherwise it builds a new
		/// wrapper on every call, so making one name twice records two wrappers in mCtrls.
		/// </summary>
		public FireButton MakeButton( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}
			
			FireButton button = new FireButton( ctrl );
            mCtrls.Add(button);
			return button;
		}
		
		public FireEditbox MakeEditbox( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}
			
			FireEditbox editbox = new FireEditbox( ctrl );
            mCtrls.Add(editbox);
			
			return editbox;
		}

		public FireLabel MakeLabel( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}
			
			FireLabel label = new FireLabel( ctrl );
            mCtrls.Add(label);

            return label;
		}

		public FireInput MakeInput( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}

			FireInput input = new FireInput( ctrl );
            mCtrls.Add(input);
			
			return input;
		}

		public FireTexture MakeTextrue( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}

            FireTexture texture = new FireTexture(ctrl);
            mCtrls.Add(texture);

			return texture;
		}

		public FireCheckbox MakeCheckbox( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}
		
			FireCheckbox checkbox = new FireCheckbox( ctrl );
            mCtrls.Add(checkbox);

			return checkbox;
		}
		
		public FireSlider MakeSlider( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}
		
			FireSlider slider = new FireSlider( ctrl );
            mCtrls.Add(slider);

			return slider;
		}

        public FireProgressBar MakeProgressBar(string name)
        {
            GameObject ctrl = GetCtrl(name);
            if (null == ctrl)
            {
                return null;
            }

            FireProgressBar progressBar = new FireProgressBar(ctrl);
            mCtrls.Add(progressBar);

            return progressBar;
        }

		public FireImage MakeImage( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}
		
			FireImage image = new FireImage( ctrl );
            mCtrls.Add(image);

			return image;
		}

        public FireImageButton  MakeImageButton( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}
		
			FireImageButton imageButton = new FireImageButton( ctrl );
            mCtrls.Add(imageButton);
            
            return imageButton;
		}

		public FireWindow MakeWindow( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}
		
			FireWindow Window = new FireWindow( ctrl );
			mCtrls.Add( Window );

			return Window;
		}

		public FireTextList MakeTextList( string name )
		{
			GameObject ctrl = GetCtrl( name );
			if( null == ctrl )
			{
				return null;
			}

			FireTextList textlist = new FireTextList( ctrl );
            mCtrls.Add(textlist);

            return textlist;
		}

        public FireScrollBar MakeScrollBar(string name)
        {
            GameObject ctrl = GetCtrl(name);
            if (null == ctrl)
            {
                return null;
            }

            FireScrollBar scrollBar = new FireScrollBar(ctrl);
            mCtrls.Add(scrollBar);

            return scrollBar;
        }

        public FireTree MakeTree(string name)
        {
            GameObject ctrl = GetCtrl(name);
            if (null == ctrl)
            {
                return null;
            }

            FireTree tree = new FireTree(ctrl);
            mCtrls.Add(tree);
            return tree;
        }

        public FireGrid MakeGrid(string name)
        {
            GameObject ctrl = GetCtrl(name);
            if (null == ctrl)
            {
                return null;
            }

            FireGrid grid = new FireGrid(ctrl);
            mCtrls.Add(grid);
            return grid;
        }

        public FireContainer MakeContainer(string name)
        {
            GameObject ctrl = GetCtrl(name);
            if (null == ctrl)
            {
                return null;
            }

            // Unlike most Make methods, the container and slot wrappers are not added to mCtrls,
            // so SetVisible does not notify them.
            FireContainer grid = new FireContainer(ctrl);

            return grid;
        }

        public FireSlot MakeSlot(string name)
        {
            GameObject ctrl = GetCtrl(name);
            if (null == ctrl)
            {
                return null;
            }

            FireSlot slot = new FireSlot(ctrl);
            return slot;
        }

        public bool IsVisible()
        {
            return mVisible;
        }
		
		public void SetVisible(bool bVisible)
		{
            // A repeated call with the same value does nothing, so no show event fires twice.
            if (mVisible == bVisible) return;
			mVisible = bVisible;
			
			// Before loading, only the flag is stored; OnLoadRes applies it and raises OnFirstShow
			// later.
			if(mGameObject == null )
			{
				return ;
			}

            mGameObject.SetActive(bVisible);
			
			foreach(FireWindow window in mCtrls)
			{
				// Every wrapper recorded by the Make methods learns of the change; a FireGrid, for
				// example, passes it on to its items.
				window.OnFrameVisibleChg( mVisible );
			}
			
			if(mVisible)
			{
				// OnFrameShow fires on each change from hidden to shown. OnFirstShow fires only on
				// the first one, until FirstShow is set true again, as CloseAllFrame does.
				OnMessage("OnFrameShow");
				if(mFirstShow)
				{
					OnMessage("OnFirstShow");
					mFirstShow = false;
				}
                    
				
			}
			else
			{

			}
		}
		
		/// <summary>
		/// Handlers for one event name are combined into a multicast delegate and run in the order
		/// they were registered; registering the same delegate twice runs it twice.
		/// </summary>
		public void RegEventHandler( string eventName , _VoidDelegate handler )
		{
            _VoidDelegate _handlerDic;
            if (mHandlerDic.TryGetValue(eventName, out _handlerDic))
            {
                _handlerDic += handler;
                mHandlerDic[eventName] = _handlerDic;
            }
            else
			{
				mHandlerDic.Add(eventName, handler);
			}
		}
		
		
		private void OnMessage( string eventName )
		{
            _VoidDelegate _delegate;
            if (mHandlerDic.TryGetValue(eventName, out _delegate))
            {
                // An exception is logged rather than passed on, but it stops the remaining
                // handlers combined for that event.
                try
                {
                    _delegate();
                }
                catch (Exception e)
                {
                    Debug.LogError(e.ToString());
                }
                
            }
		}

        /// <summary>
        /// Same search as GetCtrl, usable on any parent; parent must not be null.
        /// </summary>
        static public GameObject FindUIByName(GameObject parent, string name)
        {
            Transform[] transfrom = parent.GetComponentsInChildren<Transform>(true);
            foreach (Transform t in transfrom)
            {
                if (t.gameObject.name == name)
                    return t.gameObject;
            }
            return null;
        }

        /// <summary>
        /// Only the first object with the name is checked, so the result is null if it lacks a T,
        /// even when a later match has one.
        /// </summary>
        static public T FindUIComponetByName<T>(GameObject parent, string name) where T: Component
        {
            Transform[] transfrom = parent.GetComponentsInChildren<Transform>(true);
            foreach (Transform t in transfrom)
            {
                if (t.gameObject.name == name)
                    return t.gameObject.GetComponent<T>();
            }
            return null;
        }

        protected void OnClick(GameObject obj)
        {
            // NGUI reports mouse buttons as negative touch IDs, -1 for left and -2 for right;
            // touches and other buttons raise nothing.
            int nCurrentTouchID = UICamera.currentTouchID;

            if (nCurrentTouchID == -1)
            {
                OnMessage("OnLeftClick");
            }
            else if (nCurrentTouchID == -2)
            {
                OnMessage("OnRightClick");
            }
        }

		private bool mVisible = false;
		private bool mFirstShow = true;
		private Dictionary< string, _VoidDelegate> mHandlerDic;
		
		/// <summary>
		/// Wrappers made by the Make methods; SetVisible notifies them and UIDestroy clears them.
		/// </summary>
		private List<FireWindow> mCtrls;
	}
}
