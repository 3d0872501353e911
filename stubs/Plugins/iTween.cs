// Stand-in for the iTween animation plug-in: the calls the game makes (MoveTo/MoveAdd/MoveUpdate,
// RotateTo/RotateAdd, ScaleTo/ScaleAdd, ShakePosition, ValueTo, Stop, Hash). Each tween is an
// iTween component on its target that waits out its "delay", then runs over its "time" (default
// 1 s) on UnityEngine.Time.deltaTime with its "easetype" (default linear), sends "onupdate" with
// the current value (ValueTo), ends on the end value (a shake ends where it started), sends
// "oncomplete" (with "oncompleteparams") to "oncompletetarget" (default: its own object) and
// removes itself; "looptype" loop starts it over instead. Keys are read without regard to case.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each tween is a component whose Update counts down the delay, takes its start and end values
/// once in _start, sets the eased value each frame in _apply, and ends through _complete and
/// _dispose; _clean first copies the arguments into a dictionary that ignores case. Unlike the
/// iTween plug-in, this stub never sends "onstart" and ignores "speed", "ignoretimescale" and every
/// other key it does not read, so timing always comes from "time" and scaled deltaTime.
/// </summary>
public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeInBack,
        easeInOutBack,
        easeInOutSine,
        easeOutQuint,
    }

    public enum LoopType
    {
        none,
        loop,
    }

    private string m_type;
    private string m_method;
    private Dictionary<string, object> m_args;
    private float m_time;
    private float m_delay;
    private float m_runningTime;
    private bool m_isStarted;
    private bool m_isLocal;
    private EaseType m_easeType;
    private LoopType m_loopType;

    private Vector3 m_from;
    private Vector3 m_to;
    private object m_valueFrom;
    private object m_valueTo;

    /// <summary>
    /// With an odd number of arguments, the last one is dropped silently here; iTween instead logs
    /// an error and returns null.
    /// </summary>
    public static Hashtable Hash(params object[] aArgs)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < aArgs.Length; i += 2)
        {
            table[aArgs[i]] = aArgs[i + 1];
        }
        return table;
    }

    public static void MoveTo(GameObject aTarget, Hashtable aArgs) { _launch(aTarget, aArgs, "move", "to"); }
    public static void MoveAdd(GameObject aTarget, Hashtable aArgs) { _launch(aTarget, aArgs, "move", "add"); }
    public static void RotateTo(GameObject aTarget, Hashtable aArgs) { _launch(aTarget, aArgs, "rotate", "to"); }
    public static void RotateAdd(GameObject aTarget, Hashtable aArgs) { _launch(aTarget, aArgs, "rotate", "add"); }
    public static void ScaleTo(GameObject aTarget, Hashtable aArgs) { _launch(aTarget, aArgs, "scale", "to"); }
    public static void ScaleAdd(GameObject aTarget, Hashtable aArgs) { _launch(aTarget, aArgs, "scale", "add"); }
    public static void ShakePosition(GameObject aTarget, Hashtable aArgs) { _launch(aTarget, aArgs, "shake", "position"); }
    public static void ValueTo(GameObject aTarget, Hashtable aArgs) { _launch(aTarget, aArgs, "value", "to"); }

    /// <summary>
    /// Moves the target a step toward "position" each time it is called (once a frame): the step
    /// covers deltaTime / "time" of the remaining distance.
    /// </summary>
    public static void MoveUpdate(GameObject aTarget, Hashtable aArgs)
    {
        Dictionary<string, object> args = _clean(aArgs);
        bool isLocal = _bool(args, "islocal", false);
        Vector3 current = isLocal ? aTarget.transform.localPosition : aTarget.transform.position;
        Vector3 target = _vectorArg(args, "position", current);
        float t = Mathf.Clamp01(Time.deltaTime / Mathf.Max(_float(args, "time", 1f), 0.0001f));
        Vector3 next = current + (target - current) * t;
        if (isLocal)
        {
            aTarget.transform.localPosition = next;
        }
        else
        {
            aTarget.transform.position = next;
        }
    }

    public static void Stop(GameObject aTarget)
    {
        foreach (iTween tween in aTarget.GetComponents<iTween>())
        {
            tween._dispose();
        }
    }

    public static void Stop(GameObject aTarget, string aType)
    {
        foreach (iTween tween in aTarget.GetComponents<iTween>())
        {
            if (string.Equals(tween.m_type, aType, StringComparison.OrdinalIgnoreCase)
                || string.Equals(tween.m_type + tween.m_method, aType, StringComparison.OrdinalIgnoreCase))
            {
                tween._dispose();
            }
        }
    }

    private static void _launch(GameObject aTarget, Hashtable aArgs, string aType, string aMethod)
    {
        iTween tween = aTarget.AddComponent<iTween>();
        tween.m_type = aType;
        tween.m_method = aMethod;
        tween.m_args = _clean(aArgs);
        tween.m_time = _float(tween.m_args, "time", 1f);
        tween.m_delay = _float(tween.m_args, "delay", 0f);
        tween.m_isLocal = _bool(tween.m_args, "islocal", false);
        // The default is linear here, but iTween's default ease is easeOutExpo. Only the five
        // names in EaseType parse, so any other ease name, given as a string, also falls back to
        // linear.
        tween.m_easeType = _enum(tween.m_args, "easetype", EaseType.linear);
        // LoopType has no pingPong here, unlike iTween, so "pingPong" fails to parse and the tween
        // runs once.
        tween.m_loopType = _enum(tween.m_args, "looptype", LoopType.none);
    }

    private void Update()
    {
        if (m_args == null)
        {
            return;
        }
        if (!m_isStarted)
        {
            m_delay -= Time.deltaTime;
            if (m_delay > 0f)
            {
                return;
            }
            _start();
        }
        m_runningTime += Time.deltaTime;
        float percent = m_time <= 0f ? 1f : Mathf.Clamp01(m_runningTime / m_time);
        if (percent < 1f)
        {
            _apply(percent);
            return;
        }
        _apply(1f);
        if (m_loopType == LoopType.loop)
        {
            m_runningTime = 0f;
            return;
        }
        _complete();
    }

    private void _start()
    {
        m_isStarted = true;
        // A tween of the same kind that started earlier on this object gives way to this one.
        foreach (iTween other in GetComponents<iTween>())
        {
            if (other != this && other.m_isStarted && other.m_type == m_type && other.m_args != null)
            {
                other._dispose();
            }
        }
        Transform t = transform;
        switch (m_type)
        {
            case "move":
                m_from = m_isLocal ? t.localPosition : t.position;
                m_to = m_method == "add" ? m_from + _axes(Vector3.zero) : _vectorArg(m_args, "position", _replaceAxes(m_from));
                break;
            case "rotate":
                m_from = m_isLocal ? t.localEulerAngles : t.eulerAngles;
                if (m_method == "add")
                {
                    m_to = m_from + _axes(Vector3.zero);
                }
                else
                {
                    Vector3 to = _vectorArg(m_args, "rotation", _replaceAxes(m_from));
                    m_to = new Vector3(_nearAngle(m_from.x, to.x), _nearAngle(m_from.y, to.y), _nearAngle(m_from.z, to.z));
                }
                break;
            case "scale":
                m_from = t.localScale;
                m_to = m_method == "add" ? m_from + _axes(Vector3.zero) : _vectorArg(m_args, "scale", _replaceAxes(m_from));
                break;
            case "shake":
                m_from = m_isLocal ? t.localPosition : t.position;
                m_to = _vectorArg(m_args, "amount", _axes(Vector3.zero));
                break;
            case "value":
                m_valueFrom = m_args["from"];
                m_valueTo = m_args["to"];
                break;
        }
    }

    private void _apply(float aPercent)
    {
        float e = _ease(m_easeType, aPercent);
        Transform t = transform;
        switch (m_type)
        {
            case "move":
                _setPosition(m_from + (m_to - m_from) * e);
                break;
            case "rotate":
                if (m_isLocal)
                {
                    t.localEulerAngles = m_from + (m_to - m_from) * e;
                }
                else
                {
                    t.eulerAngles = m_from + (m_to - m_from) * e;
                }
                break;
            case "scale":
                t.localScale = m_from + (m_to - m_from) * e;
                break;
            case "shake":
                if (aPercent >= 1f)
                {
                    _setPosition(m_from);
                }
                else
                {
                    // The shake dies down as the tween runs.
                    float fade = 1f - aPercent;
                    _setPosition(m_from + new Vector3(
                        UnityEngine.Random.Range(-m_to.x, m_to.x) * fade,
                        UnityEngine.Random.Range(-m_to.y, m_to.y) * fade,
                        UnityEngine.Random.Range(-m_to.z, m_to.z) * fade));
                }
                break;
            case "value":
                _send("onupdate", _lerpValue(m_valueFrom, m_valueTo, e));
                break;
        }
    }

    private void _complete()
    {
        _send("oncomplete", m_args.ContainsKey("oncompleteparams") ? m_args["oncompleteparams"] : null);
        _dispose();
    }

    private void _dispose()
    {
        m_args = null;
        enabled = false;
        Destroy(this);
    }

    private void _send(string aKey, object aValue)
    {
        if (!m_args.ContainsKey(aKey) || !(m_args[aKey] is string))
        {
            return;
        }
        GameObject target = m_args.ContainsKey(aKey + "target") ? m_args[aKey + "target"] as GameObject : gameObject;
        if (target != null)
        {
            target.SendMessage((string)m_args[aKey], aValue, SendMessageOptions.DontRequireReceiver);
        }
    }

    private void _setPosition(Vector3 aPosition)
    {
        if (m_isLocal)
        {
            transform.localPosition = aPosition;
        }
        else
        {
            transform.position = aPosition;
        }
    }

    // The start vector with each of "x", "y", "z" that is given put in its place.
    private Vector3 _replaceAxes(Vector3 aFrom)
    {
        return new Vector3(_float(m_args, "x", aFrom.x), _float(m_args, "y", aFrom.y), _float(m_args, "z", aFrom.z));
    }

    private Vector3 _axes(Vector3 aDefault)
    {
        return new Vector3(_float(m_args, "x", aDefault.x), _float(m_args, "y", aDefault.y), _float(m_args, "z", aDefault.z));
    }

    // The target angle moved by whole turns to lie within half a turn of the start angle.
    private static float _nearAngle(float aFrom, float aTo)
    {
        float delta = (aTo - aFrom) % 360f;
        if (delta > 180f) delta -= 360f;
        if (delta < -180f) delta += 360f;
        return aFrom + delta;
    }

    private static object _lerpValue(object aFrom, object aTo, float e)
    {
        if (aFrom is Color && aTo is Color)
        {
            Color a = (Color)aFrom;
            Color b = (Color)aTo;
            return new Color(a.r + (b.r - a.r) * e, a.g + (b.g - a.g) * e, a.b + (b.b - a.b) * e, a.a + (b.a - a.a) * e);
        }
        if (aFrom is Vector3 && aTo is Vector3)
        {
            return (Vector3)aFrom + ((Vector3)aTo - (Vector3)aFrom) * e;
        }
        if (aFrom is Vector2 && aTo is Vector2)
        {
            return (Vector2)aFrom + ((Vector2)aTo - (Vector2)aFrom) * e;
        }
        // Anything other than Color, Vector3 or Vector2 goes through Convert.ToSingle. A Rect,
        // which iTween's ValueTo accepts, throws an InvalidCastException here.
        float from = Convert.ToSingle(aFrom);
        return from + (Convert.ToSingle(aTo) - from) * e;
    }

    private static float _ease(EaseType aType, float t)
    {
        switch (aType)
        {
            case EaseType.easeInBack:
            {
                const float s = 1.70158f;
                return t * t * ((s + 1f) * t - s);
            }
            case EaseType.easeInOutBack:
            {
                const float s = 1.70158f * 1.525f;
                t *= 2f;
                if (t < 1f)
                {
                    return 0.5f * (t * t * ((s + 1f) * t - s));
                }
                t -= 2f;
                return 0.5f * (t * t * ((s + 1f) * t + s) + 2f);
            }
            case EaseType.easeInOutSine:
                return -0.5f * ((float)Math.Cos(Math.PI * t) - 1f);
            case EaseType.easeOutQuint:
                t -= 1f;
                return t * t * t * t * t + 1f;
            default:
                return t;
        }
    }

    private static Dictionary<string, object> _clean(Hashtable aArgs)
    {
        Dictionary<string, object> args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (DictionaryEntry entry in aArgs)
        {
            args[entry.Key.ToString()] = entry.Value;
        }
        return args;
    }

    private static float _float(Dictionary<string, object> aArgs, string aKey, float aDefault)
    {
        object value;
        return aArgs.TryGetValue(aKey, out value) ? Convert.ToSingle(value) : aDefault;
    }

    private static bool _bool(Dictionary<string, object> aArgs, string aKey, bool aDefault)
    {
        object value;
        return aArgs.TryGetValue(aKey, out value) ? Convert.ToBoolean(value) : aDefault;
    }

    private static T _enum<T>(Dictionary<string, object> aArgs, string aKey, T aDefault) where T : struct
    {
        object value;
        if (!aArgs.TryGetValue(aKey, out value))
        {
            return aDefault;
        }
        if (value is T)
        {
            return (T)value;
        }
        T parsed;
        return Enum.TryParse(value.ToString(), true, out parsed) ? parsed : aDefault;
    }

    private static Vector3 _vectorArg(Dictionary<string, object> aArgs, string aKey, Vector3 aDefault)
    {
        object value;
        if (!aArgs.TryGetValue(aKey, out value))
        {
            return aDefault;
        }
        if (value is Transform)
        {
            return ((Transform)value).position;
        }
        return (Vector3)value;
    }
}
