using UnityEngine;

namespace PririVia
{
    /// <summary>
    /// Records the running battle into a ReplayStream between StartRecord and EndRecord. Events are
    /// stamped with the seconds since StartRecord; outside a recording Add and Enable do nothing.
    /// </summary>
    public class ReplayStreamRecord
    {
        private static ReplayStreamRecord mInstance = null;

        public static ReplayStreamRecord Instance()
        {
            if (mInstance == null)
            {
                mInstance = new ReplayStreamRecord();
            }
            return mInstance;
        }

        /// <summary>
        /// Client id of the battle-wide events (score, stars, gold and grog). Object ids from
        /// FireActorIDProducer start above it.
        /// </summary>
        public ulong specialClientID = 0;

        private ReplayStream mStream = null;
        private bool mRecording = false;
        private float mStartTime = 0;

        /// <summary>
        /// Starts a new stream. The battle-wide object and the audio manager's object are created
        /// first, so playback has an object to hand those events to.
        /// </summary>
        public void StartRecord()
        {
            mStream = new ReplayStream();
            mStartTime = Time.time;
            mRecording = true;
            Add(specialClientID, new ReplayEventCreateObject(0, Vector3.zero, Vector3.forward, ReplayObjectType.SingleObject));
            // Music and sounds are recorded under the audio manager's own id, which needs one too.
            Add(AudioManager.Sington().clientID, new ReplayEventCreateObject(0, Vector3.zero, Vector3.forward, ReplayObjectType.SingleObject));
        }

        /// <summary>Stops recording and returns the recorded stream (null when none was running).</summary>
        public ReplayStream EndRecord()
        {
            if (!mRecording)
            {
                return null;
            }
            mRecording = false;
            return mStream;
        }

        public void Add(ulong clientID, ReplayEvent replayEvent)
        {
            if (!mRecording || replayEvent == null)
            {
                return;
            }
            replayEvent.time = Time.time - mStartTime;
            mStream.GetOrCreate(clientID).Add(replayEvent);
        }

        /// <summary>Turns recording of one event type of one object on or off.</summary>
        public void Enable(ulong clientID, ReplayType type, bool enable)
        {
            if (!mRecording)
            {
                return;
            }
            ReplayObjectInfo info = mStream.GetOrCreate(clientID);
            int index = (int)type;
            if (index >= 0 && index < info.enableArray.Length)
            {
                info.enableArray[index] = enable;
            }
        }
    }
}
