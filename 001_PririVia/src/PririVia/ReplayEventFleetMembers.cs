/*
 * Replays a fleet roster. ReplayEventFleetMembers holds a list of ReplayEventFleetMember entries,
 * each a client ID with ship and character asset IDs. Write emits the base data, a 16-bit entry
 * count and then each entry's three 64-bit IDs, and Read rebuilds the list from that count.
 * Equality walks both lists in order, so the same members in a different order compare unequal.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

namespace PririVia
{
    public class ReplayEventFleetMember
    {
        public ulong clientID;
        public ulong shipAssetID;
        public ulong characterAssetID;

        public ReplayEventFleetMember()
        {
        }

        /// <summary>
        /// Reads the three IDs in the same order Write emits them; the version argument is accepted
        /// but not used here.
        /// </summary>
        public bool Read(BinaryReader br, int version)
        {
            clientID = br.ReadUInt64();
            shipAssetID = br.ReadUInt64();
            characterAssetID = br.ReadUInt64();
            return true;
        }

        public void Write(BinaryWriter bw)
        {
            bw.Write(clientID);
            bw.Write(shipAssetID);
            bw.Write(characterAssetID);

        }

        public bool IsDataEqual(ReplayEventFleetMember rhs)
        {
            // A null entry never matches, so a list position holding null on either side makes the
            // events unequal.
            if (rhs == null) { return false; }
            return (clientID == rhs.clientID &&
                 shipAssetID == rhs.shipAssetID &&
                 characterAssetID == rhs.characterAssetID
            );
        }
    }

    public class ReplayEventFleetMembers : ReplayEvent
    {
        public List<ReplayEventFleetMember> list = new List<ReplayEventFleetMember>();

        public ReplayEventFleetMembers()
            : base()
        {
            type = ReplayType.FleetMembers;
        }

        public override bool Read(BinaryReader br, int version)
        {
            // The list is cleared first so that reading into a reused instance replaces the roster
            // instead of appending to it.
            list.Clear();

            base.Read(br, version);

            ushort count = br.ReadUInt16();
            for (ushort i = 0; i < count; ++i)
            {
                ReplayEventFleetMember member = new ReplayEventFleetMember();
                member.Read(br, version);
                list.Add(member);
            }

            return true;
        }

        public override void Write(BinaryWriter bw)
        {
            base.Write(bw);

            // Convert.ToUInt16 throws OverflowException for more than 65535 members, so the roster
            // must stay within that size to be written.
            bw.Write(Convert.ToUInt16(list.Count));
            for (int i = 0; i < list.Count; ++i)
            {
                list[i].Write(bw);
            }
        }

        public override bool IsDataEqual(ReplayEvent rhs)
        {
            if (this == rhs) { return true; }
            if (!base.IsDataEqual(rhs)) { return false; }
            ReplayEventFleetMembers rhsEvent = (rhs as ReplayEventFleetMembers);
            if (list.Count != rhsEvent.list.Count) { return false; }

            int count = list.Count;
            for (int i = 0; i < count; ++i)
            {
                if (!list[i].IsDataEqual(rhsEvent.list[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
