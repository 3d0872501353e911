/*
 * Shows a draw's result eggs and hands them to the monster detail window. Both Open methods pick
 * the slot group for the result count, set the gosenhu objects and put one result item with a
 * monster icon under each slot. They then pass the icons to _eggbreak, which waits on
 * AcMonsterDetailWindow.WindowOpen. On closing, every spawned item is removed, and the finished
 * close tween reports m_bResult to the callback stored by the protected WindowOpen.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;
using Protocol;

public class AcGachaResultWindow : AcWindowBase<AcGachaResultWindow>
{
	[SerializeField]
	private GameObject		m_buttonYes;
	[SerializeField]
	private GameObject		m_buttonSkip;

	/// <summary>
	/// Slot groups for results of 1 to 10 eggs; the children of group N are its egg positions.
	/// </summary>
	[SerializeField]
	private GameObject		m_newEggPos01;
	[SerializeField]
	private GameObject		m_newEggPos02;
	[SerializeField]
	private GameObject		m_newEggPos03;
	[SerializeField]
	private GameObject		m_newEggPos04;
	[SerializeField]
	private GameObject		m_newEggPos05;
	[SerializeField]
	private GameObject		m_newEggPos06;
	[SerializeField]
	private GameObject		m_newEggPos07;
	[SerializeField]
	private GameObject		m_newEggPos08;
	[SerializeField]
	private GameObject		m_newEggPos09;
	[SerializeField]
	private GameObject		m_newEggPos10;

	[SerializeField]
	private GameObject m_gosenhuUPPER;
	[SerializeField]
	private GameObject m_gosenhuLOWER;

	[SerializeField]
	private GameObject		m_prefabResultListItem;
	[SerializeField]
	private GameObject		m_gray;

	/// <summary>
	/// Set only in the protected WindowOpen; the Open methods pass their callback to the detail
	/// window instead.
	/// </summary>
	private Action<bool>	m_actionResult;
	private bool			m_bResult;
	private bool			m_bSkip;

	public AcGachaResultWindow()
	{
	}

	/// <summary>
	/// Maps 1 to 10 to the slot group of that size; any other count returns null.
	/// </summary>
	private GameObject GetNewEggPosGO( int count )
	{
		GameObject result = null;

		switch( count )
		{
		case 1:	result = m_newEggPos01;	break;
		case 2:	result = m_newEggPos02;	break;
		case 3:	result = m_newEggPos03;	break;
		case 4:	result = m_newEggPos04;	break;
		case 5:	result = m_newEggPos05;	break;
		case 6:	result = m_newEggPos06;	break;
		case 7:	result = m_newEggPos07;	break;
		case 8:	result = m_newEggPos08;	break;
		case 9:	result = m_newEggPos09;	break;
		case 10:	result = m_newEggPos10;	break;
		}

		return result;
	}

	/// <summary>
	/// チケット数に合わせて (消費-オブジェクト切り替え
	/// </summary>
	private void SetupGosenhu( int count ) {

		// Example: 0 shows neither object, 3 shows only the upper one, 7 shows both.
		if( count <= 0 )
		{
			m_gosenhuUPPER.SetActive( false );
			m_gosenhuLOWER.SetActive( false );
		}
		else if( count <= 5 )
		{
			m_gosenhuUPPER.SetActive( true );
			m_gosenhuLOWER.SetActive( false );
		}
		else
		{
			m_gosenhuUPPER.SetActive( true );
			m_gosenhuLOWER.SetActive( true );
		}

	}


	public void OpenGachaResultWindow( List<AcUnitInfo> aUnitInfoList, List<int> aNewMonster, string aPath, bool aCountView, Action<bool> aCallback, bool aEnableFade = true )
	{
		List<AcMonsterIcon>	monsterIconList = new List<AcMonsterIcon>();

		// 消費
		SetupGosenhu( aUnitInfoList.Count );

		// 卵の作成
		int index = 0;
		// The count must be 1 to 10, and the loop reads the list by child index, so group N needs
		// exactly N children, each getting the unit at its position.
		foreach( Transform tran in GetNewEggPosGO( aUnitInfoList.Count ).transform )
		{
			GameObject	obj			= UnityEngine.Object.Instantiate( m_prefabResultListItem );
			obj.transform.parent = tran;
			obj.transform.localPosition = Vector3.zero;
			obj.transform.localScale = Vector3.one;
			
			AcGachaResultListItem script	= obj.GetComponent<AcGachaResultListItem>();
			script.SetInfo( aUnitInfoList[ index ], string.Empty );
			AcMonsterIcon monster = script.GetMonsterIcon();
			monster.SetEnableRarity( true );
			monsterIconList.Add( monster );
			index++;
		}

		m_bSkipWindowTweener = true;
		StartCoroutine( _eggbreak( monsterIconList, aNewMonster, aPath, aCountView, aCallback, false ) );
	}

	public void OpenFurfurGachaResultWindow( List<PartnerUserResult> aPartnerUserResultList, List<int> aNewMonster, string aPath, Action<bool> aCallback, bool aEnableFade = true )
	{
		List<AcMonsterIcon>	monsterIconList = new List<AcMonsterIcon>();

		// 消費
		SetupGosenhu( aPartnerUserResultList.Count );

		// 卵の作成
		int index = 0;
		foreach( Transform tran in GetNewEggPosGO( aPartnerUserResultList.Count ).transform )
		{
			GameObject	obj			= UnityEngine.Object.Instantiate( m_prefabResultListItem );
			obj.transform.parent = tran;
			obj.transform.localPosition = Vector3.zero;
			obj.transform.localScale = Vector3.one;
			
			AcGachaResultListItem script	= obj.GetComponent<AcGachaResultListItem>();
			// Each partner shows only their first monster, with their name set both on the unit
			// and on the label.
			AcUnitInfo info = new AcUnitInfo( aPartnerUserResultList[index].monster_info[0] );
			info.SetPartnerUserName( aPartnerUserResultList[index].user_name );
			script.SetInfo( info, aPartnerUserResultList[ index ].user_name );
			AcMonsterIcon monster = script.GetMonsterIcon();
			monster.SetEnableRarity( true );
			monsterIconList.Add( monster );
			index++;
		}

		m_bSkipWindowTweener = true;
		StartCoroutine( _eggbreak( monsterIconList, aNewMonster, aPath, true, aCallback, true ) );
	}

	private IEnumerator _eggbreak( List<AcMonsterIcon> monsterIconList, List<int> aNewMonsterList, string aPath, bool aCountView, Action<bool> aCallback, bool aNewDirection )
	{
		// The caller's callback goes to the detail window, and this coroutine waits until that
		// open finishes.
		yield return Singleton<AcMonsterDetailWindow>.Instance.WindowOpen( monsterIconList, aNewMonsterList, aCountView, aCallback );
	}


	/// <summary>
	/// Swaps the skip button for Yes and routes the common return button, labelled
	/// TX_GACHA_TITLE_05, to OnClickYes.
	/// </summary>
	public void	OpenButton()
	{
		m_buttonSkip.SetActive( false );
		m_buttonSkip.GetComponent<UIButton>().isEnabled = false;
		m_buttonYes.SetActive( true );
		Singleton<AcCommonReturnButton>.Instance.SetData( AcMasterDataText.GetText( "TX_GACHA_TITLE_05" ), this.OnClickYes, EButtonType.NORMAL, string.Empty );
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
	}

	private void SetButtonText( UIButton aButton, string aText )
	{
		UILabel[] label = aButton.gameObject.GetComponentsInChildren<UILabel>( true );

		if( !LcUtility.IsNullOrEmptyArray( label ) )
		{
			
			label[0].text = aText;
		}
	}

	protected void WindowOpen( Action<bool> aCallback, bool aEnableFade )
	{
		// The buttons are reset before the Hide check, so they change even when the window is
		// already open and the call returns early.
		m_bSkip = false;
		m_buttonYes.SetActive( false );
		m_buttonSkip.SetActive( true );
		m_buttonSkip.GetComponent<UIButton>().isEnabled = true;

		if ( m_sequence != ESequence.Hide )
			return;

		m_actionResult = aCallback;

		base.WindowOpen();
	}

	/// <summary>
	/// Only the close path calls back, passing m_bResult, which only OnClickYes sets.
	/// </summary>
	protected override void OnFinishedTween()
	{
		if ( m_sequence == ESequence.Show )
		{
			SendEvent( "OnWindowOpen" );
		}
		else
		{
			SendEvent( "OnWindowClose" );

			if ( m_actionResult != null )
				m_actionResult( m_bResult );
		}
	}
	
	public void OnClickYes()
	{
		Singleton<AcCommonReturnButton>.Instance.WindowClose();
		m_bResult = true;
		WindowClose();

		m_gray.SetActive(false);
	}

	public void OnClickSkip()
	{
		m_bSkip = true;
	}

	// 表示されている結果の卵の破壊
	private void RemoteResultList( GameObject eggPos )
	{
		// Removes the items under each slot but keeps the slot transforms for the next result.
		foreach( Transform basetran in eggPos.transform )
		{
			foreach( Transform childtran in basetran )
			{
				DestroyObject( childtran.gameObject );

			}
		}
	}

	public override void WindowClose()
	{
		// Ignored unless the window is fully shown. All ten groups are cleared because the window
		// does not record which one was used.
		if ( m_sequence != ESequence.Show )
			return;

		RemoteResultList( m_newEggPos01 );
		RemoteResultList( m_newEggPos02 );
		RemoteResultList( m_newEggPos03 );
		RemoteResultList( m_newEggPos04 );
		RemoteResultList( m_newEggPos05 );
		RemoteResultList( m_newEggPos06 );
		RemoteResultList( m_newEggPos07 );
		RemoteResultList( m_newEggPos08 );
		RemoteResultList( m_newEggPos09 );
		RemoteResultList( m_newEggPos10 );

		m_buttonYes.SetActive( false );
		m_buttonSkip.SetActive( false );

		base.WindowClose();
	}

}
