/*
 * Layer bit masks; TutorialBuildingLayer's 0x40 is one of BuildingLayer's 0x60 bits.
 */
namespace PririVia
{
    internal enum ThroughFigureMask
    {
        SnakeMonsterLayer = 0x3,
        MonsterLayer = 0xC,
        FleetLayer = 0x10,
        BuildingLayer = 0x60,
        TutorialBuildingLayer = 0x40

    }
}
