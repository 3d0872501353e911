/*
 * Drives one row of the premium gacha list: a banner, a title, a one-pull button and an optional
 * ten-pull button. The caller runs SingleSetInfo first, which fills the title, button text, banner
 * and matching id and hides the ten-pull button. It then optionally runs PluralSetInfo, which
 * shows that button again. Because SingleSetInfo hides the ten-pull button, calling the two in the
 * reverse order leaves it hidden. Clicks play a sound and hand the stored GachaInfo for that
 * button to the shared start callback.
 */
using System;
using System.Collections;
using Protocol;
using UnityEngine;

/// <summary>
/// プレミアム/ミラクガチャリストの各項目
/// </summary>
public class AcPremiumGachaListItem : MonoBehaviour
{
    /// <summary>
    /// プレハブにてアサインされている1連ガチャボタンインスタンス
    /// </summary>
    [SerializeField]
    private GameObject m_buttonSingleGacha;
    /// <summary>
    /// プレハブにてアサインされている10連ガチャボタンインスタンス
    /// </summary>
    [SerializeField]
    private GameObject m_buttonPluralGacha;
    /// <summary>
    /// プレハブにてアサインされているタイトルのラベルインスタンス
    /// </summary>
    [SerializeField]
    private UILabel m_labelGachaTitle;
    /// <summary>
    /// プレハブにてアサインされているガチャ詳細ボタンのラベル
    /// </summary>
    [SerializeField]
    private UILabel m_labelGachaInfoButton;
    /// <summary>
    /// プレハブにてアサインされているバナーテクスチャのインスタンス
    /// </summary>
    [SerializeField]
    private UITexture m_banner;

    /// <summary>
    /// Handed to the start callback by OnClickSingleGacha. It stays unset until SingleSetInfo runs.
    /// </summary>
    private GachaInfo m_GachaSingle;
    /// <summary>
    /// Handed over by OnClickPluralGacha. It stays null until PluralSetInfo runs.
    /// </summary>
    private GachaInfo m_GachaPlural;
    /// <summary>
    /// Set by SingleSetInfo and PluralSetInfo; the last one called decides the callback for both
    /// buttons.
    /// </summary>
    private Action<GachaInfo> m_gachaStart;
    /// <summary>
    /// Taken from the one-pull info only; PluralSetInfo does not change it.
    /// </summary>
    private int matching_id;


    /// <summary>
    /// マッチングIDを取得する
    /// </summary>
    public int getMatchingId()
    {
        return this.matching_id;
    }

    /// <summary>
    /// ガチャ情報の設定（1連ガチャ）
    /// </summary>
    public void SingleSetInfo(GachaInfo aGachaInfo, Action<GachaInfo> aGachaStart)
    {
        //バナーの取得
        StartCoroutine("_setBanner", aGachaInfo.gacha_url_text);
        //タイトル設定
        m_labelGachaTitle.text = AcMasterDataText.GetText(aGachaInfo.title_text);

        // Passing true includes inactive children, so the text can be set while the button is
        // hidden. The first UIButton found is used.
        UIButton[] BtnObject = m_buttonSingleGacha.gameObject.GetComponentsInChildren<UIButton>(true);
        //1回ガチャのボタンテキスト
        this.SetButtonText(BtnObject[0], AcMasterDataText.GetText("TX_GACHA_BUTTON_02"));

        //ガチャの詳細ボタンのテキスト
        m_labelGachaInfoButton.text = AcMasterDataText.GetText("TX_GACHA_PREMIUM_01_INFO_BUTTON");

        //ガチャ情報を保持しておく
        m_GachaSingle = aGachaInfo;
        m_gachaStart = aGachaStart;
        this.matching_id = aGachaInfo.matching_id;

        // カードエフェクト読み込み
        StartCoroutine(_loadBtnEffect(m_buttonSingleGacha.transform));

        // A row with only a one-pull gacha shows a single button. PluralSetInfo turns this one
        // back on.
        this.m_buttonPluralGacha.SetActive(false);
    }


    /// <summary>
    /// ガチャ情報の設定（10連ガチャ）
    /// </summary>
    public void PluralSetInfo(GachaInfo aGachaInfo, Action<GachaInfo> aGachaStart)
    {
        UIButton[] BtnObject = m_buttonPluralGacha.gameObject.GetComponentsInChildren<UIButton>(true);

        //10回ガチャのボタンテキスト
        this.SetButtonText(BtnObject[0], AcMasterDataText.GetText("TX_GACHA_BUTTON_03"));

        //ガチャ情報を保持しておく
        m_GachaPlural = aGachaInfo;
        // This one callback serves both buttons; it replaces the aGachaStart passed to
        // SingleSetInfo.
        m_gachaStart = aGachaStart;

        // カードエフェクト読み込み
        StartCoroutine(_loadBtnEffect(m_buttonPluralGacha.transform));

        this.m_buttonPluralGacha.SetActive(true);
    }

    /// <summary>
    /// バナーテクスチャの取得処理
    /// </summary>
    private IEnumerator _setBanner(string aBannerUrl)
    {
        Texture2D tex = null;
        bool isEnd = false;

        string url = AcGameUtility.ConvertURL(aBannerUrl);
        Singleton<AcBannerImageManager>.Instance.RequestBannerImage(url, (aTex) =>
        {
            tex = aTex;
            isEnd = true;

        });

        // Waits frame by frame until the banner manager's callback fires. The texture is assigned
        // even if the callback delivered null.
        while (!isEnd)
        {
            yield return null;
        }

        m_banner.mainTexture = tex;

    }

    /// <summary>
    /// ボタンのテキスト設定
    /// </summary>
    private void SetButtonText(UIButton aButton, string aText)
    {
        // Sets the first UILabel under the button, inactive ones included. A button with no label
        // is left unchanged.
        UILabel[] BtnObject = aButton.gameObject.GetComponentsInChildren<UILabel>(true);
        if (LcUtility.IsNullOrEmptyArray(BtnObject) == false){
            BtnObject[0].text = aText;

        }

    }

    /// <summary>
    /// 詳細押下
    /// </summary>
    public void OnClickInfo()
    {
        LcLogger.Debug("Info起動");
        // Every row opens the same fixed page under the login data's base URL, whatever gacha it
        // holds.
        string url = SingletonDontDestroyGameObject<DataHolderNew>.Instance.LoginData.BaseDataURL + "gacha_info/gacha000.html";
        Singleton<AcGachaDetailWindow>.Instance.WindowOpen(url);
    }

    /// <summary>
    /// 1回ガチャ
    /// </summary>
    public void OnClickSingleGacha()
    {
        // Does nothing until one of the SetInfo methods has stored a callback.
        if (null != this.m_gachaStart)
        {
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_in", 0, 0, false);
            this.m_gachaStart(m_GachaSingle);
        }
    }

    /// <summary>
    /// 10回ガチャ
    /// </summary>
    public void OnClickPluralGacha()
    {
        if (null != this.m_gachaStart)
        {
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_in", 0, 0, false);
            this.m_gachaStart(m_GachaPlural);
        }
    }


    private IEnumerator _loadBtnEffect(Transform aTfParent)
    {
        GameObject pfbEffectGachaBtn = null;

        bool isLoading = true;
        // The directory comes from master text, and the effect prefab name is fixed.
        string pathEffect = AcMasterDataText.GetText("PATH_D_DG_EFFECT") +
                                    "Effect_UI_GacyaButton_h2d";
        LcAssetBundleLoader.Instance.Load(pathEffect, (aObj) =>
        {
            pfbEffectGachaBtn = aObj as GameObject;
            isLoading = false;
        }, false);


        // アセットロード完了まで待機
        while (isLoading)
        {
            yield return null;
        }

        // If the load yields nothing or not a GameObject, the button simply gets no effect.
        if (pfbEffectGachaBtn != null)
        {
            // 取得・描画アニメーション
            GameObject goEffectGachaBtn = GameObject.Instantiate(pfbEffectGachaBtn);
            // Passing false keeps the effect's local transform, so it sits relative to the button
            // rather than keeping its world position.
            goEffectGachaBtn.transform.SetParent(aTfParent, false);
        }

    }
}
