/*
 * Holds inspector-assigned widget references for one chest reward entry, with no behavior of its
 * own.
 */
using UnityEngine;

public class UIChestItem : MonoBehaviour
{
	public UILabel numberRecieved;
	public UISprite iconGold;
	public UISprite iconGrog;
	public UISprite iconPearl;
	public UISprite rankBanner;
	public UISprite borderFrame;
	public UITexture monsterIcon;
	public UILabel numberMonsters;
	public UISprite activeStar;
	public UISprite inactiveStar;
	public UISprite chestSprite1;
	public UISprite chestSprite2;
	public UISprite chestSprite3;
}
