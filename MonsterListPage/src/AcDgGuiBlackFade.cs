using UnityEngine;


/// ダンジョンGUIの黒背景フェードの制御クラス
public class AcDgGuiBlackFade : Singleton<AcDgGuiBlackFade> {
	/// 黒背景フェード Tweener
	[SerializeField]private TweenAlpha m_twAlpha		=	null;

	/// フェード Tweener前面用
	[SerializeField]private TweenAlpha m_twAlphaFront	=	null;

	/// <summary>
	/// These flags hold the requested state, which can differ from what is on screen while a fade
	/// is still running.
	/// </summary>
	private bool	m_isEnableFade		=	false;	/// フェードしているかどうかのフラグ
	private bool	m_isEnableFadeFront	=	false;	/// フェード 前面用  しているかどうか

	/// <summary>
	/// 前面用のフェードをしているかどうか
	/// </summary>
	/// <returns><c>true</c>, if enable fade front was ised, <c>false</c> otherwise.</returns>
	public bool IsEnableFadeFront()
	{
		// A front fade counts as active while it is requested or while its fade-out tween is still
		// playing.
		return m_isEnableFadeFront || m_twAlphaFront.enabled;
	}
	
	/// <summary>
	/// 背景の表示変更
	/// </summary>
	/// <param name="aEnable">表示/非表示.</param>
	public void SetEnable( bool aEnable )
	{
		if ( aEnable != m_isEnableFade ) {
			if ( aEnable ) {
				// The object is activated only when fading in; fading out leaves it active so the
				// fade can be seen, and OnFadeEnd deactivates it afterwards.
				m_twAlpha.gameObject.SetActive( aEnable );
			}
			AcGameUtility.PlayTweenBeginning( m_twAlpha, aEnable );
			m_isEnableFade = aEnable;
		}
	}

	/// <summary>
	/// 背景の表示変更・ 前面用
	/// </summary>
	/// <param name="aEnable">表示/非表示.</param>
	public void SetEnableFront( bool aEnable, float aDuration )
	{
		if ( aEnable != m_isEnableFadeFront ) {
			if ( aEnable ) {
				m_twAlphaFront.gameObject.SetActive( aEnable );
			}
			// The duration is set before the tween is restarted so this call's length applies to
			// it.
			m_twAlphaFront.duration = aDuration;
			AcGameUtility.PlayTweenBeginning( m_twAlphaFront, aEnable );
			m_isEnableFadeFront = aEnable;
		}
	}

	/// フェードアウト時に背景を非表示にする.
	public void OnFadeEnd()
	{
		// The requested state is checked again, so a fade-in that began after a fade-out does not
		// get its background hidden.
		if ( !m_isEnableFade ) {
			m_twAlpha.gameObject.SetActive( false );
		}
	}

	/// フェードアウト時に背景を(前面用)を非表示にする.
	public void OnFadeFrontEnd()
	{
		if ( !m_isEnableFadeFront ) {
			m_twAlphaFront.gameObject.SetActive( false );
		}
	}

	void Awake()
	{
		// 初期状態は非表示
		m_twAlpha.gameObject.SetActive( false );
		m_twAlphaFront.gameObject.SetActive( false );
	}

}
