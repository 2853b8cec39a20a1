/*
 * Figurehead suit bonus kinds, valued 1 to 8, each raising one stat; 0 is unnamed, so
 * default(FigureHeadSuitAttrType) matches no bonus.
 */
namespace PririVia
{
    public enum FigureHeadSuitAttrType
    {
        /// <summary>
        /// Values are explicit, so reordering these lines keeps each number.
        /// </summary>
        FIGUREHEADSUITATTR_ATTRTYPE_ADDATTACK = 1,							// 加攻击力
        FIGUREHEADSUITATTR_ATTRTYPE_ADDDEFENCE = 2,       // 加防御
        FIGUREHEADSUITATTR_ATTRTYPE_ADDHITRATE = 3,           // 加命中率
        FIGUREHEADSUITATTR_ATTRTYPE_ADDDODGERATE = 4,        // 加闪避率
        FIGUREHEADSUITATTR_ATTRTYPE_ADDCRIRATE = 5,         // 加暴击率
        FIGUREHEADSUITATTR_ATTRTYPE_ADDCRIDAMAGE = 6,      // 加暴击伤害
        FIGUREHEADSUITATTR_ATTRTYPE_ADDHPMAXVALUE = 7,     // 加hp最大值
        FIGUREHEADSUITATTR_ATTRTYPE_ADDHPCURVALUE = 8,    // 加hp当前值
        
    }
}
