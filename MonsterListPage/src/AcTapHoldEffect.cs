/*
 * Emits particles under the pointer while the button is held past a threshold. Start creates one
 * instance of the prefab under this object, leaves it active, collects its ParticleSystems and
 * switches their emission off, so the effect is shown or hidden only through emission. Update runs
 * a state machine. A press moves None to WaitHold, and m_judeTimeHold starts counting down. A
 * release before it expires returns to None. On expiry the effect is positioned and moves to
 * Switch, which turns emission on in the next frame. Emitting then follows the pointer every frame
 * until a release turns emission off again.
 */
using UnityEngine;

//	AcTapHoldEffect
//		タップホールド(指を離さずにしばらくタッチしているとなんか出るシステム)
public class AcTapHoldEffect :	Singleton<AcTapHoldEffect>
{
	[SerializeField] private GameObject m_pfbTapEffect;
	/// <summary>
	/// Hold time in seconds. With the default 0.4, a release at 0.3 s shows nothing.
	/// </summary>
	[SerializeField] private float m_judeTimeHold = 0.4f;
	/// <summary>
	/// 対象のUICamera
	/// </summary>
	[SerializeField] private Camera m_uiCamera;

	//	参照保持系
	private GameObject m_goTapEffect;

	//	動作保持系
	private enum EEffectState{
		None,
		WaitHold,
		Switch,
		Emitting,
	}
	private EEffectState m_effectState;
	private float m_elapsedTime;
	private ParticleSystem[] m_particleSystemList;

	/// <summary>
	/// 初期化を担当する
	/// </summary>
	private void Start()
	{
		//	エフェクト用プレハブを加工
		m_goTapEffect = Instantiate( m_pfbTapEffect );	//	インスタンス作成
		LcUtility.SetTransformParent( m_goTapEffect.transform, base.transform, Vector3.zero, Vector3.one, Quaternion.identity );	//	情報設定
		// The instance stays active from here on, so only emission controls what is visible.
		m_goTapEffect.SetActive( true );
		m_particleSystemList = m_goTapEffect.GetComponentsInChildren<ParticleSystem>();		//	必要なものだけ取得

		_setIsParticleEnable( false );
		m_effectState = EEffectState.None;
	}

	/// <summary>
	/// ステート処理とかする
	/// </summary>
	private void Update()
	{
		//	待機状態
		if( m_effectState == EEffectState.None ){
			if( Input.GetMouseButtonDown(0) ){
				//	時間設定
				m_elapsedTime		= m_judeTimeHold;
				m_effectState		= EEffectState.WaitHold;
			}
		}
		//	判定
		else if( m_effectState == EEffectState.WaitHold ){
			//	パーティクル表示条件
			//	タップ終了
			if( Input.GetMouseButtonUp(0) ){
				m_effectState = EEffectState.None;
				return;
			}

			//	クールタイム後
			m_elapsedTime		-= Time.deltaTime;
			// For example, 0.4 minus frames of about 0.0167 reaches zero after about 24 frames.
			if( m_elapsedTime <= 0.0f ){
				//	マウス位置取得
				_updateMousePosition();
				// Switch lasts one frame: emission is turned on in the next Update, unless the
				// button is released first.
				m_effectState = EEffectState.Switch;
			}
		}
		//	切り替え状態
		else if( m_effectState == EEffectState.Switch ){
			//	タップ終了
			if( Input.GetMouseButtonUp(0) ){
				m_effectState = EEffectState.None;
				return;
			}

			_updateMousePosition();
			_setIsParticleEnable( true );
			m_effectState = EEffectState.Emitting;
		}
		//	放出中
		else if( m_effectState == EEffectState.Emitting ){
			//	マウス位置取得
			_updateMousePosition();

			//	パーティクル表示条件
			//	タップ終了
			if( Input.GetMouseButtonUp(0) ){
				// Turning emission off stops new particles; particles already emitted finish their
				// lifetime.
				_setIsParticleEnable( false );
				m_effectState = EEffectState.None;
			}
		}
	}
	
	/// <summary>
	/// Puts the effect at the pointer's world position on the z = 0 plane, as AcTapEffect does.
	/// </summary>
	private void _updateMousePosition()
	{
		Vector3 pos = Input.mousePosition;
		pos  = m_uiCamera.ScreenToWorldPoint( pos );
		pos.z = 0.0f;
		m_goTapEffect.transform.position = pos;
	}


	/// <summary>
	/// パーティクルの発生の有無を設定する
	/// </summary>
	private void _setIsParticleEnable( bool aIsEnable )
	{
		// With no particle systems found, there is nothing to toggle.
		if( LcUtility.IsNullOrEmptyArray( m_particleSystemList ) ){
			return;
		}

		foreach( ParticleSystem dummyPS in m_particleSystemList )
		{
			dummyPS.enableEmission = aIsEnable;
		}
	}
}
