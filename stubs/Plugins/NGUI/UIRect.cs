// Stand-in for NGUI's UIRect: the base of widgets and panels, with an alpha and the widget's
// anchor points (only kept: nothing is laid out on a screen here).
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public class AnchorPoint
    {
        public Transform target;
        public float relative;
        public int absolute;
    }

    public AnchorPoint topAnchor = new AnchorPoint();

    public abstract float alpha { get; set; }
}
