/*
 * Ship ability kinds valued 1 to 4; zero names no ability.
 */
namespace PririVia
{
    public enum ShipAbilityEnum
    {
        ABILITY_PHYSICAL = 1,
        ABILITY_MAGIC = 2,
        ABILITY_FLYING = 3,
        ABILITY_STRUCTURE = 4,
    }
}
