/*
 * Runs the floor gimmicks' share of a dungeon turn as a per-frame state machine. Each UpdateTurn
 * call reads the process state held by AcDgGameController, runs one step, and sets the next state.
 * BEGIN loads the sorted gimmick ids, and PROCESSING walks them until one takes an action.
 * ACTIONING, DAMAGING_BEGIN, DAMAGING, FALLING_BEGIN and FALLING then play that action out before
 * PROCESSING resumes. The fire, bomb, push, lift and fixed-damage actions share m_waitTime, which
 * holds ACTIONING back, and m_nowActioningGimmickLink, whose wait-turn count is reset once falling
 * ends. The turn finishes in END once the index passes the list, or in the hero-dying state.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// @add ゲームAC ターン進行(ギミック)
public class AcDgTurnGimmick : Singleton<AcDgTurnGimmick>
{
	#region define

	// ギミック固定ダメージ床の処理待機時間
	private const float WAIT_TIME_GIMMICK_FIX_DAMAGE_TURN_RESET = 0.4f;

	/// @enum 行動順番
	private enum EActionOrder
	{
		/// <summary>
		/// Set by BEGIN. While it holds, the first gimmick to take an action also switches the
		/// camera and plays the gimmick-turn banner, then it becomes Other for the rest of the
		/// turn.
		/// </summary>
		First,
		Other,
	}

	/// @enum ターン終了の状況
	private enum ETurnEndState
	{
		None,
		/// <summary>
		/// Set by the first phase of a push gimmick. While it holds, PROCESSING does not advance
		/// m_nowActionIndex, so the same push gimmick is visited again to run its second phase.
		/// </summary>
		Again,
	}

	#endregion

	#region serialize

	[SerializeField]
	private Transform		m_fieldObjectContainer;		///< フィールドオブジェクトコンテナ
	/// <summary>
	/// Passed to AcDgEffect.InvokeFire as the Y offset of a fire gimmick's launch point.
	/// </summary>
	[SerializeField]
	private float			m_firePosOffsetY;			///< 火の発射位置 Y座標オフセット

	#endregion

	#region private

	// 行動用
	private float				m_waitTime;				///< 時間待機用
	/// <summary>
	/// Filled in BEGIN from AcDgGridManager.GetSortedFloorGimmickIdList and walked in that order;
	/// it stays null until the first BEGIN.
	/// </summary>
	private int[]				m_actionGimmickIdList;	///< ギミック行動リスト
	/// <summary>
	/// Index of the next id in m_actionGimmickIdList to examine; once it reaches the list length
	/// the gimmicks are done for the turn.
	/// </summary>
	private int					m_nowActionIndex;		///< 現在の行動インデックス
	private EActionOrder		m_actionOrder;			///< 行動順番
	private ETurnEndState		m_turnEndState;			///< ターン終了の状態
	/// <summary>
	/// Gimmick whose wait-turn count is reset and then cleared when the falling step finishes; only
	/// the fire, second-phase push and lift actions set it.
	/// </summary>
	private AcDgFloorGimmick	m_nowActioningGimmickLink;	///< 現在行動中のギミックリンク

	/// アビリティ発動リスト
	private List<int> m_abilityMessagedList;

	#endregion


	#region method

	/// @brief ターン更新の呼び出し
	public static void UpdateTurn()
	{
		// Each call performs a single step of the state machine in _updateTurn.
		Singleton<AcDgTurnGimmick>.Instance._updateTurn();
	}

	/// @brief ギミックターンリセットの呼び出し
	public static void OnGimmickTurnReset( AcDgFloorGimmick aFlrGimmick )
	{
		// Entry point for a gimmick's turn-reset attack; it records the related ability effect for
		// this turn.
		Singleton<AcDgTurnGimmick>.Instance._onGimmickTurnReset( aFlrGimmick );
	}

	#endregion

	#region branch

	//! Awake関数
	protected override void Awake()
	{
		base.Awake();

		//! 初期化処理
		m_waitTime = 0;
		m_actionGimmickIdList = null;
		m_nowActionIndex = 0;
		m_turnEndState = ETurnEndState.None;
		// Created once here and only cleared in BEGIN, so entries collect across one gimmick turn.
		m_abilityMessagedList = new List<int>();
	}

	/// @brief ステージの状態変更
	private void _changeProcess( EDgProcessState aProcess )
	{
		// Writing the state is what moves the machine on: the next UpdateTurn call dispatches on
		// the new value.
		Singleton<AcDgGameController>.Instance.SetProcessState( aProcess );
	}

	/// @brief ターン更新
	private void _updateTurn()
	{
		// 進行の状態により処理を変える
		EDgProcessState tProcess = Singleton<AcDgGameController>.Instance.GetProcessState();
		switch ( tProcess )
		{
		// Runs once per turn. The fields set below are ready before the next UpdateTurn call
		// reaches PROCESSING, even though the state is switched partway through.
		case EDgProcessState.BEGIN :			// 準備
			{
				// ギミックIDリストを現在フロアのギミックから取得
				m_actionGimmickIdList = AcDgGridManager.GetSortedFloorGimmickIdList();

				// 現在行動インデックスの初期化
				m_nowActionIndex = 0;

				// 行動待機時間の初期化
				m_waitTime = 0;

				// リアクションインデックスの初期化
				m_nowActionIndex = 0;

				// ステート変更
				_changeProcess( EDgProcessState.PROCESSING );

				// 行動順番を最初に
				m_actionOrder = EActionOrder.First;

				// アビリティ発動リストの初期化
				m_abilityMessagedList.Clear();
			}
			break;
		case EDgProcessState.PROCESSING :	// 準備中
			_updateTurnProcessing();
			break;
		case EDgProcessState.ACTIONING :	// 行動
			_updateTurnActioning();
			break;
		case EDgProcessState.DAMAGING_BEGIN :	// ダメージステートへ移行
			_updateTurnDamageingBegin();
			break;
		case EDgProcessState.DAMAGING :			// ダメージ風演出
			_updateTurnDamageing();
			break;
		case EDgProcessState.FALLING_BEGIN :	// 始まり方の状態へ
			_updateTurnBeginFalling();
			break;
		case EDgProcessState.FALLING :			// 落下演出
			_updateTurnFalling();
			break;
		}
	}

	/// @brief ターン更新(準備中)
	private void _updateTurnProcessing()
	{
		// Loops within a single frame past every gimmick that takes no action, so idle,
		// out-of-range or waiting gimmicks cost no frames; it leaves only when the list is
		// exhausted or an action starts.
		bool tEnableChangeState = true;
		while ( tEnableChangeState )
		{
			// 動作確認が終了していたら処理終了
			if ( _isAllGimmickActionEnd() == true )
			{
				// With no gimmick left, including an empty list on the first pass, the turn ends
				// here in hero death or END.
				tEnableChangeState = false;

				// ヒーローが死んでいたらゲームオーバー
				if ( AcDgHero.FloorHero.IsKilled == true )
				{
					Singleton<AcDgGameController>.Instance.ChangeGameStateHeroDying();
				}
				else
				{
					_changeProcess( EDgProcessState.END );
				}
				break;
			}

			// An id whose object lookup returns null is skipped below rather than ending the turn.
			int tFlrObjectId = m_actionGimmickIdList[ m_nowActionIndex ];
			AcDgFloorGimmick tFlrGimmick = AcDgGridManager.GetManagedFloorObject( tFlrObjectId ) as AcDgFloorGimmick;

			// 該当の床オブジェクトが存在しない場合スキップ
			if ( tFlrGimmick == null )
			{
				m_nowActionIndex ++;
				continue;
			}

			// 行動可能範囲外ならば行動しない
			if ( AcDgUtility.IsDungeonActiveRangeFromHero(tFlrGimmick.GridY) == false )
			{
				// Gimmicks outside the active range measured from the hero's row are passed over
				// without PassTurn being called.
				m_nowActionIndex++;
				continue;
			}

			// 動作可能なギミックならばアクションのセット
			if ( tFlrGimmick.IsActiveGimmick() == true )
			{
				// A false result means the gimmick used its turn without an action to play out:
				// counting down, starting a lift, a bomb hitting nothing, or fixed damage finding
				// no target. The loop then moves straight on to the next gimmick.
				bool tChangeActionFlag = _setGimmickAction( tFlrGimmick );	// アクションセット

				// アクション状態への移行
				if ( tChangeActionFlag == true )
				{
					_changeProcess( EDgProcessState.ACTIONING );	// アクションへ移行
					tEnableChangeState = false;

					// 行動順番が最初の場合
					if ( m_actionOrder == EActionOrder.First )
					{
						// ギミックのターンに移行の演出を入れる
						// カメラモードをモンスターに移行 カメラを直線に移行する 演出終了時戻る
						Singleton<AcDgCamera>.Instance.SetMode( EDgCameraMode.MONSTER );

						// 「ギミックツルギのターン」演出の再生
						AcDgGuiTurnChange.Play( EDgActionTurn.GIMMICK );

						// Done only for the first acting gimmick, so the camera mode and banner
						// play once per turn.
						m_actionOrder = EActionOrder.Other;
					}
				}
			}

			// ターン終了でなければ、次のリアクションへ
			if ( m_turnEndState == ETurnEndState.None )
			{
				// This also runs after an action is started, so PROCESSING resumes at the
				// following gimmick after falling. When a push gimmick has set Again, the index
				// stays put and the same gimmick is revisited.
				m_nowActionIndex ++;
			}
		}
	}

	/// @brief ターン更新(アクション中)
	private void _updateTurnActioning()
	{
		// ダメージ演出のカウント数取得
		int tCount = AcDgDamage.UpdateDamage();

		// ギミックの演出カウントが残っていたら
		if ( 0 < m_waitTime )
		{
			// 待機時間を減らす
			m_waitTime -= Time.deltaTime;
		}
		else if ( tCount == 0 )
		{
			// Reached only after m_waitTime has counted down to zero or below and UpdateDamage
			// reports a count of zero. For example, a 1.0 s push wait at 60 fps takes about 60
			// frames, and the damage count is still polled on each of them.
			m_waitTime = 0;

			// ダメージ開始処理へ
			_changeProcess( EDgProcessState.DAMAGING_BEGIN );
		}
	}

	/// @brief ターン更新(ダメージ開始処理)
	private void _updateTurnDamageingBegin()
	{
		// ダメージ処理開始
		AcDgDamage.StartDamageProcess( EDgActionTurn.GIMMICK );
		// Damage processing is started for the gimmick turn; DAMAGING then polls it until the
		// count returns to zero.
		_changeProcess( EDgProcessState.DAMAGING );
	}

	/// @brief ターン更新(ダメージ表示中)
	private void _updateTurnDamageing()
	{
		int tCount = AcDgDamage.UpdateDamage();

		// ダメージ演出終了
		if ( tCount == 0 )
		{
			// 床ずれ落ち開始処理へ
			_changeProcess( EDgProcessState.FALLING_BEGIN );
		}
	}

	/// <summary>
	/// 床ずれ開始処理 .概要
	/// 
	/// 床ずれ演出の準備を行います。
	/// </summary>
	private void _updateTurnBeginFalling()
	{
		// 落下開始準備
		AcDgTurnCommon.BeginFalling();
		// Falling is prepared once here; FALLING then polls AcDgTurnCommon.UpdateFalling every
		// frame.
		_changeProcess( EDgProcessState.FALLING );
	}

	/// <summary>
	/// 床ずれ処理 .概要
	/// 
	/// 床ずれの演出を行います。
	/// </summary>
	private void _updateTurnFalling()
	{
		// 落下演出中
		if ( AcDgTurnCommon.UpdateFalling() == false )
		{
			// UpdateFalling returns false while the falling display is still running, so this step
			// repeats until it reports true.
			return;
		}

		// 現在行動ギミックの待機状態リセットが存在する場合
		if ( m_nowActioningGimmickLink != null )
		{
			// ギミックのターンリセット処理を呼ぶ
			m_nowActioningGimmickLink.ResetWaitTurnCount();
			// The acting gimmick's wait-turn count is reset only after its whole action, damage
			// and falling sequence has finished. The link is then cleared, so a later action that
			// sets no link does not reset this gimmick again.
			m_nowActioningGimmickLink = null;
		}

		// ヒーローが死んでいたらゲームオーバー
		if ( AcDgHero.FloorHero.IsKilled == true )
		{
			// Hero death is checked before the remaining list, so a kill by this action stops the
			// turn even when gimmicks remain.
			Singleton<AcDgGameController>.Instance.ChangeGameStateHeroDying();
		}
		// 動作確認が終了していたら処理終了
		else if ( _isAllGimmickActionEnd() == true )
		{
			_changeProcess( EDgProcessState.END );
		}
		// 動作可能なギミックならば処理継続
		else
		{
			// Returns to PROCESSING at m_nowActionIndex, which was already advanced, or held for a
			// push, when the action began.
			_changeProcess( EDgProcessState.PROCESSING );
		}
	}

	/// @brief ギミックアクションが終了しているかどうか
	private bool _isAllGimmickActionEnd()
	{
		// True when the index is at or past the list length; with an empty list this holds at
		// once.
		return m_actionGimmickIdList.Length <= m_nowActionIndex;
	}

	/// @brief ギミックへのアクション
	private bool _setGimmickAction( AcDgFloorGimmick aFlrGimmick )
	{
		// 昇降機ならば起動をかけて起動していたなら処理
		if( aFlrGimmick.FloorObjectType == EFloorObjectType.GM_LIFT && aFlrGimmick.IsActiveGimmickStateStop() == true )
		{
			// A stopped lift only tries to start this turn and does not move yet; returning false
			// lets PROCESSING go on to the next gimmick.
			_checkLiftActivate( aFlrGimmick );
			return false;
		}

		// 待機中のターン数が設定されているとき
		if ( 1 < aFlrGimmick.WaitTurnCount )
		{
			// With WaitTurnCount above 1, the gimmick spends the turn through PassTurn and plays
			// only its idle or lift-check behaviour. The action below runs on a turn where the
			// count is 1 or less.
			aFlrGimmick.PassTurn();

			switch( aFlrGimmick.GimmickId )
			{
				case 400: // 圧縮ギミック
					// The compress gimmick plays its countdown animation, then returns to its
					// default idle.
					aFlrGimmick.PlayAnimationList( new string[] {"idle_count"}, null, "idle_default" );
					break;
				default:
					break;
			}

			if ( aFlrGimmick.FloorObjectType == EFloorObjectType.GM_LIFT )
			{
				// A waiting lift still checks its path, so a blocked lift turns round or stops
				// before its move turn.
				_checkLiftable( aFlrGimmick );
			}

			return false;
		}

		aFlrGimmick.PassTurn();

		// ギミック別差分処理
		switch ( aFlrGimmick.GimmickId )
		{
		// Gimmick ids 300, 600, 400 and 800 to 802 select the fire, bomb, push and fixed-damage
		// actions. Any other id acts only when its record marks it as a lift.
		case 300 :
			_setGimmickActionFire( aFlrGimmick );
			break;
		case 600 :
			if ( _setGimmickActionBomb( aFlrGimmick ) == false )
			{
				return false;
			}
			break;
		case 400 :
			_setGimmickActionPush( aFlrGimmick );
			break;
		case 800 :
		case 801 :
		case 802 :
			if ( _setGimmickActionFixDamage( aFlrGimmick ) == false )
			{
				return false;
			}
			break;
		default :
			if ( aFlrGimmick.GimmickRecordLink.IsLiftGimmick() )
			{
				_setGimmickActionLift( aFlrGimmick );
			}
			break;
		}

		// Reaching here puts the turn into ACTIONING, including for an unknown id that is not a
		// lift.
		return true;
	}

	/// コメント：リッチ化でギミックはアビリティを使っていないので改修
	/// @brief ギミックのアビリティダメージボーナス取得
	private int _getAbilityDamageBonus( AcDgFloorGimmick aFlrGimmick )
	{
		// A null gimmick adds no bonus.
		if ( aFlrGimmick == null )
		{
			return 0;
		}

		//// オーラ付与アビリティ
		int tAuraBonus = 0;

		if ( tAuraBonus != 0 )
		{
			if ( !m_abilityMessagedList.Contains( (int)EDgAbilityEffect.Ability210 ) )
			{
				m_abilityMessagedList.Add( (int)EDgAbilityEffect.Ability210 );
			}
		}

		/// 呪い付与アビリティ
		int tCurseBonus = 0;

		if ( tCurseBonus != 0 )
		{
			if ( !m_abilityMessagedList.Contains( (int)EDgAbilityEffect.Ability220 ) )
			{
				m_abilityMessagedList.Add( (int)EDgAbilityEffect.Ability220 );
			}
		}

		// Sum of both bonuses; each non-zero bonus records its ability effect at most once per
		// turn in m_abilityMessagedList.
		return tAuraBonus + tCurseBonus;
	}

	/// @brief ギミックターンリセット
	private void _onGimmickTurnReset( AcDgFloorGimmick aFlrGimmick )
	{
		// コメント：リッチ化ギミック敵がターンリセット攻撃したときアビリティにかかるようになっていたのを修正
		if ( aFlrGimmick == null )
		{
			return;
		}
		// The Contains check keeps the effect id from being listed twice when several gimmicks
		// reset turns in the same turn.
		if ( !m_abilityMessagedList.Contains( (int) EDgAbilityEffect.Ability80 ) )
		{	
			m_abilityMessagedList.Add( (int) EDgAbilityEffect.Ability80 );
		}
	}

	/// @brief ギミック火の発射処理
	private void _setGimmickActionFire( AcDgFloorGimmick aFlrGimmick )
	{
		// Stored so that the fire gimmick's wait-turn count is reset after falling ends.
		m_nowActioningGimmickLink = aFlrGimmick;

		// Param00 must hold an integer string, or int.Parse throws.
		int tValue = int.Parse( aFlrGimmick.GimmickRecordLink.Param00 );
		int tGimmickDmgBonusAbility = _getAbilityDamageBonus( aFlrGimmick );
		// The damage plus bonus is clamped to 0..999999999, so a negative parameter deals 0.
		tValue = LcUtility.ClampValue( tValue + tGimmickDmgBonusAbility, 0, 999999999 );
		float tFireWaitTime = AcDgEffect.InvokeFire( aFlrGimmick, tValue, EDamagedBy.GimmickFire, aFlrGimmick.Dir, m_firePosOffsetY );
		// The fire effect's duration becomes the ACTIONING wait.
		m_waitTime = tFireWaitTime;

		// 大砲撃はSE
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_gm_cannon00.ToString() );

		// 大砲はエフェクトで演出
		AcDgEffect.InvokeCannon( aFlrGimmick.transform, Vector3.zero, aFlrGimmick.Dir == EDgDir.Right );
	}

	/// @brief ギミック爆弾処理
	private bool _setGimmickActionBomb( AcDgFloorGimmick aFlrGimmick )
	{
		// 開始グリッド座標の算出
		int tStartGridX = aFlrGimmick.GridX - 1;
		// The start cell is one left of and one above the bomb, so the 3x3 loop covers the bomb's
		// cell and its eight neighbours. A bomb at (4,6) hits x 3 to 5 and y 5 to 7.
		int tStartGridY = aFlrGimmick.GridY - 1;
		int tValue = int.Parse( aFlrGimmick.GimmickRecordLink.Param00 );
		int tGimmickDmgBonusAbility = _getAbilityDamageBonus( aFlrGimmick );
		// Clamped to 0..999999999 as for fire.
		tValue = LcUtility.ClampValue( tValue + tGimmickDmgBonusAbility, 0, 999999999 );

		// 反射元
		EDamagedBy tReflectedBy = ( aFlrGimmick.FloorObjectGeneratedBy == EDgFloorObjectGeneratedBy.Hero )
										? EDamagedBy.HeroBomb
										: EDamagedBy.GimmickTimeBomb;

		// オブジェクトが存在したかどうかのフラグ
		bool tExistObject = false;

		// ダメージ対象を探す
		for ( int iY = 0; iY < 3; ++iY )
		{
			for ( int iX = 0; iX < 3; ++iX )
			{
				int tGridX = tStartGridX + iX;
				int tGridY = tStartGridY + iY;

				// Cells outside the floor return no grid and are skipped, so a bomb on an edge
				// hits fewer cells.
				AcDgGrid tGrid = AcDgGridManager.GetGrid( tGridX, tGridY );
				if ( tGrid == null )
				{
					continue;
				}

				// ダメージ可能の床オブジェクトを取得する
				List<AcDgFloorObject> tFlrObjectList = tGrid.ObjectList.Where( obj => obj.IsDamageable() ).ToList();

				// Damageable objects are gathered into a list first. Each one gets a random delay
				// of 0.15 to 0.25 s, so the hits in one blast are spread out.
				foreach ( AcDgFloorObject tFlrObject in tFlrObjectList )
				{
					tFlrObject.SetDamage( tValue,
											   UnityEngine.Random.Range( 0.15f, 0.25f ),				// タイミング
											   tReflectedBy,
											   null,
											   aFlrGimmick.ObjectId );

					// オブジェクトが存在した！
					tExistObject = true;
				}
			}
		}

		// 爆弾自身を削除
		AcDgUtility.RemoveGridAndDestroyGameObject( aFlrGimmick, 0.0f );

		// 爆弾のエフェクト演出を追加する EF_Enemy_BomThrow 
		AcDgEffect.InvokeEffectByEffectId( EDgEffectId.Effect_Enemy_Bomb, aFlrGimmick.transform.parent, aFlrGimmick.transform.localPosition );

		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_gm_bomb00.ToString() );

		// False when nothing was hit. The bomb is still removed and its effect played, but the
		// turn skips ACTIONING and damage for it.
		return tExistObject;
	}

	/// @brief ギミック移動床処理
	private void _setGimmickActionPush( AcDgFloorGimmick aFlrGimmick )
	{
		// ターン終了の状態が終了未設定だったら
		if ( m_turnEndState == ETurnEndState.None )
		{
			// First phase: the push block draws back and becomes temporarily passable, and Again
			// makes PROCESSING revisit it for the second phase.
			aFlrGimmick.PlayAnimation( "back" );	// 下がるアニメーション

			// ギミックのすり抜けを一時的にOnに設定する
			aFlrGimmick.SetIsTemporaryFallThrough( true );

			m_turnEndState = ETurnEndState.Again;	// ターンを終了させないようにする
		}
		else
		{
			// Second phase: the block becomes solid again, the turn may advance past it, and its
			// wait-turn count is reset after falling.
			m_nowActioningGimmickLink = aFlrGimmick;

			// ギミックのすり抜け処理を元に戻す
			aFlrGimmick.SetIsTemporaryFallThrough( false );

			m_turnEndState = ETurnEndState.None;		// ターンを進ませる

			// 座標上の床オブジェクトを調べる
			AcDgGrid tGrid = AcDgGridManager.GetGrid( aFlrGimmick.GridX, aFlrGimmick.GridY );

			// グリッドのオブジェクト数が通常の1つ以上なら対象あり
			if ( tGrid == null || tGrid.ObjectList.Count <= 1 )
			{
				// 待機しない
				aFlrGimmick.PlayAnimationList( new string[] {"push"}, null, "idle_default" );
				// When there is no grid or the grid has at most one object, the push animation
				// plays, nothing is crushed and m_waitTime is left unchanged.
				return;
			}

			// With more objects on the cell, the crush runs as a coroutine and ACTIONING waits a
			// fixed 1.0 s.
			base.StartCoroutine( _crtnPlayPush( aFlrGimmick, tGrid ) );
			m_waitTime = 1.0f;
		}
	}

	/// @brief 押し潰し演出
	private IEnumerator _crtnPlayPush( AcDgFloorGimmick aFlrGimmick, AcDgGrid aGrid )
	{
		aFlrGimmick.PlayAnimationList( new string[] {"push"}, null, "idle_default" );

		// The short delay lets the push animation start before objects are thrown.
		yield return new WaitForSeconds( 0.1f );		// 少し待つ

			// 対象グリッドの数だけ削除
			for( int i = 0; i < aGrid.ObjectList.Count; i++ )
			{
				AcDgFloorObject flrObj = aGrid.ObjectList[ i ];
				// 押す床は消さない
				if ( flrObj.IsType( EFloorObjectType.GM_PUSH ) == true )
				{
					// The push block itself is kept. Every other object is thrown, and the hero,
					// enemies and mimics get extra handling below.
					continue;
				}

				AcDgUtility.ThrowFrontFloorObjectRandom( flrObj.gameObject, 2.0f );

				// ヒーローの場合死亡してカメラ停止
				if ( flrObj.IsType( EFloorObjectType.HERO ) == true )
				{
					AcDgEffect.InvokePushBlockDeath( flrObj.transform.parent, flrObj.transform.localPosition );
					flrObj.Kill( EDamagedBy.GimmickPush );
					// Crushing the hero kills it and stops the camera target.
					Singleton<AcDgCameraTarget>.Instance.Stop();
				}
				else if ( flrObj.IsTypeList( new EFloorObjectType[] { EFloorObjectType.ENEMY } ) == true )				// モンスターの場合
				{
					AcDgFloorEnemy flrEnemy = flrObj as AcDgFloorEnemy;
					if( flrEnemy.IsMidBoss == true )
					{
						// Crushing a mid-boss marks it as defeated.
						AcDgInfoManager.SetIsDefeatMidBoss( true );
					}
					AcDgEffect.InvokePushBlockDeath( flrEnemy.transform.parent, flrEnemy.transform.localPosition );
				}
				else if ( flrObj.IsTypeList( new EFloorObjectType[] { EFloorObjectType.ENEMY_MIMICRY } ) == true )	// ミミックなら
				{ 
					AcDgEffect.InvokePushBlockDeath( flrObj.transform.parent, flrObj.transform.localPosition );

					AcMasterDataMonster.GetMonsterData( flrObj.MimiclyMonsterId );
				}
			}	
			// 対象グリッドのオブジェクトを全て削除
			aGrid.RemoveObjectAll( false, new int[] { aFlrGimmick.ObjectId } );
	
		// 押し潰しはSE
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_gm_push00.ToString() );
	}

	/// @brief ギミック昇降機処理
	private void _setGimmickActionLift( AcDgFloorGimmick aFlrGimmick )
	{
		// Set before any early return, so even a lift that cannot move has its wait-turn count
		// reset after falling.
		m_nowActioningGimmickLink = aFlrGimmick;

		// 座標上の床オブジェクトを調べる
		AcDgGrid tGrid = AcDgGridManager.GetGrid( aFlrGimmick.GridX, aFlrGimmick.GridY );
		if ( tGrid == null )
		{
			return;
		}
		
		// 昇降機の移動方向の取得
		EDgDir tLiftDir = _getLiftDir( aFlrGimmick );
		if ( tLiftDir == EDgDir.None )
		{
			return;
		}

		// 移動可能か
		if ( _isLiftable( tLiftDir, tGrid.GridX, tGrid.GridY ) == false )
		{
			// Blocked at the next cell: the lift changes direction (for the variant lifts) or
			// stops at once.
			_setLiftGimmickChangeDirOrActiveStop( aFlrGimmick, true );
			return;
		}

		// 移動対象グリッドを取得
		List<AcDgGrid> tGridList = _getLiftTargetGridList( tLiftDir, tGrid.GridX, tGrid.GridY );
		if ( LcUtility.IsNullOrEmptyList( tGridList ) == true )
		{
			_setLiftGimmickChangeDirOrActiveStop( aFlrGimmick, true );
			return;
		}

		// Right and Bottom walk the target list from index 0, and Left and Top from its last
		// index.
		bool tSeekForward = tLiftDir == EDgDir.Right || tLiftDir == EDgDir.Bottom;

		// 動かせる数を取得
		bool tIsEmptyStop = false;
		// tIsEmptyStop is set when the chain ends at an empty grid that takes the shift, in which
		// case nothing is crushed.
		int tLiftableCount = _getLiftableCount( tSeekForward, tGridList, ref tIsEmptyStop );
		if ( tLiftableCount <= 0 )
		{
			if( tIsEmptyStop == false )
			{
				_setLiftGimmickChangeDirOrActiveStop( aFlrGimmick, true );
			}
			return;
		}

		// ボスエントランス回避
		if ( tLiftDir == EDgDir.Bottom &&
			 AcDgInfoManager.GetFloorHeight() - 2 <= aFlrGimmick.GridY )
		{
			// A lift moving down from the last two rows does nothing; with floor height 10, a lift
			// at row 8 or 9 does not move down.
			return;
		}

		_liftObject( tLiftDir, tSeekForward, tLiftableCount, tIsEmptyStop, tGridList, tGrid, aFlrGimmick );

		// 昇降機はSE
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_gm_push00.ToString() );

		// エンパイア用停止判定ギミック処理
		if( aFlrGimmick.GimmickRecordLink.DefineId == 460 )
		{
			// Type 460 always queues a new random direction after moving. Type 450 queues the
			// reverse direction only when a single grid was shifted with no empty stop, that is,
			// when a count of 1 crushed the next cell.
			_setLiftGimmickChangeDirOrActiveStop( aFlrGimmick, false );
		}
		// ラビリンス用停止判定ギミック処理
		else if ( aFlrGimmick.GimmickRecordLink.DefineId == 450 && tIsEmptyStop == false && tLiftableCount == 1 )
		{
			// 「一定距離動かしたら」＋「その時点で反対側にヒーローがいる場合」→停止のギミック処理
			_setLiftGimmickChangeDirOrActiveStop( aFlrGimmick, false );
		}
		// デフォルト停止判定ギミック処理
		else if ( _isLiftable( aFlrGimmick.LiftDir, aFlrGimmick.GridX, aFlrGimmick.GridY ) == false )
		{
			// Other lifts check again using the lift's GridX and GridY as they read after
			// _liftObject, and turn or stop after this move when they can go no further.
			_setLiftGimmickChangeDirOrActiveStop( aFlrGimmick, false );
		}
	}

	/// @brief ギミック向き変更型停止判定
	private void _setLiftGimmickChangeDirOrActiveStop( AcDgFloorGimmick aFlrLiftGimmick, bool aIsImmediate )
	{
		// 向き変更型？
		if ( _isChangeDirLift( aFlrLiftGimmick ) == true )
		{
			// 移動方向の変更
			_resetLiftMoveDir( aFlrLiftGimmick, aIsImmediate );
		}
		// 通常停止型
		else
		{
			// aIsImmediate is true when the lift could not move at all, and false after a
			// successful move.
			aFlrLiftGimmick.StopActiveGimmick( aIsImmediate );
		}
	}

	/// @brief ギミック昇降機の向きの取得
	private EDgDir _getLiftDir( AcDgFloorGimmick aFlrGimmick )
	{
		return aFlrGimmick.LiftDir;
	}

	/// @brief 昇降機が移動可能かどうか
	private bool _isLiftable( EDgDir aLiftDir, int aGridX, int aGridY )
	{
		// Both the target cell and the floor bounds must allow the move. Bottom is held to rows
		// below height minus 2, so with height 10 a lift may move down only from rows 0 to 7.
		switch( aLiftDir )
		{
			case EDgDir.Left :
				if ( _isLiftEnterableGrid( aGridX - 1, aGridY ) == false )		// Gridが存在しない
				{
					return false;
				}
				// 移動可能な境界かどうか
				return 0 < aGridX;
			case EDgDir.Right :
				if ( _isLiftEnterableGrid( aGridX + 1, aGridY ) == false )		// Gridが存在しない
				{
					return false;
				}
				// 移動可能な境界かどうか
				return aGridX < AcDgInfoManager.GetFloorWidth() - 1;
			case EDgDir.Top :
				if ( _isLiftEnterableGrid( aGridX, aGridY - 1 ) == false )		// Gridが存在しない
				{
					return false;
				}
				// 移動可能な境界かどうか
				return 0 < aGridY;
			case EDgDir.Bottom :
				if ( _isLiftEnterableGrid( aGridX, aGridY + 1 ) == false )		// Gridが存在しない
				{
					return false;
				}
				// 移動可能な境界かどうか
				return aGridY < AcDgInfoManager.GetFloorHeight() - 2;
		}
		// EDgDir.None and any other direction are not liftable.
		return false;
	}

	/// @brief 昇降機が進行可能なグリッドかどうか
	private bool _isLiftEnterableGrid( int aGridX, int aGridY )
	{
		AcDgGrid tGrid = AcDgGridManager.GetGrid( aGridX, aGridY );
		// A missing grid counts as not enterable.
		if ( tGrid == null )
		{
			return false;
		}

		return tGrid.IsGimmickLiftCanEnter();
	}

	/// @brief ギミック起動チェック用の昇降機移動チェック
	private void _checkLiftable( AcDgFloorGimmick aFlrGimmick )
	{
		// 座標上の床オブジェクトを調べる
		AcDgGrid tGrid = AcDgGridManager.GetGrid( aFlrGimmick.GridX, aFlrGimmick.GridY );
		if ( tGrid == null )
		{
			return;
		}

		// 昇降機の移動方向の取得
		EDgDir tLiftDir = _getLiftDir( aFlrGimmick );
		if ( tLiftDir == EDgDir.None )
		{
			return;
		}

		// 移動可能か
		if ( _isLiftable( tLiftDir, tGrid.GridX, tGrid.GridY ) == false )
		{
			// Same check as in the lift action, run on a waiting turn so a blocked lift turns or
			// stops at once.
			_setLiftGimmickChangeDirOrActiveStop( aFlrGimmick, true );
			return;
		}
	}

	/// @brief 昇降機起動
	private void _checkLiftActivate( AcDgFloorGimmick aFlrGimmick )
	{
		// 座標上の床オブジェクトを調べる
		AcDgGrid tGrid = AcDgGridManager.GetGrid( aFlrGimmick.GridX, aFlrGimmick.GridY );
		if ( tGrid == null )
		{
			return;
		}

		// 昇降機の移動方向の取得
		EDgDir tLiftDir = _getLiftDir( aFlrGimmick );
		if ( tLiftDir == EDgDir.None )
		{
			return;
		}

		// 起動停止中 & 移動可能か
		if ( aFlrGimmick.IsActiveGimmickStateStop() &&
			 _isLiftable( tLiftDir, tGrid.GridX, tGrid.GridY ) == true )
		{
			// 起動させる！
			aFlrGimmick.StartActiveGimmick();
			// A lift restarts only if it is stopped and its next cell is open; its wait-turn count
			// is then reset.
			aFlrGimmick.ResetWaitTurnCount();
		}
	}

	/// @brief 昇降機移動対象グリッド取得
	private List<AcDgGrid> _getLiftTargetGridList( EDgDir aLiftDir, int aGridX, int aGridY )
	{
		// Returns the grids of the lift's row or column on the side it moves toward, without its
		// own cell. It returns null for None or for an empty row or column.
		List<AcDgGrid> tGridList = null;
		switch( aLiftDir )
		{
			// 左に移動
			case EDgDir.Left :
				tGridList = AcDgGridManager.GetGridHorizon( aGridY );
				if ( LcUtility.IsNullOrEmptyList( tGridList ) == true )
				{
					return null;
				}
				return tGridList.Where( elm => elm.GridX < aGridX ).ToList();
			// 右に移動
			case EDgDir.Right :
				tGridList = AcDgGridManager.GetGridHorizon( aGridY );
				if ( LcUtility.IsNullOrEmptyList( tGridList ) == true )
				{
					return null;
				}
				return tGridList.Where( elm => aGridX < elm.GridX ).ToList();
			// 上に移動
			case EDgDir.Top :
				tGridList = AcDgGridManager.GetGridVirtical( aGridX );
				if ( LcUtility.IsNullOrEmptyList( tGridList ) == true )
				{
					return null;
				}
				return tGridList.Where( elm => elm.GridY < aGridY ).ToList();
			// 下に移動
			case EDgDir.Bottom :
				tGridList = AcDgGridManager.GetGridVirtical( aGridX );
				if ( LcUtility.IsNullOrEmptyList( tGridList ) == true )
				{
					return null;
				}
				return tGridList.Where( elm => aGridY < elm.GridY ).ToList();
		}
		return null;
	}

	/// @brief 移動数取得
	private int _getLiftableCount( bool aIsIndexForward, List<AcDgGrid> aGridList, ref bool aIsEmptyStop )
	{
		// Counts consecutive grids that can be shifted. Counting stops before an exit door or a
		// grid failing HasLiftable, and after the first empty grid, which is counted and sets
		// aIsEmptyStop. Example: if grids 0 and 1 pass and grid 2 passes and is empty, the count
		// is 3 with aIsEmptyStop true; if grid 2 held an exit door, the count would be 2.
		int tCount = 0;
		// 先頭から調べる
		if ( aIsIndexForward )
		{
			for ( int i = 0; i < aGridList.Count; i++ )
			{
				// 移動可能かどうか
				if ( aGridList[ i ].HasType( EFloorObjectType.EXIT_DOOR ) )
				{
					break;
				}

				// 移動「可能」なオブジェクトがなければそこで終了
				if ( aGridList[ i ].HasLiftable() == false )
				{
					break;
				}

				tCount ++;

				if ( aGridList[ i ].IsEmpty() )
				{
					aIsEmptyStop = true;
					break;
				}
			}
		}
		// 後ろから調べる
		else
		{
			// Mirror of the loop above, walking from the last index.
			for ( int i = aGridList.Count - 1; 0 <= i; i-- )
			{
				// 移動可能かどうか
				if ( aGridList[ i ].HasType( EFloorObjectType.EXIT_DOOR ) )
				{
					break;
				}

				// 移動「可能」なオブジェクトがなければそこで終了
				if ( aGridList[ i ].HasLiftable() == false )
				{
					break;
				}

				tCount ++;

				if ( aGridList[ i ].IsEmpty() )
				{
					aIsEmptyStop = true;
					break;
				}
			}
		}
		return tCount;
	}

	/// @brief オブジェクトを移動させる
	private void _liftObject( EDgDir aLiftDir, 
							  bool aIsIndexForward, 
							  int aLiftableCount, 
							  bool aIsEmptyStop,
							  List<AcDgGrid> aGridList, 
							  AcDgGrid aGrid,
							  AcDgFloorGimmick aFlrGimmick )
	{

		// 一定値動かしたのなら最初のグリッドを削除
		if( aIsEmptyStop == false )
		{
			// Without an empty grid to take the shift, the farthest counted grid is cleared to
			// make room. Forward with a count of 3 clears index 2; backward with 5 grids and a
			// count of 3 clears index 5 - 3 = 2.
			int tRemoveIndex = aIsIndexForward ? aLiftableCount - 1 : aGridList.Count - aLiftableCount;
			AcDgGrid tRemoveGrid = aGridList[ tRemoveIndex ];
			// A lift moving up into row 0 throws out and removes everything there, the hero
			// included; elsewhere the grid takes 999999999 lift damage.
			if ( aLiftDir == EDgDir.Top &&
			   tRemoveGrid.GridY == 0 )
			{
				// 上に上がる昇降機の場合はヒーローも含めて一掃消去
				AcDgFloorObject[] tRemoveObjList = tRemoveGrid.ObjectList.ToArray();
				// The objects are copied to an array before RemoveObjectAll, so they can still be
				// walked below.
				tRemoveGrid.RemoveObjectAll();
				foreach( AcDgFloorObject flrObj in tRemoveObjList )
				{
					AcDgUtility.ThrowFrontFloorObjectRandom( flrObj.gameObject, 3f );
					if( flrObj.FloorObjectType == EFloorObjectType.HERO )
					{
						// ヒーローはダメージをくらって死ぬ
						flrObj.Kill( EDamagedBy.GimmickLiftUp );
						// Killing the hero stops the camera target, as in the push crush.
						Singleton<AcDgCameraTarget>.Instance.Stop();
					}
					else if( flrObj.IsTypeList( new EFloorObjectType[] { EFloorObjectType.ENEMY, EFloorObjectType.ENEMY_MIMICRY } ) == true )
					{
						AcDgFloorEnemy tFlrEnemy = flrObj as AcDgFloorEnemy;
						if( tFlrEnemy.IsMidBoss == true )
						{
							AcDgInfoManager.SetIsDefeatMidBoss( true );
						}
					}				
				}
			}
			else
			{
				tRemoveGrid.SetDamage( 999999999, 0f, EDamagedBy.GimmickLift, null, aFlrGimmick.ObjectId );
			}
		}

		// 移動開始まで条件判定
		if ( aIsIndexForward )
		{
			// Objects shift from the far end toward the lift, so each destination has already been
			// emptied. Forward with a count of 3 moves grid 1 to 2, then 0 to 1, then the lift's
			// grid into 0.
			for ( int i = aLiftableCount - 2; 0 <= i; i-- )
			{
				_moveGridFloorObject( aGridList[ i ], aGridList[ i + 1 ] );
			}

			_moveGridFloorObject( aGrid, aGridList[ 0 ] );
		}
		else
		{
			// Backward with 5 grids and a count of 3 moves grid 3 to 2, then 4 to 3, then the
			// lift's grid into 4.
			for ( int i = aGridList.Count - aLiftableCount + 1; i < aGridList.Count; i++ )
			{
				_moveGridFloorObject( aGridList[ i ], aGridList[ i - 1 ] );
			}
			_moveGridFloorObject( aGrid, aGridList[ aGridList.Count - 1 ] );
		}

		// ACTIONING waits the lift move time; the tweens start after a 0.3 s delay and run for
		// that same time.
		m_waitTime = AcDgTimeDefine.GimmickLiftMoveTime;
	}

	///  @brief オブジェクト移動
	private void _moveGridFloorObject( AcDgGrid aFromGrid, AcDgGrid aToGrid )
	{
		Vector3 tToPos = aToGrid.GetPositionLocal();

		// 移動元の自分が持っているオブジェクト分回す
		for( int i = aFromGrid.ObjectList.Count - 1; 0 <= i; i-- )
		{
			// Walking from the last index keeps the loop valid if MoveGrid takes the object out of
			// aFromGrid.ObjectList.
			AcDgFloorObject tFlrObj = aFromGrid.ObjectList[ i ];

			// Grid placement changes at once; only the visible position is tweened afterwards, in
			// x and y.
			AcDgGridManager.MoveGrid( tFlrObj, aToGrid.GridX, aToGrid.GridY );

			// 本体移動
			iTween.MoveTo( tFlrObj.gameObject,
						   iTween.Hash( "x", tToPos.x,
										"y", tToPos.y,
										"islocal", true,
										"time", AcDgTimeDefine.GimmickLiftMoveTime,
										"delay", 0.3f,
										"easetype", iTween.EaseType.linear,
										"oncomplete", "OnCompleteLeftMove",
										"oncompletetarget", tFlrObj.gameObject ) );
		}
	}

	/// @brief 向き変更プロパティのギミックか
	private bool _isChangeDirLift( AcDgFloorGimmick aFlrGimmick )
	{
		// 可変昇降機or反転昇降機の場合
		return aFlrGimmick.GimmickRecordLink.DefineId == 460 ||							// エンパイア
				aFlrGimmick.GimmickRecordLink.DefineId == 450;							// ラビリンス
	}

	/// @brief 昇降機の移動方向再設定処理
	private void _resetLiftMoveDir( AcDgFloorGimmick aFlrChangeDirGimmick, bool aIsImmediate )
	{
		// 460 picks a random direction and 450 reverses the current one; anything else leaves
		// tSetDir at None, and nothing changes.
		EDgDir tSetDir = EDgDir.None;

		if ( aFlrChangeDirGimmick.GimmickRecordLink.DefineId == 460 )			// エンパイア(可変昇降機)
		{
			tSetDir = AcDgUtility.GetLiftDirRandom();
		}
		else if ( aFlrChangeDirGimmick.GimmickRecordLink.DefineId == 450 )		// ラビリンス(反転昇降機)
		{
			switch ( aFlrChangeDirGimmick.LiftDir )
			{
				case EDgDir.Left :
					tSetDir = EDgDir.Right;
					break;
				case EDgDir.Right :
					tSetDir = EDgDir.Left;
					break;
				case EDgDir.Bottom :
					tSetDir = EDgDir.Top;
					break;
				case EDgDir.Top :
					tSetDir = EDgDir.Bottom;
					break;
			}
		}
		
		if ( tSetDir == EDgDir.None )
		{
			return;
		}

		// An immediate change sets the direction now; otherwise it is stored as the next
		// direction.
		if( aIsImmediate == true )
		{
			aFlrChangeDirGimmick.SetLiftDir( tSetDir );
		}
		else
		{
			aFlrChangeDirGimmick.SetNextLiftDir( tSetDir );
		}

	}

	/// <summary>
	/// ギミック範囲内の特定ギミックにダメージの床の処理
	/// </summary>
	/// <param name="aFlrGimmick">床ギミック</param>
	private bool _setGimmickActionFixDamage( AcDgFloorGimmick aFlrGimmick )
	{
		// 引数とタイプのチェック
		if ( aFlrGimmick == null )
		{
			// Returns false for a null gimmick, a non-fixed-damage type or a missing record, so no
			// action is played.
			return false;
		}
		if ( aFlrGimmick.FloorObjectType != EFloorObjectType.GM_FIX_DAMAGE )
		{
			return false;
		}
		if ( aFlrGimmick.GimmickRecordLink == null )
		{
			return false;
		}

		// いつでも起動の床は暫時停止中だったら戻してあげる
		aFlrGimmick.WaitForSec( WAIT_TIME_GIMMICK_FIX_DAMAGE_TURN_RESET, () =>
		{
			// Runs 0.4 s later, and it is scheduled even when no target is found below, so this
			// floor's wait-turn count is reset without going through m_nowActioningGimmickLink.
			aFlrGimmick.ResetWaitTurnCount();
		} );

		// 範囲内のグリッドを取得する
		List<AcDgGrid> tGridList = AcDgGridManager.GetGrid8Way( aFlrGimmick.GridX, aFlrGimmick.GridY, 1 );

		// GetGrid8Way is called with range 1; when it returns nothing, no action is played.
		if ( LcUtility.IsNullOrEmptyList( tGridList ) == true )
		{
			return false;
		}

		// オブジェクトが存在する場所に絞る
		tGridList = tGridList.Where( elm => elm.IsEmpty() == false ).ToList();
		if ( LcUtility.IsNullOrEmptyList( tGridList ) == true )
		{
			return false;
		}

		// 対象のグリッドに絞る
		tGridList = tGridList.Where( elm => elm.HasGimmickFixDamageable() == true ).ToList();
		// Only non-empty grids holding a fixed-damageable object remain; with none left, no action
		// is played.
		if ( LcUtility.IsNullOrEmptyList( tGridList ) == true )
		{
			return false;
		}

		// 条件満たす対象達にダメージを与える
		int tDamageValue = int.Parse( aFlrGimmick.GimmickRecordLink.Param00 );
		string tAttackName = aFlrGimmick.GimmickRecordLink.GimmickName;
		foreach( AcDgGrid tGrid in tGridList )
		{
			foreach ( AcDgFloorObject tObj in tGrid.ObjectList )
			{
				// Each object is checked again, so other objects sharing a targeted grid are left
				// alone.
				if ( tObj.IsGimmickFixDamageable() == false )
				{
					continue;
				}

				// Param00 damage is applied as read, without the clamp used by fire and bombs, and
				// with no delay.
				tObj.SetDamage( tDamageValue, 
								0f, 
								EDamagedBy.GimmickFixDamage,
								null,
								aFlrGimmick.ObjectId );
			}
		}
		return true;
	}

	#endregion
}
