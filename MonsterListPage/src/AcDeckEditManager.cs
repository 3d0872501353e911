/*
 * Drives the deck-edit screen. The user picks a monster in the list or a slot in the deck area,
 * and the pick is placed into or swapped within the current deck of the shared AcDeckManager, with
 * short scale animations on the icons. m_state decides what each tap does, and every deck that
 * gets edited is recorded in m_changeDeckInfo. On leaving through a return button or the bottom
 * menu, _requestChangeUserDeck sends the edited decks, or only the new main deck index, and then
 * loads the next scene. Server replies come through callbacks registered in Awake, which fill
 * fields that the request coroutine polls every frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


/// <summary>
/// デッキ編集マネージャ
/// </summary>
public class AcDeckEditManager : MonoBehaviour
{
	/// <summary>
	/// デッキ編集画面の状態
	/// </summary>
	private enum EDeckEditState
	{
		/// <summary> 初期状態 </summary>
		Wait,
		/// <summary> デッキエリア選択済 </summary>
		DeckAreaSelected,
		/// <summary> モンスターリスト選択済 </summary>
		MonsterListSelected,
	}


	//===================================================================================

	/// <summary> モンスターリストページ </summary>
	[SerializeField]
	private MonsterListPage.PrivaNoMonsterList m_monsterList;
	/// <summary> デッキエリア画面 </summary>
	[SerializeField]
	private AcDeckListWindowManager m_deckArea;
	/// <summary> モンスターリストのカーソル </summary>
	[SerializeField]
	private GameObject m_prefabCursorMonsterListIcon;
	/// <summary> デッキエリアのカーソル </summary>
	[SerializeField]
	private GameObject m_cursorDeckAreaIcon;
	/// <summary> UIカメラ </summary>
	[SerializeField]
	private UICamera m_uiCamera;
	/// <summary> 説明表示用ラベル </summary>
	[SerializeField]
	private UILabel m_lbDescription;

	/// <summary> デッキマネージャ </summary>
	private AcDeckManager m_deckManagerLink;

	/// <summary> デッキ編集画面の状態 </summary>
	private EDeckEditState m_state;
	/// <summary> 編集開始時のデッキインデックス</summary>
	private EDeckIndex m_oldDeckIndex;
	/// <summary> 選択中のデッキインデックス </summary>
	private EDeckIndex m_selectDeckIndex;
	/// <summary> 選択中のデッキポジション </summary>
	private EDeckPos m_selectDeckPos;
	/// <summary> 選択中デッキエリアのモンスターアイコン情報 </summary>
	private AcMonsterIcon m_selectDeckAreaIcon;
	/// <summary> 選択中モンスターリストのモンスター情報 </summary>
	private AcUnitInfo m_selectMonsterInfo;
	/// <summary> 変更したデッキ情報リスト </summary>
	private List<EDeckIndex> m_changeDeckInfo;

	/// <summary> 応答ヘッダー保持用(ユーザーデッキ更新) </summary>
	private AcReceiveHeader m_headerChangeUserDeck;
	/// <summary> 応答データ保持用(ユーザーデッキ更新) </summary>
	private Protocol.S2C_ChangeUserDeck m_resChangeUserDeck;
	/// <summary> 応答ヘッダー保持用(ユーザーメインデッキ更新) </summary>
	private AcReceiveHeader m_headerChangeUserMainDeckIdx;
	/// <summary> 応答データ保持用(ユーザーメインデッキ更新) </summary>
	private Protocol.S2C_ChangeUserMainDeckIdx m_resChangeUserMainDeckIdx;
	

	/// <summary> カーソルインスタンス(モンスターリスト側) </summary>
	private GameObject m_cursorMonsterListIcon;
	/// <summary> モンスターアイコンリスト </summary>
	private List<AcMonsterIcon> m_monsterIconList;
	/// <summary> SEインデックス保持用 </summary>
	private int m_indexChangeSe = 0;
	/// <summary> ステートに応じたSE名 </summary>
	private Dictionary<EDeckEditState, ESeName> m_dictSeName = new Dictionary<EDeckEditState, ESeName>()
	{
		{ EDeckEditState.Wait, ESeName.se_exchange_monster01 },
		{ EDeckEditState.DeckAreaSelected, ESeName.se_exchange_monster02 },
		{ EDeckEditState.MonsterListSelected, ESeName.se_exchange_monster02 },
	};

	//===================================================================================
	// MonoBehaviour
	//===================================================================================

	/// <summary>
	/// 初期化
	/// </summary>
	private void Awake()
	{
		// Both callbacks only store the received header and response. _requestChangeUserDeck
		// treats a non-null header as the signal that the reply has arrived.
		AcNetworkManager.RegistNetworkCallbackChangeUserDeck(_callbackChangeUserDeck);
		AcNetworkManager.RegistNetworkCallbackChangeUserMainDeckIdx(_callbackChangeUserMainDeckIdx);

		// The list must exist before any edit: _registChangeDeck appends to it and
		// _createChangeDeckInfo reads it when the screen is left.
		m_changeDeckInfo = new List<EDeckIndex>();
		// This already runs in Awake, so m_lbDescription, m_cursorDeckAreaIcon and m_monsterList
		// must be assigned in the inspector, because _clearSelect touches all three.
		_clearSelect();
	}

	/// <summary>
	/// 破棄
	/// </summary>
	private void OnDestroy()
	{
		// These are the same method groups that Awake registered, so the network manager stops
		// calling into this destroyed component.
		AcNetworkManager.UnregistNetworkCallbackChangeUserDeck(_callbackChangeUserDeck);
		AcNetworkManager.UnregistNetworkCallbackChangeUserMainDeckIdx(_callbackChangeUserMainDeckIdx);
	}

	/// <summary>
	/// 起動
	/// </summary>
	private IEnumerator Start()
	{
		// ユーザーデータが取得できるまで待つ
		while ( string.IsNullOrEmpty( SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket ) )
		{
			// Start is a coroutine that checks once per frame. None of the screen setup below runs
			// until the user data holds a non-empty AuthTicket.
			yield return null;
		}
		
		// 背景セット
		string path = AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_BG ) + EBgName.BgMonster.ToString();
		// The background path is the resource folder for backgrounds plus the enum name BgMonster.
		// The UI setup waits until the texture reports ready.
		Singleton<AcGuiBg>.Instance.SetTexture( path );
		while ( !Singleton<AcGuiBg>.Instance.IsReady() )
		{
			yield return null;
		}
		
		// 戻るボタン
		Singleton<AcCommonReturnButton>.Instance.SetData(
			AcMasterDataText.GetText( "TX_MS_DECK_EDIT_RETURN_BTN" ),
			() => { _onTapReturnButton(); },
			EButtonType.NORMAL,
			string.Empty,
			null
		);
		// The common return button routes to _onTapReturnButton, so leaving through it goes
		// through the same save path as the deck area's return callback.
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		
		// 下部メニューセット
		Singleton<AcMenuButton>.Instance.SetOnTapCallback( ( aSceneName ) => { _onTapBottomMenu( aSceneName ); } );
		
		// デッキマネージャリンク
		m_deckManagerLink = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager;
		// The deck index in use when the screen opened. _requestChangeUserDeck compares it with
		// the index at exit to detect a main-deck change when no units were edited.
		m_oldDeckIndex = m_deckManagerLink.GetCurrentDeckIndex();

		// ステート
		_setState( EDeckEditState.Wait );
		
		// ソート情報取得
		MonsterSortInfo sortInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoDeckEdit;
		
		// モンスターリストセット
		m_monsterList.SetUpdateCallback( _callbackMonsterListUpdate );
		// The list shows every unit the player owns. Taps go to _onTapMonsterListIcon, sorting
		// goes to _onExecSort, and each icon rebuild reports its icons to
		// _callbackMonsterListUpdate, which is set just before this call.
		m_monsterList.Initialize(
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnitListAll(),
			_onTapMonsterListIcon,
			sortInfo,
			_onExecSort
		);
		m_monsterList.SetEnableUse( true );

		// デッキエリア
		m_deckArea.Initialize( _onTapDeckAreaIcon, _onTapChangeDeck, true );
		m_deckArea.SetEnableDeckbutton( false );
        // The deck area's own return control reuses _onTapReturnButton, so every exit route sends
        // pending edits first.
        m_deckArea.SetOnTapReturnCallback(_onTapReturnButton);
		
		// SE再生
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_page_in.ToString() );
		
		// シーン開始のフェードイン
		Singleton<SceneManager>.Instance.PlayOpenTransition();
		SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm( EBgmName.bgm_home00.ToString() );

		// ヘルプ
		if ( !Singleton<AcHelpPanel>.Instance.IsReadHelp( 2070 ) )
		{
			Singleton<AcHelpPanel>.Instance.OpenHelp( 2070 );
		}
	}

	//===================================================================================
	// コールバック
	//===================================================================================

	/// <summary>
	/// 戻るボタンタップ時の処理
	/// </summary>
	private void _onTapReturnButton()
	{
		// Falls back to Home when there is no previous scene or it was Gacha. For example,
		// arriving from Gacha and tapping return goes to Home.
		string returnSceneName = Singleton<SceneManager>.Instance.GetPrevSceneName();
		if ( string.IsNullOrEmpty( returnSceneName ) || returnSceneName == ESceneName.Gacha.ToString() )
		{
			returnSceneName = ESceneName.Home.ToString();
		}

		// The scene is not changed directly here; the coroutine first decides whether the server
		// has to be told about edits.
		StartCoroutine( _requestChangeUserDeck( returnSceneName ) );
	}

	/// <summary>
	/// 下部メニュータップ時のコールバック
	/// </summary>
	/// <param name="aSceneName">シーン名</param>
	private void _onTapBottomMenu( ESceneName aSceneName )
	{
		// The bottom menu passes its chosen scene through the same save-then-load path as the
		// return button.
		StartCoroutine( _requestChangeUserDeck( aSceneName.ToString() ) );
	}

	/// <summary>
	/// ユーザーデッキ変更
	/// </summary>
	/// <param name="aDeckIndex"> デッキインデックス </param>
	private void _onTapChangeDeck( EDeckIndex aDeckIndex )
	{
		// Switching decks drops any pending pick, so a slot chosen in the previous deck cannot be
		// applied to the new one. The new index is kept for the IsSetDeck lookup.
		_clearSelect();

		m_selectDeckIndex = aDeckIndex;
	}

	/// <summary>
	/// モンスターリストのアイコンタップ時のコールバック
	/// </summary>
	/// <param name="aMonsterIcon"> タップしたアイコン </param>
	private void _onTapMonsterListIcon( AcMonsterIcon aMonsterIcon )
	{
		// In Wait and MonsterListSelected a list tap only (re)selects a monster. In
		// DeckAreaSelected the tap completes the placement into the chosen slot. The sound is
		// picked from the state after the action, so a finished change that returned to Wait plays
		// se_exchange_monster01 and a pending pick plays se_exchange_monster02.
		switch ( m_state )
		{
			case EDeckEditState.Wait:
				{
					_onSelectMonsterList( aMonsterIcon );
					break;
				}

			case EDeckEditState.DeckAreaSelected:
				{
					_onSelectMonsterList( aMonsterIcon );
					_onChangeMonsterListAndDeckArea();
					break;
				}

			case EDeckEditState.MonsterListSelected:
				{
					_onSelectMonsterList( aMonsterIcon );
					break;
				}
		}
		
		// SE再生
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( m_dictSeName[ m_state ].ToString() );
	}

	/// <summary>
	/// デッキエリアのアイコンタップ時のコールバック
	/// </summary>
	/// <param name="aDeckIndex"> タップしたアイコンのデッキ番号 </param>
	/// <param name="aDeckPos"> タップしたアイコンのデッキポジション </param>
	/// <param name="aMonsterIcon"> タップしたアイコン </param>
	private void _onTapDeckAreaIcon( EDeckIndex aDeckIndex, EDeckPos aDeckPos, AcMonsterIcon aMonsterIcon )
	{
		// A first tap selects a slot. A second deck-area tap swaps the two slots, or deselects if
		// the same unit was tapped. With a monster already picked, the slot is recorded and the
		// monster is placed there.
		switch ( m_state )
		{
			case EDeckEditState.Wait:
				{
					_onSelectDeckArea( aDeckIndex, aDeckPos, aMonsterIcon );
					break;
				}

			case EDeckEditState.DeckAreaSelected:
				{
					_onChangeDeckAreaAndDeckArea( aDeckIndex, aDeckPos, aMonsterIcon );
					break;
				}

			case EDeckEditState.MonsterListSelected:
				{
					_onSelectDeckArea( aDeckIndex, aDeckPos, aMonsterIcon );
					_onChangeMonsterListAndDeckArea();
					break;
				}
		}

		// SE再生
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( m_dictSeName[ m_state ].ToString() );
	}

	/// <summary>
	/// ソート実行時のコールバック
	/// </summary>
	/// <param name="aInfo"> ソート情報 </param>
	private void _onExecSort( MonsterSortInfo aInfo )
	{
		// ソート情報を保存
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoDeckEdit = aInfo;

		// 選択中のモンスターを解除
		_clearSelect();
	}

	/// <summary>
	/// モンスターリストセット時のコールバック
	/// </summary>
	/// <param name="aIconList"> アイコンリスト </param>
	private void _callbackMonsterListUpdate( List<AcMonsterIcon> aIconList )
	{
		// The list is kept for _routineAnimationListIcon. When a monster is selected, the cursor
		// is moved onto the rebuilt icon with the same UniqueId, and recreated if a clear
		// destroyed it. If no icon matches, the cursor is left where it was.
		m_monsterIconList = aIconList;

		if ( m_selectMonsterInfo == null )
		{
			return;
		}

		foreach ( AcMonsterIcon icon in aIconList )
		{
			AcUnitInfo unitInfo = icon.GetUnitInfo();

			if ( unitInfo.UniqueId != m_selectMonsterInfo.UniqueId )
			{
				continue;
			}

			// カーソルを親の下に入れる
			if ( m_cursorMonsterListIcon == null )
			{
				m_cursorMonsterListIcon = _createMonsterListIconCursor();
				m_cursorMonsterListIcon.SetActive( true );
			}
			// Passing false to SetParent keeps the cursor's local position and scale, so it sits
			// at the same offset on the new icon.
			m_cursorMonsterListIcon.transform.SetParent( icon.transform, false );

			break;
		}
	}
	
	/// <summary>
	/// デッキ変更内容を送信してシーンを切り替える
	/// </summary>
	/// <param name="aReturnSceneName"> 遷移先シーン名 </param>
	private IEnumerator _requestChangeUserDeck( string aReturnSceneName )
	{
		// The deck current at exit is sent as the main deck. Unit edits send every edited deck, a
		// deck switch alone sends just the index, and with neither the scene changes with no
		// request.
		EDeckIndex mainDeckIndex = m_deckManagerLink.GetCurrentDeckIndex();
		List<Protocol.DeckInfo> changeDeckInfoList = _createChangeDeckInfo();

		// デッキ情報を更新したか
		if ( changeDeckInfoList.Count > 0 )
		{
			//------------------------------------
			// 編成情報が変更されていた場合
			//------------------------------------

			// トランジション
			Singleton<SceneManager>.Instance.PlayCloseTransition();

			//------------------------------------
			// モンスター編成おねがい
			//------------------------------------
			m_headerChangeUserDeck = null;
			// Both fields are nulled before the request so that a header left over from an earlier
			// reply cannot end the wait loop below early.
			m_resChangeUserDeck = null;
			AcNetworkManager.RequestNetworkChangeUserDeck( changeDeckInfoList, (int)mainDeckIndex );

			//------------------------------------
			// モンスター編成おねがい結果まち
			//------------------------------------
			while ( m_headerChangeUserDeck == null )
			{
				// Polls once per frame until _callbackChangeUserDeck stores a header. This loop
				// has no timeout.
				yield return null;
			}

			//------------------------------------
			// 結果チェック
			//------------------------------------
			if ( m_headerChangeUserDeck.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE )
			{
				// On a non-success result code, the coroutine logs both codes and ends here
				// without loading any scene.
				LcLogger.Error( string.Format( "sale error : critical:{0}, header:{1}", m_headerChangeUserDeck.Header.critical_code.ToString(), m_headerChangeUserDeck.Header.result_code.ToString() ) );
				yield break;
			}

			// トランジションの閉じる演出待ち
			while ( !Singleton<SceneManager>.Instance.IsClosed() )
			{
				// Local deck data is replaced and the scene is loaded only after the close
				// transition has finished.
				yield return null;
			}

			// デッキ情報の更新
			m_deckManagerLink.Initialize( m_resChangeUserDeck.deck_info );

			// シーン切り替え
			Singleton<SceneManager>.Instance.LoadScene( aReturnSceneName );
		}
		else if ( mainDeckIndex != m_oldDeckIndex )
		{
			//------------------------------------
			// デッキカーソルの位置だけ変更されていた場合
			//------------------------------------
			
			// トランジション
			Singleton<SceneManager>.Instance.PlayCloseTransition();

			//------------------------------------
			// ユーザーメインデッキ更新おねがい
			//------------------------------------
			m_headerChangeUserMainDeckIdx = null;
			// Same reset-then-poll pattern as the deck update, with its own header and response
			// fields.
			m_resChangeUserMainDeckIdx = null;
			AcNetworkManager.RequestNetworkChangeUserMainDeckIdx( (int)mainDeckIndex );

			//------------------------------------
			// ユーザーメインデッキ更新結果まち
			//------------------------------------
			while ( m_headerChangeUserMainDeckIdx == null )
			{
				// Waits for _callbackChangeUserMainDeckIdx to store the header.
				yield return null;
			}

			//------------------------------------
			// 結果チェック
			//------------------------------------
			if ( m_headerChangeUserMainDeckIdx.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE )
			{
				LcLogger.Error( string.Format( "sale error : critical:{0}, header:{1}", m_headerChangeUserMainDeckIdx.Header.critical_code.ToString(), m_headerChangeUserMainDeckIdx.Header.result_code.ToString() ) );
				yield break;
			}

			// トランジションの閉じる演出待ち
			while ( !Singleton<SceneManager>.Instance.IsClosed() )
			{
				yield return null;
			}

			// シーン切り替え
			Singleton<SceneManager>.Instance.LoadScene( aReturnSceneName );
		}
		else
		{
			// シーン切り替え
			Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition( aReturnSceneName );
		}
	}

	/// <summary>
	/// Builds one DeckInfo per edited deck, in the order the decks were first edited, each with
	/// DECK_MAX_UNIT_NUM (3) frames. Occupied slots carry the user id, unique id and master id, and
	/// only Unit1 is flagged is_reader. An empty slot still adds a frame with default fields. For
	/// example, a deck with Unit2 empty yields a full Unit1 frame with the flag, a default frame,
	/// then a full Unit3 frame.
	/// </summary>
	private List<Protocol.DeckInfo> _createChangeDeckInfo()
	{
		List<Protocol.DeckInfo> deckInfoList = new List<Protocol.DeckInfo>();

		// Decks that were never edited are not sent. An empty list makes the caller skip the deck
		// update.
		foreach ( EDeckIndex deckIndex in m_changeDeckInfo )
		{
			Protocol.DeckInfo deckInfo = new Protocol.DeckInfo();
			deckInfo.deck_index_id = (int)deckIndex;

			// ++deckPos later steps through the enum's underlying values, so positions are visited
			// in value order starting at Unit1.
			EDeckPos deckPos = EDeckPos.Unit1;
			for ( int i = 0; i < AcDeckManager.DECK_MAX_UNIT_NUM; ++i )
			{
				Protocol.DeckFrameInfo deckFrameInfo = new Protocol.DeckFrameInfo();
				// GetUnit indexes the deck dictionary directly, so every recorded deck index must
				// exist in the manager.
				AcUnitInfo unitInfo = m_deckManagerLink.GetUnit( deckIndex, deckPos );

				if ( unitInfo != null )
				{
					deckFrameInfo.deck_frame_id = (int)deckPos;
					deckFrameInfo.monster_info = new Protocol.MonsterInfo();
					deckFrameInfo.monster_info.user_id = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId;
					deckFrameInfo.monster_info.unique_monster_id = unitInfo.UniqueId;
					deckFrameInfo.monster_info.monster_id = (int)unitInfo.MasterDataLink.Id;

					if ( deckPos == EDeckPos.Unit1 )
					{
						deckFrameInfo.is_reader = true;
					}
				}

				deckInfo.deck_frame_info.Add( deckFrameInfo );
				++deckPos;
			}

			deckInfoList.Add( deckInfo );
		}

		return deckInfoList;
	}

	/// <summary>
	/// コールバック：モンスター編成おねがい結果待ち
	/// </summary>
	private ENetworkReceiveCallbackResult _callbackChangeUserDeck( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserDeck aArg )
	{
		// Storing the header is what ends the polling loop in _requestChangeUserDeck. The response
		// is read after the result check passes.
		m_headerChangeUserDeck = aReceiveHeader;
		m_resChangeUserDeck = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// コールバック：ユーザーメインデッキ更新結果待ち
	/// </summary>
	private ENetworkReceiveCallbackResult _callbackChangeUserMainDeckIdx( AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserMainDeckIdx aArg )
	{
		// Same role for the main-deck-index request: a non-null header ends that branch's wait.
		m_headerChangeUserMainDeckIdx = aReceiveHeader;
		m_resChangeUserMainDeckIdx = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}


	//===================================================================================
	// 状態管理
	//===================================================================================
	/// <summary>
	/// ステート設定
	/// </summary>
	/// <param name="aDeckEditState"> デッキ編集画面の状態 </param>
	private void _setState( EDeckEditState aDeckEditState )
	{
		// Only MonsterListSelected asks the user to tap the deck area; Wait and DeckAreaSelected
		// both prompt a list tap.
		m_state = aDeckEditState;

		if ( aDeckEditState == EDeckEditState.MonsterListSelected )
		{
			m_lbDescription.text = AcMasterDataText.GetText( "TX_MS_DECK_TAP_DECK_AREA" );
		}
		else
		{
			m_lbDescription.text = AcMasterDataText.GetText( "TX_MS_DECK_TAP_MONSTER_LIST" );
		}
	}

	/// <summary>
	/// 選択中モンスターの解除
	/// </summary>
	private void _clearSelect()
	{
		// Resets both sides of the selection. The list cursor is a prefab instance, so it is
		// destroyed. The deck-area cursor is a serialized object that is only hidden and later
		// reparented again.
		_setState( EDeckEditState.Wait );

		m_selectDeckAreaIcon = null;
		m_selectMonsterInfo = null;

		if ( m_cursorMonsterListIcon != null )
		{
			Destroy( m_cursorMonsterListIcon.gameObject );
			m_cursorMonsterListIcon = null;
		}

		m_cursorDeckAreaIcon.SetActive( false );
		m_monsterList.SetEnableUse( true );
	}

	/// <summary>
	/// モンスターリストを選んだ時の処理
	/// </summary>
	/// <param name="aMonsterIcon"> 選択したモンスターアイコン </param>
	private void _onSelectMonsterList( AcMonsterIcon aMonsterIcon )
	{
		// 同じモンスター情報だったら選択解除
		if ( m_selectMonsterInfo != null )
		{
			// Tapping the already-selected monster clears everything, including any deck-area
			// pick, and returns to Wait.
			if ( m_selectMonsterInfo.UniqueId == aMonsterIcon.GetUnitInfo().UniqueId )
			{
				_clearSelect();
				return;
			}
		}

		// カーソルを親の下に入れる
		if ( m_cursorMonsterListIcon == null )
		{
			// The cursor is created on first use and reused for later picks until _clearSelect
			// destroys it.
			m_cursorMonsterListIcon = _createMonsterListIconCursor();
		}
		m_cursorMonsterListIcon.transform.SetParent( aMonsterIcon.transform, false );
		m_cursorMonsterListIcon.SetActive( true );

		// 変数にコピー
		m_selectMonsterInfo = aMonsterIcon.GetUnitInfo();

		// 状態遷移
		_setState( EDeckEditState.MonsterListSelected );
	}
	/// <summary>
	/// Creates a new cursor from the prefab with unit scale. Callers parent it under an icon with
	/// worldPositionStays false.
	/// </summary>
	private GameObject _createMonsterListIconCursor()
	{
		GameObject icon = GameObject.Instantiate( m_prefabCursorMonsterListIcon );
		icon.transform.localScale = Vector3.one;

		return icon;
	}

	/// <summary>
	/// デッキエリアを選んだ時の処理
	/// </summary>
	/// <param name="aDeckIndex"> デッキ番号 </param>
	/// <param name="aDeckPos"> デッキポジション </param>
	/// <param name="aMonsterIcon"> 選択したモンスターアイコン </param>
	private void _onSelectDeckArea( EDeckIndex aDeckIndex, EDeckPos aDeckPos, AcMonsterIcon aMonsterIcon )
	{
		// カーソルを親の下に入れる
		m_cursorDeckAreaIcon.SetActive( true );
		// The deck-area cursor is moved under the tapped slot icon, keeping its local transform.
		m_cursorDeckAreaIcon.transform.SetParent( aMonsterIcon.transform, false );

		// 変数にコピー
		m_selectDeckIndex = aDeckIndex;
		// The position is applied later through SetUnitCurrent, which writes to the manager's
		// current deck.
		m_selectDeckPos = aDeckPos;
		m_selectDeckAreaIcon = aMonsterIcon;

		// 状態遷移
		_setState( EDeckEditState.DeckAreaSelected );
	}

	/// <summary>
	/// モンスターリストを選択済状態でデッキエリアを選んだ時の処理
	/// </summary>
	private void _onChangeMonsterListAndDeckArea()
	{
		// Placeholder values; IsSetDeck always assigns both outputs.
		EDeckIndex outDeckIndex = EDeckIndex.Deck1;
		EDeckPos outDeckPos = EDeckPos.Unit1;

		// 交換前モンスターアイコンのアニメーションの再生
		if ( m_selectDeckAreaIcon.GetUnitInfo().UniqueId != m_selectMonsterInfo.UniqueId )
		{
			// The list icon bounces only when the picked monster differs from the unit already in
			// the selected slot. This needs a deck-area selection, which both callers make
			// beforehand.
			StartCoroutine( _routineAnimationListIcon( m_selectMonsterInfo.UniqueId ) );
		}

		// 既にデッキに編成済みかで分岐
		if ( m_deckManagerLink.IsSetDeck( m_selectDeckIndex, m_selectMonsterInfo.UniqueId, out outDeckIndex, out outDeckPos ) )
		{
			// If the picked monster is already in this deck, the change becomes a swap between its
			// slot and the selected slot. For example, with X in Unit3 and Unit1 selected holding
			// Y, Unit1 gets X and Unit3 gets Y; if Unit1 already holds X, the selection is just
			// cleared.
			AcMonsterIcon selectIcon = m_deckArea.SearchMonsterIcon( m_selectDeckIndex, outDeckPos );
			_onChangeDeckAreaAndDeckArea( m_selectDeckIndex, outDeckPos, selectIcon );
		}
		else
		{
			// 編成情報の更新、変更したデッキ情報を保存、選択状態を解除
			m_deckManagerLink.SetUnitCurrent( m_selectDeckPos, m_selectMonsterInfo );
			// The slot icon is redrawn through the animated coroutine and keeps its existing tap
			// callback.
			_changeDeckAreaIcon( m_selectDeckAreaIcon, m_selectMonsterInfo, m_selectDeckAreaIcon.GetCallback() );
			// Records the current deck as edited so it is included in the request when the screen
			// is left.
			_registChangeDeck( m_deckManagerLink.GetCurrentDeckIndex() );
			_clearSelect();
		}

		// デッキエリアの編成変更のコールバック
		m_deckArea.OnChangeDeck();
	}

	/// <summary>
	/// デッキエリアを選択済状態でデッキエリアを選んだ時の処理
	/// </summary>
	/// <param name="aDeckIndex"> デッキ番号 </param>
	/// <param name="aDeckPos"> デッキポジション </param>
	/// <param name="aMonsterIcon"> 変更先のモンスターアイコン情報 </param>
	private void _onChangeDeckAreaAndDeckArea( EDeckIndex aDeckIndex, EDeckPos aDeckPos, AcMonsterIcon aMonsterIcon )
	{
		// 同じアイコンだったら選択解除
		if ( m_selectDeckAreaIcon.GetUnitInfo().UniqueId == aMonsterIcon.GetUnitInfo().UniqueId )
		{
			// Tapping the selected slot's unit again cancels the pick instead of swapping.
			_clearSelect();
			return;
		}

		// 編成情報を更新、変更したデッキ情報を保存、アイコンを入れ替え、選択状態を解除
		m_deckManagerLink.SetUnitCurrent( m_selectDeckPos, aMonsterIcon.GetUnitInfo() );
		// Both writes go through SetUnitCurrent, so they apply to the current deck, at the
		// selected position and at the tapped position.
		m_deckManagerLink.SetUnitCurrent( aDeckPos, m_selectDeckAreaIcon.GetUnitInfo() );
		// Swaps the displayed units so the icons match the two writes above.
		_switchMonsterIcon( m_selectDeckAreaIcon, aMonsterIcon );
		_registChangeDeck( m_deckManagerLink.GetCurrentDeckIndex() );
		_clearSelect();
	}

	/// <summary>
	/// モンスターアイコンを入れ替える
	/// </summary>
	/// <param name="aMonsterIconA"> アイコンA </param>
	/// <param name="aMonsterIconB"> アイコンB </param>
	private void _switchMonsterIcon( AcMonsterIcon aMonsterIconA, AcMonsterIcon aMonsterIconB )
	{
		// Icon A is given B's existing unit info, and icon B is given a new AcUnitInfo built from
		// A's ServerMonsterInfo.
		AcUnitInfo unitInfoTmp = new AcUnitInfo( aMonsterIconA.GetUnitInfo().ServerMonsterInfo );

		_changeDeckAreaIcon( aMonsterIconA, aMonsterIconB.GetUnitInfo(), aMonsterIconA.GetCallback() );
		_changeDeckAreaIcon( aMonsterIconB, unitInfoTmp, aMonsterIconB.GetCallback() );
	}

	/// <summary>
	/// デッキが変更した情報を保存する
	/// </summary>
	/// <param name="aDeckIndex"> 更新したデッキ番号 </param>
	private void _registChangeDeck( EDeckIndex aDeckIndex )
	{
		// Each deck index is stored once; the list keeps the order in which decks were first
		// edited.
		if ( !m_changeDeckInfo.Contains( aDeckIndex ) )
		{
			m_changeDeckInfo.Add( aDeckIndex );
		}
	}

	/// <summary>
	/// デッキエリアのアイコンを変更する
	/// </summary>
	/// <param name="aMonsterIcon"> モンスターアイコン </param>
	/// <param name="aUnitInfo"> モンスター情報 </param>
	/// <param name="aOnTapCallback"> タップ時のコールバック </param>
	private void _changeDeckAreaIcon( AcMonsterIcon aMonsterIcon, AcUnitInfo aUnitInfo, Action<AcMonsterIcon> aOnTapCallback )
	{
		// Runs as a coroutine, so callers continue at once and the icon content changes only after
		// the shrink phase.
		StartCoroutine( _routineChangeDeckAreaIcon( aMonsterIcon, aUnitInfo, aOnTapCallback ) );
	}
	private IEnumerator _routineChangeDeckAreaIcon( AcMonsterIcon aMonsterIcon, AcUnitInfo aUnitInfo, Action<AcMonsterIcon> aOnTapCallback )
	{
		const float ANIMATION_TIME = 0.1f;

		// タップをすり抜けさせる
		m_uiCamera.enabled = false;

		// SE再生(2連打防止)
		if ( m_indexChangeSe == 0 )
		{
			// m_indexChangeSe is nonzero while a change is animating. In a swap, two of these
			// coroutines start together, and this check keeps the exchange sound from playing
			// twice.
			m_indexChangeSe = SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_exchange_monster03.ToString(), 0.1f );
		}

		// アニメーション「縮小」
		float time = 0;
		// Because this is a do-while, the first frame sets scale 1 at time 0. The scale is Lerp(1,
		// 0.5, time/0.1); at time 0.05 that gives 0.75.
		do 
		{
			float t = Mathf.InverseLerp( 0, ANIMATION_TIME, time );
			float scale = Mathf.Lerp( 1, 0.5f, t );

			aMonsterIcon.gameObject.transform.localScale = new Vector3( scale, scale, 1 );
			
			yield return 0;
			// Time advances after each frame. The loop ends once it reaches 0.1, so the last scale
			// drawn is the one computed before that step.
			time += Time.deltaTime;
		} while ( time < ANIMATION_TIME );

		// 差し替え
		aMonsterIcon.Initialize( aUnitInfo, aOnTapCallback );
		// After reinitializing with the new unit, the level and pow displays are switched on.
		aMonsterIcon.SetEnableLevel( true );
		aMonsterIcon.SetEnablePow( true );

		// アニメーション「拡大から元サイズへ」
		time = 0;
		do 
		{
			float t = Mathf.InverseLerp( 0, ANIMATION_TIME, time );
			// Grows from 0.5 toward 1.1, giving an overshoot before the snap back to 1. At time
			// 0.05 the scale is 0.8.
			float scale = Mathf.Lerp( 0.5f, 1.1f, t );

			aMonsterIcon.gameObject.transform.localScale = new Vector3( scale, scale, 1 );
			
			yield return 0;
			time += Time.deltaTime;
		} while ( time < ANIMATION_TIME );

		// サイズを1に戻す
		aMonsterIcon.gameObject.transform.localScale = Vector3.one;

		// Taps are accepted again only after the icon is back at unit scale.
		m_uiCamera.enabled = true;

		// SEインデックスの解除
		m_indexChangeSe = 0;
	}

	/// <summary>
	/// モンスターリストのアニメーション再生
	/// </summary>
	/// <param name="uniqueId"> ユニークID </param>
	private IEnumerator _routineAnimationListIcon( int uniqueId )
	{
		// Finds the list icon by UniqueId in the most recent list reported to
		// _callbackMonsterListUpdate, and ends quietly if none matches.
		const float animationTime = 0.1f;
		AcMonsterIcon monsterIcon = null;

		foreach ( AcMonsterIcon icon in m_monsterIconList )
		{
			if ( icon.GetUnitInfo().UniqueId == uniqueId )
			{
				monsterIcon = icon;
				break;
			}
		}

		if ( monsterIcon == null )
		{
			yield break;
		}

		
		// アニメーション「縮小」
		float time = 0;
		// Same shrink-and-grow timing as the deck-area icon change, but the icon's content is not
		// replaced and taps stay enabled.
		do 
		{
			float t = Mathf.InverseLerp( 0, animationTime, time );
			float scale = Mathf.Lerp( 1, 0.5f, t );

			monsterIcon.gameObject.transform.localScale = new Vector3( scale, scale, 1 );
			
			yield return 0;
			time += Time.deltaTime;
		} while ( time < animationTime );
		
		// アニメーション「拡大から元サイズへ」
		time = 0;
		do 
		{
			float t = Mathf.InverseLerp( 0, animationTime, time );
			float scale = Mathf.Lerp( 0.5f, 1.1f, t );

			monsterIcon.gameObject.transform.localScale = new Vector3( scale, scale, 1 );
			
			yield return 0;
			time += Time.deltaTime;
		} while ( time < animationTime );

		// サイズを1に戻す
		monsterIcon.gameObject.transform.localScale = Vector3.one;
	}
}
