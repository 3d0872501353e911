using System.IO;
using UnityEngine;

/// <summary>
/// 端末チェック (脱獄、root化)
/// </summary>
/// <remarks>
/// A device counts as jailbroken or rooted when any file or folder that a jailbreak or a root
/// manager leaves is present: the Cydia app and MobileSubstrate of a jailbroken iOS device, or
/// an su binary or superuser app in the places a rooted Android device keeps them. A normal
/// machine has none of them. The check runs on every call.
/// </remarks>
public class AcDeviceCheck : Singleton<AcDeviceCheck>
{
    private static readonly string[] JAILBREAK_PATH_LIST = new string[]
    {
        // iOS
        "/Applications/Cydia.app",
        "/Library/MobileSubstrate/MobileSubstrate.dylib",
        "/private/var/lib/apt",
        "/private/var/lib/cydia",
        "/private/var/stash",
        // Android
        "/system/app/Superuser.apk",
        "/system/bin/su",
        "/system/xbin/su",
        "/system/sd/xbin/su",
        "/system/bin/failsafe/su",
        "/sbin/su",
        "/su/bin/su",
        "/data/local/su",
        "/data/local/bin/su",
        "/data/local/xbin/su",
        "/data/adb/magisk",
    };

    /// <summary>
    /// 脱獄、root化されているか
    /// </summary>
    public bool IsJailBreak()
    {
        foreach (string path in JAILBREAK_PATH_LIST)
        {
            if (File.Exists(path) || Directory.Exists(path))
            {
                LcLogger.Warning("jailbreak path found : " + path);
                return true;
            }
        }
        return false;
    }
}
