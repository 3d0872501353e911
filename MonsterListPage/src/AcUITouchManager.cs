/*
 * Turns UICamera input off while any AcWindowBaseMultiple is registered, and lets it back on only
 * when none remain. Windows are kept in a list without duplicates. EnableTouch(true) is ignored
 * while the list is not empty, so a caller cannot re-enable touch under an open window. For
 * example, with two windows registered, unregistering one leaves a count of 1 and the camera stays
 * off.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("GALLELIN/GUI/UITouchManager")]
/// <summary>
/// 各Windowのタップを管理する君
/// </summary>
public class AcUITouchManager : Singleton<AcUITouchManager>
{
	/// <summary>
	/// 対象のUICamera
	/// </summary>
	[Tooltip("対象のUICamera")]
	[SerializeField] private UICamera m_uiCamera;

	/// <summary>
	/// 管理対象の情報を集める君
	/// </summary>
	private List<AcWindowBaseMultiple> m_windowList = new List<AcWindowBaseMultiple>();

	/// <summary>
	/// 窓情報を登録する君
	/// </summary>
	public void RegistWindow( AcWindowBaseMultiple aWindow )
	{
		if( m_windowList.Contains( aWindow ) ){
			return;
		}

		m_windowList.Add( aWindow );
		EnableTouch( false );
	}

	/// <summary>
	/// 窓情報を登録削除する君
	/// </summary>
	public void UnregistWindow( AcWindowBaseMultiple aWindow )
	{
		if( m_windowList.Contains( aWindow ) == false ){
			return;
		}

		m_windowList.Remove( aWindow );
		EnableTouch( true );
	}

	/// <summary>
	/// タッチ有効無効切り替え君
	/// </summary>
	public void EnableTouch( bool aEnable )
	{
		// With no camera assigned, every call does nothing.
		if( m_uiCamera == null ){
			return;
		}

		//	窓が１つでもあったらtrue指示は無視
		if( aEnable == true && m_windowList.Count > 0 ){
			return;
		}

		m_uiCamera.enabled = aEnable;
	}
}
