/*
 * Holds the widgets of one reward entry plus an untyped RewardData payload.
 */
using UnityEngine;

public class UIRewardItem : MonoBehaviour {
	
	public UILabel ItemNameLabel;
	
	public UILabel ItemCountLabel;
	
	public UITexture ShipIcon;
	
	public UISprite SandDollarSprite;
	
	public UISprite ItemQualityFrame;
	
	public object RewardData; 
}
