/// <summary>
/// @ Description : UIRoleItem role项
/// </summary>
using UnityEngine;
using PririVia;

/// <summary>
/// This is one row of a looping list. The list pushes a ClassInfo into the row through SetValue.
/// </summary>
public class UIRoleItem : LoopListSetValue
{
    //名字
    public UILabel mRoleNameLabel;
    //头像
    public UITexture mRoleIconTexture;
    
    //类别
    private ClassInfo mClassInfo;
    
    public ClassInfo PClassInfo
    {
        // The value must not be null, because the name and the icon tid are read from it directly.
        // The icon is loaded from Resources at ROLE_ICON_PATH followed by the class tid.
        set
        {
            mClassInfo = value;
            
            if(null != mRoleNameLabel)
            {
                mRoleNameLabel.text = mClassInfo.mRoleClassName;
            }
            
            if (null != mRoleIconTexture)
            {
                Texture tempTexture = Resources.Load(ResourcePath.ROLE_ICON_PATH + mClassInfo.mRoleClassTid) as Texture;
                mRoleIconTexture.mainTexture = tempTexture;
                mRoleIconTexture.enabled = true;
            }
        }
    }
    
	// Use this for initialization
	void Start () 
    {
        
	}
    
    /// <summary>
    /// The cast throws InvalidCastException when the list passes anything other than a ClassInfo.
    /// </summary>
    public override void SetValue(object o)
    {
        PClassInfo = (ClassInfo)o;
    }
}
