// Stand-in for the PrefabEvolution editor plugin: the base component of an evolvable prefab
// (PEPrefabScript) and the base of its exposed-property entries (BaseExposedData). Links holds the
// prefab's internal objects and Modifications the edits made on them; SetHideInternalObjects hides
// or shows the linked objects in the hierarchy and inspector through their hide flags.
using System.Collections.Generic;
using UnityEngine;

namespace PrefabEvolution
{
    public class PEPrefabScript : MonoBehaviour
    {
        public List<Object> Links = new List<Object>();
        public List<Object> Modifications = new List<Object>();

        public void SetHideInternalObjects(bool hide)
        {
            if (Links == null)
                return;

            const HideFlags flags = HideFlags.HideInHierarchy | HideFlags.HideInInspector;
            foreach (Object link in Links)
            {
                if (link == null || link == gameObject || link == this)
                    continue;

                if (hide)
                    link.hideFlags |= flags;
                else
                    link.hideFlags &= ~flags;
            }
        }
    }

    [System.Serializable]
    public class BaseExposedData
    {
        public int Id;
    }
}
