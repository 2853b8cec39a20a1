/*
 * Wraps an NGUI UISprite under the widget. A sprite can be set by name within the current atlas,
 * or together with an atlas name. In the second case a FireAtlas is created once and reused, and
 * it is loaded on demand. OnLoadAtlas applies the pending sprite name when loading completes.
 */
using UnityEngine;

using FireEngine;

namespace FireGui
{
	public class FireImage : FireWidget
	{
        public FireImage(GameObject obj)
            : base(obj)
        {
            mUISprite = this.GetComponentInChild<UISprite>();
            if (null == mUISprite)
            {
                mUISprite = this.GetComponentInChild<UISprite>();
            }
            if (null == mUISprite)
            {
                mUISprite = this.GetComponentInChild<UISprite>();
            }
            if (null == mUISprite)
            {
                mUISprite = this.GetComponentInChild<UISprite>();
            }
        }
        // 设置图片
        public void SetImage(string SpriteName)
        {
            // Null or empty names are ignored, leaving the current sprite in place.
            if (mUISprite != null && !string.IsNullOrEmpty(SpriteName))
            {
                mUISprite.spriteName = SpriteName;
            }
        }

        // 设置图片
        public void SetImage(string Atlas, string SpriteName)
        {
            // The atlas name gets the prefab extension and is compared in that form; for example,
            // "Icons" becomes "Icons.prefab".
            Atlas += ".prefab";
            if (mFireAtlas != null)
            {
                if (mFireAtlas.Name == Atlas)
                {
                    // When the same atlas is already loaded, the sprite is applied at once and
                    // resized to its pixel size.
                    if (mFireAtlas.ResStatus == ResStatus.OK)
                    {
                        mUISprite.atlas = mFireAtlas.UIAtlas;
                        mUISprite.spriteName = SpriteName;
                        mUISprite.MakePixelPerfect();
                    }
                }
                else
                {
                    // For another atlas, the same FireAtlas is destroyed, renamed and reloaded,
                    // and OnLoadAtlas stays as its callback.
                    mSpriteName = SpriteName;
                    mFireAtlas.Destroy();
                    mFireAtlas.Name = Atlas;
                    mFireAtlas.Load();
                }
            }
            else
            {
                mSpriteName = SpriteName;
                mFireAtlas = new FireEngine.FireAtlas();
                mFireAtlas.LoadCallback = OnLoadAtlas;
                mFireAtlas.Name = Atlas;
                mFireAtlas.Load();
            }      
        }

        public void ClearImage()
        {
            this.mUISprite.atlas = null;
            this.mUISprite.spriteName = string.Empty;
        }

        public float FillAmount
        {
            set
            {
               
            }
        }

        private void OnLoadAtlas()
        {
            mUISprite.atlas = mFireAtlas.UIAtlas;
            mUISprite.spriteName = mSpriteName;
            mUISprite.MakePixelPerfect();
        }

		UISprite mUISprite;
        FireEngine.FireAtlas mFireAtlas;
        private string mSpriteName = string.Empty;
	}
}
