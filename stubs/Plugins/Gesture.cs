// Stand-in for the gesture-input plug-in's events (Gesture.on*E with SwipeInfo and DragInfo),
// recognised from the mouse (button 0) as UnityEngine.Input gives it, i.e. as the host feeds it.
// A press that moves more than SWIPE_START_DISTANCE pixels is a swipe: onSwipeStartE when it
// starts, then each frame it moves onSwipingE (from the last frame's point to this one) and
// onDraggingE, and on release onSwipeEndE (from the press to the release; direction is their
// difference, in pixels). A press released without moving that far within SHORT_TAP_TIME seconds
// is a short tap (onShortTapE with the point). The recogniser runs, on an object of its own, from
// the first subscription on.
using UnityEngine;

public class SwipeInfo
{
    public Vector2 startPoint;
    public Vector2 endPoint;
    public Vector2 direction;

    public SwipeInfo(Vector2 aStartPoint, Vector2 aEndPoint)
    {
        startPoint = aStartPoint;
        endPoint = aEndPoint;
        direction = aEndPoint - aStartPoint;
    }
}

public class DragInfo
{
}

public static class Gesture
{
    public const float SWIPE_START_DISTANCE = 10f;
    public const float SHORT_TAP_TIME = 0.3f;

    public delegate void SwipeHandler(SwipeInfo aInfo);
    public delegate void DragHandler(DragInfo aInfo);
    public delegate void TapHandler(Vector2 aPosition);

    private static SwipeHandler s_onSwipeStart;
    private static SwipeHandler s_onSwipeEnd;
    private static SwipeHandler s_onSwiping;
    private static DragHandler s_onDragging;
    private static TapHandler s_onShortTap;
    private static GestureRecognizer s_recognizer;

    public static event SwipeHandler onSwipeStartE { add { _run(); s_onSwipeStart += value; } remove { s_onSwipeStart -= value; } }
    public static event SwipeHandler onSwipeEndE { add { _run(); s_onSwipeEnd += value; } remove { s_onSwipeEnd -= value; } }
    public static event SwipeHandler onSwipingE { add { _run(); s_onSwiping += value; } remove { s_onSwiping -= value; } }
    public static event DragHandler onDraggingE { add { _run(); s_onDragging += value; } remove { s_onDragging -= value; } }
    public static event TapHandler onShortTapE { add { _run(); s_onShortTap += value; } remove { s_onShortTap -= value; } }

    private static void _run()
    {
        if (s_recognizer == null)
        {
            GameObject go = new GameObject("Gesture");
            Object.DontDestroyOnLoad(go);
            s_recognizer = go.AddComponent<GestureRecognizer>();
        }
    }

    private class GestureRecognizer : MonoBehaviour
    {
        private Vector2 m_start;
        private Vector2 m_last;
        private float m_pressTime;
        private bool m_isSwiping;

        private void Update()
        {
            Vector2 position = Input.mousePosition;
            if (Input.GetMouseButtonDown(0))
            {
                m_start = position;
                m_last = position;
                m_pressTime = 0f;
                m_isSwiping = false;
                return;
            }
            if (Input.GetMouseButton(0))
            {
                m_pressTime += Time.unscaledDeltaTime;
                if (!m_isSwiping && (position - m_start).magnitude > SWIPE_START_DISTANCE)
                {
                    m_isSwiping = true;
                    if (s_onSwipeStart != null) s_onSwipeStart(new SwipeInfo(m_start, position));
                }
                if (m_isSwiping && position != m_last)
                {
                    if (s_onSwiping != null) s_onSwiping(new SwipeInfo(m_last, position));
                    if (s_onDragging != null) s_onDragging(new DragInfo());
                }
                m_last = position;
                return;
            }
            if (Input.GetMouseButtonUp(0))
            {
                if (m_isSwiping)
                {
                    if (s_onSwipeEnd != null) s_onSwipeEnd(new SwipeInfo(m_start, position));
                }
                else if (m_pressTime <= SHORT_TAP_TIME)
                {
                    if (s_onShortTap != null) s_onShortTap(position);
                }
                m_isSwiping = false;
            }
        }
    }
}
