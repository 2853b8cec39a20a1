namespace FireEngine
{
	/// <summary>
	/// One HUD part of an actor (name, hit numbers, money). Subclasses set mType in their
	/// constructor and draw only while active.
	/// </summary>
	public abstract class FireHudBase
	{
		protected FireHudEntity mMaster;
		protected HudType mType;
		protected bool mActive = false;

		public FireHudBase(FireHudEntity master)
		{
			mMaster = master;
		}

		public FireActor Owner
		{
			get { return mMaster == null ? null : mMaster.Owner; }
		}

		public HudType Type
		{
			get { return mType; }
		}

		public void Active()
		{
			mActive = true;
		}

		public virtual void Update()
		{
		}

		public virtual void OnGUI()
		{
		}
	}
}
