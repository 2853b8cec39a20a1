/*
 * Fills a seven-row stat table from a ShipPropertyInfo. Awake finds the seven sprite and label
 * pairs by child name, and the ItemInfo setter writes one stat per row, or clears every row and
 * hides its marker when given null.
 */
using UnityEngine;
using FireEngine;

public class UIShipPropertyItem : MonoBehaviour
{
	public UISprite[] markSprites;

	public UILabel[] valueLables;
	
    void Awake()
    {
        int count = 7;

        // Awake replaces any inspector-assigned arrays, so rows always come from the children
        // "property1".."property7" and "value1".."value7".
        markSprites = new UISprite[count];
        valueLables = new UILabel[count];

        for (int i = 0; i < count; ++i)
        {
            markSprites[i] = UIManager.FindNode(transform, string.Format("{0}{1}", "property", (i + 1))).GetComponent<UISprite>();
            valueLables[i] = UIManager.FindNode(transform, string.Format("{0}{1}", "value", (i + 1))).GetComponent<UILabel>();
        }
    }

    ShipPropertyInfo mItemInfo;

    public ShipPropertyInfo ItemInfo
    {
        get
        {
            return mItemInfo;
        }

        set
        {
            mItemInfo = value;

            if (mItemInfo == null)
            {
                for (int i = 0; i < valueLables.Length; ++i)
                {
                    valueLables[i].text = string.Empty;

                    markSprites[i].enabled = false;
                }
            }
            else
            {
                // Row order is fixed: 0 Attack, 1 Defence, 2 Hp, 3 CriDamage, 4 CriRate, 5
                // HitRate, 6 DodgeRate. Each value uses the float's default ToString.
                for (int i = 0; i < valueLables.Length; ++i)
                {
                    markSprites[i].enabled = true;

                    if (i == 0)
                    {
                        valueLables[i].text = mItemInfo.Attack.ToString();
                    }
                    else if (i == 1)
                    {
                        valueLables[i].text = mItemInfo.Defence.ToString();
                    }
                    else if (i == 2)
                    {
                        valueLables[i].text = mItemInfo.Hp.ToString();
                    }
                    else if (i == 3)
                    {
                        valueLables[i].text = mItemInfo.CriDamage.ToString();
                    }
                    else if (i == 4)
                    {
                        valueLables[i].text = mItemInfo.CriRate.ToString();
                    }
                    else if (i == 5)
                    {
                        valueLables[i].text = mItemInfo.HitRate.ToString();
                    }
                    else if (i == 6)
                    {
                        valueLables[i].text = mItemInfo.DodgeRate.ToString();
                    }
                }
            }
        }
    }
}
