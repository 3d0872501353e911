/*
 * One-button failure window built on AcWindowBase's open and close sequence. OpenNo puts the
 * message in the label and opens with a background fade. OpenNo passes no select callback, so only
 * the result callback, run in OnFinishedTween after the close tween, reports the outcome, which
 * the No button always sets to false.
 */
using UnityEngine;

/// <summary>
/// ガチャ失敗ウィンドウ.
/// </summary>
public class AcGachaErrorWindow : AcWindowBase<AcGachaErrorWindow>
{

	//==============================================================

	/// <summary>情報メッセージ。</summary>
	[SerializeField] private UILabel m_labelInfo;

	/// <summary>背景</summary>
	[SerializeField] private TweenAlpha m_tweenBg;
	//==============================================================

	private System.Action<bool> m_actionResult = null;
	private System.Action<bool> m_actionSelect = null;

	private bool m_bResult = false;

	//==============================================================

	public bool Result{ get { return m_bResult; } }

	//==============================================================
	// 1ボタンのはずだけど、いちおう専用の呼び出しを作る
	/// <summary>
	/// Open.
	/// </summary>
	/// <param name="aInfo">Info.</param>
	/// <param name="aCallback">Callback.</param>
	public void OpenNo(string aInfo, System.Action<bool> aCallback)
	{
		m_labelInfo.text = aInfo;

		WindowOpen(aCallback, null, true);
	}

	protected void WindowOpen(System.Action<bool> aCallback, System.Action<bool> aCallbackSelect, bool aEnableFade)
	{
		// Closeが始まってるときはOpenしない
		if ( m_sequence != ESequence.Close )
		{
			// Any state other than Close drops the call; the label text OpenNo already set stays,
			// but the callbacks are not replaced.
			return;
		}

		m_actionResult = aCallback;
		m_actionSelect = aCallbackSelect;

		base.WindowOpen();

		// Rewinds the background alpha to its start so each open fades from the same point.
		m_tweenBg.tweenFactor = 0.0f;
		m_tweenBg.alpha = m_tweenBg.from;
		if ( aEnableFade ) m_tweenBg.Play(true);
	}

	//==============================================================
	protected override void OnFinishedTween ()
	{
		if ( m_sequence == ESequence.Show )
		{
			// 開閉アニメーション終了後タッチ開始
			SendEvent("OnWindowOpen");
		}
		else
		{
			SendEvent("OnWindowClose");
			if (m_actionResult != null)
			{
				m_actionResult(m_bResult);
			}
		}
	}

	//==============================================================
	public void _OnClickNo()
	{
		m_bResult = false;

		// ウィンドウを閉じる
		WindowClose();

		if ( m_actionSelect != null ) m_actionSelect(m_bResult);
	}
	//==============================================================
	public override void WindowClose()
	{
		// WindowCloseが呼ばれた時に本来Closeの処理中でなければならないはず
		if ( m_sequence != ESequence.Show )
		{
			return;
		}

		// Fades the background back only if it moved, so a window opened without fade skips the
		// reverse tween.
		if ( m_tweenBg.tweenFactor > 0.0f ) m_tweenBg.Play(false);
		
		base.WindowClose();
	}

	//======================================================
	// Use this for initialization
	void Start ()
	{
	
	}

	void OnClick()
	{
		_OnClickNo();
	}
}
