using UnityEngine;

/// <summary>
/// アセットバンドル情報の取得
/// </summary>
/// <remarks>
/// There is no asset server to ask: the bundle info is the game's own Resources folder, so a
/// request hands it to LcAssetBundleLoader at once.
/// </remarks>
public class AcAssetBundleInfoLoader : Singleton<AcAssetBundleInfoLoader>
{
    private bool m_isReady = false;

    /// <summary>
    /// 情報の要求
    /// </summary>
    public void RequestInfo()
    {
        LcAssetBundleLoader.Instance.Init();
        m_isReady = true;
    }

    public bool IsReady()
    {
        return m_isReady;
    }
}
