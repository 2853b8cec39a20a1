/*
 * Shows a directional battle marker. A caller fills BattleIndicatorData, sets isValid and calls
 * UpdateDisplay. UpdateDisplay picks a sprite name from the indicator type, scales the marker and
 * shows it, or hides the flag and crit regions when there is nothing to show. Start hides both
 * regions first, so the marker stays hidden until the first valid update.
 */
using UnityEngine;


/// <summary>
/// 战斗指示器的数据.
/// </summary>
public class BattleIndicatorData{
	
	public GameObject 			targetObject;
	public EnumIndicatorTargetType 	targetType;
	public EnumIndicatorSpriteType 	indicatorType;
	
}

/// <summary>
/// 战斗指示器.
/// </summary>
public class BattleIndicatorScript : MonoBehaviour {
	
	public bool 	isValid = false;
    public GameObject flagRegion;
	public GameObject critRegion;
	public UISprite flagSprite;

	public UILabel descLabel;
	
	
	/// <summary>
	/// Read only by UpdateDisplay; a null value takes the hide branch, the same as isValid being
	/// false.
	/// </summary>
	public BattleIndicatorData flagData = null;

	public float spriteScale = 1f;

    void Start()
    {
        if (flagRegion != null)
        {
            flagRegion.SetActive( false );
        }
		if (critRegion != null)
		{
			critRegion.SetActive( false );
		}
    }

	
	/// <summary>
	/// 更新状态呈现.
	/// </summary>
	public void UpdateDisplay(){
	    if (this.isValid && flagData != null)
        {
			EnumIndicatorSpriteType indicatorType = flagData.indicatorType;
			string spriteName = string.Empty;
			
			// Boss and monster types of the same direction share one enemy sprite; only the base
			// types get their own names.
			if( indicatorType == EnumIndicatorSpriteType.BASE_DOWN ){
				
				spriteName = "HudBattleBaseDown";
				
			}else if( indicatorType == EnumIndicatorSpriteType.BASE_LEFT ){
				
				spriteName = "HudBattleBaseLeft";
				
			}else if( indicatorType == EnumIndicatorSpriteType.BASE_RIGHT ){
				
				spriteName = "HudBattleBaseRight";
				
			}else if( indicatorType == EnumIndicatorSpriteType.BASE_UP ){
				
				spriteName = "HudBattleBaseUp";
				
			}else if(indicatorType == EnumIndicatorSpriteType.BOSS_DOWN){
				
				spriteName = "HudBattleEnemyDown";
				
			}else if(indicatorType == EnumIndicatorSpriteType.BOSS_LEFT){
				
				spriteName = "HudBattleEnemyLeft";
				
			}else if(indicatorType == EnumIndicatorSpriteType.BOSS_RIGHT){
				
				spriteName = "HudBattleEnemyRight";
				
			}else if(indicatorType == EnumIndicatorSpriteType.BOSS_UP){
				
				spriteName = "HudBattleEnemyUp";
				
			}else if(indicatorType == EnumIndicatorSpriteType.MONSTER_DOWN){
				
				spriteName = "HudBattleEnemyDown";
				
			}else if(indicatorType == EnumIndicatorSpriteType.MONSTER_LEFT){
				
				spriteName = "HudBattleEnemyLeft";
				
			}else if(indicatorType == EnumIndicatorSpriteType.MONSTER_RIGHT){
				
				spriteName = "HudBattleEnemyRight";
				
			}else if(indicatorType == EnumIndicatorSpriteType.MONSTER_UP){
				spriteName = "HudBattleEnemyUp";
			}
			else
			{
				// Any type not listed above falls back to the center sprite rather than leaving
				// the name empty.
				spriteName = "HudBattleEnemyCenter";
			}

			// Uniform scale of the whole marker; for example, spriteScale 1.5 gives a localScale
			// of (1.5, 1.5, 1.5).
			transform.localScale = spriteScale * Vector3.one;
			
			if (flagSprite != null) {
				
				flagSprite.spriteName = spriteName;
				// Resizes the sprite to the chosen sprite's own pixel size, so the arrow and
				// center sprites keep their proportions before the root scale applies.
				flagSprite.MakePixelPerfect();
				flagSprite.gameObject.SetActive(true);
			}

		    if (flagRegion != null)
		    {
		        flagRegion.SetActive(true);
		    }
		}
        else
        {
            if (flagRegion != null)
            {
                flagRegion.SetActive(false);
            }
			if (critRegion != null)
			{
				critRegion.SetActive(false);
			}
        }
	}
	
}
