using System.Collections.Generic;

namespace FireEngine
{
	/// <summary>
	/// Holds the HUD parts of one actor, at most one per HudType, and drives their Update and OnGUI.
	/// </summary>
	public class FireHudEntity
	{
		private FireActor mOwner;
		private Dictionary<HudType, FireHudBase> mHudDic = new Dictionary<HudType, FireHudBase>();

		public FireHudEntity(FireActor actor)
		{
			mOwner = actor;
		}

		public FireActor Owner
		{
			get { return mOwner; }
		}

		/// <summary>
		/// A second part of the same type is ignored and the first stays.
		/// </summary>
		public void Register(FireHudBase hud)
		{
			if (hud == null || mHudDic.ContainsKey(hud.Type))
			{
				return;
			}
			mHudDic.Add(hud.Type, hud);
		}

		public void Update()
		{
			foreach (FireHudBase hud in mHudDic.Values)
			{
				hud.Update();
			}
		}

		public void OnGUI()
		{
			foreach (FireHudBase hud in mHudDic.Values)
			{
				hud.OnGUI();
			}
		}

		public void Destroy()
		{
			mHudDic.Clear();
		}
	}
}
