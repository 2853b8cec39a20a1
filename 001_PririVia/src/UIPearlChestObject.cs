/*
 * Renders one pearl-shop entry in a loop list. The list hands a PearlData to SetValue, and the
 * property setter writes the pearl count, shows either the pearl tag or the other tag, and formats
 * the price. PearlData holds the offer's fields and resolves its display name and description
 * through the string manager, using its item type and item enum.
 */
using UnityEngine;

public class UIPearlChestObject : LoopListSetValue
{
    /// <summary>
    /// 咪刀标识
    /// </summary>
    public GameObject miedao_tag_region;
    /// <summary>
    /// 珍珠标识
    /// </summary>
    public GameObject pearl_tag_region;
    /// <summary>
    /// 珍珠数量
    /// </summary>
    public UILabel ugc_pearl_count_label;
    /// <summary>
    /// 消费金额
    /// </summary>
    public UILabel ugc_pearl_cost_money_label;

    /// <summary>
    /// Assigning PPearlData is what refreshes the labels, so writing this field directly leaves the
    /// view stale.
    /// </summary>
    private PearlData mPearlData;
    public PearlData PPearlData
    {
        get { return mPearlData; }
        set
        {
            mPearlData = value;
            // A null value is stored, but the previous labels and tags stay on screen.
            if(mPearlData != null)
            {
                if(ugc_pearl_count_label != null)
                {
                    ugc_pearl_count_label.text = mPearlData._pearlCount.ToString();
                }

                // Only the exact lowercase string "pearl" takes this branch; any other value,
                // including null, takes the else branch.
                if(mPearlData._moneyType == "pearl")
                {
                    if(pearl_tag_region != null)
                    {
                        pearl_tag_region.SetActive(true);
                    }
                    if(miedao_tag_region != null)
                    {
                        miedao_tag_region.SetActive(false);
                    }

                    //消费点数
                    if(ugc_pearl_cost_money_label != null)
                    {
                        // Pearl prices show as whole numbers because the cast truncates, so 12.9
                        // displays as "12".
                        ugc_pearl_cost_money_label.text = ((int)mPearlData._costGold).ToString();
                    }

                }
                else
                {
                    if(pearl_tag_region != null)
                    {
                        pearl_tag_region.SetActive(false);
                    }
                    if(miedao_tag_region != null)
                    {
                        miedao_tag_region.SetActive(true);
                    }

                    if(ugc_pearl_cost_money_label != null)
                    {
                        // Other currencies keep two decimals: 4.99 shows as "4.99" and 5 shows as
                        // "5.00".
                        ugc_pearl_cost_money_label.text = mPearlData._costGold.ToString("0.00");
                    }
                }
            }
        }
    }
	
	// Use this for initialization
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    public override void SetValue(object o)
    {
        // The cast throws InvalidCastException if the list passes anything other than a PearlData;
        // null passes through.
        PPearlData = (PearlData)o;
    }
}


public class PearlData
{
    public uint _pearlCount;

    /// <summary>
    /// 消费金钱
    /// </summary> 
    public float _costGold;

    public uint _sale_id;
    public uint _item_art_id;
    public uint _item_enum;
    public uint _item_type;
    public uint _item_value;
    public uint _currency_type_enum;
    public float _currency_value;
    /// <summary>
    /// Because this defaults to "pearl", an entry whose money type is never set renders with the
    /// pearl tag.
    /// </summary>
    public string _moneyType = "pearl";

    private string mName = string.Empty;
    public string _name
    {
        get
        {
            // For item type 3 and enum 7, the key is MONETIZATION_MARKET_ITEM_3_7_NAME. Any result
            // other than an empty string replaces the stored name; otherwise the last stored or
            // assigned name is returned.
            string name = PririVia.StringManager.Sington().GetString("MONETIZATION_MARKET_ITEM_" + _item_type.ToString() + "_" + _item_enum.ToString() + "_NAME");
            if(name != string.Empty)
            {
                mName = name;
            }
            return mName;
        }
        set { mName = value; }
    }

    private string mDes = string.Empty;
    public string _des
    {
        get
        {
            // Uses the same lookup with a _DESC suffix. A value set through the setter is returned
            // only while the lookup gives an empty string.
            string des = PririVia.StringManager.Sington().GetString("MONETIZATION_MARKET_ITEM_" + _item_type.ToString() + "_" + _item_enum.ToString() + "_DESC");
            if(des != string.Empty)
            {
                mDes = des;
            }
            return mDes;
        }
        set { mDes = value; }
    }
}
