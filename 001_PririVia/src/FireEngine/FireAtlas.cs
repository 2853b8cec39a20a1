/*
 * Loads a game object resource and takes its UIAtlas component; if the component is missing the
 * status becomes ERROR, otherwise the callback given through LoadCallback runs.
 */
using UnityEngine;


namespace FireEngine
{
	public class FireAtlas : FireGameObject
	{
		public delegate void LoadAtlasCallback();
		
		protected UIAtlas mUIAtlas;
		private LoadAtlasCallback mCallback;
		public FireAtlas():base()
		{
			
		}

		public LoadAtlasCallback LoadCallback{
			set{ mCallback = value;}
		}

		
		protected override void OnLoadRes (string strName, Object obj)
		{
			base.OnLoadRes (strName, obj);
			mUIAtlas = mGameObject.GetComponent<UIAtlas> ();
			// The callback fires only on success, so a callback never runs with a null UIAtlas.
			if (mUIAtlas == null) {
				mResStatus = ResStatus.ERROR;
			} else {
				if (mCallback != null) {
					mCallback ();
				}
			}
		}
		
		public override void Destroy ()
		{
			base.Destroy ();
			mUIAtlas = null;
		}
		
		public UIAtlas UIAtlas {
			get {
				return mUIAtlas;
			}
		}
	}
}
