using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// Camera effect that lays the outline of the entity of mFEOutline over the picture: the outline
	/// component renders the blurred silhouette (mTexOutline) and the model core (mTexCore), and the
	/// shader keeps the silhouette only where the core is not.
	/// </summary>
	public class FirePostOutlineEffect : MonoBehaviour
	{
		public Shader mShader;
		public RenderTexture mTexOutline;
		public RenderTexture mTexCore;
		public FireOutlineComponent mFEOutline;

		private Material mMaterial;

		void OnRenderImage(RenderTexture source, RenderTexture destination)
		{
			if (mFEOutline == null || mShader == null)
			{
				Graphics.Blit(source, destination);
				return;
			}
			mFEOutline.RenderOutlineRT(source);
			if (mMaterial == null)
			{
				mMaterial = new Material(mShader);
			}
			mMaterial.SetTexture("_OutlineTex", mTexOutline);
			mMaterial.SetTexture("_CoreTex", mTexCore);
			Graphics.Blit(source, destination, mMaterial);
		}
	}

	/// <summary>
	/// Blurs source into destination with blurShader.
	/// </summary>
	public class FirePostBlurEffect : MonoBehaviour
	{
		public Shader blurShader;

		private Material mMaterial;

		public void OnRenderImage(RenderTexture source, RenderTexture destination)
		{
			if (blurShader == null)
			{
				Graphics.Blit(source, destination);
				return;
			}
			if (mMaterial == null)
			{
				mMaterial = new Material(blurShader);
			}
			Graphics.Blit(source, destination, mMaterial);
		}
	}
}
