/*
 * Shows up and down scroll-hint icons only while this object has at least m_dispCount direct
 * children. OnEnable sets them from the current count, Update toggles them when that state flips,
 * and OnDisable hides them. Either icon may be left unassigned.
 */
using UnityEngine;

public class AcListScrollIcon : MonoBehaviour
{
	[SerializeField] GameObject m_goScrollUp;		//スクロールするとき上向きのアイコン
	[SerializeField] GameObject m_goScrollDown;		//スクロールするとき下向きのアイコン

	/*この値に達したら表示するようにする*/
	[SerializeField] int m_dispCount = 4;
	bool m_isDisp;

	Transform m_myTrans;

	void Awake()
	{
		m_isDisp = false;
		if( m_goScrollUp != null ) m_goScrollUp.SetActive( false );
		if( m_goScrollDown != null ) m_goScrollDown.SetActive( false );

		m_myTrans = transform;
	}

	void OnEnable()
	{
		if( m_dispCount <= m_myTrans.childCount ) m_isDisp = true;
		if( m_goScrollUp != null ) m_goScrollUp.SetActive( m_isDisp );
		if( m_goScrollDown != null ) m_goScrollDown.SetActive( m_isDisp );
	}

	void OnDisable()
	{
		m_isDisp = false;
		if( m_goScrollUp != null ) m_goScrollUp.SetActive( false );
		if( m_goScrollDown != null ) m_goScrollDown.SetActive( false );
	}

	void Update()
	{
		bool beforeDisp = m_isDisp;

		if( m_dispCount <= m_myTrans.childCount ) m_isDisp = true;
		else m_isDisp = false;

		// XOR is true only when the state changed, so SetActive is not called every frame.
		if( beforeDisp ^ m_isDisp ) {
			if( m_goScrollUp != null ) m_goScrollUp.SetActive( m_isDisp );
			if( m_goScrollDown != null ) m_goScrollDown.SetActive( m_isDisp );
		}
	}
}
