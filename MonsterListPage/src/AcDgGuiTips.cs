/*
 * Shows a tips screen. Open loads a background texture, then shows the root with a random help tip
 * and asks SceneManager to play its open transition; Close runs the alpha tween, and
 * OnCloseTweenEnd hides the root.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Tips.
/// </summary>
public class AcDgGuiTips : Singleton<AcDgGuiTips>
{
    /// <summary>
    /// Tips内容ラベル.
    /// </summary>
    [SerializeField]
    private UILabel m_lbTips = null;

    /// <summary>
    /// キャラクター画像.
    /// </summary>
    [SerializeField]
    private UISprite m_spCharacter = null;

    /// <summary>
    /// 背景.
    /// </summary>
    [SerializeField]
    private UITexture m_texBg = null;

    /// <summary>
    /// ルートオブジェクト.
    /// </summary>
    [SerializeField]
    private GameObject m_goRoot = null;

    /// <summary>
    /// 透過トゥイーン.
    /// </summary>
    [SerializeField]
    private TweenAlpha m_twAlpha = null;

    /// <summary>
    /// 開く.
    /// </summary>
    public static void Open()
    {
        if (!Singleton<AcDgGuiTips>.IsValid) return;

        // The coroutine runs on the singleton instance, since the static method has no
        // MonoBehaviour of its own to start it on.
        Singleton<AcDgGuiTips>.Instance.StartCoroutine(Singleton<AcDgGuiTips>.Instance._open());
    }

    /// <summary>
    /// 閉じる.
    /// </summary>
    public static void Close()
    {
        if (!Singleton<AcDgGuiTips>.IsValid) return;
        Singleton<AcDgGuiTips>.Instance._close();
    }

    /// <summary>
    /// 閉じるトゥイーン終了時.
    /// </summary>
    public void OnCloseTweenEnd()
    {
        m_goRoot.SetActive(false);
    }

    /// <summary>
    /// 起動時処理.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        m_twAlpha.enabled = false;
        m_goRoot.SetActive(false);
    }

    private IEnumerator _open()
    {
        // 背景画像のロード.
        string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) +
            EBgName.BgMonster.ToString();
        
        // The root stays inactive until the background load callback clears this flag, so the tips
        // never appear before their background has loaded.
        bool isLoading = true;
        LcAssetBundleLoader.Instance.Load(path, (obj) =>
            {
                m_texBg.mainTexture = obj as Texture;
                isLoading = false;
            }
        , false);
        
        // リソースがロードされるまで待つ.
        while (isLoading)
        {
            yield return null;
        }
        
        m_goRoot.SetActive(true);

        // If no tip record is returned, the label is set to empty.
        AcMasterDataHelpTipsRecord tipsRecord = AcMasterDataHelpTips.GetRecordRandom();
        if (tipsRecord != null)
        {
            m_lbTips.text = AcGameUtility.ConvertText(tipsRecord.TextKey);
        }
        else
        {
            m_lbTips.text = string.Empty;
        }

        // 遷移終了を知らせる.
        Singleton<SceneManager>.Instance.PlayOpenTransition();
    }

    /// <summary>
    /// 閉じる.
    /// </summary>
    private void _close()
    {
        // Close only starts the tween; the root stays active until OnCloseTweenEnd runs.
        AcGameUtility.PlayTweenBeginning(m_twAlpha, true);
    }
}
