/*
 * Wraps a UITexture found under the given GameObject and swaps its image for one loaded from
 * Resources.
 */
using UnityEngine;
namespace FireGui
{
    public class FireTexture: FireWidget
    {
        private UITexture mUITexture;

        public FireTexture(GameObject obj)
            : base(obj)
        {
            mUITexture = GetComponentInChild<UITexture>();
        }

        public void SetImage(string textureName, string texturePath = "")
        {
            if (mUITexture != null)
            {
                // The two strings are joined as they are, so texturePath needs its own trailing
                // slash: "Icons/" plus "sword" gives "Icons/sword".
                Texture t = Resources.Load(texturePath + textureName) as Texture;

                mUITexture.mainTexture = t;
                mUITexture.enabled = true;
            }
        }

        public UITexture Textures
        {
            get { return mUITexture; }
            set { mUITexture = value; }
        }
    }
}
