/*
 * Tracks loading of every master data component attached to the same GameObject, collected once in
 * Awake. Callers can check overall readiness, show progress as the ready count out of the total,
 * and restart loading. ReloadAsync restarts every component, while RestartReloadAsync skips any
 * component that does not report ready. Awake must run before any other method, since they all
 * read the list it builds.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AcMasterDataIsReadyCommon : SingletonDontDestroyGameObject<AcMasterDataIsReadyCommon>
{
    private List<LiMasterDataCommon> m_masterDataComponents;

    public bool IsReady()
    {
        if (m_masterDataComponents.Any(x => !x.IsReady()))
        {
            return false;
        }
        return true;
    }

    public void ReloadAsync()
    {
        foreach (var comp in m_masterDataComponents)
        {
            comp.RestartReloadAsync();
        }
    }

    public void RestartReloadAsync()
    {
        foreach (var comp in m_masterDataComponents)
        {
            if (comp.IsReady())
            {
                comp.RestartReloadAsync();
            }
        }
    }

    public int GetMasterDataCount()
    {
        return m_masterDataComponents.Count;
    }

    public int GetReadyMasterDataCount()
    {
        return m_masterDataComponents.Where(x => x.IsReady()).Count();
    }

    protected override void Awake()
    {
        base.Awake();

        m_masterDataComponents = gameObject.GetComponents<Component>().OfType<LiMasterDataCommon>().ToList();
    }
}
