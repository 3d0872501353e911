// Stand-in for NGUI's UIRect: the base of widgets and panels, with an alpha and the widget's top
// anchor's pixel offset (only kept: nothing is laid out on a screen here).
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public class AnchorPoint
    {
        public int absolute;
    }

    public AnchorPoint topAnchor = new AnchorPoint();

    public abstract float alpha { get; set; }
}
