// Stand-in for NGUI's UIAnchor (keeps its object at a side of the screen seen by a camera): there
// is no screen here, so it keeps its camera and side and moves nothing.
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
    public enum Side
    {
        BottomLeft,
        Left,
        TopLeft,
        Top,
        TopRight,
        Right,
        BottomRight,
        Bottom,
        Center,
    }

    public Camera uiCamera;
    public Side side = Side.Center;
}
