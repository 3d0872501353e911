/*
 * Shows a first-launch download window that cycles banner images and reports download progress.
 * Start fetches the banner URLs in order into a texture list. In parallel, it runs a coroutine
 * that waits for the first-download flag, set through SetFirstDL, and for at least one texture.
 * That coroutine then hides the download indicator, starts the progress and banner loops, and
 * opens the window. Both loops run only while the flag is true. The window closes once the
 * name-creation window's sequence leaves Open, and then the indicator is restored and the flag
 * cleared.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcTitleFirstDL : AcWindowBase <AcTitleFirstDL> {

	#region 定数
	/// <summary>
	/// バナーが切り替わる秒数を設定
	/// </summary>
	const float m_bannerWaitTime = 5f;
	#endregion

	#region InspectorUI
	[SerializeField] UITexture m_banner;

	[SerializeField] UISlider m_sliderDL;
	[SerializeField] UILabel m_LabelDL;
	#endregion
	/// <summary>
	/// Gate for the whole sequence: _openFirstDL waits for it, and progressBer and bannerChange
	/// stop looping once it is false.
	/// </summary>
	bool m_firstDLFlg = false;

	// バナーのテクスチャ保存場所
	private List<Texture2D> m_textureList = new List<Texture2D> ();

	/// <summary>
	/// ローカルに置きたい場合はここにFullPath入力
	/// </summary>
	private string[] m_bannerUrlList = new string[] {
		"http://banner.example/downbase/dist/tips_loading/load01.png",
		"http://banner.example/downbase/dist/tips_loading/load02.png",
		"http://banner.example/downbase/dist/tips_loading/load03.png",
		"http://banner.example/downbase/dist/tips_loading/load04.png",
		"http://banner.example/downbase/dist/tips_loading/load05.png"
	};

	#region アクセサー
	public bool GetFirstDL
	{
		get { return m_firstDLFlg; }
	}

	/// <summary>
	/// bool変数設定
	/// </summary>
	/// <param name="aFlg">If set to <c>true</c> a flag.</param>
	public void SetFirstDL(bool aFlg)
	{
		m_firstDLFlg = aFlg;
	}
	#endregion

	/// <summary>
	/// 初回起動時バナー表示＆プログレスバー表示
	/// </summary>
	IEnumerator _openFirstDL()
	{
		// bool変数がtrueになるまで待機
		while ((!m_firstDLFlg) || (m_textureList.Count == 0))
		{
			yield return null;
		}

		// ダウンロードインジケーター無効化
		AcDownloadIndicator.SetEnable (false);

		// プログレスバーコルーチン陳列
		StartCoroutine (progressBer ());

		// バナーからテクスチャ取得
		StartCoroutine ("bannerChange");
		
		// windowを表示
		WindowOpen ();

		// プログレスバー終了待ち
		while (Singleton <AcCreateNameWindow >.Instance.NowSequence == AcCreateNameWindow.ESequence.Open)
		{
			yield return null;
		}

		WindowClose ();

		// ダウンロードインジケーター再表示
		AcDownloadIndicator.SetEnable (true);

		// Clearing the flag ends progressBer on its next frame and bannerChange after its current
		// full pass through the textures.
		m_firstDLFlg = false;
	}

	/// <summary>
	/// プログレスバーをダウンロード数 / 全体数で 表示
	/// </summary>
	IEnumerator progressBer ()
	{
		int labelDL = 0;

		while (m_firstDLFlg) {
			// Yielding first means the slider and label update from the frame after the loop
			// starts.
			yield return null;

			// ダウンロード数/全体数
			var percentageDL = LcAssetBundleLoader.Instance.InitialLoadCompleteCount / ((float)LcAssetBundleLoader.Instance.InitialLoadNum);

			// The percentage is truncated, not rounded: 37 of 120 loaded gives 0.3083, shown as
			// 30%.
			labelDL = (int)(percentageDL * 100f);
			// Sliderに％設定
			m_sliderDL.value = percentageDL;
			// ％Labelに表示
			m_LabelDL.text = labelDL.ToString () + "%";
		}
	}

	/// <summary>
	/// バナーをtime * 5毎に切り替え
	/// </summary>
	IEnumerator bannerChange ()
	{

		// One WaitForSeconds instance is reused for every banner wait.
		var timeWait = new WaitForSeconds (m_bannerWaitTime);
		while (m_firstDLFlg)
		{

		// バナーのURLから画像を取得しセットする
		// リストの長さ分or5fの待ち時間でループする
		for (int i = 0; i < m_textureList.Count; i++)
		{
			// Count is re-read on each iteration, so textures that _setBanner adds while this runs
			// are picked up. The list is never empty here, because _openFirstDL waited for a first
			// texture.
			Texture2D tex = m_textureList [i];

			m_banner.mainTexture = tex;

			yield return timeWait;
			}
		}
	}

	/// <summary>
	/// 仮設定urlからバナー取得
	/// </summary>
	private IEnumerator _setBanner (string[] aBannerUrlList)
	{
		for (int i = 0; i < aBannerUrlList.Length; i++) {
			Texture2D tex = null;
			var isEnd = false;
			var url = aBannerUrlList [i];
			// The callback sets both locals, and the loop below polls isEnd, so banners are
			// requested one at a time and added in URL order.
			Singleton<AcBannerImageManager>.Instance.RequestBannerImage (url, delegate(Texture2D aTex) {
				tex = aTex;
				isEnd = true;
			});
			while (!isEnd) {
				yield return null;
			}
			// Whatever the callback delivered is added, including null.
			m_textureList.Add (tex);
		}
	}

	// Use this for initialization
	void Start () {
		// Both coroutines are started by name and run side by side; _openFirstDL blocks until
		// _setBanner has produced a texture.
		StartCoroutine ("_setBanner", m_bannerUrlList);
		StartCoroutine ("_openFirstDL");
	}
}
