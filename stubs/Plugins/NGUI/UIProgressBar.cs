// Stand-ins for NGUI's UIProgressBar and the kinds built on it, UISlider and UIScrollBar: a value
// from 0 to 1 and an alpha that is passed on to the bar's foreground widget (nothing is drawn).
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public UIWidget foregroundWidget;

    [SerializeField] private float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set { mValue = Mathf.Clamp01(value); }
    }

    public float alpha
    {
        get { return foregroundWidget != null ? foregroundWidget.alpha : 1f; }
        set
        {
            if (foregroundWidget != null)
            {
                foregroundWidget.alpha = value;
            }
        }
    }
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UISlider
{
}
