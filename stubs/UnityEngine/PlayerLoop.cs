// Stand-in for the Unity engine: the player loop. Unity runs this itself; here the host calls
// PlayerLoop.Step once per frame. It delivers the script messages by name (Awake, OnEnable, Start
// before the first Update, Update, LateUpdate, OnGUI, OnDisable, OnDestroy, OnLevelWasLoaded,
// OnApplicationPause, OnApplicationQuit), runs Invoke and coroutines, advances Time, carries out
// Destroy and level loads at the end of the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        private sealed class InvokeEntry
        {
            public MonoBehaviour Owner;
            public string Method;
            public float Time;
        }

        private sealed class DestroyEntry
        {
            public Object Target;
            public float Time;
        }

        private static readonly Dictionary<Type, Dictionary<string, MethodInfo[]>> sMethods = new Dictionary<Type, Dictionary<string, MethodInfo[]>>();
        private static readonly List<Coroutine> sCoroutines = new List<Coroutine>();
        private static readonly List<InvokeEntry> sInvokes = new List<InvokeEntry>();
        private static readonly List<DestroyEntry> sDestroys = new List<DestroyEntry>();
        private static bool sLevelPending;
        private static int sPendingLevel;
        private static string sPendingLevelName;
        private static bool sPendingAdditive;
        private static readonly System.Diagnostics.Stopwatch sRealClock = System.Diagnostics.Stopwatch.StartNew();

        /// <summary>Set by Application.Quit; the host stops when it sees it.</summary>
        public static bool QuitRequested { get; internal set; }

        internal static float RealTime
        {
            get { return (float)sRealClock.Elapsed.TotalSeconds; }
        }

        // ---- messages by name ----

        private static MethodInfo[] Methods(Type type, string name)
        {
            Dictionary<string, MethodInfo[]> byName;
            if (!sMethods.TryGetValue(type, out byName))
            {
                byName = new Dictionary<string, MethodInfo[]>();
                sMethods[type] = byName;
            }
            MethodInfo[] found;
            if (byName.TryGetValue(name, out found)) return found;
            List<MethodInfo> list = new List<MethodInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1) list.Add(m);
                if (list.Count > 0) break;
            }
            found = list.ToArray();
            byName[name] = found;
            return found;
        }

        internal static bool HasMethod(MonoBehaviour target, string name)
        {
            return Methods(target.GetType(), name).Length > 0;
        }

        // Calls a message on one script. Exceptions are logged and swallowed, as Unity does.
        // Returns the method's result (null if it has none or no method is there).
        internal static object Call(MonoBehaviour target, string name, object arg, bool asMessage = true)
        {
            MethodInfo chosen = null;
            foreach (MethodInfo m in Methods(target.GetType(), name))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 1 && arg != null && !ps[0].ParameterType.IsInstanceOfType(arg)) continue;
                // With an argument the one-parameter overload wins, without one the bare one.
                if (chosen == null || (ps.Length == 1) == (arg != null)) chosen = m;
            }
            if (chosen == null) return null;
            object[] args = null;
            if (chosen.GetParameters().Length == 1)
            {
                ParameterInfo p = chosen.GetParameters()[0];
                object value = arg;
                if (value == null && p.ParameterType.IsValueType) value = Activator.CreateInstance(p.ParameterType);
                args = new object[] { value };
            }
            try
            {
                object result = chosen.Invoke(target, args);
                // A message written as a coroutine (IEnumerator Start()) runs as one, as in Unity.
                if (asMessage && result is IEnumerator && typeof(IEnumerator).IsAssignableFrom(chosen.ReturnType))
                    StartCoroutine(target, (IEnumerator)result, name);
                return result;
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        private static void Message(MonoBehaviour target, string name)
        {
            Call(target, name, null);
        }

        // SendMessage: every script on the object that has the method gets it.
        internal static bool SendTo(GameObject go, string methodName, object value)
        {
            if (go == null || !go.activeInHierarchy) return false;
            bool any = false;
            foreach (Component c in go.ComponentList.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.mDestroyed || !HasMethod(mb, methodName)) continue;
                any = true;
                Call(mb, methodName, value);
            }
            return any;
        }

        // ---- lifecycle ----

        internal static void Activate(GameObject go)
        {
            if (!go.activeInHierarchy || !go.mInScene) return;
            foreach (Component c in go.ComponentList.ToArray()) Activate(c);
            foreach (Transform child in go.transform.ChildList.ToArray())
                if (child.gameObject.activeSelf) Activate(child.gameObject);
        }

        internal static void Activate(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || mb.mDestroyed) return;
            if (!mb.mAwoken)
            {
                mb.mAwoken = true;
                Message(mb, "Awake");
            }
            if (mb.enabled && !mb.mOnEnableCalled && !mb.mDestroyed && mb.gameObject.activeInHierarchy)
            {
                mb.mOnEnableCalled = true;
                Message(mb, "OnEnable");
            }
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (Component c in go.ComponentList.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null) continue;
                StopCoroutines(mb, x => true);
                if (mb.mOnEnableCalled)
                {
                    mb.mOnEnableCalled = false;
                    Message(mb, "OnDisable");
                }
            }
            foreach (Transform child in go.transform.ChildList.ToArray()) Deactivate(child.gameObject);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb == null || mb.gameObject == null || !mb.gameObject.mInScene || !mb.mAwoken) return;
            if (mb.enabled && !mb.mOnEnableCalled && mb.gameObject.activeInHierarchy)
            {
                mb.mOnEnableCalled = true;
                Message(mb, "OnEnable");
            }
            else if (!mb.enabled && mb.mOnEnableCalled)
            {
                mb.mOnEnableCalled = false;
                Message(mb, "OnDisable");
            }
        }

        internal static void DestroyComponent(Component c)
        {
            if (c.mDestroyed) return;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                if (mb.mOnEnableCalled)
                {
                    mb.mOnEnableCalled = false;
                    Message(mb, "OnDisable");
                }
                if (mb.mAwoken) Message(mb, "OnDestroy");
                StopCoroutines(mb, x => true);
                CancelInvoke(mb, null);
            }
            c.mDestroyed = true;
            if (c.gameObject != null && !(c is Transform)) c.gameObject.ComponentList.Remove(c);
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            sDestroys.Add(new DestroyEntry { Target = obj, Time = Time.time + delay });
        }

        private static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in GameObject.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.ComponentList)
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null && !mb.mDestroyed) list.Add(mb);
                }
            }
            return list;
        }

        private static bool Live(MonoBehaviour mb)
        {
            return !mb.mDestroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        // ---- the frame ----

        /// <summary>Runs one frame of the given length (seconds, before Time.timeScale).</summary>
        public static void Step(float deltaTime)
        {
            Time.Advance(deltaTime);

            List<MonoBehaviour> all = Behaviours();
            foreach (MonoBehaviour mb in all)
            {
                if (!Live(mb) || mb.mStarted || !mb.mAwoken) continue;
                mb.mStarted = true;
                Message(mb, "Start");
            }
            foreach (MonoBehaviour mb in all)
                if (mb.mStarted && Live(mb)) Message(mb, "Update");

            RunInvokes();
            RunCoroutines(false);

            foreach (MonoBehaviour mb in Behaviours())
                if (mb.mStarted && Live(mb)) Message(mb, "LateUpdate");
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.mStarted && Live(mb)) Message(mb, "OnGUI");

            RunCoroutines(true);
            RunDestroys();
            if (sLevelPending) FinishLevelLoad();
            Input.EndFrame();
        }

        private static void RunInvokes()
        {
            foreach (InvokeEntry e in sInvokes.ToArray())
            {
                if (!sInvokes.Contains(e)) continue;
                if (e.Owner.mDestroyed) { sInvokes.Remove(e); continue; }
                if (Time.time < e.Time) continue;
                sInvokes.Remove(e);
                Call(e.Owner, e.Method, null);
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay)
        {
            if (!HasMethod(owner, method))
            {
                Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + method + " couldn't be called.");
                return;
            }
            sInvokes.Add(new InvokeEntry { Owner = owner, Method = method, Time = Time.time + delay });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            sInvokes.RemoveAll(e => ReferenceEquals(e.Owner, owner) && (method == null || e.Method == method));
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            if (routine == null) return null;
            if (owner.gameObject == null || !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(owner, routine, name);
            Advance(c);
            if (!c.Done) sCoroutines.Add(c);
            return c;
        }

        private static void Advance(Coroutine c)
        {
            c.LastFrame = Time.frameCount;
            bool more;
            try
            {
                more = c.Routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                more = false;
            }
            if (!more)
            {
                c.Done = true;
                // A coroutine waiting on this one goes on in the same frame, as in Unity.
                foreach (Coroutine outer in sCoroutines.ToArray())
                    if (!outer.Done && ReferenceEquals(outer.Waiting, c)) Advance(outer);
                return;
            }
            object w = c.Routine.Current;
            if (w is IEnumerator && !(w is Coroutine)) w = StartCoroutine(c.Owner, (IEnumerator)w, null);
            c.Waiting = w;
            if (w is WaitForSeconds) c.ResumeTime = Time.time + ((WaitForSeconds)w).Seconds;
        }

        private static bool Ready(Coroutine c, bool endOfFrame)
        {
            object w = c.Waiting;
            if (w is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (c.LastFrame == Time.frameCount) return false;
            if (w is WaitForSeconds) return Time.time >= c.ResumeTime;
            if (w is Coroutine) return ((Coroutine)w).Done;
            if (w is WWW) return ((WWW)w).isDone;
            if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
            return true;
        }

        private static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in sCoroutines.ToArray())
            {
                if (c.Done) continue;
                if (c.Owner.mDestroyed || !c.Owner.gameObject.activeInHierarchy) { c.Done = true; continue; }
                if (Ready(c, endOfFrame)) Advance(c);
            }
            sCoroutines.RemoveAll(c => c.Done);
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine c in sCoroutines)
                if (ReferenceEquals(c.Owner, owner) && which(c)) c.Done = true;
            sCoroutines.RemoveAll(c => c.Done);
        }

        // ---- end of frame ----

        private static void RunDestroys()
        {
            foreach (DestroyEntry e in sDestroys.ToArray())
            {
                if (e.Time > Time.time) continue;
                sDestroys.Remove(e);
                if (e.Target.mDestroyed) continue;
                if (e.Target is Component && !(e.Target is Transform)) DestroyComponent((Component)e.Target);
                else if (e.Target is Transform) Debug.LogError("Destroying the transform component is not allowed.");
                else e.Target.DestroyNow();
            }
        }

        internal static void RequestLevel(int index, string name, bool additive = false)
        {
            sLevelPending = true;
            sPendingAdditive = additive;
            sPendingLevel = index;
            sPendingLevelName = name;
        }

        private static void FinishLevelLoad()
        {
            sLevelPending = false;
            if (!sPendingAdditive)
            {
                GameObject.DestroySceneForLoad();
                Application.SetLoadedLevel(sPendingLevel, sPendingLevelName);
            }
            foreach (GameObject go in GameObject.SceneObjects())
                SendTo(go, "OnLevelWasLoaded", sPendingLevel);
        }

        /// <summary>Names the scene the host builds (level 0); nothing is loaded or destroyed.</summary>
        public static void BeginScene(string name)
        {
            Application.NameFirstLevel(name);
        }

        /// <summary>The host tells the scripts the application went to the background or back.</summary>
        public static void Pause(bool paused)
        {
            foreach (GameObject go in GameObject.SceneObjects()) SendTo(go, "OnApplicationPause", paused);
        }

        /// <summary>The host ends the run: OnApplicationQuit, then every object is destroyed.</summary>
        public static void Shutdown()
        {
            foreach (GameObject go in GameObject.SceneObjects()) SendTo(go, "OnApplicationQuit", null);
            foreach (GameObject go in GameObject.SceneObjects())
                if (!go.mDestroyed && go.transform.parent == null) go.DestroyNow();
            sCoroutines.Clear();
            sInvokes.Clear();
            sDestroys.Clear();
        }
    }
}
