// Stand-in for NGUI's NGUITools helpers that the game calls.
using UnityEngine;

public static class NGUITools
{
    /// <summary>
    /// The first T on aGo or on one of its parents, nearest first; null if none.
    /// </summary>
    public static T FindInParents<T>(GameObject aGo) where T : Component
    {
        if (aGo == null)
        {
            return null;
        }
        for (Transform t = aGo.transform; t != null; t = t.parent)
        {
            T component = t.GetComponent<T>();
            if (component != null)
            {
                return component;
            }
        }
        return null;
    }
}
