// Stand-in for NGUI's UIRoot: the top of a UI tree, laid out for a virtual screen of manualWidth
// by manualHeight (by default the game's portrait design size, 640 by 960) and scaled to fit the
// screen whole; activeHeight is the virtual height the screen then shows (taller than
// manualHeight on a screen narrower than the design). Every enabled root is in UIRoot.list.
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public static List<UIRoot> list = new List<UIRoot>();

    public int manualWidth = 640;
    public int manualHeight = 960;

    public int activeHeight
    {
        get
        {
            if (Screen.width <= 0 || Screen.height <= 0)
            {
                return manualHeight;
            }
            float scale = Mathf.Min((float)Screen.width / manualWidth, (float)Screen.height / manualHeight);
            return Mathf.RoundToInt(Screen.height / scale);
        }
    }

    private void OnEnable()
    {
        list.Add(this);
    }

    private void OnDisable()
    {
        list.Remove(this);
    }
}
