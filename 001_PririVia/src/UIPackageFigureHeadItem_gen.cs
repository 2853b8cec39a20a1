/*
 * Shows one figurehead entry in a looping list. SetValue casts the list's data object and assigns
 * it to ItemInfo, and the ItemInfo setter redraws the whole cell. A null value switches the cell
 * to an empty state. Otherwise the cell shows the name and background tinted by quality, loads the
 * icon, and shows up to three attribute slots, each with its own icon and quality color.
 */
using UnityEngine;

public class UIPackageFigureHeadItem : LoopListSetValue
{
    public UISprite background;
    public UITexture itemIcon;
    public UILabel itemName;

    public UILabel value1;
    public UILabel value2;
    public UILabel value3;

    public UISprite icon1;

    public UISprite icon2;

    public UISprite icon3;

    public UILabel emptyLabel;

    void Awake()
    {
        // The empty label is optional. If no "EmptyLable" node is found, emptyLabel keeps its
        // inspector value, which may be null, so the setter checks it before use.
        Transform emptyNode = UIManager.FindNode(transform, "EmptyLable");

        if (emptyNode != null)
        {
            emptyLabel = emptyNode.GetComponent<UILabel>();
        }
    }

    PackageFigureheadItemInfo mItemInfo;

    public PackageFigureheadItemInfo ItemInfo
    {
        get
        {
            return mItemInfo;
        }
        set
        {
            mItemInfo = value;
            // In the empty state every visual part is hidden or cleared, so a reused cell shows
            // nothing from its previous item.
            if (mItemInfo == null)
            {
                if (emptyLabel != null)
                {
                    emptyLabel.enabled = true;
                }

                background.enabled = false;

                itemIcon.enabled = false;

                itemName.text = string.Empty;

                value1.text = string.Empty;
                value2.text = string.Empty;
                value3.text = string.Empty;

                icon1.enabled = false;
                icon2.enabled = false;
                icon3.enabled = false;

            }
            else
            {
                if (emptyLabel != null)
                {
                    emptyLabel.enabled = false;
                }

                background.enabled = true;
                // The same Quality value sets both the background color and the color code wrapped
                // around the name.
                background.color = PririVia.QualityColor.GetQualityColor((PririVia.QualityColorEnum)mItemInfo.Quality);

                string Name = PririVia.StringManager.Sington().GetFigureHeadNameById(mItemInfo.TemplateId);

                itemName.text = PririVia.QualityColor.GetEncodedQuality((PririVia.QualityColorEnum)mItemInfo.Quality, Name);
                itemIcon.enabled = true;


                // IconPath holds an asset id, not a path; FireResMgr turns it into a full bundle
                // file path before the icon is set.
                UIManager.Instance.SetItemIcon(FireEngine.FireResMgr.Sington().GetBundleFileFullPathFromAssetId(mItemInfo.IconPath), itemIcon, false);

                //set property
                string iconName = PririVia.UIAttributeIcon.GetAttrIconName((PririVia.FigureHeadSuitAttrType)mItemInfo.AttrType1);
                // An attribute slot is shown only when GetAttrIconName returns a non-empty sprite
                // name. Otherwise its icon is hidden and its value cleared. The value is the
                // float's ToString, colored by that attribute's own quality.
                if (iconName == string.Empty)
                {
                    icon1.enabled = false;
                    value1.text = string.Empty;
                }
                else
                {
                    icon1.enabled = true;
                    icon1.spriteName = iconName;

                    value1.text = PririVia.QualityColor.GetEncodedQuality((PririVia.QualityColorEnum)mItemInfo.AttrQuality1, mItemInfo.AttrValue1.ToString());
                }

                string iconName2 = PririVia.UIAttributeIcon.GetAttrIconName((PririVia.FigureHeadSuitAttrType)mItemInfo.AttrType2);
                // Each slot is checked on its own, so slot 3 can be filled while slot 2 stays
                // blank.
                if (iconName2 == string.Empty)
                {
                    icon2.enabled = false;
                    value2.text = string.Empty;
                }
                else
                {
                    icon2.enabled = true;
                    icon2.spriteName = iconName2;

                    value2.text = PririVia.QualityColor.GetEncodedQuality((PririVia.QualityColorEnum)mItemInfo.AttrQuality2, mItemInfo.AttrValue2.ToString());
                }

                string iconName3 = PririVia.UIAttributeIcon.GetAttrIconName((PririVia.FigureHeadSuitAttrType)mItemInfo.AttrType3);
                if (iconName3 == string.Empty)
                {
                    icon3.enabled = false;
                    value3.text = string.Empty;
                }
                else
                {
                    icon3.enabled = true;
                    icon3.spriteName = iconName3;

                    value3.text = PririVia.QualityColor.GetEncodedQuality((PririVia.QualityColorEnum)mItemInfo.AttrQuality3, mItemInfo.AttrValue3.ToString());
                }
            }
        }
    }

    public override void SetValue(object o)
    {
        // A null object casts to null and shows the empty state; an object of any other type
        // throws InvalidCastException.
        ItemInfo = (PackageFigureheadItemInfo)o;
    }
}

/// <summary>
/// Plain data holder for one figurehead; the list cell reads only the quality, template, icon and
/// attribute fields.
/// </summary>
public class PackageFigureheadItemInfo
{
    public ulong FigureId;
    public uint TemplateId;
    public uint IconPath;
    public uint ModelPath;
    public float AttrValue1;
    public float AttrValue2;
    public float AttrValue3;
    public uint AttrType1;
    public uint AttrType2;
    public uint AttrType3;
    public uint AttrQuality1;
    public uint AttrQuality2;
    public uint AttrQuality3;
    public uint CoinBuy;
    public uint CoinSell;
    public string Name;
    public uint Quality;
    public uint ShipLevelRequired;
    public uint SuitID;
}
