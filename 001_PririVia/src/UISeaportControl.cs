/*
 * Drives a seaport picker made of a fixed set of item views. InitView assigns seaports to those
 * views in order and then selects the first one. Selecting an item removes the previous highlight,
 * caches the item's seaport and fills the category, growth and description labels, mapping codes 1
 * to 3 to localized strings. GetSelectedSeaport returns the cached seaport, which stays null until
 * an item that carries data has been selected.
 */
using System.Collections.Generic;
using UnityEngine;
using FireGui;
using PririVia;
using FireEngine;

public class UISeaportControl : MonoBehaviour
{
    //注册海域的标签
    public UILabel mCategoryLabel;
    //时间标签
    public UILabel mGrowthRateLabel;
    //介绍标签
    public UILabel mSeaportDescLabel;

    //缓存最新的海域对象
    private SeaportObject mCurSeaportObject;

    //之前的海域
    private UISeaportItem mPreSeaportItem;

    //海掌柜
    public List<UISeaportItem> mSeaportItemList = new List<UISeaportItem>();

	void Start () 
    {
	
	}

	void Update () 
    {
	
	}

    public void InitView(List<SeaportObject> seaportList)
    {

        int index = 0;
        foreach(SeaportObject sop in seaportList)
        {
            // Null seaports are skipped without using a slot, so the seaports fill the first item
            // views in order. Seaports beyond the number of item views are ignored, and unused
            // item views keep their earlier data.
            if(sop != null && mSeaportItemList.Count > index   )
            {
                mSeaportItemList[index].SeaportObject = sop;
                index ++;
            }
        }

        //缓存当前海域
        if (seaportList.Count >= 1 && mSeaportItemList.Count >= 1)
        {
            // The first item view is selected whenever both lists are non-empty. If every seaport
            // was null, that view keeps its earlier data, or the labels are emptied if it has
            // none.
            OnClickSeaportObject(mSeaportItemList[0].gameObject);
        }

    }

    /// <summary>
    /// 点击海域
    /// </summary>
    /// <param name="go"></param>
    private void OnClickSeaportObject(GameObject go)
    {
        if (go != null)
        {
            //清空数据
            mCurSeaportObject = null;

            //之前的海域是否选中，选中则取消
            if (mPreSeaportItem != null)
            {
                mPreSeaportItem.SetSelectedState(false);
            }

            // If the object has no UISeaportItem, the previous highlight is still removed and the
            // labels are emptied.
            mPreSeaportItem = go.GetComponent<UISeaportItem>();
            if (mPreSeaportItem != null && mPreSeaportItem.SeaportObject != null)
            {
                mCurSeaportObject = mPreSeaportItem.SeaportObject;

                //更新属性
                string categorystring = mCurSeaportObject.category.ToString();
                // Codes other than 1 to 3 fall back to the number itself, so category 5 shows "5".
                if (mCurSeaportObject.category == 1u)
                {
                    categorystring = StringManager.Sington().GetString("STRING_5_NAME");
                }
                else if (mCurSeaportObject.category == 2u)
                {
                    categorystring = StringManager.Sington().GetString("STRING_6_NAME");
                }
                else if (mCurSeaportObject.category == 3u)
                {
                    categorystring = StringManager.Sington().GetString("STRING_7_NAME");
                }

                // The growth type follows the same scheme, using its own string keys.
                string gowthstring = mCurSeaportObject.growth_type.ToString();
                if (mCurSeaportObject.growth_type == 1u)
                {
                    gowthstring = StringManager.Sington().GetString("STRING_8_NAME");
                }
                else if (mCurSeaportObject.growth_type == 2u)
                {
                    gowthstring = StringManager.Sington().GetString("STRING_9_NAME");
                }
                else if (mCurSeaportObject.growth_type == 3u)
                {
                    gowthstring = StringManager.Sington().GetString("STRING_10_NAME");
                }

                //属性
                if (mCategoryLabel != null)
                {
                    mCategoryLabel.text = categorystring;
                }
                //属性
                if (mGrowthRateLabel != null)
                {
                    mGrowthRateLabel.text = gowthstring;
                }
                //属性
                if (mSeaportDescLabel != null)
                {
                    mSeaportDescLabel.text = mCurSeaportObject.desc;
                }

                // The highlight is turned on only after the labels are filled, and only for an
                // item that carries a seaport.
                mPreSeaportItem.SetSelectedState(true);
            }
            else
            {
                if (mCategoryLabel != null)
                {
                    mCategoryLabel.text = string.Empty;
                }
                //属性
                if (mGrowthRateLabel != null)
                {
                    mGrowthRateLabel.text = string.Empty; ;
                }
                //属性
                if (mSeaportDescLabel != null)
                {
                    mSeaportDescLabel.text = string.Empty;
                }
            }

        }
    }

    /// <summary>
    /// 选择的海域
    /// </summary>
    /// <returns></returns>
    public SeaportObject GetSelectedSeaport()
    {
        // Null if nothing has been selected yet or the selected item had no seaport.
        return mCurSeaportObject;
    }

}
