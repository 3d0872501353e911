// Stand-in for NGUI's UIPanel: the alpha and depth of what it holds and its clipping region (a
// centre and size, x/y/z/w, moved by clipOffset, with its soft edges), kept as values (nothing is
// drawn or clipped).
using UnityEngine;

public class UIPanel : UIRect
{
    [SerializeField] private float mAlpha = 1f;
    [SerializeField] private int mDepth = 0;
    [SerializeField] private Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    [SerializeField] private Vector2 mClipOffset = Vector2.zero;
    [SerializeField] private Vector2 mClipSoftness = new Vector2(4f, 4f);

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    public Vector2 clipSoftness
    {
        get { return mClipSoftness; }
        set { mClipSoftness = value; }
    }

    /// <summary>
    /// The clipping region where it is now: the base region moved by the clip offset.
    /// </summary>
    public Vector4 clipRange
    {
        get { return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w); }
    }
}
