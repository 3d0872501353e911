// Stand-in for the WebViewObject plug-in (a native web view drawn over the game). There is no
// native view here: loading a page only logs its address; no page runs, so no script is
// evaluated, nothing is shown and the page never calls back.
using System;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
    public void Init(Action<string> aCallback)
    {
    }

    public void LoadURL(string aUrl)
    {
        Debug.Log("WebViewObject.LoadURL: no web view on this machine: " + aUrl);
    }

    public void EvaluateJS(string aScript)
    {
    }

    public void SetVisibility(bool aIsVisible)
    {
    }

    public void SetMargins(int aLeft, int aTop, int aRight, int aBottom)
    {
    }
}
