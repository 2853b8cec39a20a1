/*
 * Builds a table from three game input keys to Unity key codes and passes it to the input manager
 * singleton. The back key is mapped to KeyCode.None.
 */
using System.Collections.Generic;
using UnityEngine;
using FireEngine;
using PririVia;

namespace PririVia
{
    static class KeyMapFactory
    {
        public static void Build()
        {
            Dictionary<int, KeyCode> mymap = new Dictionary<int, KeyCode>();
            mymap.Add((int)GameInputKey.SYS_KEY_BACK, KeyCode.None);
            mymap.Add((int)GameInputKey.SYS_KEY_HOME, KeyCode.Escape);
            mymap.Add((int)GameInputKey.SYS_KEY_MENU, KeyCode.Return);
            FireInputMgr.Sington().SetKeyMap(mymap);
        }
    }
}
