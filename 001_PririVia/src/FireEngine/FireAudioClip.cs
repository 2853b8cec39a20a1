/*
 * Holds an AudioClip resource: after the base load handling, the loaded object is cast to
 * AudioClip and a failed cast marks the status ERROR.
 */
using UnityEngine;

namespace FireEngine
{
	public class FireAudioClip : FireObject
	{
		protected AudioClip mAudioClip;
		public FireAudioClip():base()
		{
			mResType = ResType.AUDIOCLIP;
		}
		public AudioClip AudioClip{
			get{return mAudioClip;}
		}

		protected override void OnLoadRes (string strName, UnityEngine.Object obj)
		{
			base.OnLoadRes (strName, obj);
			mAudioClip = obj as AudioClip;
			if (null == mAudioClip) {
				mResStatus = ResStatus.ERROR;
			}
		}
		
		public override void Destroy ()
		{
			base.Destroy ();
			mAudioClip = null;
		}
		
		
	}
}
