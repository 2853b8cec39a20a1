/*
 * Figure kinds: stage 0, event 1, PvP 2, Ugc 3.
 */
namespace PririVia
{
    internal enum ThroughFigureTypeEnum
    {
        TypeStage = 0,
        TypeEvent = 1,
        TypePvp = 2,
        TypeUgc = 3,
    }
}
