/*
 * Moves the dungeon camera's focus point in local space, one step per frame. Update checks
 * m_moveState in a fixed order: hero chase, hero-direct chase, skill chase, steady downward drift,
 * then a pending target point. STOP freezes all of them. Targets are clamped on X by grid width
 * less a margin of visible blocks, and on Y between m_currentLimitPosY and the grid's max Y.
 * SelectHero poses the camera once to work out a compensating focus point before AcDgCamera
 * switches to ACTION. ToDefault restores the Y limit and chooses where to return before switching
 * back to NORMAL.
 */
using UnityEngine;

/// <summary>
/// ダンジョン。カメラのターゲット
/// </summary>
public class AcDgCameraTarget : Singleton<AcDgCameraTarget>
{
	//-----------------------------------------------
	// enum
	//-----------------------------------------------

	/// <summary>
	/// 状態
	/// </summary>
	private enum EState
	{
		NORMAL,					// 通常モード

		TO_NORMAL,				// 通常モードへ遷移
		TO_HERO_SELECT,			// 主人公拡大モードへ遷移
		HERO_SELECT,			// 主人公拡大モード

		TO_ALL_VIEW,			// 全体表示モードへ遷移
		ALL_VIEW,				// 全体表示モード
	}

	/// <summary>
	/// 主人公拡大モード
	/// </summary>
	private enum EMoveState
	{
		NORMAL,							// 特になし

		MOVE_TO_HERO,					// 主人公に移動
		EXIT_MOVE_TO_HERO,				// 主人公に移動後終了

		MOVE_TO_HERO_DIRECT,			// カメラが直接主人公の位置に移動する
		EXIT_MOVE_TO_HERO_DIRECT,		// カメラが直接主人公の位置に移動する。後終了

		MOVE_TO_SKILL,					// 主人公に移動(スキル)
		EXIT_MOVE_TO_SKILL,				// 主人公に移動(スキル)。後終了

		MOVE_DOWN,						// 下に移動

		MOVE_TO_MID_BOSS,				// ビックリマークに移動

		STOP,				//動かない
	}

	//-----------------------------------------------
	// member
	//-----------------------------------------------
	/// <summary>
	/// 現在の状態
	/// </summary>
	private EState m_state;

	/// <summary>
	/// Chooses which per-frame movement Update runs. Only NORMAL and MOVE_TO_MID_BOSS let a pending
	/// m_targetPos move be processed.
	/// </summary>
	private EMoveState m_moveState;

	/// <summary>
	/// カメラのターゲットの速さ
	/// 主人公へ移動
	/// </summary>
	[SerializeField] private float m_speedToHero = 3.0f;

	/// <summary>
	/// カメラのターゲットの速さ
	/// 指位置へ移動
	/// </summary>
	[SerializeField] private float m_speedToFinger = 15.0f;
	
	/// <summary>
	/// ターゲットを指に合わせて動かす割合
	/// </summary>
	[SerializeField] private float m_fingerChaseRatio = 0.65f;

	/// <summary>
	/// 移動対象か
	/// </summary>
	private bool m_isMoveToTarget = false;

	/// <summary>
	/// 移動目標
	/// </summary>
	private Vector3 m_targetPos;

	/// <summary>
	/// マスで数え制限を行う数。
	/// これ以上は上下左右へ行かない
	/// </summary>
	[SerializeField] private int m_blockCountInScreenViewAtNearMode = 7;

	/// <summary>
	/// 上限層(座標単位)
	/// </summary>
	[SerializeField] private float m_limitPosY = 3.0f;
	/// <summary>
	/// Lower Y bound that _clampPosY actually uses. It starts equal to m_limitPosY, can be lowered
	/// by SelectHero, and is restored by ToDefault.
	/// </summary>
	private float m_currentLimitPosY;

	/// <summary>
	/// 主人公の位置からのYオフセット
	/// </summary>
	[SerializeField] private float m_offsetFromHeroY = -2.0f;

	/// <summary>
	/// カメラが下に移動する速度
	/// </summary>
	[SerializeField] private float m_speedMoveDown = 1.0f;

	/// <summary>
	/// カメラのターゲットの速さ
	/// 中ボス点滅
	/// </summary>
	[SerializeField] private float m_speedToMidBoss = 10.0f;

	//攻撃開始位置
	Vector3 m_attackStartPos;
	

	//-----------------------------------------------
	// accessor
	//-----------------------------------------------
	public bool IsStateNormal()
	{
		return m_state == EState.NORMAL;
	}

	/// <summary>
	/// ターゲットの位置をセットする
	/// </summary>
	/// <param name="aPos"></param>
	public void SetPosition( Vector3 aPos )
	{
		transform.localPosition = aPos;
	}

	//PSN用対処-------------------
	public void Move( float aDeltaX , float aDeltaY ) 
	{
		// Direct drags are ignored only during an active hero chase, not once it is marked to
		// exit. Both axes are clamped, so a drag past the edge stops at the limit.
		if (m_moveState ==  AcDgCameraTarget.EMoveState.MOVE_TO_HERO)
		{
			return;
		}

		Vector3 currentPos = transform.localPosition;
		currentPos.x = _clampPosX(aDeltaX + currentPos.x);
		currentPos.y = _clampPosY(aDeltaY + currentPos.y);
		transform.localPosition = currentPos;
	}

	/// <summary>
	/// 主人公を選択する
	/// </summary>
	public void SelectHero()
	{
		// 通常状態じゃない場合は帰る
		if (Singleton<AcDgCamera>.Instance.GetMode() != EDgCameraMode.NORMAL)
		{
			return;
		}

		// アクションモード設定
		var actionSetting = Singleton<AcDgCamera>.Instance.GetCameraSetting(EDgCameraMode.ACTION);
		if (actionSetting == null)
		{
			return;
		}

		// 通常モード設定
		var normalSetting = Singleton<AcDgCamera>.Instance.GetCameraSetting(EDgCameraMode.NORMAL);
		if (normalSetting == null)
		{
			return;
		}
		
		// カメラ取得
		Camera camera = Singleton<AcDgCamera>.Instance.GetBaseCamera();
		if (camera == null)
		{
			return;
		}

		//攻撃前の場所覚えておく
		m_attackStartPos = transform.localPosition;

		// 現在のカメラでの主人公とターゲットの画面位置
		Vector3 heroPos = AcDgHero.FloorHero.transform.localPosition;
		Vector3 heroScreenPos = camera.WorldToScreenPoint( heroPos );
		Vector3 targetScreenPos = camera.WorldToScreenPoint( transform.localPosition );

		//カメラの向きに合わせ補正
		Vector3 cameraUp = new Vector3( 0.0f , -Mathf.Sin( actionSetting.RotX * Mathf.Deg2Rad ) , -Mathf.Cos( actionSetting.RotX * Mathf.Deg2Rad ));
		float unit = actionSetting.Distance - Vector3.Dot( actionSetting.Offset , cameraUp );

		// 設定の角度を取る
		Quaternion q = Quaternion.Euler( new Vector3( actionSetting.RotX , 0.0f , 0.0f )); 

		// 距離取る
		Vector3 rotUnit = q * new Vector3( 0.0f , 0.0f , 1.0f ) * unit;

		// 目標を反対方向へ動かす
		Vector3 cameraTaregetFrom = ( transform.localPosition - rotUnit );
		// Places the camera unit behind the focus point along the rotated forward axis, facing it.
		// This matches the view ACTION mode will show.
		Vector3 cameraTaregetToDir = ( transform.localPosition - cameraTaregetFrom );
		cameraTaregetToDir.Normalize();

		//位置補正
		float bakCameraFov = camera.fieldOfView;
		camera.fieldOfView = actionSetting.Fov;
		//3D空間はビューの方に合わせて+-違う
		camera.transform.position = cameraTaregetFrom;
		//位置取得
		camera.transform.rotation = Quaternion.LookRotation(cameraTaregetToDir);

		// diff is how far the hero's screen position shifts between the current view and the
		// ACTION pose. Unprojecting the old target screen point plus that shift gives a focus
		// point that offsets this change.
		var tartgetScreenPos2 = camera.WorldToScreenPoint( heroPos );
		var diff = tartgetScreenPos2 - heroScreenPos;
		
		Vector3 targetVal = camera.ScreenToWorldPoint( targetScreenPos + diff );
		
		transform.localPosition = targetVal;

		// The camera goes back to its saved FOV, but to local origin with identity rotation rather
		// than its earlier pose. This must happen before SetMode so the probe pose is never left
		// in place.
		camera.fieldOfView = bakCameraFov;
		camera.transform.localPosition = Vector3.zero;
		camera.transform.localRotation = Quaternion.identity;
		
		// If the computed point is below the normal Y limit, the active limit is lowered to it.
		// Otherwise _clampPosY would pull the target back up while in ACTION mode.
		if (targetVal.y < m_limitPosY)
		{
			// 後から移動してくるので3Dカメラのリセットポジションを上書き
			m_currentLimitPosY = targetVal.y;
		}
		
		Singleton<AcDgCamera>.Instance.SetMode( EDgCameraMode.ACTION , true );
	}
	
	/// <summary>
	/// 通常状態へ遷移する
	/// </summary>
	public void ToDefault( EDgCameraModeResetPosition aCameraModeResetPostion )
	{
		// Y軸制限を戻す
		m_currentLimitPosY = m_limitPosY;

		// ToDefault resets the Y limit first, so any target chosen below is clamped against the
		// normal limit again.
		switch( aCameraModeResetPostion )
		{
			case EDgCameraModeResetPosition.NONE:
			break;

			case EDgCameraModeResetPosition.HERO:
			// 主人公に移動する
			MoveToHero();
			break;

			// エリア続き
			case EDgCameraModeResetPosition.AREA:
			// X座標と奥座標を変える
			m_isMoveToTarget = true;
			// AREA keeps the current height but centres X and Z. Because _moveToTarget zeroes
			// diff.z, Z changes only at the final snap.
			m_targetPos = transform.localPosition;
			m_targetPos.x = 0.0f;
			m_targetPos.z = 0.0f;
			break;

			// 攻撃→攻撃対象へ行く
			case EDgCameraModeResetPosition.ATTACK:
			// 最初にいた位置へいく
			m_isMoveToTarget = true;
			// ATTACK returns to the position SelectHero recorded just before it moved the focus
			// point.
			m_targetPos = m_attackStartPos;
			break;
		}



		Singleton<AcDgCamera>.Instance.SetMode( EDgCameraMode.NORMAL , false );
	}
	
	/// <summary>
	/// 移動
	/// </summary>
	public void MoveToHero()
	{
		//ここはベストな位置を取る(x=0,)
		Vector3 heroPos = AcDgGridManager.GridToCoord( AcDgInfoManager.GetFloorWidth() / 2 , AcDgDefine.FR_START_GRID_Y );

		// Aims at the floor's centre column on the start row, at X 0 and Y lowered by
		// m_offsetFromHeroY (default -2). The move goes through MoveToPos, so the NORMAL target
		// path carries it out.
		MoveToPos(new Vector3(0, heroPos.y + m_offsetFromHeroY, 0));
	}

	public void ExitMoveToHero()
	{
		if( m_moveState != EMoveState.MOVE_TO_HERO )
		{
			return;
		}
		// Only flags the chase to end. Update keeps chasing until the point is within one frame's
		// step, then returns to NORMAL.
		m_moveState = EMoveState.EXIT_MOVE_TO_HERO;
	}

	/// <summary>
	/// 移動
	/// </summary>
	public void MoveToHeroDirect()
	{
		m_moveState = EMoveState.MOVE_TO_HERO_DIRECT;
	}

	/// <summary>
	/// Same exit handshake as ExitMoveToHero, but for the direct chase. It has no effect from any
	/// other state.
	/// </summary>
	public void ExitMoveToHeroDirect()
	{
		if( m_moveState != EMoveState.MOVE_TO_HERO_DIRECT )
		{
			return;
		}

		m_moveState = EMoveState.EXIT_MOVE_TO_HERO_DIRECT;
	}

	/// <summary>
	/// 移動
	/// </summary>
	public void MoveToSkill()
	{
		m_moveState = EMoveState.MOVE_TO_SKILL;
	}

	public void ExitMoveToSkill()
	{
		// Unlike the other exit calls, this switches unconditionally, so it also starts a skill
		// chase from any state, which then ends on arrival.
		m_moveState = EMoveState.EXIT_MOVE_TO_SKILL;
	}

	/// <summary>
	/// 指の方向に近づく
	/// </summary>
	public void MoveToFinger( Vector3 aDir)
	{
		m_isMoveToTarget = true;
		
		// Yだけのベクトル
		aDir.x = 0.0f;
		aDir.z = 0.0f;
		
		// 単位ベクトル化
		if( aDir.y != 0.0f)
		{
			aDir.y = ( aDir.y < 0.0f ) ? -1.0f : 1.0f;
		}
		
		m_targetPos = transform.localPosition + aDir * m_fingerChaseRatio;

		Singleton<AcDgCamera>.Instance.SetIsKeepFinger( false );
	}
	
	/// <summary>
	/// 画面全体を表示
	/// </summary>
	public void AllView()
	{
		Singleton<AcDgCamera>.Instance.SetMode( EDgCameraMode.ALL , false );
	}
	
	/// <summary>
	/// フロア入場時の位置にする
	/// </summary>
	public void SetFloorEnterPosition()
	{
		AcDgFloorHero aHero = AcDgHero.FloorHero;
		if( aHero == null )
		{
			return;
		}
		
		// Example: hero y 10 with offset -2 gives 11 before clamping. X is forced to 0.
		Vector3 aHeroPos = aHero.transform.localPosition;
		// 座標補正
		aHeroPos.x = 0.0f;
		// 若干上にいれる
		aHeroPos.y = _clampPosY( aHeroPos.y + m_offsetFromHeroY + 3.0f); //guiとあって無いので
		
		// カメラターゲットにセットする
		SetPosition( aHeroPos );

		// 何故か移動してるようなグラフィックになるので
		Stop();
	}
	/// <summary>
	/// カメラターゲットの位置をすぐリセットに
	/// </summary>
	public void ResetToHeroPositionImmediate()
	{
		AcDgFloorHero aHero = AcDgHero.FloorHero;
		if (aHero == null)
		{
			return;
		}
		Vector3 aHeroPos = aHero.transform.localPosition;
		// 座標補正
		aHeroPos.x = 0.0f;
		// Unlike SetFloorEnterPosition, Y is not clamped and the move state is left unchanged.
		aHeroPos.y = aHeroPos.y + m_offsetFromHeroY;
		// カメラターゲットにセットする
		SetPosition(aHeroPos);
	}

    public void MoveToPos(Vector3 aTargetpos)
    {
		// Resetting to NORMAL is needed because Update reaches _moveToTarget only in NORMAL or
		// MOVE_TO_MID_BOSS.
		m_moveState = EMoveState.NORMAL;
		m_isMoveToTarget = true;
		m_targetPos = aTargetpos;
	}
	public void MoveToMidBoss(Vector3 aTargetpos)
	{
		// In this state _moveToTarget skips the X clamp and uses m_speedToMidBoss. The state
		// remains after arrival until another call changes it.
		m_moveState = EMoveState.MOVE_TO_MID_BOSS;
		m_isMoveToTarget = true;
		m_targetPos = aTargetpos;
	}

	public bool IsMovingToTarget()
	{
		return m_isMoveToTarget;
	}

	/// <summary>
	/// カメラ移動目標点を変える
	/// </summary>
	/// <param name="aPosY"></param>
	public void SetLimitPosY(float aPosY)
	{
		// Only the configured limit changes. The active bound m_currentLimitPosY picks it up at
		// the next ToDefault.
		m_limitPosY = aPosY;	
	}
	#region 下に移動する
	public void MoveDown()
	{
		// Update lowers Y every frame with no clamp and no end point until ExitMoveDown or another
		// state change.
		m_moveState = EMoveState.MOVE_DOWN;
	}
	
	public void ExitMoveDown()
	{
		m_moveState = EMoveState.NORMAL;
	}
	#endregion

	#region 停止する
	public void Stop()
	{
		m_moveState = EMoveState.STOP;
	}
	#endregion
	
	protected override void Awake()
	{
		base.Awake();
		
		// 通常モード
		m_state = EState.NORMAL;
		m_moveState = EMoveState.NORMAL;
		
		// 現在の制限Yを今の値に
		m_currentLimitPosY = m_limitPosY;
	}
	
	//-----------------------------------------------------
	// protected
	//-----------------------------------------------------
	private void Update()
	{
		// The checks run in priority order, and each handled state returns. This keeps the chase
		// states from also running the pending-target move in the same frame.
		if (m_moveState == EMoveState.STOP)
		{
			return;
		}

		// 主人公へ移動であれば
		if (m_moveState == EMoveState.MOVE_TO_HERO || m_moveState == EMoveState.EXIT_MOVE_TO_HERO)
		{
			_moveToHero();
			return;
		}

		if (m_moveState == EMoveState.MOVE_TO_HERO_DIRECT || m_moveState == EMoveState.EXIT_MOVE_TO_HERO_DIRECT)
		{
			_moveToHeroDirect();
			return;
		}
		
		if (m_moveState == EMoveState.MOVE_TO_SKILL || m_moveState == EMoveState.EXIT_MOVE_TO_SKILL)
		{
			_moveToSkill();
			return;
		}

		if( m_moveState == EMoveState.MOVE_DOWN )
		{
			_moveDown();
			return;
		}


		if( m_isMoveToTarget )
		{
			_moveToTarget();
		}
	}

	/// <summary>
	/// Callers pass this only when the distance exceeds frameSpeed, so aDiff is never zero before
	/// normalizing. The step always has length aMoveMag.
	/// </summary>
	void _moveDelta( Vector3 aDiff, float aMoveMag )
	{
		aDiff.Normalize();
		aDiff *= aMoveMag;
		transform.localPosition = transform.localPosition + aDiff;
	}

	/// <summary>
	/// 主人公に移動
	/// </summary>
	private void _moveToHero()
	{
		AcDgFloorHero aHero = AcDgHero.FloorHero;
		if( aHero == null )
		{
			return;
		}

		Vector3 aHeroPos = aHero.transform.localPosition;
		aHeroPos.x = 0.0f;
		aHeroPos.y = _clampPosY( aHeroPos.y + m_offsetFromHeroY );

		// このフレームで動く量
		float frameSpeed = m_speedToHero * Time.deltaTime;
		
		// 目標点へのベクトル
		Vector3 diff = aHeroPos - transform.localPosition;
		diff.z = 0.0f;

		// 近い
		if( diff.magnitude <= frameSpeed )
		{
			if( m_moveState == EMoveState.EXIT_MOVE_TO_HERO)
			{
				m_moveState = EMoveState.NORMAL;
			}

			transform.localPosition = aHeroPos;
			return;
		}

		_moveDelta( diff, frameSpeed );
	}
	
	/// <summary>
	/// 対象へ移動
	/// </summary>
	private void _moveToTarget()
	{
		Vector3 aTargetPos = m_targetPos;
		// The stored target is re-clamped every frame, so later limit changes still apply to it.
		if(m_moveState != EMoveState.MOVE_TO_MID_BOSS)
			aTargetPos.x = _clampPosX(aTargetPos.x);
		aTargetPos.y = _clampPosY( aTargetPos.y );

		// このフレームで動く量
		float frameSpeed = _getMoveToDirectSpeed() * Time.deltaTime;
		
		// 目標点へのベクトル
		Vector3 diff = aTargetPos - transform.localPosition;
		diff.z = 0.0f;

		// 近い
		if( diff.magnitude <= frameSpeed )
		{
			m_isMoveToTarget = false;
			transform.localPosition = aTargetPos;
			return;
		}

		_moveDelta( diff, frameSpeed );
	}

	private float _getMoveToDirectSpeed()
	{
		switch(m_moveState)
		{
			case EMoveState.MOVE_TO_MID_BOSS:
				return m_speedToMidBoss;
			default:
				return m_speedToFinger;
		}
	}

	private float _clampPosX(float aPosX)
	{
		int gridMaxX = AcDgGridManager.GetGridMaxX();

		// Example: gridMaxX 11 and 7 blocks give 5.5 - 3.5 = 2, so X stays within -2..2. A grid
		// narrower than the margin floors the limit at 0, forcing X to 0.
		float limitX = LcUtility.ClampValue( gridMaxX / 2.0f - m_blockCountInScreenViewAtNearMode / 2.0f , 0.0f , float.MaxValue);

		return LcUtility.ClampValue( aPosX , -limitX , limitX );
	}
	
	private float _clampPosY(float aPosY)
	{
		int gridMaxY = AcDgGridManager.GetGridMaxY();

		// Uses the grid's maximum Y count directly as the upper coordinate bound.
		return LcUtility.ClampValue(aPosY, m_currentLimitPosY, gridMaxY);
	}
	
	/// <summary>
	/// 主人公に移動した時に移動の向きを今のにする
	/// </summary>
	private void _moveToHeroDirect()
	{
		AcDgFloorHero aHero = AcDgHero.FloorHero;
		if( aHero == null )
		{
			return;
		}
		
		// Chases the hero's raw position, with no X centring, offset or clamping.
		Vector3 aHeroPos = aHero.transform.localPosition;
		
		// このフレームで動く量
		float frameSpeed = m_speedToHero * Time.deltaTime;
		
		// 目標点へのベクトル
		Vector3 diff = aHeroPos - transform.localPosition;
		diff.z = 0.0f;
		
		// 近い
		if( diff.magnitude <= frameSpeed )
		{
			if( m_moveState == EMoveState.EXIT_MOVE_TO_HERO_DIRECT )
			{
				m_moveState = EMoveState.NORMAL;
			}
			
			transform.localPosition = aHeroPos;
			return;
		}

		_moveDelta( diff, frameSpeed );
	}
	
	/// <summary>
	/// スキルのために主人公へ移動
	/// </summary>
	private void _moveToSkill()
	{
		AcDgFloorHero aHero = AcDgHero.FloorHero;
		if( aHero == null )
		{
			return;
		}
		
		// Keeps the hero's X unclamped, while Y gets the offset and the clamp.
		Vector3 aHeroPos = aHero.transform.localPosition;
		aHeroPos.y = _clampPosY( aHeroPos.y + m_offsetFromHeroY );
		
		// このフレームで動く量
		float frameSpeed = m_speedToHero * Time.deltaTime;
		
		// 目標点へのベクトル
		Vector3 diff = aHeroPos - transform.localPosition;
		diff.z = 0.0f;
		
		// 近い
		if( diff.magnitude <= frameSpeed )
		{
			if( m_moveState == EMoveState.EXIT_MOVE_TO_SKILL )
			{
				m_moveState = EMoveState.NORMAL;
			}
			
			transform.localPosition = aHeroPos;
			return;
		}

		_moveDelta( diff, frameSpeed );
	}

	//------------------------------
	/// <summary>
	/// 下に移動する
	/// </summary>
	private void _moveDown()
	{
		// No clamp is applied here, so the point can drop below m_currentLimitPosY.
		float frameSpeed = m_speedMoveDown * Time.deltaTime;

		Vector3 aPos = transform.localPosition;
		
		aPos.y -= frameSpeed;
		
		transform.localPosition = aPos;
	}
	//------------------------------
}
