/*
 * Holds one shop entry's price, item and cooldown values, plus a snapshot of the player's
 * resources that the caller fills in so the entry can tell whether buying is still useful. Name
 * and descriptions are not kept as plain text: each read looks them up in the string manager under
 * a key built from the market type and item enum. ShopCommbinData pairs two entries.
 */
using UnityEngine;

public class ShopData
{
	public int 					Index;
	private uint 				_currency_type_enum;
	private float 				_currency_value;
	private uint 				_item_art_id;
	private uint 				_item_enum;
	private uint 				_item_type;
	private uint 				_item_value;
	private uint 				_market_type;
	private uint 				_sale_id;
	private uint 				_cur_cooldown;

	public bool 				mShopInfoDialogState;
	public uint 				needItemInfo;

	public uint 				roleGold;
	public uint 				roleMaxGold;
	public uint 				roleGrog;
	public uint 				roleMaxGrog;
	public uint 				roleMaxToolKit;
	public uint 				gameMaxToolKit;
	public uint 				roleCurrStamina;
	public uint 				roleTopStamina;

	private string 				mName = string.Empty;
	private string 				mDes = string.Empty;
	private bool 				mItemIsUnlock = true;

	public uint currency_type_enum
	{
		get
		{
			return _currency_type_enum;
		}
		set
		{
			_currency_type_enum = value;
		}
	}

	public float currency_value
	{
		get
		{
			return _currency_value;
		}
		set
		{
			_currency_value = value;
		}
	}

	public uint item_art_id
	{
		get
		{
			return _item_art_id;
		}
		set
		{
			_item_art_id = value;
		}
	}

	public uint item_enum
	{
		get
		{
			return _item_enum;
		}
		set
		{
			_item_enum = value;
		}
	}

	public uint item_type
	{
		get
		{
			return _item_type;
		}
		set
		{
			_item_type = value;
		}
	}

	public uint item_value
	{
		get
		{
			return _item_value;
		}
		set
		{
			_item_value = value;
		}
	}

	public uint market_type
	{
		get
		{
			return _market_type;
		}
		set
		{
			_market_type = value;
		}
	}

	public uint sale_id
	{
		get
		{
			return _sale_id;
		}
		set
		{
			_sale_id = value;
		}
	}

	public uint cur_cooldown
	{
		get
		{
			return _cur_cooldown;
		}
		set
		{
			_cur_cooldown = value;
		}
	}

	/// <summary>
	/// Builds the localization key. For example, market type 1, item enum 7 and suffix "_NAME" give
	/// "MONETIZATION_MARKET_ITEM_1_7_NAME". Both values are cast to int, so a value above
	/// int.MaxValue prints as a negative number.
	/// </summary>
	private string GetItemKey(string suffix)
	{
		return "MONETIZATION_MARKET_ITEM_" + ((int)_market_type).ToString() + "_" + ((int)_item_enum).ToString() + suffix;
	}

	public string _name
	{
		get
		{
			// A non-empty lookup replaces whatever the setter stored. An empty result falls back
			// to the last cached or assigned name. Des below follows the same rule.
			string localized = PririVia.StringManager.Sington().GetString(GetItemKey("_NAME"));
			if(localized != string.Empty)
			{
				mName = localized;
			}
			return mName;
		}
		set
		{
			mName = value;
		}
	}

	public string Des
	{
		get
		{
			string localized = PririVia.StringManager.Sington().GetString(GetItemKey("_DESC"));
			if(localized != string.Empty)
			{
				mDes = localized;
			}
			return mDes;
		}
		set
		{
			mDes = value;
		}
	}

	/// <summary>
	/// Unlike _name and Des, these three return the lookup directly, with no cached fallback.
	/// </summary>
	public string mDesc01
	{
		get
		{
			return PririVia.StringManager.Sington().GetString(GetItemKey("_DESC1"));
		}
	}

	public string mDesc02
	{
		get
		{
			return PririVia.StringManager.Sington().GetString(GetItemKey("_DESC2"));
		}
	}

	public string mDesc03
	{
		get
		{
			return PririVia.StringManager.Sington().GetString(GetItemKey("_DESC3"));
		}
	}

	/// <summary>
	/// False when the stat this item type refills is already at its cap: type 3 is grog, 2 is gold,
	/// 5 is tool kits and 6 is stamina. Any other type is always unlocked. Example: type 2 with
	/// roleGold 500 and roleMaxGold 500 gives false. The role fields are read as they stand, so
	/// they must be filled first.
	/// </summary>
	public bool ItemIsUnlock
	{
		get
		{
			mItemIsUnlock = true;
			if(_item_type == 3 && roleGrog >= roleMaxGrog)
			{
				mItemIsUnlock = false;
			}
			else if(_item_type == 2 && roleGold >= roleMaxGold)
			{
				mItemIsUnlock = false;
			}
			else if(_item_type == 5 && roleMaxToolKit >= gameMaxToolKit)
			{
				mItemIsUnlock = false;
			}
			else if(_item_type == 6 && roleCurrStamina >= roleTopStamina)
			{
				mItemIsUnlock = false;
			}
			return mItemIsUnlock;
		}
	}
}

public class ShopCommbinData
{
	public ShopData 			mFirstShopData;
	public ShopData 			mSecondShopData;
}
