/*
 * Shows one seaport in the picker. Assigning SeaportObject writes its name, loads its icon from
 * Resources by id and clears the highlight; SetSelectedState shows or hides the highlight object.
 */
using UnityEngine;
using FireGui;
using FireEngine;
using PririVia;

/// <summary>
/// 海域
/// </summary>
public class UISeaportItem : MonoBehaviour
{
    public UILabel mSeaNameLabel;
    //海域注册表
    public UITexture mSeaportTexture;

    public GameObject mSelectedObject;

    private SeaportObject mSeaportObject;
    public SeaportObject SeaportObject
    {
        get { return mSeaportObject; }
        set
        {
            mSeaportObject = value;
            // A null value skips the name and icon, so both keep the previous seaport's values,
            // but the highlight is still cleared.
            if (mSeaportObject != null)
            {
                if(mSeaNameLabel != null)
                {
                    mSeaNameLabel.text = mSeaportObject.name;
                }

                if (mSeaportTexture != null)
                {
                    // The path is the icon folder constant followed by the seaport id. If no asset
                    // is found, the cast yields null and the texture is emptied while the
                    // component stays enabled.
                    Texture t = Resources.Load(ResourcePath.SEAPORT_ICON_PATH + mSeaportObject.id) as Texture;
                    mSeaportTexture.mainTexture = t;
                    mSeaportTexture.enabled = true;
                }
            }
            //默认设置这个海域
            this.SetSelectedState(false);
        }
    }

	void Start () 
    {
	}
	
	void Update () 
    {
	
	}

    /// <summary>
    /// Does nothing if no highlight object is assigned.
    /// </summary>
    public void SetSelectedState(bool state)
    { 
        if(state)
        {
            if(mSelectedObject != null)
            {
                mSelectedObject.SetActive(true);
            }
        }
        else
        {
            if(mSelectedObject != null)
            {
                mSelectedObject.SetActive(false);
            }
        }
    }
}
