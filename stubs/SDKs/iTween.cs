// Stand-in for iTween: a small working replacement. Each call adds an iTween component to the target
// that moves, scales or rotates it from where it is to the given value over "time" seconds (default
// 1) with the "easetype" curve, then sends "oncomplete" to "oncompletetarget" (default: the target)
// and removes itself. Hash keys are read without regard to case; "islocal" makes positions local.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    /// <summary>
    /// Only these curves exist; other iTween names such as easeInOutQuad make Enum.Parse in Launch
    /// throw.
    /// </summary>
    public enum EaseType
    {
        easeInQuad,
        easeOutExpo,
        easeInCirc,
        easeOutBack,
        easeInElastic,
        easeOutElastic,
        linear,
        spring,
    }

    private enum Kind
    {
        MoveTo,
        MoveBy,
        ScaleTo,
        RotateTo,
    }

    private Kind mKind;
    private Hashtable mArgs;
    private float mTime = 1f;
    private EaseType mEase = EaseType.easeOutExpo;
    private bool mLocal;
    private bool mStarted;
    private bool mDone;
    private float mElapsed;
    private Vector3 mFrom;
    private Vector3 mTo;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable(args.Length / 2);
        if (args.Length % 2 != 0)
        {
            Debug.LogError("iTween.Hash needs key and value pairs.");
            return table;
        }
        for (int i = 0; i < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Vector3 position, float time)
    {
        Launch(target, Hash("position", position, "time", time), Kind.MoveTo);
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, args, Kind.MoveTo);
    }

    public static void MoveBy(GameObject target, Vector3 amount, float time)
    {
        Launch(target, Hash("amount", amount, "time", time), Kind.MoveBy);
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Launch(target, args, Kind.ScaleTo);
    }

    public static void RotateTo(GameObject target, Vector3 rotation, float time)
    {
        Launch(target, Hash("rotation", rotation, "time", time), Kind.RotateTo);
    }

    private static void Launch(GameObject target, Hashtable args, Kind kind)
    {
        if (target == null) return;
        // Only time, easetype and islocal are read here; keys such as delay, looptype or onstart,
        // which iTween honours, are ignored.
        Hashtable clean = new Hashtable();
        foreach (DictionaryEntry e in args) clean[e.Key.ToString().ToLowerInvariant()] = e.Value;
        iTween tween = target.AddComponent<iTween>();
        tween.mKind = kind;
        tween.mArgs = clean;
        if (clean.Contains("time")) tween.mTime = Convert.ToSingle(clean["time"]);
        if (clean.Contains("easetype"))
        {
            object ease = clean["easetype"];
            tween.mEase = ease is EaseType ? (EaseType)ease : (EaseType)Enum.Parse(typeof(EaseType), ease.ToString(), true);
        }
        if (clean.Contains("islocal")) tween.mLocal = Convert.ToBoolean(clean["islocal"]);
    }

    // The start is taken when the tween first runs, the end from the arguments.
    private void Begin()
    {
        switch (mKind)
        {
            case Kind.MoveTo:
                mFrom = mLocal ? transform.localPosition : transform.position;
                mTo = mArgs.Contains("position") ? (Vector3)mArgs["position"] : mFrom;
                if (mArgs.Contains("x")) mTo.x = Convert.ToSingle(mArgs["x"]);
                if (mArgs.Contains("y")) mTo.y = Convert.ToSingle(mArgs["y"]);
                if (mArgs.Contains("z")) mTo.z = Convert.ToSingle(mArgs["z"]);
                break;
            case Kind.MoveBy:
                // The amount is added in world space; iTween's MoveBy moves along the object's own
                // axes by default.
                mFrom = transform.position;
                mTo = mFrom + (Vector3)mArgs["amount"];
                break;
            case Kind.ScaleTo:
                mFrom = transform.localScale;
                // Unlike iTween's ScaleTo, x, y and z keys are ignored here.
                mTo = mArgs.Contains("scale") ? (Vector3)mArgs["scale"] : mFrom;
                break;
            case Kind.RotateTo:
                mFrom = mLocal ? transform.localEulerAngles : transform.eulerAngles;
                Vector3 to = (Vector3)mArgs["rotation"];
                // The shorter way round on each axis.
                mTo = new Vector3(mFrom.x + ShortAngle(mFrom.x, to.x), mFrom.y + ShortAngle(mFrom.y, to.y), mFrom.z + ShortAngle(mFrom.z, to.z));
                break;
        }
    }

    private static float ShortAngle(float from, float to)
    {
        float d = (to - from) % 360f;
        if (d > 180f) d -= 360f;
        else if (d < -180f) d += 360f;
        return d;
    }

    private void Apply(Vector3 v)
    {
        switch (mKind)
        {
            case Kind.MoveTo:
                if (mLocal) transform.localPosition = v;
                else transform.position = v;
                break;
            case Kind.MoveBy:
                transform.position = v;
                break;
            case Kind.ScaleTo:
                transform.localScale = v;
                break;
            case Kind.RotateTo:
                if (mLocal) transform.localEulerAngles = v;
                else transform.eulerAngles = v;
                break;
        }
    }

    private void Update()
    {
        if (mDone) return;
        if (!mStarted)
        {
            mStarted = true;
            Begin();
        }
        mElapsed += Time.deltaTime;
        float t = mTime > 0f ? Mathf.Clamp01(mElapsed / mTime) : 1f;
        if (t < 1f)
        {
            Apply(mFrom + (mTo - mFrom) * Ease(mEase, t));
            return;
        }
        Apply(mTo);
        mDone = true;
        Destroy(this);
        if (mArgs.Contains("oncomplete"))
        {
            GameObject receiver = mArgs["oncompletetarget"] as GameObject;
            if (receiver == null) receiver = gameObject;
            receiver.SendMessage(mArgs["oncomplete"].ToString(), mArgs["oncompleteparams"], SendMessageOptions.DontRequireReceiver);
        }
    }

    // The share of the way covered at time t (0..1); the back, elastic and spring curves overshoot.
    private static float Ease(EaseType ease, float t)
    {
        switch (ease)
        {
            case EaseType.easeInQuad:
                return t * t;
            case EaseType.easeOutExpo:
                return 1f - Mathf.Pow(2f, -10f * t);
            case EaseType.easeInCirc:
                return 1f - Mathf.Sqrt(1f - t * t);
            case EaseType.easeOutBack:
            {
                const float s = 1.70158f;
                float u = t - 1f;
                return u * u * ((s + 1f) * u + s) + 1f;
            }
            case EaseType.easeInElastic:
            {
                if (t <= 0f) return 0f;
                const float p = 0.3f;
                float u = t - 1f;
                return -Mathf.Pow(2f, 10f * u) * Mathf.Sin((u - p / 4f) * (2f * Mathf.PI) / p);
            }
            case EaseType.easeOutElastic:
            {
                if (t <= 0f) return 0f;
                const float p = 0.3f;
                return Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - p / 4f) * (2f * Mathf.PI) / p) + 1f;
            }
            case EaseType.spring:
                return 1f - Mathf.Pow(1f - t, 3f) * Mathf.Cos(2.5f * Mathf.PI * t);
            default:
                return t;
        }
    }
}
