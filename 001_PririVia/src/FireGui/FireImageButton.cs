/*
 * Widget wrapper that caches the UILabel found on the root GameObject itself.
 */
using UnityEngine;
namespace FireGui
{
    public class FireImageButton : FireWidget
    {
        public FireImageButton(GameObject obj) : base(obj)
		{
			mLabel = mGameObject.GetComponent<UILabel>();
		}
    }
}
