// Stand-ins for NGUI's UIProgressBar and the kinds built on it, UISlider and UIScrollBar: a value
// from 0 to 1 that runs the onChange delegates when it changes, and an alpha that is passed on to
// the bar's foreground widget (nothing is drawn).
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public UIWidget foregroundWidget;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] private float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float newValue = Mathf.Clamp01(value);
            if (mValue != newValue)
            {
                mValue = newValue;
                EventDelegate.Execute(onChange);
            }
        }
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
