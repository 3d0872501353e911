// Stand-in for NGUI's TweenRotation: tweens its object's local rotation from the Euler angles
// `from` to `to` (see UITweener.cs).
using UnityEngine;

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    public Quaternion value
    {
        get { return transform.localRotation; }
        set { transform.localRotation = value; }
    }

    protected override void OnUpdate(float aFactor, bool aIsFinished)
    {
        value = Quaternion.Euler(from + (to - from) * aFactor);
    }
}
