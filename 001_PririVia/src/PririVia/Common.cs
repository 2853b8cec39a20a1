using UnityEngine;

namespace PririVia
{
    /// <summary>Small view helpers.</summary>
    public class Common
    {
        /// <summary>A whole number with thousands separators (FireSysUtil's format).</summary>
        public static string GetNumberToString(long number)
        {
            return FireEngine.FireSysUtil.GetNumberToString(number);
        }

        /// <summary>The child with this name anywhere under the object (inactive ones too); null when absent.</summary>
        public static Transform GetTransform(GameObject go, string name)
        {
            if (go == null)
            {
                return null;
            }
            return UIManager.FindNode(go.transform, name);
        }
    }
}
