/*
 * Keeps client-side settings in a lazily created singleton: per battle-mode and ID show counts,
 * and a daily-task timestamp. Save builds a header (mask, version), writes each section into an
 * inner stream behind an int length that BeforeSave reserves and AfterSave fills in, compresses
 * the inner stream with ZipCompress, appends the compressed length and bytes, then sends the blob
 * through CSRoleMsgHelper. Load reverses this: it checks the mask, rejects newer versions,
 * decompresses, and reads each section through GetContent. Any load failure clears all state.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

namespace PririVia
{
    public class ClientConfig
    {
        /// <summary>
        /// Written first and required to match exactly on load.
        /// </summary>
        protected const int FILE_MASK = 1212388440;
        /// <summary>
        /// Loads accept this version or lower; data below 2 has no misc section.
        /// </summary>
        protected const int FILE_VERSION = 2;

        /// <summary>
        /// Offset of the current section's length placeholder, shared by BeforeSave and AfterSave,
        /// so sections cannot nest.
        /// </summary>
        long mStartPos;

        /// <summary>
        /// Backing stream of the last section reader, kept so that GetContent and Clear can close
        /// it.
        /// </summary>
        System.IO.MemoryStream mMemoryStreamTemp;

        /// <summary>
        /// Keys have the form "mode_id"; e.g. mode 3 and id 1001 give "3_1001".
        /// </summary>
        Dictionary<string, byte> mGlobalSkillHelperDic = new Dictionary<string, byte>();
        
        public uint mLastOpenDailyTaskTime = 0;

        public ClientConfig()
        {

        }

        static ClientConfig mInstance = null;

        public static ClientConfig Instance()
        {
            if (mInstance == null)
            {
                mInstance = new ClientConfig();
            }

            return mInstance;
        }

        public void SetGlobalSkillHelperShowTimes(EnumBattleMode mode, uint id, byte show_times)
        {
            string key = GetGlobalSkillHelperKey(mode, id);

            byte times = 0;
            // Both branches leave the dictionary holding show_times; the early return only skips
            // rewriting an unchanged value.
            if (mGlobalSkillHelperDic.TryGetValue(key, out times)
                && times == show_times)
            {
                //数据没有变动
                return;
            }
            else
            {
                mGlobalSkillHelperDic[key] = show_times;
            }
        }

        public byte GetGlobalSkillHelperShowTimes(EnumBattleMode mode, uint id)
        {
            string key = GetGlobalSkillHelperKey(mode, id);

            byte times = 0;
            if (mGlobalSkillHelperDic.TryGetValue(key, out times))
            {
                return times;
            }
            else
            {
                // An unknown key reads as 0, the same as a stored 0.
                return 0;
            }
        }

        private string GetGlobalSkillHelperKey(EnumBattleMode mode, uint id)
        {
            string key = string.Format("{0}_{1}", (byte)mode, id);
            return key;
        }

        public void Save()
        {
            Byte[] bytes = null;

            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                if (ms == null)
                {
                    throw new Exception("Not enough memory");
                }

                System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms);

                Save(bw);
                bytes = ms.ToArray();
                bw.Close();
                ms.Close();

                // The blob is sent only if serialization finished; an exception is logged and
                // nothing is sent.
                CSRoleMsgHelper.Sington().SendSetClientConfig(bytes);
            }
            catch (System.Exception e)
            {
                Debug.LogError(e.ToString());
                bytes = null;
            }
        }

        private void BeforeSave(System.IO.BinaryWriter bw)
        {
            mStartPos = bw.BaseStream.Position;
            // A 4-byte zero placeholder, overwritten by AfterSave with the section length.
            bw.Write(0);
        }

        private void AfterSave(System.IO.BinaryWriter bw)
        {
            long pos = bw.BaseStream.Position;
            bw.BaseStream.Seek(mStartPos, System.IO.SeekOrigin.Begin);
            // The length excludes the placeholder itself; e.g. a placeholder at 0 and a section
            // ending at 12 store 8.
            bw.Write((int)(pos - mStartPos - 4));
            bw.BaseStream.Seek(pos, System.IO.SeekOrigin.Begin);
        }

        private void Save(System.IO.BinaryWriter bw)
        {
            if (bw == null)
            {
                return;
            }

            long org_pos = bw.BaseStream.Position;

            try
            {
                bw.Write((int)FILE_MASK);
                bw.Write((int)FILE_VERSION);

                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                if (ms == null)
                {
                    throw new Exception("Not enough memory");
                }

                System.IO.BinaryWriter bwContent = new System.IO.BinaryWriter(ms);

                BeforeSave(bwContent);
                SaveGlobalSkillHelper(bwContent);
                AfterSave(bwContent);

                BeforeSave(bwContent);
                SaveMisc(bwContent);
                AfterSave(bwContent);

                // ToArray must run before the stream is closed.
                Byte[] bytes = ZipCompress.Compress(ms.ToArray());
                bwContent.Close();
                ms.Close();

                // Outer layout: mask, version, compressed length, compressed bytes.
                bw.Write((int)bytes.Length);
                bw.Write(bytes);
            }
            catch (System.Exception e)
            {
                Debug.LogError(e.ToString());
                // On failure the position rewinds to where this call began writing.
                bw.BaseStream.Seek(org_pos, SeekOrigin.Begin);
            }
        }

        public bool Load(byte[] data)
        {
            // Missing data counts as an empty config and succeeds.
            if (data == null)
            {
                Clear();
                return true;
            }

            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
                BinaryReader br = new BinaryReader(ms);

                bool ret = Load(br);

                br.Close();
                ms.Close();

                if (!ret)
                {
                    // Rethrowing routes a failed read to the catch, which clears state.
                    throw new Exception("Read ClientConfig failed");
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError(e.ToString());
                Clear();
                return false;
            }

            return true;
        }

        void Clear()
        {
            mGlobalSkillHelperDic.Clear();
            mLastOpenDailyTaskTime = 0;

            if (mMemoryStreamTemp != null)
            {
                mMemoryStreamTemp.Close();
                mMemoryStreamTemp = null;
            }
        }

        BinaryReader GetContent(BinaryReader br)
        {
            if (mMemoryStreamTemp != null)
            {
                mMemoryStreamTemp.Close();
                mMemoryStreamTemp = null;
            }

            // Each section is read through its own reader over exactly its stored length, so a
            // section loader reading fewer bytes cannot shift the next section.
            int len = br.ReadInt32();
            mMemoryStreamTemp = new System.IO.MemoryStream(br.ReadBytes(len));

            BinaryReader bmr = new BinaryReader(mMemoryStreamTemp);

            return bmr;
        }

        private bool Load(BinaryReader br)
        {
            Clear();

            try
            {
                int mask = br.ReadInt32();
                if (mask != FILE_MASK)
                {
                    throw new Exception("This is not ClientConfig data");
                }

                int version = br.ReadInt32();
                if (version > FILE_VERSION)
                {
                    throw new Exception("ClientConfig version is too new");
                }

                int len = br.ReadInt32();
                byte[] bytes = ZipCompress.DeCompress(br.ReadBytes(len));

                br = null;

                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);
                BinaryReader mr = new BinaryReader(ms);

                LoadGlobalSkillHelper(GetContent(mr));

                // Version 1 data stops after the skill section; mLastOpenDailyTaskTime stays 0
                // from Clear.
                if (version >= 2)
                {
                    LoadMisc(GetContent(mr));
                }

                mr.Close();
                ms.Close();
            }
            catch (System.Exception e)
            {
                Debug.LogError(e.ToString());
                Clear();
                return false;
            }

            return true;
        }

        private void SaveGlobalSkillHelper(BinaryWriter bw)
        {
            bw.Write(mGlobalSkillHelperDic.Count);
            foreach (KeyValuePair<string, byte> v in mGlobalSkillHelperDic)
            {
                // BinaryWriter writes strings length-prefixed, matching ReadString on load.
                bw.Write(v.Key);
                bw.Write(v.Value);
            }
        }

        private void LoadGlobalSkillHelper(BinaryReader br)
        {
            int count = br.ReadInt32();
            for (int i = 0; i < count; ++i)
            {
                string key = br.ReadString();
                byte times = br.ReadByte();

                // The indexer keeps the last value for a duplicate key instead of throwing.
                mGlobalSkillHelperDic[key] = times;
            }
        }

        private void SaveMisc(BinaryWriter bw)
        {
            bw.Write(mLastOpenDailyTaskTime);    
        }

        private void LoadMisc(BinaryReader br)
        {
            // Reads the uint written by SaveMisc.
            mLastOpenDailyTaskTime = br.ReadUInt32();
        }
    }
}
