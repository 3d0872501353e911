using UnityEngine;

/// <summary>
/// マッチングヒーローのSE制御
/// </summary>
public class AcMatchingHeroSoundController
{
    /// <summary>
    /// 入室SE再生
    /// </summary>
    public static void PlayJoinSE()
    {
        // Static entry point that forwards to the singleton instance, so it needs an
        // AcMatchingHeroManager in the scene.
        AcMatchingHeroManager.Instance.PlayJoinSE();
    }

    /// <summary>
    /// 退出SE再生
    /// </summary>
    public static void PlayLeaveSE()
    {
        AcMatchingHeroManager.Instance.PlayLeaveSE();
    }

}
