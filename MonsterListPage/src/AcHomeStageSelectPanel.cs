/*
 * Dialog that lets the player choose Event or Normal, or cancel. WindowOpen shows the contents and
 * collider, stores the callback, fades in with the TweenAlpha and requests the event banner if
 * none is set. The event button, the normal button and a click on the background each record a
 * selection and fade out. _waitClose waits for the fade to finish, passes the selection to the
 * callback and then hides the contents. Input is ignored while the fade component is active.
 */
using UnityEngine;
using System.Collections;

public class AcHomeStageSelectPanel : Singleton<AcHomeStageSelectPanel>
{
	public enum ESelection
	{
		Cancel = 0,
		Event,
		Normal,
	}

	[SerializeField]
	private GameObject m_objContents = null;

	[SerializeField]
	private BoxCollider m_boxCollider = null;

	[SerializeField]
	private UIButton m_buttonBanner = null;

	[SerializeField]
	private UITexture m_textureBanner = null;

	private ESelection m_selection = ESelection.Cancel;
	
	private System.Action<ESelection> m_callback = null;

	private TweenAlpha m_tweenAlpha = null;

	/// <summary>
	/// 初期化
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		m_tweenAlpha = this.gameObject.GetComponent<TweenAlpha>();
		// Kept off until WindowOpen; the handlers treat an active tween as a fade still in
		// progress.
		m_tweenAlpha.enabled = false;
		m_boxCollider.enabled = false;

		AcCommonButton tapButton = m_buttonBanner.gameObject.GetComponent<AcCommonButton>();
		tapButton.enabled = false;
		// The banner button and its AcCommonButton are disabled here and nothing in this class
		// enables them again.
		m_buttonBanner.enabled = false;

		m_objContents.SetActive(false);
	}
	
	/// <summary>
	/// ウィンドウを開く
	/// </summary>
	public void WindowOpen(System.Action<ESelection> callback)
	{
		m_objContents.SetActive(true);
		m_boxCollider.enabled = true;
		m_callback = callback;
		m_tweenAlpha.PlayForward();

		// The banner is fetched only while no texture is set, so later openings reuse the first
		// one.
		if (m_textureBanner.mainTexture == null)
		{
			StartCoroutine(_setBanner("TX_HOME_BANNER_EVENT_URL"));
		}
	}

	/// <summary>
	/// ウィンドウを閉じる開始
	/// </summary>
	private void Close()
	{
		m_tweenAlpha.PlayReverse();
		StartCoroutine(_waitClose());
	}

	/// <summary>
	/// 閉じ終わるのを待機
	/// </summary>
	/// <returns></returns>
	private IEnumerator _waitClose()
	{
		do
		{
			// Yields at least one frame before checking, since PlayReverse has just started the
			// tween.
			yield return 0;
		}
		while(m_tweenAlpha.isActiveAndEnabled);

		if (m_callback != null)
		{
			// Runs before the contents are hidden and receives the last recorded selection.
			m_callback(m_selection);
		}

		m_boxCollider.enabled = false;
		m_objContents.SetActive(false);
	}

	/// <summary>
	/// イベントボタンを押した際のコールバック
	/// </summary>
	public void CallbackEventButton()
	{
		if (m_tweenAlpha.isActiveAndEnabled)
		{
			return;
		}

		m_selection = ESelection.Event;
		Close();
	}

	/// <summary>
	/// 通常ボタンを押した際のコールバック
	/// </summary>
	public void CallbackNormalButton()
	{
		if (m_tweenAlpha.isActiveAndEnabled)
		{
			return;
		}

		m_selection = ESelection.Normal;
		Close();
	}

	/// <summary>
	/// コールバック
	/// </summary>
	public void OnClick()
	{
		// A click on the background counts as Cancel.
		if (m_tweenAlpha.isActiveAndEnabled)
		{
			return;
		}

		m_selection = ESelection.Cancel;
		Close();
	}

	private IEnumerator _setBanner(string aBannerUrl)
	{
		Texture2D tex = null;
		bool isEnd = false;
		// The text key is passed through ConvertURL to get the banner address.
		string url = AcGameUtility.ConvertURL(aBannerUrl);
		Singleton<AcBannerImageManager>.Instance.RequestBannerImage(
			url,
			(Texture2D aTex) =>
			{
				tex = aTex;
				isEnd = true;
			});

		while (!isEnd)
		{
			yield return null;
		}

		m_textureBanner.mainTexture = tex;
	}
}
