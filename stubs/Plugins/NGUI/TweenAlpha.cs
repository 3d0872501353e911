// Stand-in for NGUI's TweenAlpha: tweens from `from` to `to` the alpha of the widget or panel on
// its object, or, with none there, an alpha of its own (see UITweener.cs).
using UnityEngine;

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    private float mAlpha = 1f;

    public float value
    {
        get
        {
            UIRect rect = GetComponent<UIRect>();
            return rect != null ? rect.alpha : mAlpha;
        }
        set
        {
            UIRect rect = GetComponent<UIRect>();
            if (rect != null)
            {
                rect.alpha = value;
            }
            mAlpha = value;
        }
    }

    public float alpha
    {
        get { return value; }
        set { this.value = value; }
    }

    protected override void OnUpdate(float aFactor, bool aIsFinished)
    {
        value = from + (to - from) * aFactor;
    }
}
