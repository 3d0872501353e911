// Stand-in for NGUI's TweenPosition: tweens its object's local position from `from` to `to`
// (see UITweener.cs).
using UnityEngine;

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    public Vector3 value
    {
        get { return transform.localPosition; }
        set { transform.localPosition = value; }
    }

    protected override void OnUpdate(float aFactor, bool aIsFinished)
    {
        value = from + (to - from) * aFactor;
    }
}
