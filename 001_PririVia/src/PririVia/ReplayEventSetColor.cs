/*
 * Assigns colors to named targets in a replay event, using the nested NameColor type to pair a
 * name with a Color. Write emits the base data, a 16-bit count, then each name as a
 * length-prefixed string followed by its color through Global.Write. Read rebuilds the list with
 * Global.Read, and equality compares entries pairwise in list order.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

namespace PririVia
{
    public class ReplayEventSetColor : ReplayEvent
    {
        public class NameColor
        {
            public string name = string.Empty;
            public Color color = Color.black;
            public NameColor()
            {
            }

            public NameColor(string _name, Color _color)
            {
                name = _name;
                color = _color;
            }
        }
        public List<NameColor> listNameColor = new List<NameColor>();

        public ReplayEventSetColor()
            : base()
        {
            type = ReplayType.SetColor;
        }

        public ReplayEventSetColor(List<NameColor> _listNameColor)
            : base()
        {
            // The list is copied so later changes to the caller's list do not alter the event, but
            // the NameColor objects themselves are shared.
            listNameColor = new List<NameColor>(_listNameColor);
            type = ReplayType.SetColor;
        }

        public override bool Read(BinaryReader br, int version)
        {
            base.Read(br, version);

            listNameColor.Clear();
            ushort num = br.ReadUInt16();
            for (ushort i = 0; i < num; ++i)
            {
                NameColor newNameColor = new NameColor();
                newNameColor.name = br.ReadString();
                Global.Read(br, out newNameColor.color);
                listNameColor.Add(newNameColor);
            }

            return true;
        }

        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            // The cast keeps only the low 16 bits, so the list must hold fewer than 65536 entries
            // for Read to see the same count; with exactly 65536 entries the count written is 0.
            bw.Write((ushort)listNameColor.Count);
            for (int i = 0; i < listNameColor.Count; ++i)
            {
                bw.Write(listNameColor[i].name);
                Global.Write(bw, listNameColor[i].color);
            }
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventSetColor rhsEvent = (rhs as ReplayEventSetColor);
            if (listNameColor.Count != rhsEvent.listNameColor.Count)
            {
                return false;
            }
            for (int i = 0; i < listNameColor.Count; ++i)
            {
                NameColor lhsItem = listNameColor[i];
                NameColor rhsItem = rhsEvent.listNameColor[i];
                // The same object, or both entries null, counts as a match; otherwise a null on
                // one side, a different name or a different color makes the events unequal.
                if (lhsItem == rhsItem)
                {
                    continue;
                }
                if (lhsItem == null || rhsItem == null
                    || lhsItem.name != rhsItem.name || lhsItem.color != rhsItem.color)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
