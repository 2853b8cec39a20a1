/*
 * Records, by name, which game objects should be shown and which hidden during replay. Add sorts
 * an object into one of the two lists by whether it is active in the hierarchy. Write emits the
 * base data, then each list as a 16-bit count followed by its names, with the show list first;
 * Read clears both lists and refills them in the same order. Equality requires both lists to match
 * name by name in order.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

namespace PririVia
{
    public class ReplayEventShowGameObject : ReplayEvent
    {
        public List<string> showGOList = new List<string>();
        public List<string> hideGOList = new List<string>();

        public ReplayEventShowGameObject()
            : base()
        {
            type = ReplayType.ShowGameObject;
        }

        //! Need to override
        public override bool Read(BinaryReader br, int version)
        {
            // Both lists are cleared before reading so that a reused instance does not keep names
            // from an earlier event.
            showGOList.Clear();
            hideGOList.Clear();

            base.Read(br, version);
            ushort numShowTargets = br.ReadUInt16();
            for (ushort i = 0; i < numShowTargets; ++i)
            {
                showGOList.Add(br.ReadString());
            }

            // The same count variable is reused for the hide list, whose count follows directly
            // after the last show name.
            numShowTargets = br.ReadUInt16();
            for (ushort i = 0; i < numShowTargets; ++i)
            {
                hideGOList.Add(br.ReadString());
            }
            return true;
        }

        //! Need to override
        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            // Convert.ToUInt16 throws OverflowException when a list holds more than 65535 names.
            bw.Write(Convert.ToUInt16(showGOList.Count));
            for (int i = 0; i < showGOList.Count; ++i)
            {
                bw.Write(showGOList[i]);
            }

            bw.Write(Convert.ToUInt16(hideGOList.Count));
            for (int i = 0; i < hideGOList.Count; ++i)
            {
                bw.Write(hideGOList[i]);
            }
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventShowGameObject rhsEvent = (rhs as ReplayEventShowGameObject);

            if ((showGOList.Count != rhsEvent.showGOList.Count) || (hideGOList.Count != rhsEvent.hideGOList.Count))
            {
                return false;
            }

            int count = showGOList.Count;
            for (int i = 0; i < count; ++i)
            {
                if (showGOList[i] != rhsEvent.showGOList[i])
                {
                    return false;
                }
            }

            count = hideGOList.Count;
            for (int i = 0; i < count; ++i)
            {
                if (hideGOList[i] != rhsEvent.hideGOList[i])
                {
                    return false;
                }
            }

            return true;
        }

        public void Add(GameObject go)
        {
            // A null object, a null name or an empty name adds nothing to either list.
            if (go == null || go.name == null || go.name.Length <= 0) { return; }

            // activeInHierarchy is false under any inactive parent, so an object that is itself
            // active but sits under an inactive parent goes into the hide list.
            if (go.activeInHierarchy)
            {
                showGOList.Add(go.name);
            }
            else
            {
                hideGOList.Add(go.name);
            }
        }
    }
}
