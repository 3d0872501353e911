// Stand-ins for the HSP platform SDK's settings: the launching zone (HSPLaunchingZoneType,
// HSPConfiguration), the service's server addresses (HSPServiceProperties) and the Unity plug-in's
// settings (NE.Hsp.HSPUnityPlugin). No game is registered with a platform here: the game number,
// id and version are empty and no server address is known.
public enum HSPLaunchingZoneType
{
    REAL_TOAST,
}

public static class HSPConfiguration
{
    public static HSPLaunchingZoneType LaunchingZone
    {
        get { return NE.Hsp.HSPUnityPlugin.ServiceZone; }
    }
}

public class HSPServiceProperties
{
    public enum HSPServerName
    {
        HSP_SERVERNAME_LOGIN,
    }

    public string GetServerAddress(HSPServerName aServerName)
    {
        return string.Empty;
    }
}

namespace NE.Hsp
{
    public static class HSPUnityPlugin
    {
        public static int GameNo = 0;
        public static string GameId = string.Empty;
        public static string GameVersion = string.Empty;
        public static HSPLaunchingZoneType ServiceZone = HSPLaunchingZoneType.REAL_TOAST;
    }
}
