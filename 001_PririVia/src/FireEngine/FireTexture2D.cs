/*
 * Holds a Texture2D resource: the base handles loading, the object is then cast to Texture2D, a
 * failed cast marks ERROR, and Destroy drops the reference.
 */
using UnityEngine;

namespace FireEngine
{
	public sealed class FireTexture2D : FireObject
	{
		private Texture2D mTexture = null;
		public FireTexture2D(): base()
		{
			mResType = ResType.TEXTURE;
		}
		
		public Texture2D Texture {
			get {
				return mTexture;
			}
		}

		public override void Destroy ()
		{
			base.Destroy ();
			mTexture = null;
		}

		protected override void OnLoadRes (string strName, UnityEngine.Object obj)
		{
			base.OnLoadRes (strName, obj);
			mTexture = obj as Texture2D;
			if (mTexture == null) {
				mResStatus = ResStatus.ERROR;
			}
		}
	}
}
