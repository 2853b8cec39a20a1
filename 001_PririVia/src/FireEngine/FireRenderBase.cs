/*
 * Base for render parts owned by a FireRenderEntity: it keeps the master, a render type that
 * subclasses assign, and an active flag set by Active and cleared by DeActive, while Init, Destroy
 * and Update are empty hooks to override.
 */
using System;

namespace FireEngine
{
	public abstract class FireRenderBase
	{
		protected FireRenderEntity mMaster;
		protected RenderType mRenderType;
		protected bool mActive = false;
		
		public FireRenderBase(FireRenderEntity master)
		{
			mMaster = master;
		}

		public FireRenderEntity Master{
			get{ return mMaster;}
		}
		
		public FireActor Owner{
			get{ if( mMaster == null ){ return null;} return mMaster.Owner; }
		}
		
		public RenderType Type
		{
			get{ return mRenderType; }
		}
		
		public bool IsActive
		{
			get{ return mActive; }
		}
		
		public virtual void Init()
		{
		}
		
		public virtual void Destroy()
		{
		}
		
		public virtual void Active()
		{
			mActive = true;
		}
		
		public virtual void DeActive()
		{
			mActive = false;
		}
		
		public virtual void Update()
		{
		}
	}
	
}
