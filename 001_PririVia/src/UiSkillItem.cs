/*
 * Holds inspector references for one skill entry: icon, name, description, cost, three property
 * rows with current and next values, unlock text, a progress slider, level markers and a button.
 * It has no behavior of its own.
 */
using FireEngine;
using ProtoBuf;
using UnityEngine;

public class UISkillItem : MonoBehaviour
{
	public UITexture SkillIcon; 
	public UILabel SkillName; 
	public UILabel SkillDesc; 
	public UILabel SkillCost; 
	//first property
	public UILabel propertyName1;
	public UILabel currentValue1;
	public UILabel nextValue1;
	//second
	public UILabel propertyName2;
	public UILabel currentValue2;
	public UILabel nextValue2;
	//third
	public UILabel propertyName3;
	public UILabel currentValue3;
	public UILabel nextValue3;

	public UILabel unlockRequireLabel;

	public UISlider SkillSlider;
	public UISprite Level5Sprite;
	public UISprite Level10Sprite;
	public UISprite Level15Sprite;
	public UISprite Level20Sprite;
	public UIButton SkillButton;
	public UISprite SkillButtonSprite;
	public UISprite arrow1;
	public UISprite arrow2;
	public UISprite arrow3;
	public UISprite grogSprite;
}
