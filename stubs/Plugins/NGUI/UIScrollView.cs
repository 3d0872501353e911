// Stand-in for NGUI's UIScrollView: a view (its object's UIPanel clipping region) over content
// (the widgets under it). Nothing is dragged here; the content's extent is measured from the
// widgets' positions, sizes and pivots (scale and rotation left out), so shouldMoveVertically
// tells whether the content is taller than the view, and ResetPosition scrolls the view (moving
// the object and the panel's clipOffset against each other) so that the contentPivot side of the
// content meets the same side of the view.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    public UIProgressBar verticalScrollBar;

    public UIPanel panel
    {
        get { return GetComponent<UIPanel>(); }
    }

    public bool shouldMoveVertically
    {
        get
        {
            UIPanel p = panel;
            Rect content;
            return p != null && _calculateContentBounds(out content) && content.height > p.baseClipRegion.w;
        }
    }

    public void ResetPosition()
    {
        UIPanel p = panel;
        Rect content;
        if (p == null || !_calculateContentBounds(out content))
        {
            return;
        }
        Vector4 clip = p.baseClipRegion;
        Vector2 offset = p.clipOffset;
        Rect view = new Rect(clip.x + offset.x - clip.z * 0.5f, clip.y + offset.y - clip.w * 0.5f, clip.z, clip.w);
        Vector2 relative = _relativePivot(contentPivot);
        Vector2 delta = new Vector2(
            (content.xMin + (content.width - view.width) * relative.x) - view.xMin,
            (content.yMin + (content.height - view.height) * relative.y) - view.yMin);
        p.clipOffset = offset + delta;
        transform.localPosition = transform.localPosition - new Vector3(delta.x, delta.y, 0f);
    }

    private static Vector2 _relativePivot(UIWidget.Pivot aPivot)
    {
        switch (aPivot)
        {
            case UIWidget.Pivot.TopLeft: return new Vector2(0f, 1f);
            case UIWidget.Pivot.Top: return new Vector2(0.5f, 1f);
            case UIWidget.Pivot.TopRight: return new Vector2(1f, 1f);
            case UIWidget.Pivot.Left: return new Vector2(0f, 0.5f);
            case UIWidget.Pivot.Right: return new Vector2(1f, 0.5f);
            case UIWidget.Pivot.BottomLeft: return new Vector2(0f, 0f);
            case UIWidget.Pivot.Bottom: return new Vector2(0.5f, 0f);
            case UIWidget.Pivot.BottomRight: return new Vector2(1f, 0f);
            default: return new Vector2(0.5f, 0.5f);
        }
    }

    // The rectangle, in this object's space, covering the active widgets under it.
    private bool _calculateContentBounds(out Rect aBounds)
    {
        aBounds = new Rect();
        bool isFound = false;
        float xMin = 0f, yMin = 0f, xMax = 0f, yMax = 0f;
        foreach (UIWidget widget in GetComponentsInChildren<UIWidget>())
        {
            if (widget.transform == transform)
            {
                continue;
            }
            Vector3 position = Vector3.zero;
            for (Transform t = widget.transform; t != null && t != transform; t = t.parent)
            {
                position += t.localPosition;
            }
            Vector2 relative = _relativePivot(widget.pivot);
            float left = position.x - widget.width * relative.x;
            float bottom = position.y - widget.height * relative.y;
            if (!isFound)
            {
                xMin = left; yMin = bottom; xMax = left + widget.width; yMax = bottom + widget.height;
                isFound = true;
                continue;
            }
            xMin = Mathf.Min(xMin, left);
            yMin = Mathf.Min(yMin, bottom);
            xMax = Mathf.Max(xMax, left + widget.width);
            yMax = Mathf.Max(yMax, bottom + widget.height);
        }
        if (isFound)
        {
            aBounds = new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
        }
        return isFound;
    }
}
