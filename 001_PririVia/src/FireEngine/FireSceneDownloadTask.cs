using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// Downloads a scene package, then loads its level (added to the current scene when additive)
	/// and reports the level name.
	/// </summary>
	internal class FireSceneDownloadTask : FireDownloadTask
	{
		private string mLevelName;
		private bool mAdditive;
		private FireResMgr.SceneLoadFinishCallback mCallback;

		public void Init(string bundleName, string levelName, bool additive, FireResMgr.SceneLoadFinishCallback func)
		{
			Init(bundleName, false);
			mLevelName = levelName;
			mAdditive = additive;
			mCallback = func;
		}

		public override void FinishTask()
		{
			AssetBundle bundle = mWww.assetBundle;
			if (bundle == null)
			{
				FireLogger.LogError("scene package failed: " + mName);
			}

			if (mAdditive)
			{
				Application.LoadLevelAdditive(mLevelName);
			}
			else
			{
				Application.LoadLevel(mLevelName);
			}

			if (bundle != null)
			{
				bundle.Unload(false);
			}

			if (mCallback != null)
			{
				mCallback(mLevelName);
			}
		}
	}
}
