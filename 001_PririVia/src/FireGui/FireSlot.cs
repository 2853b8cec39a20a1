/*
 * Adds nothing to FireWidget beyond passing the GameObject on.
 */
namespace FireGui
{
    public class FireSlot : FireWidget
    {
        public FireSlot(UnityEngine.GameObject obj)
            : base(obj)
        {
        }
    }
}
