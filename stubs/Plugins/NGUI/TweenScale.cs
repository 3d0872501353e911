// Stand-in for NGUI's TweenScale: tweens its object's local scale from `from` to `to` (see
// UITweener.cs). updateTable is kept; there is no table to lay out again here.
using UnityEngine;

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
    public bool updateTable = false;

    public Vector3 value
    {
        get { return transform.localScale; }
        set { transform.localScale = value; }
    }

    protected override void OnUpdate(float aFactor, bool aIsFinished)
    {
        value = from + (to - from) * aFactor;
    }
}
