/*
 * Shop view tabs valued 1 to 8, starting with ITEM_ALL_VIEW.
 */
namespace PririVia
{
	public enum ShopItemType{
		ITEM_ALL_VIEW = 1,
		ITEM_PEARL_VIEW =2,
		ITEM_GOLD_VIEW = 3,
		ITEM_GROG_VIEW = 4,
		ITEM_SHIELD_VIEW = 5,
		ITEM_TOOLKIT_VIEW = 6,
		ITEM_STAMINA_VIEW = 7,
		ITEM_FRIENDUSE_VIEW = 8,
	}
}
