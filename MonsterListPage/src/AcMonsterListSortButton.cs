/*
 * Opens the shared sort window with the monster list's current sort info. When the window reports
 * back, the list is sorted only if the returned info differs, and the caption becomes the title
 * text plus the current rule name.
 */
using UnityEngine;


public class AcMonsterListSortButton : MonoBehaviour
{

	[SerializeField]
	UIButton m_sortButton;

	[SerializeField]
	UILabel m_lbCaption;

	bool m_isOpenSortWindow;
	
	MonsterListPage.PrivaNoMonsterList m_monsterList;

	public void Initialize( MonsterListScroll.PrivaNoMonsterList aMonsterList )
	{
	}
	public void Initialize( MonsterListPage.PrivaNoMonsterList aMonsterList )
	{
		m_monsterList = aMonsterList;
		SetRuleName();
	}
	
	public void CallbackSortButton()
	{
		// The flag blocks a second sort window until _callbackSortWindow clears it.
		if( m_isOpenSortWindow ) {
			return;
		}
		m_isOpenSortWindow = true;
		Singleton<AcMonsterListSortWindow>.Instance.OpenSortWindow( m_monsterList.SortInfo, _callbackSortWindow );
	}
	
	public void SetRuleName()
	{
		string text = AcMonsterListSortWindow.SortRuleToSortName( m_monsterList.GetCurrentSortRule() );
		m_lbCaption.text = AcMasterDataText.GetText ( "TX_MONSTER_SORT_BUTTON_TITLE" ) + "\n" + text;
	}
	
	void _callbackSortWindow( MonsterSortInfo aSortInfo )
	{
		m_isOpenSortWindow = false;
		if( m_monsterList.SortInfo.IsEquals( aSortInfo ) == false ) {
			m_monsterList.Sort( aSortInfo );
		}
		SetRuleName();
	}

}
