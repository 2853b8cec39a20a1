using System;
using System.Collections.Generic;
using System.IO;

namespace PririVia
{
    /// <summary>
    /// A recorded battle: the event list of every object, keyed by the object's client id. Written
    /// as the stream version (Int32), the object count (Int32), then each ReplayObjectInfo.
    /// </summary>
    public class ReplayStream
    {
        /// <summary>Version written by Save: the layout every event writes (a look-at by id, a follow's
        /// attach node, a move's ballistic flag: 19). Version 14 (Y kept in separate events) is still read.</summary>
        public const int VERSION = 19;
        public const int MIN_VERSION = 14;

        public Dictionary<ulong, ReplayObjectInfo> mReplayObjectInfoDic = new Dictionary<ulong, ReplayObjectInfo>();

        public ReplayStream()
        {
        }

        /// <summary>Info of one object, created on first use.</summary>
        public ReplayObjectInfo GetOrCreate(ulong clientID)
        {
            ReplayObjectInfo info = null;
            if (!mReplayObjectInfoDic.TryGetValue(clientID, out info))
            {
                info = new ReplayObjectInfo();
                info.clientID = clientID;
                mReplayObjectInfoDic[clientID] = info;
            }
            return info;
        }

        public void Save(BinaryWriter bw)
        {
            bw.Write(VERSION);
            bw.Write(mReplayObjectInfoDic.Count);
            foreach (KeyValuePair<ulong, ReplayObjectInfo> pair in mReplayObjectInfoDic)
            {
                pair.Value.Write(bw);
            }
        }

        /// <summary>False for an unknown version or a bad event; the stream then holds what was read.</summary>
        public bool Load(BinaryReader br)
        {
            mReplayObjectInfoDic.Clear();
            int version = br.ReadInt32();
            if (version < MIN_VERSION || version > VERSION)
            {
                return false;
            }
            int count = br.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                ReplayObjectInfo info = new ReplayObjectInfo();
                if (!info.Read(br, version))
                {
                    return false;
                }
                mReplayObjectInfoDic[info.clientID] = info;
            }
            return true;
        }

        /// <summary>Loads a stream sent by the server; false for empty or unreadable data.</summary>
        public bool Load(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return false;
            }
            try
            {
                using (MemoryStream ms = new MemoryStream(data))
                using (BinaryReader br = new BinaryReader(ms))
                {
                    return Load(br);
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError("ReplayStream.Load failed: " + e.Message);
                mReplayObjectInfoDic.Clear();
                return false;
            }
        }

        /// <summary>Time of the earliest first event of any object; playback starts there.</summary>
        public float GetStartBattleSeconds()
        {
            bool found = false;
            float start = 0;
            foreach (KeyValuePair<ulong, ReplayObjectInfo> pair in mReplayObjectInfoDic)
            {
                List<ReplayEvent> list = pair.Value != null ? pair.Value.listEvent : null;
                if (list == null || list.Count == 0)
                {
                    continue;
                }
                if (!found || list[0].time < start)
                {
                    start = list[0].time;
                    found = true;
                }
            }
            return start;
        }

        /// <summary>Time of the latest event of any object; playback ends there.</summary>
        public float GetEndBattleSeconds()
        {
            float end = 0;
            foreach (KeyValuePair<ulong, ReplayObjectInfo> pair in mReplayObjectInfoDic)
            {
                List<ReplayEvent> list = pair.Value != null ? pair.Value.listEvent : null;
                if (list == null)
                {
                    continue;
                }
                foreach (ReplayEvent evt in list)
                {
                    if (evt != null && evt.time > end)
                    {
                        end = evt.time;
                    }
                }
            }
            return end;
        }
    }
}
