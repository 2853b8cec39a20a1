// Stand-in for the Unity engine: StaticBatchingUtility. With no renderer there are no draw calls
// to merge, so Combine leaves the objects and the root as they are.
namespace UnityEngine
{
    public static class StaticBatchingUtility
    {
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot)
        {
        }
    }
}
