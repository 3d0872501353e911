// Stand-in for NGUI's UIToggle: a check box that keeps its value and runs its onChange delegates
// when the value changes. Toggles sharing a non-zero group are exclusive: turning one on turns the
// others of the group off.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    public static List<UIToggle> list = new List<UIToggle>();

    public int group = 0;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] private bool mIsActive = true;

    public bool value
    {
        get { return mIsActive; }
        set
        {
            if (mIsActive == value)
            {
                return;
            }
            if (value && group != 0)
            {
                foreach (UIToggle other in list.ToArray())
                {
                    if (other != this && other.group == group)
                    {
                        other.value = false;
                    }
                }
            }
            mIsActive = value;
            EventDelegate.Execute(onChange);
        }
    }

    public static UIToggle GetActiveToggle(int aGroup)
    {
        foreach (UIToggle toggle in list)
        {
            if (toggle.group == aGroup && toggle.mIsActive)
            {
                return toggle;
            }
        }
        return null;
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
