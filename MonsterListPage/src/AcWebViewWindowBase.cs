/*
 * Base for windows that show a web page over the tweened window. WindowOpen initialises the
 * WebViewObject once, loads the URL and fits the view to the background sprite. On iOS, macOS and
 * web players, it also injects a window.Unity.call bridge before the base open. The native view is
 * shown only after the show tween finishes, or on re-enable while marked visible, and is hidden on
 * close and disable.
 */
using System;
using UnityEngine;
using LWF;

public class AcWebViewWindowBase<T> : AcWindowBase<T> where T : UnityEngine.MonoBehaviour
{
	[SerializeField]
	private UISprite m_spriteBg;

	[SerializeField]
	private WebViewObject m_webview;

	[SerializeField]
	private UILabel m_labelNotSupported;
	
	[SerializeField]
	private Vector2	m_margine	= new Vector2( 40, 40 );

	private	float	m_sizeRate	= 1.0f;
	private bool	m_isInit;
	private bool	m_isVisible;

	public virtual void WindowOpen( string aUrl )
	{
		if ( !m_isInit )
		{
			m_webview.Init( OnWebCallback );
			m_isInit = true;
		}

		m_isVisible		= true;
		// Appends the current clock second (0 to 59), so the query string usually differs between
		// opens.
		m_webview.LoadURL( aUrl + "?time=" + System.DateTime.Now.Second.ToString() );

		_setMargine();

		switch(Application.platform)
		{
		case RuntimePlatform.IPhonePlayer:
		case RuntimePlatform.OSXEditor:
		case RuntimePlatform.OSXPlayer:
			// This bridge sends a message by navigating a short-lived iframe to "unity:" plus the
			// message.
			m_webview.EvaluateJS("window.addEventListener('load', function() {" +
				"\twindow.Unity = {" +
					"\t\tcall:function(msg) {" +
						"\t\t\tvar iframe = document.createElement('IFRAME');" +
						"\t\t\tiframe.setAttribute('src', 'unity:' + msg);" +
						"\t\t\tdocument.documentElement.appendChild(iframe);" +
						"\t\t\tiframe.parentNode.removeChild(iframe);" +
						"\t\t\tiframe = null;" +
					"\t\t}" +
					"\t}}, false);"
				);
			break;
		case RuntimePlatform.OSXWebPlayer:
		case RuntimePlatform.WindowsWebPlayer:
			// On web players, the bridge calls the parent page's unityWebView.sendMessage for
			// WebViewObject.
			m_webview.EvaluateJS("parent.$(function() {" +
				"\twindow.Unity = {" +
				"\t\tcall:function(msg) {" +
				"\t\t\tparent.unityWebView.sendMessage('WebViewObject', msg)" +
				"\t\t}" +
				"\t};"+
				"});");
			break;
		}

		base.WindowOpen( );
	}


	public virtual void WindowClose()
	{
		m_webview.SetVisibility( false );

		m_isVisible = false;
		base.WindowClose();
	}

	/// <summary>
	/// WindowOpen前にパネルデプスを変更したい場合に使用する.
	/// </summary>
	/// <param name="aDepth">設定するデプス.</param>
	public virtual void SetPanelDepth(int aDepth)
	{
		m_windowTweener.Panel.depth = aDepth;
	}

	protected virtual void OnWebCallback( string aMsg )
	{
		LcLogger.Debug( aMsg );
	}

	protected override void OnFinishedTween()
	{
		if ( m_sequence == ESequence.Show )
		{
			m_webview.SetVisibility( m_isVisible );
		}
	}

	protected override void Awake()
	{
		base.Awake();
	}

	private void OnEnable()
	{
		if ( m_isVisible )
		{
			m_webview.SetVisibility( true );
		}
	}

	private void OnDisable()
	{
		m_webview.SetVisibility( false );
	}

	private void _setMargine()
	{
		// Example: a 1280×720 screen with manual size 640×360 and a 600×300 sprite with margins of
		// 40 gives scale 2 and an inner 520×220, scaled to 1040×440, so marginW is 120 and marginH
		// is 140. A sprite offset of (10, 20) then gives left 140, top 100, right 100 and bottom
		// 180.
		float scaleRate	= Screen.width / (float)UIRoot.list[ 0 ].manualWidth;
		float scaleRateH	= Screen.height / (float)UIRoot.list[ 0 ].manualHeight;

		var marginW	= (int)( ( Screen.width		- ( m_spriteBg.width - m_margine.x * 2 ) * scaleRate ) / 2 );
		var marginH	= (int)( ( Screen.height	- ( m_spriteBg.height - m_margine.y * 2 ) * scaleRateH ) / 2 );
		// Sprite y points up while the top margin counts down the screen, so a higher sprite
		// shrinks the top margin and grows the bottom one.
		m_webview.SetMargins(
			marginW + (int)( m_spriteBg.transform.localPosition.x * scaleRate ),
			marginH - (int)( m_spriteBg.transform.localPosition.y * scaleRateH ),
			marginW - (int)( m_spriteBg.transform.localPosition.x * scaleRate ),
			marginH + (int)( m_spriteBg.transform.localPosition.y * scaleRateH ) );
	}
}
