/*
 * Ship model part ids 1 to 4: head, body, tail and captain.
 */
namespace PririVia
{
    /// <summary>
    /// 船模型各部件id
    /// </summary>
    public enum SHIP_MODEL_TYPE_ENUM
    {
        SHIP_HEAD_MODEL = 1,
        SHIP_BODY_MODEL = 2,
        SHIP_TAIL_MODEL = 3,
        SHIP_CAPTAIN_MODEL = 4,
    }
}
