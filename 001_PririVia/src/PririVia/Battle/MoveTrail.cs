using System.Collections.Generic;
using UnityEngine;

namespace PririVia
{
    /// <summary>
    /// One point of a moving head's trail: where it was, which way it headed and an event code
    /// (mUserData, 0 for none) that followers receive when they pass the point.
    /// </summary>
    public class PositionDirection
    {
        /// <summary>Event codes carried by trail points.</summary>
        public enum USER_DATA
        {
            NONE = 0,
            COLLIDE_WITH_TILE = 1,
        }

        private Vector3 mPos;
        public Vector3 mPosition
        {
            get { return mPos; }
            set { mPos = value; }
        }

        public Vector3 mDirection;
        public int mUserData;
        /// <summary>Index of the trail point a sample lies behind; -1 when it lies behind every point.</summary>
        public int mTrailIndex = -1;
    }

    /// <summary>
    /// The path a fleet or snake head has taken, kept as the points where its heading changed.
    /// Followers are placed by walking back along the path from the head.
    /// </summary>
    public class MoveTrail
    {
        // Older points are dropped past this count; followers never reach that far back.
        private const int MAX_POINTS = 512;

        private List<PositionDirection> mPoints = new List<PositionDirection>();
        private int mNextIndex = 0;

        public void Add(PositionDirection pd)
        {
            if (pd == null)
            {
                return;
            }
            pd.mTrailIndex = mNextIndex++;
            mPoints.Add(pd);
            if (mPoints.Count > MAX_POINTS)
            {
                mPoints.RemoveAt(0);
            }
        }

        public void Clear()
        {
            mPoints.Clear();
        }

        /// <summary>
        /// Samples count positions along the path behind head, spacing apart: sample 0 is the
        /// head itself, sample i lies i * spacing back. Behind the oldest point the path goes on
        /// straight, against that point's heading.
        /// </summary>
        public List<PositionDirection> Get(PositionDirection head, int count, float spacing)
        {
            List<PositionDirection> result = new List<PositionDirection>(count > 0 ? count : 0);
            if (head == null || count <= 0)
            {
                return result;
            }

            int lastIndex = mPoints.Count > 0 ? mPoints[mPoints.Count - 1].mTrailIndex : -1;
            // Walk segment by segment from the head towards older points.
            Vector3 segEnd = head.mPosition;
            int k = mPoints.Count - 1;
            float travelled = 0f;

            for (int i = 0; i < count; i++)
            {
                float want = i * spacing;
                while (true)
                {
                    if (k < 0)
                    {
                        // Past the oldest point: straight on behind it.
                        Vector3 dir = mPoints.Count > 0 ? mPoints[0].mDirection : head.mDirection;
                        dir = SafeNormal(dir, head.mDirection);
                        PositionDirection tail = new PositionDirection();
                        tail.mPosition = segEnd - dir * (want - travelled);
                        tail.mDirection = dir;
                        tail.mTrailIndex = mPoints.Count > 0 ? mPoints[0].mTrailIndex - 1 : -1;
                        result.Add(tail);
                        break;
                    }

                    Vector3 segStart = mPoints[k].mPosition;
                    float len = Vector3.Distance(segStart, segEnd);
                    if (want - travelled <= len)
                    {
                        Vector3 dir = len > 0.0001f ? (segEnd - segStart) / len : mPoints[k].mDirection;
                        dir = SafeNormal(dir, head.mDirection);
                        PositionDirection sample = new PositionDirection();
                        sample.mPosition = segEnd - dir * (want - travelled);
                        sample.mDirection = (i == 0) ? SafeNormal(head.mDirection, dir) : dir;
                        sample.mTrailIndex = mPoints[k].mTrailIndex;
                        result.Add(sample);
                        break;
                    }

                    travelled += len;
                    segEnd = segStart;
                    k--;
                }
            }
            return result;
        }

        /// <summary>
        /// The stored points with trail index fromIndex to toIndex, oldest first, both ends
        /// included when still stored.
        /// </summary>
        public List<PositionDirection> Get(int fromIndex, int toIndex)
        {
            List<PositionDirection> result = new List<PositionDirection>();
            int lo = fromIndex < toIndex ? fromIndex : toIndex;
            int hi = fromIndex < toIndex ? toIndex : fromIndex;
            for (int i = 0; i < mPoints.Count; i++)
            {
                int idx = mPoints[i].mTrailIndex;
                if (idx >= lo && idx <= hi)
                {
                    result.Add(mPoints[i]);
                }
            }
            return result;
        }

        private static Vector3 SafeNormal(Vector3 dir, Vector3 fallback)
        {
            float m = dir.magnitude;
            if (m > 0.0001f)
            {
                return dir / m;
            }
            float f = fallback.magnitude;
            return f > 0.0001f ? fallback / f : Vector3.forward;
        }
    }

    /// <summary>Smooths a sampled path for the trail wave mesh.</summary>
    public static class SmoothPath
    {
        /// <summary>
        /// Moving average over window samples (centred, clipped at the ends) of the positions and
        /// headings; trail index and event code are kept from each sample.
        /// </summary>
        public static List<PositionDirection> Smooth(List<PositionDirection> path, int window)
        {
            if (path == null || path.Count == 0 || window <= 1)
            {
                return path;
            }
            int half = window / 2;
            List<PositionDirection> result = new List<PositionDirection>(path.Count);
            for (int i = 0; i < path.Count; i++)
            {
                int from = i - half < 0 ? 0 : i - half;
                int to = i + half >= path.Count ? path.Count - 1 : i + half;
                Vector3 pos = Vector3.zero;
                Vector3 dir = Vector3.zero;
                for (int j = from; j <= to; j++)
                {
                    pos += path[j].mPosition;
                    dir += path[j].mDirection;
                }
                int n = to - from + 1;
                PositionDirection pd = new PositionDirection();
                pd.mPosition = pos / n;
                pd.mDirection = dir.magnitude > 0.0001f ? dir.normalized : path[i].mDirection;
                pd.mUserData = path[i].mUserData;
                pd.mTrailIndex = path[i].mTrailIndex;
                result.Add(pd);
            }
            return result;
        }
    }
}
