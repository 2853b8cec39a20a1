/*
 * Static lookups that turn enum values into presentation data. Quality tiers become color-tag
 * markup or Unity Colors, and class marks, ship abilities and figurehead attribute types become
 * sprite names. The classes keep no state between calls.
 */
using UnityEngine;

namespace PririVia{
    public class QualityColor{

        /// <summary>
        /// Six hex colors in NGUI-style bracket tags; GetEncodedQuality indexes this array by the
        /// quality value.
        /// </summary>
        private static string[] quaColor = new string[]{"[CCCCCC]", "[FFFFFF]", "[00FF00]", 
            "[0088FF]", "[E91AFB]", "[FF9900]"};

        /// <summary>
        /// The index is shifted: value 0 uses entry 0, and any value n of 1 or more uses entry n-1,
        /// so 0 and 1 share the first color. For example, value 3 with "Sword" gives
        /// "[00FF00]Sword[-]". The trailing [-] ends the color so the text after it goes back to
        /// the previous color. Values above 6 index past the array and throw.
        /// </summary>
        public static string GetEncodedQuality(QualityColorEnum quality, string tString)
        {
            string str = string.Empty;
            if ((int)quality == 0)
            {
                str = string.Format("{0}{1}[-]", quaColor[(int)(quality)], tString);
            }
            else
            {
                str = string.Format("{0}{1}[-]", quaColor[(int)(quality)-1], tString);
            }
            return str;
        }

        /// <summary>
        /// Members without a case, and any unlisted value, get Color.white. ORANGE is built as (1,
        /// 0.6, 0), the float form of FF9900.
        /// </summary>
        public static Color GetQualityColor(QualityColorEnum quality)
        {
            switch (quality)
            {
                case QualityColorEnum.GRAY: return Color.gray;
                case QualityColorEnum.GREEN: return Color.green;
                case QualityColorEnum.BLUE: return Color.blue;
                case QualityColorEnum.VIOLET: return Color.magenta;
                case QualityColorEnum.ORANGE: return new Color(1.0f, 0.6f, 0.0f, 1);
                default: return Color.white;
            }
        }
    }
    /// <summary>
    /// ui上兵种图标
    /// </summary>
    public class UIClassMark
    {
        /// <summary>
        /// Uses the enum's numeric value, not its name; for example, a value of 3 gives
        /// "IconClass3Active".
        /// </summary>
        public static string GetClassMarkSpriteName( ClassEnum classType )
		{
			return "IconClass" + (int)(classType) + "Active";
		}
    }
    /// <summary>
    /// 技能属性图标
    /// </summary>
    public class UIAbilityMark
	{
        public static string GetAbilityMarkSpriteName(ShipAbilityEnum abilityType)
		{
			switch (abilityType)
			{
            case ShipAbilityEnum.ABILITY_FLYING: return "IconUnitTypeAir";
            case ShipAbilityEnum.ABILITY_MAGIC: return "IconUnitTypeMagic";
            case ShipAbilityEnum.ABILITY_PHYSICAL: return "IconUnitTypePhysical"; 
            case ShipAbilityEnum.ABILITY_STRUCTURE: return "IconUnitTypeWater"; 
			}
			// Ability types without a case get an empty sprite name.
			return "";
		}
	}
    /// <summary>
    /// 属性加成图标
    /// </summary>
    public class UIAttributeIcon
    {
        public static string GetAttrIconName(FigureHeadSuitAttrType type)
        {
            // Index 0 is empty, so attribute value 0 has no icon and values 1 to 3 index directly.
            // The array is rebuilt on every call.
            string[] tString = { 
                string.Empty, 
                "IconStatsAttack",
                "IconStatsHP",
                "IconStatsArmor",
            };
            // Values at or past the array length return empty instead of throwing.
            if ((int)type>=tString.Length)
            {
                return string.Empty;
            }
            return tString[(int)type];
        }
    }
}
