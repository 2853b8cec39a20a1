/*
 * States use the distinct bits 1, 2, 4 and 8, while MODEL_COUNT sits apart at 1000.
 */
namespace PririVia
{
    public enum GAME_MODEL_STATE
    {
        SALVAGE = 1,
        COMBINE = 2,
        FIGURE_HEAD = 4,
        REARRANGE = 8,
        MODEL_COUNT = 1000,
    }
}
