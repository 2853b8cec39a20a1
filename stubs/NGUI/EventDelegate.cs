// Replacement for NGUI's EventDelegate: a call stored either as a C# callback or as a target script
// plus a method name (with parameter slots filled in by the caller), run by Execute. The target and
// method name are serialized: Instantiate copies them, the target mapped to its copy.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    public class Parameter
    {
        public object value;
        internal Type expectedType = typeof(void);
    }

    [SerializeField] private MonoBehaviour mTarget;
    [SerializeField] private string mMethodName;
    private Parameter[] mParameters;
    private Callback mCallback;
    private MethodInfo mMethod;

    // Removed from its list after its first Execute.
    public bool oneShot = false;

    public EventDelegate()
    {
    }

    public EventDelegate(Callback call)
    {
        Set(call);
    }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    public MonoBehaviour target
    {
        get { return mTarget; }
        set { mTarget = value; mCallback = null; mMethod = null; mParameters = null; }
    }

    public string methodName
    {
        get { return mMethodName; }
        set { mMethodName = value; mCallback = null; mMethod = null; mParameters = null; }
    }

    // One slot per parameter of target.methodName, for the caller to fill before Execute.
    public Parameter[] parameters
    {
        get
        {
            Resolve();
            return mParameters ?? new Parameter[0];
        }
    }

    private void Set(Callback call)
    {
        mCallback = call;
        mTarget = call != null ? call.Target as MonoBehaviour : null;
        mMethodName = call != null ? call.Method.Name : null;
        mMethod = null;
        mParameters = null;
    }

    private void Resolve()
    {
        if (mMethod != null || mCallback != null || mTarget == null || string.IsNullOrEmpty(mMethodName)) return;
        for (Type t = mTarget.GetType(); t != null && mMethod == null; t = t.BaseType)
        {
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (m.Name == mMethodName && !m.IsGenericMethodDefinition)
                {
                    mMethod = m;
                    break;
                }
            }
        }
        if (mMethod == null)
        {
            Debug.LogError("Could not find method '" + mMethodName + "' on " + mTarget.GetType());
            return;
        }
        ParameterInfo[] infos = mMethod.GetParameters();
        if (mParameters == null || mParameters.Length != infos.Length)
        {
            mParameters = new Parameter[infos.Length];
            for (int i = 0; i < infos.Length; i++)
            {
                mParameters[i] = new Parameter();
                mParameters[i].expectedType = infos[i].ParameterType;
            }
        }
    }

    public bool Execute()
    {
        if (mCallback != null)
        {
            // A callback on a destroyed script is not run, as NGUI leaves dead targets alone.
            if (mCallback.Target is MonoBehaviour && (MonoBehaviour)mCallback.Target == null) return false;
            mCallback();
            return true;
        }
        if (mTarget == null || string.IsNullOrEmpty(mMethodName)) return false;
        Resolve();
        if (mMethod == null) return false;
        object[] args = null;
        if (mParameters.Length > 0)
        {
            args = new object[mParameters.Length];
            for (int i = 0; i < mParameters.Length; i++)
            {
                object v = mParameters[i].value;
                Type pt = mParameters[i].expectedType;
                if (v == null && pt.IsValueType) v = Activator.CreateInstance(pt);
                args[i] = v;
            }
        }
        try
        {
            mMethod.Invoke(mTarget, args);
        }
        catch (TargetInvocationException e)
        {
            Debug.LogException(e.InnerException ?? e);
        }
        return true;
    }

    // Runs every delegate of the list in order; one-shot ones are taken out once run.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            if (del == null)
            {
                i++;
                continue;
            }
            del.Execute();
            if (i >= list.Count) break;
            if (list[i] != del)
            {
                // The callback changed the list; carry on from where this delegate now is.
                int at = list.IndexOf(del);
                if (at < 0) continue;
                i = at;
            }
            if (del.oneShot) list.RemoveAt(i);
            else i++;
        }
    }

    // Adds the callback unless the list already holds it; returns the list's delegate for it.
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        foreach (EventDelegate del in list)
        {
            if (del != null && del.mCallback != null && del.mCallback.Equals(callback)) return del;
        }
        EventDelegate ed = new EventDelegate(callback);
        list.Add(ed);
        return ed;
    }
}
