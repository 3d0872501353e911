// Stand-in for NGUI's UITweener, the base of the Tween* components: a tween runs its factor from 0
// to 1 (forward) or from 1 to 0 (reverse) over `duration` seconds, after `delay`, as frames advance
// (in Update, on UnityEngine.Time; ignoreTimeScale takes the unscaled time), and each frame sets
// its value between `from` and `to` by that factor (linearly: animationCurve is kept, not
// evaluated). Style Once ends at the end: the tween disables itself, then runs onFinished and
// sends callWhenFinished to eventReceiver; Loop starts over and PingPong turns back.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style
    {
        Once,
        Loop,
        PingPong,
    }

    public Style style = Style.Once;
    public AnimationCurve animationCurve;
    public bool ignoreTimeScale = true;
    public float delay = 0f;
    public float duration = 1f;
    public bool steeperCurves = false;
    public int tweenGroup = 0;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    public GameObject eventReceiver;
    public string callWhenFinished;

    private bool mStarted = false;
    private float mDelayLeft = 0f;
    private float mDirection = 1f;
    private float mFactor = 0f;

    public float tweenFactor
    {
        get { return mFactor; }
        set { mFactor = Mathf.Clamp01(value); }
    }

    public void Play()
    {
        Play(true);
    }

    public void Play(bool aForward)
    {
        mDirection = aForward ? 1f : -1f;
        enabled = true;
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void PlayReverse()
    {
        Play(false);
    }

    /// <summary>
    /// Back to the start of the direction it plays in (factor 0 forward, 1 reverse), with the
    /// delay to wait again.
    /// </summary>
    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mDirection < 0f ? 1f : 0f;
        Sample(mFactor, false);
    }

    public void Sample(float aFactor, bool aIsFinished)
    {
        OnUpdate(Mathf.Clamp01(aFactor), aIsFinished);
    }

    public void SetOnFinished(EventDelegate aDelegate)
    {
        EventDelegate.Set(onFinished, aDelegate);
    }

    protected abstract void OnUpdate(float aFactor, bool aIsFinished);

    private void Update()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (!mStarted)
        {
            mStarted = true;
            mDelayLeft = delay;
        }
        if (mDelayLeft > 0f)
        {
            mDelayLeft -= delta;
            return;
        }

        mFactor += duration > 0f ? mDirection * delta / duration : mDirection;
        if (style == Style.Loop)
        {
            if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
            if (mFactor < 0f) mFactor -= Mathf.Floor(mFactor);
        }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f) { mFactor = 2f - mFactor; mDirection = -mDirection; }
            if (mFactor < 0f) { mFactor = -mFactor; mDirection = -mDirection; }
            mFactor = Mathf.Clamp01(mFactor);
        }

        if (style == Style.Once && (mFactor >= 1f && mDirection > 0f || mFactor <= 0f && mDirection < 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            EventDelegate.Execute(onFinished);
            if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
            {
                eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
            }
            return;
        }
        Sample(mFactor, false);
    }
}
