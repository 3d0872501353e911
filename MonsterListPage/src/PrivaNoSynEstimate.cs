/*
 * Computes and shows the gold cost, experience gained and level after synthesis for a base unit
 * and its materials. The cost, gain and level come from master data values, and the level is
 * capped at the base unit's maximum. CostGold, GetExp and AfterLv are set only by the label
 * helpers, so they match what is on screen. Clear resets the numbers but keeps the last base
 * level.
 */
using UnityEngine;
using System.Collections.Generic;

// 評価系
public class PrivaNoSynEstimate : MonoBehaviour
{
	[SerializeField]
	UILabel m_lbGoldCaption = null;
	[SerializeField]
	UILabel m_lbGold = null;

	[SerializeField]
	UILabel m_lbExpCaption = null;
	[SerializeField]
	UILabel m_lbExp = null;

	[SerializeField]
	UILabel m_lbLvCaption = null;
	[SerializeField]
	UILabel m_lbCurrentLv = null;

	[SerializeField]
	UILabel m_lbAfterLv = null;

	// 消費ゴールド
	public int CostGold { get;  private set; }
	// 獲得経験値
	public int GetExp { get;  private set; }
	// 合成後レベル
	public int AfterLv { get;  private set; }

	int m_currentLv = 0;
	AcUnitInfo m_baseUnitInfo = null; 

	
	//------------------------------------------

	// 見積更新
	public void UpdateEstimate( AcUnitInfo aBaseUnit, List<AcUnitInfo> aMaterialUnitList )
	{
		m_baseUnitInfo = aBaseUnit;
		m_currentLv = aBaseUnit.Lv;
		
		// キャプション
		m_lbGoldCaption.text = AcMasterDataText.GetText( "TX_MS_COMMON_CONFIRM_COST_GOLD" );	// 消費ゴールド
		m_lbExpCaption	.text = AcMasterDataText.GetText( "TX_MS_COMMON_CONFIRM_GAIN_EXP" );		// 獲得経験値
		m_lbLvCaption	.text = AcMasterDataText.GetText( "TX_MS_COMMON_CONFIRM_LV" );			// Lv
		
		// 素材出ない状態の表示
		_setCurrentLv( m_currentLv );

		// With a null list, only the captions and current level are refreshed; gold, experience
		// and after-level labels keep their earlier values.
		if( aMaterialUnitList == null ){ return; }
		
		// 消費ゴールド算出
		int cost = 0;
		if( 0 < aMaterialUnitList.Count )
		{
			int synBaseCost		= Singleton<AcMasterDataAll>.Instance.GetValue( "SYN_BASE_COST" );
			int synLevelCost	= Singleton<AcMasterDataAll>.Instance.GetValue( "SYN_LEVEL_COST" );
			int synMaterialCost = Singleton<AcMasterDataAll>.Instance.GetValue( "SYN_MATERIAL_COST" );
			// For example, base 100, level cost 10 and material cost 50 at Lv 5 with three
			// materials give 100 + 50 + 150 = 300; an empty list leaves the cost at 0.
			cost = synBaseCost + ( m_currentLv * synLevelCost ) + ( aMaterialUnitList.Count * synMaterialCost );
		}

		// 獲得経験値算出
		int getExp = 0;
		// The master value is per-mille, so 1500 becomes a 1.5 multiplier for materials of the
		// base's colour.
		float rate = Singleton<AcMasterDataAll>.Instance.GetValue( "SYN_SAME_ATTRIBUTE_RATE" ) / 1000.0f;
		foreach( AcUnitInfo materialUnit in aMaterialUnitList )
		{
			float adoptionRate = 1.0f;
			if( aBaseUnit.MainColorType == materialUnit.MainColorType ){ adoptionRate = rate; }
			// A material with SynExp 20 at Lv 3 and a matching colour at rate 1.5 adds 90; the
			// fraction is truncated for each material.
			getExp += (int)(materialUnit.SynExp * materialUnit.Lv * adoptionRate);
		}

		// 合成後のレベル算出
		int	afterExp = aBaseUnit.ExpTotal + getExp;
		int afterLv = (int)Singleton<AcMasterDataMonsterGrowth>.Instance.GetLevelByTypeAndExp( aBaseUnit.MasterDataLink.GrowthType, (uint)afterExp );
		if( afterLv > aBaseUnit.MaxLv ){ afterLv = aBaseUnit.MaxLv; }
		
		// 表示更新
		_setGold( cost );
		_setExp( getExp );
		_setAfterLv( afterLv );
	}
	
	// 表示初期化
	public void Clear()
	{
		_setGold( 0 );
		_setExp( 0 );
		_setCurrentLv( m_currentLv );
		_setAfterLv( m_currentLv );
	}

	/// <summary>
	/// At this point no base unit is known and m_currentLv is 0, so the labels show zero values.
	/// </summary>
	void Awake()
	{
		// 初期化
		Clear();
	}

	//------------------------------------------

	void _setGold( int aGold )
	{
		m_lbGold.text = AcGameUtility.GetGoldText( aGold );
		// Red marks a cost above the player's current total gold.
		m_lbGold.color = ( aGold > SingletonDontDestroyGameObject< DataHolderNew >.Instance.UserData.TotalGold	// 現在持ってるゴールドより大きい
							? Color.red : Color.white );	// 合成不可カラー
		CostGold = aGold;
	}

	void _setExp( int aExp )
	{
		// When the base is already at or past its maximum level, the shown and exposed gain become
		// 0.
		if( m_baseUnitInfo != null && m_currentLv >= m_baseUnitInfo.MaxLv ){ aExp = 0; }	// 限界突破している場合は獲得経験値はもらえない
		m_lbExp.text = aExp.ToString();
		GetExp = aExp;
	}

	void _setCurrentLv( int aLv )
	{
		m_lbCurrentLv.text = _getLvText( aLv );
	}

	void _setAfterLv( int aLv )
	{
		m_lbAfterLv.text = _getLvText( aLv );		
		// The positive colour appears only when the level would rise.
		m_lbAfterLv.color = ( aLv > m_currentLv ? Singleton<AcGuiColorDefine>.Instance.GetPositiveColor() : Color.white );
		AfterLv = aLv;
	}

	/// <summary>
	/// レベルの表記文字列を取得
	/// </summary>
	string _getLvText( int aLv )
	{
		// A level at or above the base's maximum shows the max-level text instead of the number.
		string txt = aLv.ToString();
		if( m_baseUnitInfo != null
			&& aLv >= m_baseUnitInfo.MaxLv )
		{	// レベルカンスト
			txt = AcMasterDataText.GetText( "TX_MS_SYN_STATUS_MAX" );
		}
		
		return txt;
	}
}
