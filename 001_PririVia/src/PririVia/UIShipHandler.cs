/*
 * Holds one shared static string, empty until something assigns it.
 */
using FireGui;
using ProtoBuf;
using UnityEngine;

namespace PririVia
{
    class UIShipHandler : GuiHandler
    {
        public static string mTagCurrViewName = string.Empty;
    }
}
