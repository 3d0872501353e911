// Stand-in for the HSP platform SDK's HSPUtil: the device's country and language (taken from this
// machine's culture settings) and the platform's terms prompt. The terms prompt is a screen of the
// platform that does not exist here: it is never answered, so nothing passes it.
using System.Globalization;
using UnityEngine;

public static class HSPUtil
{
    public enum HSPJogaResult
    {
        HSP_JOGA_AGREE,
        HSP_JOGA_ALREADY_AGREED,
        HSP_JOGA_CANCELED,
    }

    public interface HSPAlertViewWithToastTermsCB
    {
        void onCheckResult(bool resultStatus);
    }

    public static string GetCountryCode()
    {
        return RegionInfo.CurrentRegion.TwoLetterISORegionName;
    }

    public static string GetSystemLanguageCode()
    {
        return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
    }

    public static void AlertViewWithToastTerms(HSPAlertViewWithToastTermsCB aCallback)
    {
        Debug.Log("HSPUtil.AlertViewWithToastTerms: no terms screen on this machine; the prompt stays unanswered");
    }
}
