/*
 * Reads and writes replay files in the template/replay folder under the resource path. A file
 * holds a 32-bit marker and a version, followed by the battle summary and the event stream in
 * their own binary formats; Load rejects any marker or version that differs. Saving a summary
 * takes two steps: Save(summary) keeps it and asks the server for the battle detail, then
 * OnReceive pairs the returned stream with it and writes a file named from the local clock. One
 * shared instance is reached through Instance, and loaded file names map to stable detail ids kept
 * in static state.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using Object = UnityEngine.Object;

namespace PririVia
{
    public class ReplayFile
    {
        /// <summary>
        /// Written as the first int of every file; Load compares the first int it reads against
        /// this value.
        /// </summary>
        protected const int FILE_MASK = 945198118;
        protected const int FILE_VERSION = 1;

        private static ReplayFile mInstance = null;

        public static ReplayFile Instance()
        {
            if (mInstance == null)
            {
                mInstance = new ReplayFile();
            }
            
            return mInstance;
        }

        /// <summary>
        /// Returns false with both outputs null when the file is missing or any read step fails;
        /// the exception is logged and not rethrown.
        /// </summary>
        public bool Load(out BattleLogData summary, out ReplayStream detail, string fileName)
        {
            summary = null;
            detail = null;

            // The name is used as given, while the three-argument Save appends ".replay", so
            // callers pass the full file name here.
            string fileFullName = FireEngine.FireResMgr.Sington().FileRelativePath + "template/replay/" + fileName;
            if (!File.Exists(fileFullName))
            {
                return false;
            }

            byte[] file = File.ReadAllBytes(fileFullName);
            if (file == null)
            {
                return false;
            }

            try
            {
                MemoryStream memStream = new MemoryStream(file);

                BinaryReader reader = new BinaryReader(memStream);
                int mask = reader.ReadInt32();
                if (mask != FILE_MASK)
                {
                    throw new Exception("This is not game record file");
                }

                int version = reader.ReadInt32();
                if (version != FILE_VERSION)
                {
                    throw new Exception("Wrong game record version");
                }

                summary = new BattleLogData();
                if (!summary.Read(reader))
                {
                    throw new Exception("Read summary error");
                }
                summary.showReplay = true;

                detail = new ReplayStream();
                if(!detail.Load(reader))
                {
                    throw new Exception("Read detail error");
                }

                ulong detailId = 0;
                // A name gets one id for the process lifetime: the first new name gets
                // ulong.MaxValue minus the current count, and later loads of that name reuse it.
                // sNum rises on every successful load, including repeats, so loading A, A, then B
                // gives A = MaxValue and B = MaxValue - 2.
                if (sNameToID.TryGetValue(fileName, out detailId))
                {
                    summary.detailId = detailId;
                }
                else
                {
                    summary.detailId = ulong.MaxValue - sNum;
                    sNameToID[fileName] = summary.detailId;
                }
                sNum++;

                reader.Close();

                memStream.Close();
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
                summary = null;
                detail = null;
                return false;
            }
            return true;
        }

        public void Save(BattleLogData summary)
        {
            if (summary == null)
            {
                return;
            }

            // Saving is only accepted while the game is in UGC status; otherwise a message is
            // logged.
            if (Game.Sington().GameStatus != GameStatus.UGC)
            {
                Log.Add("Please do in main view, which is shown just after login");
                return;
            }
            // Only one summary can wait at a time; a second call before the reply replaces the
            // first.
            mWaitingSummary = summary;
            CSBattleLogMsgHelper.Sington().SendGetBattleDetail( mWaitingSummary.detailId);
                        
        }

        private BattleLogData mWaitingSummary;
        private static Dictionary<string, ulong> sNameToID = new Dictionary<string, ulong>();
        private static ulong sNum = 0;
        /// <summary>
        /// Returns false when no Save(summary) is pending. Otherwise it writes the file and clears
        /// the pending summary, so a later detail with nothing waiting is ignored.
        /// </summary>
        public bool OnReceive(ReplayStream detail)
        {
            if (mWaitingSummary == null)
            {
                return false;
            }
            Save(mWaitingSummary, detail);
            mWaitingSummary = null;
            return true;
        }

        public void Save(BattleLogData summary, ReplayStream detail)
        {
            // The name is the year, then month, day, hour, minute and second, each zero-padded to
            // two digits.
            string filename = string.Format("{0}-{1,2:D2}-{2,2:D2}_{3,2:D2}-{4,2:D2}-{5,2:D2}", DateTime.Now.Year, DateTime.Now.Month,
                DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            Save(filename, summary, detail);
        }

        public void Save(string name, BattleLogData summary, ReplayStream detail)
        {
            // Any null argument makes the call return silently.
            if (name == null || summary == null || detail == null)
            {
                return;
            }

            string fileFullName = FireEngine.FireResMgr.Sington().FileRelativePath + "template/replay/" + name + ".replay";
            try
            {
                MemoryStream memStream = new MemoryStream();
                if (memStream == null)
                {
                    throw new Exception("Not enough memory");
                }

                BinaryWriter writer = new BinaryWriter(memStream);

                writer.Write(FILE_MASK);
                writer.Write(FILE_VERSION);

                summary.Write(writer);

                detail.Save(writer);

                // The file is written only after the whole summary and stream have been serialized
                // into memory; any failure is logged.
                File.WriteAllBytes(fileFullName, memStream.ToArray());

                writer.Close();

                memStream.Close();
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
               
            }
        }
    }
}
