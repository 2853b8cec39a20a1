// Stand-in for the Unity engine: Animation (legacy) and Animator (Mecanim). Nothing moves: they
// keep which state plays and since when. Clip art is missing here, so a clip asked for by name is
// a blank placeholder of length 0 (a played state ends at once unless it loops). An Animator's
// controller may be a text asset (".controller" under Resources) naming the states whose clip keys
// the object's active flag, a line "STATE active false": the flag is left so once the state ends.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4
    }

    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 2
    }

    public class TrackedReference
    {
    }

    public sealed class AnimationState : TrackedReference
    {
        internal float StartTime;
        public string name;
        public bool enabled;
        public int layer;
        public float time;
        public float speed = 1f;
        public float weight;
        public WrapMode wrapMode;

        public AnimationClip clip { get; internal set; }
        public float length { get { return clip == null ? 0f : clip.length; } }

        internal bool Playing
        {
            get
            {
                if (!enabled) return false;
                if (wrapMode == WrapMode.Loop || wrapMode == WrapMode.PingPong || wrapMode == WrapMode.ClampForever) return true;
                return Time.time - StartTime < length;
            }
        }
    }

    public class Animation : Behaviour, IEnumerable
    {
        private readonly List<AnimationState> mStates = new List<AnimationState>();
        public AnimationClip clip;
        public WrapMode wrapMode;

        private AnimationState State(string name)
        {
            foreach (AnimationState s in mStates) if (s.name == name) return s;
            AnimationClip c = new AnimationClip { name = name, wrapMode = wrapMode };
            AnimationState st = new AnimationState { name = name, clip = c, wrapMode = wrapMode };
            mStates.Add(st);
            return st;
        }

        public AnimationState this[string name] { get { return State(name); } }

        public AnimationClip GetClip(string name)
        {
            return State(name).clip;
        }

        public int GetClipCount()
        {
            return mStates.Count;
        }

        public bool isPlaying
        {
            get
            {
                foreach (AnimationState s in mStates) if (s.Playing) return true;
                return false;
            }
        }

        public bool IsPlaying(string name)
        {
            foreach (AnimationState s in mStates) if (s.name == name) return s.Playing;
            return false;
        }

        public bool Play()
        {
            return clip != null && Play(clip.name);
        }

        public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer)
        {
            AnimationState st = State(animation);
            foreach (AnimationState s in mStates)
                if (s != st && (mode == PlayMode.StopAll || s.layer == st.layer)) s.enabled = false;
            st.enabled = true;
            st.time = 0f;
            st.weight = 1f;
            st.StartTime = Time.time;
            return true;
        }

        public void CrossFade(string animation, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer)
        {
            Play(animation, mode);
        }

        public void Blend(string animation, float targetWeight = 1f, float fadeLength = 0.3f)
        {
            AnimationState st = State(animation);
            if (!st.enabled) st.StartTime = Time.time;
            st.enabled = true;
            st.weight = targetWeight;
        }

        // Queued states start when what plays now is over; with zero-length clips that is now.
        public AnimationState PlayQueued(string animation, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
        {
            Play(animation, mode);
            return State(animation);
        }

        public void Stop()
        {
            foreach (AnimationState s in mStates) s.enabled = false;
        }

        public void Sample()
        {
        }

        public IEnumerator GetEnumerator()
        {
            return mStates.ToArray().GetEnumerator();
        }
    }

    public class RuntimeAnimatorController : Object
    {
        internal readonly Dictionary<int, bool> ActiveAtEnd = new Dictionary<int, bool>();

        public virtual AnimationClip[] animationClips { get { return new AnimationClip[0]; } }

        internal static RuntimeAnimatorController Parse(string name, string text)
        {
            RuntimeAnimatorController c = new RuntimeAnimatorController { name = name };
            foreach (string line in text.Split('\n'))
            {
                string[] w = line.Trim().Split(' ');
                if (w.Length == 3 && w[1] == "active" && !w[0].StartsWith("#")) c.ActiveAtEnd[Animator.StringToHash(w[0])] = bool.Parse(w[2]);
            }
            return c;
        }
    }

    public sealed class AnimationClipPair
    {
        public AnimationClip originalClip;
        public AnimationClip overrideClip;
    }

    public sealed class AnimatorOverrideController : RuntimeAnimatorController
    {
        private readonly Dictionary<string, AnimationClip> mOverrides = new Dictionary<string, AnimationClip>();
        public RuntimeAnimatorController runtimeAnimatorController;

        public AnimationClipPair[] clips
        {
            get
            {
                List<AnimationClipPair> pairs = new List<AnimationClipPair>();
                if (runtimeAnimatorController != null)
                {
                    foreach (AnimationClip c in runtimeAnimatorController.animationClips)
                    {
                        AnimationClip o;
                        mOverrides.TryGetValue(c.name, out o);
                        pairs.Add(new AnimationClipPair { originalClip = c, overrideClip = o });
                    }
                }
                return pairs.ToArray();
            }
        }

        public AnimationClip this[string name]
        {
            get
            {
                AnimationClip c;
                if (mOverrides.TryGetValue(name, out c)) return c;
                if (runtimeAnimatorController != null)
                    foreach (AnimationClip o in runtimeAnimatorController.animationClips) if (o.name == name) return o;
                return null;
            }
            set { mOverrides[name] = value; }
        }
    }

    public struct AnimatorStateInfo
    {
        public int nameHash { get; internal set; }
        public float normalizedTime { get; internal set; }
        public float length { get; internal set; }
        public bool loop { get; internal set; }
    }

    public class Animator : Behaviour
    {
        private int mStateHash;
        private float mStartTime;
        private float mStartNormalized;

        public RuntimeAnimatorController runtimeAnimatorController;

        // Layers come from the controller asset, which is not here.
        public int layerCount { get { return runtimeAnimatorController == null ? 0 : 1; } }

        public string GetLayerName(int layerIndex)
        {
            return "Base Layer";
        }

        // Unity names states by the CRC-32 of their name.
        public static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(name))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return unchecked((int)~crc);
        }

        // The state is over as soon as it is asked about (its clip has no length); a clip that keys
        // the active flag has then written its last key, as in Unity at a clip's end.
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            bool active;
            if (runtimeAnimatorController != null && runtimeAnimatorController.ActiveAtEnd.TryGetValue(mStateHash, out active)) gameObject.SetActive(active);
            return new AnimatorStateInfo { nameHash = mStateHash, normalizedTime = mStartNormalized, length = 0f, loop = false };
        }

        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo();
        }

        public bool IsInTransition(int layerIndex)
        {
            return false;
        }

        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            Play(StringToHash(stateName), layer, normalizedTime);
        }

        public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            mStateHash = stateNameHash;
            mStartTime = Time.time;
            mStartNormalized = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
        }

        public void CrossFade(string stateName, float transitionDuration, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            Play(stateName, layer, normalizedTime);
        }

        public void Rebind()
        {
            mStateHash = 0;
            mStartNormalized = 0f;
        }
    }
}
