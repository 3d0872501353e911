/*
 * One row of the furfur draw list. SetInfo shows the draw's title and keeps its info and callback.
 * A tap plays a sound, passes the info to the callback and blocks touches for half a second.
 */
using UnityEngine;
using System;

public class AcFurfurGachaListItem : MonoBehaviour
{
	// ガチャタイトル
	[SerializeField]
	private UILabel			m_labelGachaTitle;
	
	private Action<Protocol.GachaInfo>	m_furfurGachaStart;
	private Protocol.GachaInfo			m_gachaInfo;
	
	public void SetInfo( Protocol.GachaInfo aGachaInfo, Action<Protocol.GachaInfo> aCallback )
	{
		m_labelGachaTitle.text = AcMasterDataText.GetText( aGachaInfo.title_text );
		
		m_gachaInfo = aGachaInfo;
		m_furfurGachaStart = aCallback;
	}
	
	public void OnClickFurfurGacha()
	{
		if ( m_furfurGachaStart != null )
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_page_in.ToString() );
			m_furfurGachaStart( m_gachaInfo );
			StartCoroutine( Util.DisableTouch( 0.5f ) );
		}
	}
}
