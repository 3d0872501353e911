using System;
using System.Collections.Generic;
using System.Linq;


/// <summary>
/// Holds every deck's slot contents, keyed by deck index and then by position, plus the current
/// main deck and its total life.
/// </summary>
public class AcDeckManager
{
	//デッキの数
	public const int DECK_NUM = 6;
	//１デッキに編成可能なユニットの数
	public const int DECK_MAX_UNIT_NUM = 3;

	/// <summary> デッキ情報リスト </summary>
	private Dictionary< EDeckIndex, Dictionary<EDeckPos, AcUnitInfo> > m_deckList;

	/// <summary> 選択中のデッキ番号 </summary>
	private EDeckIndex m_currentDeckIndex;
	/// <summary> デッキのトータル体力 </summary>
	private LcEncryptInt m_totalLife;

	//コンストラクタ
	public AcDeckManager()
	{
		// Decks exist only after Initialize has added them; GetUnit, SetUnit and the current-deck
		// property index directly and throw for a deck index that is missing.
		m_deckList = new Dictionary<EDeckIndex, Dictionary<EDeckPos, AcUnitInfo>>();
		m_totalLife = 0;
		m_currentDeckIndex = EDeckIndex.Deck1;
	}

	/// <summary>
	/// デッキ情報の初期化
	/// </summary>
	/// <param name="aDeckInfoList"> デッキ情報 </param>
	public void Initialize( List<Protocol.DeckInfo> aDeckInfoList )
	{
		foreach ( Protocol.DeckInfo info in aDeckInfoList )
		{
			Dictionary<EDeckPos, AcUnitInfo> aUnitInfoList = new Dictionary<EDeckPos, AcUnitInfo>();
			EDeckIndex deckIndexId = (EDeckIndex)info.deck_index_id;
			// Each deck sent by the server gets a fresh slot map. Decks absent from the reply keep
			// their earlier contents.
			m_deckList[ deckIndexId ] = aUnitInfoList;

			// モンスター情報収集
			foreach ( Protocol.DeckFrameInfo deckInfo in info.deck_frame_info )
			{
				int serverId = deckInfo.monster_info.unique_monster_id;
				// Each slot is resolved through UnitManager by unique ID, so the unit list must be
				// loaded before the deck data.
				AcUnitInfo unitInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnit( serverId );
				// SetUnit recalculates total life for every slot, but only the current deck is
				// counted.
				SetUnit( deckIndexId, (EDeckPos)deckInfo.deck_frame_id, unitInfo );
			}

			// メインデッキの場合はカレントのデッキ番号として格納
			if ( info.is_main_deck )
			{
				// The current deck follows is_main_deck. If no deck sets it, the previous value
				// stays, or Deck1 after construction.
				ChangeDeck( (EDeckIndex)info.deck_index_id );
			}
		}
	}

	/// <summary>
	/// カレントのデッキを変えた際に呼び出す
	/// </summary>
	/// <param name="aDeckIndex">デッキ番号</param>
	public void ChangeDeck( EDeckIndex aDeckIndex )
	{
		m_currentDeckIndex = aDeckIndex;
		_onChangeDeck();
	}

	/// <summary>
	/// 編成ユニットの差し替え(カレントデッキ)
	/// </summary>
	/// <param name="aDeckPos"> 位置 </param>
	/// <param name="aUnitInfo"> ユニット情報 </param>
	public void SetUnitCurrent( EDeckPos aDeckPos, AcUnitInfo aUnitInfo )
	{
		SetUnit( m_currentDeckIndex, aDeckPos, aUnitInfo );
	}
	/// <summary>
	/// 編成ユニットの差し替え
	/// </summary>
	/// <param name="aDeckIndex"> デッキ番号 </param>
	/// <param name="aDeckPos"> 位置 </param>
	/// <param name="aUnitInfo"> ユニット情報 </param>
	public void SetUnit( EDeckIndex aDeckIndex, EDeckPos aDeckPos, AcUnitInfo aUnitInfo )
	{
		m_deckList[ aDeckIndex ][ aDeckPos ] = aUnitInfo;
		// The total life is recalculated for the current deck, even when the change was made to
		// another deck.
		_onChangeDeck();
	}

	/// <summary>
	/// 編成ユニットの外し(カレントデッキ)
	/// </summary>
	/// <param name="aDeckPos"> 位置 </param>
	public void RemoveUnitCurrent( EDeckPos aDeckPos )
	{
		RemoveUnit( m_currentDeckIndex, aDeckPos );
	}
	/// <summary>
	/// 編成ユニットの外し
	/// </summary>
	/// <param name="aDeckIndex"> デッキ番号 </param>
	/// <param name="aDeckPos"> 位置 </param>
	public void RemoveUnit( EDeckIndex aDeckIndex, EDeckPos aDeckPos )
	{
		if ( m_deckList[ aDeckIndex ].ContainsKey( aDeckPos ) )
		{
			// A removed slot keeps its key and holds null, so position lookups still find it and
			// the callers skip the null.
			m_deckList[ aDeckIndex ][ aDeckPos ] = null;
			_onChangeDeck();
		}
	}

	/// <summary>
	/// 選択中のデッキ番号の取得
	/// </summary>
	/// <returns>選択中のデッキ番号</returns>
	public EDeckIndex GetCurrentDeckIndex()
	{
		return m_currentDeckIndex;
	}
	
	/// <summary>
	/// モンスター情報がどこかのデッキに編成されているか
	/// </summary>
	/// <param name="aUniqueId"> ユニークID </param>
	/// <returns> 編成されている場合はtrue、されていない場合はfalse </returns>
	public bool IsSetDeckAll( long aUniqueId )
	{
		EDeckIndex outDeckIndex;
		EDeckPos outDeckPos;

		return IsSetDeckAll( aUniqueId, out outDeckIndex, out outDeckPos );
	}
	/// <summary>
	/// モンスター情報がどこかのデッキに編成されているか
	/// </summary>
	/// <param name="aUniqueId"> ユニークID </param>
	/// <param name="aOutDeckIndex"> 編成されていたデッキ番号の格納先 </param>
	/// <param name="aOutDeckPos"> 編成されていたデッキポジションの格納先 </param>
	/// <returns> 編成されている場合はtrue、されていない場合はfalse </returns>
	public bool IsSetDeckAll( long aUniqueId, out EDeckIndex aOutDeckIndex, out EDeckPos aOutDeckPos )
	{
		// Decks are checked in enum order and slots in position order, so the first match in that
		// order is reported.
		foreach ( EDeckIndex deckIndex in Enum.GetValues(typeof( EDeckIndex ) ) )
		{
			if ( !m_deckList.ContainsKey( deckIndex ) )
			{
				continue;
			}

			Dictionary<EDeckPos, AcUnitInfo> deckInfo = m_deckList[ deckIndex ];

			foreach ( EDeckPos deckPos in Enum.GetValues( typeof( EDeckPos ) ) )
			{
				if ( !deckInfo.ContainsKey( deckPos ) )
				{
					continue;
				}

				AcUnitInfo unitInfo = deckInfo[ deckPos ];
				if ( unitInfo != null && unitInfo.UniqueId == aUniqueId )
				{
					aOutDeckIndex = deckIndex;
					aOutDeckPos = deckPos;
					return true;
				}
			}
		}

		// The out values fall back to Deck1 and Unit1 when nothing is found, so callers must check
		// the return value.
		aOutDeckIndex = EDeckIndex.Deck1;
		aOutDeckPos = EDeckPos.Unit1;

		return false;
	}

	/// <summary>
	/// カレントデッキにモンスター情報があるか検索
	/// </summary>
	/// <param name="aUniqueId"> ユニークID </param>
	/// <returns> カレントデッキにあった場合はtrue、なかった場合はfalse </returns>
	public bool IsSetDeckCurrent( long aUniqueId )
	{
		return IsSetDeck( m_currentDeckIndex, aUniqueId );
	}
	/// <summary>
	/// 指定したデッキにモンスター情報があるか
	/// </summary>
	/// <param name="aDeckIndex"> デッキ番号 </param>
	/// <param name="aUniqueId"> ユニークID </param>
	/// <returns> 指定したデッキにあった場合はtrue、なかった場合はfalse </returns>
	public bool IsSetDeck( EDeckIndex aDeckIndex, long aUniqueId )
	{
		EDeckIndex outDeckIndex;
		EDeckPos outDeckPos;

		return IsSetDeck( aDeckIndex, aUniqueId, out outDeckIndex, out outDeckPos );
	}
	/// <summary>
	/// カレントデッキにモンスター情報があるか検索
	/// </summary>
	/// <param name="aUniqueId"> ユニークID </param>
	/// <param name="aOutDeckIndex"> 編成されていたデッキ番号の格納先 </param>
	/// <param name="aOutDeckPos"> 編成されていたデッキポジションの格納先 </param>
	/// <returns> カレントデッキにあった場合はtrue、なかった場合はfalse </returns>
	public bool IsSetDeckCurrent( long aUniqueId, out EDeckIndex aOutDeckIndex, out EDeckPos aOutDeckPos )
	{
		return IsSetDeck( m_currentDeckIndex, aUniqueId, out aOutDeckIndex, out aOutDeckPos );
	}
	/// <summary>
	/// 指定したデッキにモンスター情報があるか
	/// </summary>
	/// <param name="aDeckIndex"> デッキ番号 </param>
	/// <param name="aUniqueId"> ユニークID </param>
	/// <param name="aOutDeckIndex"> 編成されていたデッキ番号の格納先 </param>
	/// <param name="aOutDeckPos"> 編成されていたデッキポジションの格納先 </param>
	/// <returns> 指定したデッキにあった場合はtrue、なかった場合はfalse </returns>
	public bool IsSetDeck( EDeckIndex aDeckIndex, long aUniqueId, out EDeckIndex aOutDeckIndex, out EDeckPos aOutDeckPos )
	{
		aOutDeckIndex = EDeckIndex.Deck1;
		aOutDeckPos = EDeckPos.Unit1;

		if ( !m_deckList.ContainsKey( aDeckIndex ) )
		{
			return false;
		}

		Dictionary<EDeckPos, AcUnitInfo> deckInfo = m_deckList[ aDeckIndex ];

		foreach ( EDeckPos deckPos in Enum.GetValues( typeof( EDeckPos ) ) )
		{
			if ( !deckInfo.ContainsKey( deckPos ) )
			{
				continue;
			}

			AcUnitInfo unitInfo = deckInfo[ deckPos ];
			if ( unitInfo != null && unitInfo.UniqueId == aUniqueId )
			{
				aOutDeckIndex = aDeckIndex;
				aOutDeckPos = deckPos;
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// 編成ユニットの取得(カレントデッキ)
	/// </summary>
	/// <param name="aDeckPos"> 位置 </param>
	/// <returns> ユニット情報 </returns>
	public AcUnitInfo GetUnitCurrent( EDeckPos aDeckPos )
	{
		return GetUnit( m_currentDeckIndex, aDeckPos );
	}
	/// <summary>
	/// 編成ユニットの取得
	/// </summary>
	/// <param name="aDeckPos"> 位置 </param>
	/// <returns> ユニット情報 </returns>
	public AcUnitInfo GetUnit( EDeckIndex aDeckIndex, EDeckPos aDeckPos )
	{
		if ( m_deckList[ aDeckIndex ].ContainsKey( aDeckPos ) )
		{
			return m_deckList[ aDeckIndex ][ aDeckPos ];
		}
		return null;
	}

	/// <summary>
	/// 編成情報の取得(カレントデッキ)
	/// </summary>
	/// <returns>ユニット情報のリスト</returns>
	public List<AcUnitInfo> GetUnitListAllCurrent()
	{
		return GetUnitListAll( m_currentDeckIndex );
	}
	/// <summary>
	/// 編成情報の取得(指定のデッキ番号)
	/// </summary>
	/// <param name="aDeckIndex"> デッキ番号 </param>
	/// <returns>ユニット情報のリスト</returns>
	public List<AcUnitInfo> GetUnitListAll( EDeckIndex aDeckIndex )
	{
		if ( m_deckList.ContainsKey( aDeckIndex ) )
		{
			// The order follows the dictionary's values and may include null empty slots. Returns
			// null for a deck never loaded.
			return m_deckList[ aDeckIndex ].Values.ToList();
		}
		return null;
	}

	/// <summary>
	/// デッキのトータル体力の取得
	/// </summary>
	/// <returns>トータル体力</returns>
	public int GetTotalLifeCurrent()
	{
		return m_totalLife;
	}

	/// <summary>
	/// デッキのスキル情報の取得(３つ分)
	/// </summary>
	/// <param name="aDeckPos"> 位置 </param>
	/// <returns> スキルリスト </returns>
	public List<int> GetSkillListCurrent( EDeckPos aDeckPos )
	{
		if ( m_currentDeckInfo.ContainsKey( aDeckPos ) && m_currentDeckInfo[ aDeckPos ] != null )
		{
			return m_currentDeckInfo[ aDeckPos ].SkillList;
		}
		return null;
	}

	/// <summary>
	/// デッキのスキル情報の取得(3体ぶん)
	/// </summary>
	/// <returns> スキルリスト </returns>
	public List<int> GetSkillListAllCurrent()
	{
		List<int> skillList = new List<int>();
		foreach ( AcUnitInfo unitInfo in m_currentDeckInfo.Values )
		{
			if ( unitInfo == null )
			{
				continue;
			}
			skillList.AddRange( unitInfo.SkillList );
		}
		return skillList;
	}

	/// <summary>
	/// カレントのデッキ情報の取得
	/// </summary>
	private Dictionary<EDeckPos, AcUnitInfo> m_currentDeckInfo
	{
		get
		{
			return m_deckList[ m_currentDeckIndex ];
		}
	}

	//======================================================================
	// 内部メソッド

	/// <summary>
	/// デッキ内容が変わった際に呼び出す
	/// </summary>
	private void _onChangeDeck()
	{
		_calcTotalLife();
	}

	/// <summary>
	/// 合計体力を計算する
	/// </summary>
	private void _calcTotalLife()
	{
		// Only non-null slots of the current deck are summed; for example, lives of 100 and 250
		// with one empty slot give 350.
		m_totalLife = 0;
		foreach ( KeyValuePair<EDeckPos, AcUnitInfo> pair in m_currentDeckInfo )
		{
			if ( pair.Value != null )
			{
				m_totalLife += pair.Value.Life;
			}
		}
	}
}
