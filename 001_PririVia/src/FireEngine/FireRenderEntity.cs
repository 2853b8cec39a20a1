/*
 * Keeps one FireRenderBase per RenderType for an actor and passes Update and Destroy on to each
 * registered render.
 */
using System.Collections.Generic;
using System;

namespace FireEngine
{
	public class FireRenderEntity
	{		
		private FireActor mOwner;
		private Dictionary <RenderType,FireRenderBase> mRenderDic = null;
		
		public FireRenderEntity(FireActor actor)
		{
			mOwner = actor;
			if( mRenderDic == null ){
				mRenderDic = new Dictionary<RenderType, FireRenderBase>();
			}
		}
		
		public FireActor Owner{
			get{ return mOwner;}
		}
		
		public void Init()
		{
		}
		
		public void Destroy()
		{
			foreach( var r in mRenderDic.Values ){
				r.Destroy();
			}
			// Clearing after the loop leaves the entity empty, so a later Update touches nothing.
			mRenderDic.Clear();
		}
		
		public void Register( FireRenderBase r )
		{
			// A second render of an already registered type is ignored; the first one stays.
			if( !mRenderDic.ContainsKey(r.Type) ){
				mRenderDic.Add(r.Type,r);
			}
		}

		public void UnRegister( RenderType t)
		{
			// Removal does not call the render's Destroy.
			if( mRenderDic.ContainsKey(t) ){
				mRenderDic.Remove(t);
			}
		}
		
		public FireRenderBase GetRender( RenderType t )
		{
			if( mRenderDic.ContainsKey(t) ){
				return mRenderDic[t];
			}
			return null;
		}
		
		public void Update(){
			foreach( var r in mRenderDic.Values ){
				r.Update();
			}
		}
	}
}
