/*
 * Figure actions Equip 0, Remove 1 and Replace 2, visible inside this assembly only.
 */
namespace PririVia
{
    internal enum FigureOperatType
    {
        Equip,
        Remove,
        Replace
    }
}
