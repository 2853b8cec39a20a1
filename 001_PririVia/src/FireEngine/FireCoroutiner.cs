/*
 * Keeps one MonoBehaviour on a persistent GameObject named Coroutiner, reachable through a static
 * instance field that Awake sets and that is cleared when the application quits.
 */
using UnityEngine;

namespace  FireEngine
{
    public class FireCoroutiner : MonoBehaviour
    {
        public static FireCoroutiner instance = null;

        public static void Init()
        {
            GameObject coroutinerObj = new GameObject("Coroutiner");
            coroutinerObj.AddComponent<FireCoroutiner>();

            DontDestroyOnLoad(coroutinerObj);
        }

        private void Awake()
        {
            instance = this;
        }

        public void OnApplicationQuit()
        {
            instance = null;
        }

        public delegate void CallbackFunc();
    }
}
