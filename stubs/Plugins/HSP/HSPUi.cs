// Stand-ins for the HSP platform SDK's UI launcher (HSPUiFactory, HSPUiUri, HSPUiLauncher): the
// platform's overlay screens (web pages) do not exist here, so launching one only logs what would
// have been shown.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class HSPUiUri
{
    private readonly string m_name;
    private readonly Dictionary<string, string> m_parameters = new Dictionary<string, string>();

    public HSPUiUri(string aName)
    {
        m_name = aName;
    }

    public void SetParameter(string aKey, string aValue)
    {
        m_parameters[aKey] = aValue;
    }

    public override string ToString()
    {
        return m_name + "?" + string.Join("&", m_parameters.Select(x => x.Key + "=" + x.Value));
    }
}

public static class HSPUiFactory
{
    public static HSPUiUri GetUiUri(string aName)
    {
        return new HSPUiUri(aName);
    }
}

public class HSPUiLauncher
{
    private static readonly HSPUiLauncher s_instance = new HSPUiLauncher();

    public static HSPUiLauncher GetInstance()
    {
        return s_instance;
    }

    public void Launch(HSPUiUri aUri)
    {
        Debug.Log("HSPUiLauncher.Launch: no platform screen on this machine: " + aUri);
    }
}
