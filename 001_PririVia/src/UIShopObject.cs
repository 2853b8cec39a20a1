/*
 * Stores a bound ShopData for a shop row; binding changes nothing else on screen.
 */
using UnityEngine;

public class UIShopObject : MonoBehaviour
{		
	public UILabel 				ugc_pearl_count_label; 				//珍珠个数
	public UILabel 				ugc_pearl_cost_money_label; 		//珍珠花费金钱

	private ShopData 			mShopData;
	
	public ShopData PShopData
	{
		get
		{
			return mShopData; 
		}
		set
		{ 
			mShopData = value;

			if(mShopData != null)
			{		

			}
		}
	}
	
	void Start()
	{
		
	}
	void Update()
	{
		
	}
}
