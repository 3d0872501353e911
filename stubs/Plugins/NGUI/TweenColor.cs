// Stand-in for NGUI's TweenColor: tweens from `from` to `to` the colour of the widget on its
// object, or, with none there, a colour of its own (see UITweener.cs).
using UnityEngine;

public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    private Color mColor = Color.white;

    public Color value
    {
        get
        {
            UIWidget widget = GetComponent<UIWidget>();
            return widget != null ? widget.color : mColor;
        }
        set
        {
            UIWidget widget = GetComponent<UIWidget>();
            if (widget != null)
            {
                widget.color = value;
            }
            mColor = value;
        }
    }

    protected override void OnUpdate(float aFactor, bool aIsFinished)
    {
        value = new Color(
            from.r + (to.r - from.r) * aFactor,
            from.g + (to.g - from.g) * aFactor,
            from.b + (to.b - from.b) * aFactor,
            from.a + (to.a - from.a) * aFactor);
    }
}
