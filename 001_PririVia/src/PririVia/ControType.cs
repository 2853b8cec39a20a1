/*
 * Kinds of controlled unit: ship 0, monster 1, role 2, CT_NONE 3.
 */
namespace PririVia
{
    public enum ControType
    {
        CT_SHIP,
        CT_MONSTER, 
        CT_ROLE, 
        CT_NONE,
    };
}
