// Stand-in for the gesture-input plug-in's events (Gesture.on*E with SwipeInfo and DragInfo).
// The host has no touch screen, so no gesture is ever recognised and the events never fire; the
// game's subscriptions are kept as they are.
using UnityEngine;

public class SwipeInfo
{
    public Vector2 startPoint;
    public Vector2 endPoint;
    public Vector2 direction;
}

public class DragInfo
{
}

public static class Gesture
{
    public delegate void SwipeHandler(SwipeInfo aInfo);
    public delegate void DragHandler(DragInfo aInfo);
    public delegate void TapHandler(Vector2 aPosition);

#pragma warning disable 67
    public static event SwipeHandler onSwipeStartE;
    public static event SwipeHandler onSwipeEndE;
    public static event SwipeHandler onSwipingE;
    public static event DragHandler onDraggingE;
    public static event TapHandler onShortTapE;
#pragma warning restore 67
}
