using System.Collections.Generic;

namespace FireEngine
{
	/// <summary>
	/// An action: a list of timed steps (FireActComponent) played on one entity. Update advances
	/// the steps' local time, and each step fires once its TriggerTime is reached.
	/// </summary>
	public class FireEntityActComponent : FireBaseComponent
	{
		private FireEntity mEntity = null;
		private List<FireActComponent> mActs = new List<FireActComponent>();
		private float mLocalTime = 0;

		public FireEntity Entity
		{
			get { return mEntity; }
			set { mEntity = value; }
		}

		public void AddAct(FireActComponent act)
		{
			act.EntityActComponent = this;
			mActs.Add(act);
		}

		public override void Update()
		{
			base.Update();
			if (!Enable)
			{
				return;
			}

			mLocalTime += UnityEngine.Time.deltaTime;
			foreach (FireActComponent act in mActs)
			{
				if (act.Enable)
				{
					act.LocalTime = mLocalTime;
					act.Update();
				}
			}
		}
	}
}
