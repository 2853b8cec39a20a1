/*
 * Three UI battle modes valued 0 to 2; Normal is the default.
 */
namespace PririVia
{
    internal enum UIBattleType
    {
        Normal = 0,             //	正常攻击模式
        Destroy = 1,            //	摧毁模式，不判定attack状态
        Hold = 2,               //	单体持续模式，直接造成伤害
    }
}
