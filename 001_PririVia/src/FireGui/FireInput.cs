/*
 * Wraps an NGUI UIInput and exposes its text and default text through properties that keep a
 * cached copy.
 */
using UnityEngine;

namespace FireGui
{
public class FireInput :FireWidget
{
   public FireInput(GameObject obj):base(obj){
        mUIInput = this.GetComponentInChild<UIInput>();	
   }
   
   public string UIInputText
    {
        get
        {
            // Reads refresh the cache from the UIInput; without one, the last value set is
            // returned, or null if none was set.
            if (mUIInput != null)
                mUIInputText = mUIInput.value;
			
            return mUIInputText;
        }

        set
        {
            mUIInputText = value;
            if (mUIInput != null)
                mUIInput.value = mUIInputText;
        }
    }

    public string DefaultText
    {
        get
        {
            if (mUIInput != null)
                mDefaultText = mUIInput.defaultText;

            return mDefaultText;
        }
        set
        {
            mDefaultText = value;
            // The cached copy is set even without a UIInput, so the getter still returns it.
            if (mUIInput != null)
                mUIInput.defaultText = mDefaultText;
        }
    }

    UIInput mUIInput;
    string mUIInputText;
    string mDefaultText;
}
}
