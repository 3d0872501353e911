// Stand-in for the HSP platform SDK's Unity controller (HSPUnityPluginController): the object that
// brings the platform's answers back to the game. Here it is made on first use (kept across scene
// loads) and runs, in its Update, the callbacks that the other HSP stand-ins posted, so an answer
// always arrives on a later frame than its request, as from a real service. Answers still waiting
// when the controller is destroyed are dropped with it.
using System;
using System.Collections.Generic;
using UnityEngine;

public class HSPUnityPluginController : MonoBehaviour
{
    private static HSPUnityPluginController s_instance;

    private readonly Queue<Action> m_pending = new Queue<Action>();

    public HSPLaunchingZoneType serviceZone;

    public static HSPUnityPluginController Instance
    {
        get
        {
            if (s_instance == null)
            {
                GameObject go = new GameObject("HSPUnityPluginController");
                DontDestroyOnLoad(go);
                s_instance = go.AddComponent<HSPUnityPluginController>();
            }
            return s_instance;
        }
    }

    internal static void Post(Action aCallback)
    {
        Instance.m_pending.Enqueue(aCallback);
    }

    private void Update()
    {
        int count = m_pending.Count;
        for (int i = 0; i < count; ++i)
        {
            m_pending.Dequeue()();
        }
    }
}
