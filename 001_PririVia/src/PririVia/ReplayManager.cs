/*
 * Holds one shared ReplayManager that owns the running replay playbacks. Init releases every
 * playback in list, then starts one for the stream; Update ticks each playback in list order, and
 * Release releases each and empties the list.
 */
using System.Collections.Generic;

namespace PririVia
{
    /// <summary>Plays replay streams; the running playbacks are in list.</summary>
    public class ReplayManager
    {
        private static ReplayManager mInstance = null;

        public static ReplayManager Instance()
        {
            if (mInstance == null)
            {
                mInstance = new ReplayManager();
            }
            return mInstance;
        }

        public List<Replay> list = new List<Replay>();

        /// <summary>Stops any playback and starts the stream; onFinish runs when it reaches its end.</summary>
        public void Init(ReplayStream stream, VoidDelegate onFinish = null)
        {
            // Releasing first means a second Init replaces the running playback, and a null stream
            // simply stops playback.
            Release();
            if (stream == null)
            {
                return;
            }
            Replay replay = new Replay();
            replay.Init(stream, onFinish);
            list.Add(replay);
        }

        public void Update()
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Update();
            }
        }

        public void Release()
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Release();
            }
            list.Clear();
        }
    }
}
