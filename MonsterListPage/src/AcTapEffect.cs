/*
 * Shows a one-shot effect wherever the pointer is pressed, from a persistent singleton. Start
 * creates one instance of the prefab under this object, copies this object's layer onto its whole
 * hierarchy, and hides it; m_isReady keeps Update idle until that setup is done. Each press moves
 * the instance to the tap's world position on z = 0, restarts it, and starts a 0.5 second
 * countdown. Update hides it again when the countdown runs out.
 */
using UnityEngine;
using System.Collections;

//	AcTapEffect
//		タップした場所へエフェクトを出すキラキラ君
public class AcTapEffect : SingletonDontDestroyGameObject<AcTapEffect>
{
	/// <summary>
	/// 対象のUICamera
	/// </summary>
	[SerializeField] private Camera m_uiCamera;
	[SerializeField] private GameObject m_pfbTapEffect;

	//	参照保持系
	private GameObject m_goTapEffect;

	//	動作保持系
	private enum EEffectState{
		None,
		Emitting,
	}
	private EEffectState m_effectState;
	private float m_elapsedTime;
	private bool m_isReady = false;

	/// <summary>
	/// 初期化を担当
	/// </summary>
	IEnumerator Start()
	{
		//	多重生成防止
		if( m_isReady ){
			yield break;
		}

		//	エフェクト用プレハブを加工
		m_goTapEffect = Instantiate( m_pfbTapEffect );		//	インスタンス作成
		LcUtility.SetTransformParent( m_goTapEffect.transform,
										base.transform,
										Vector3.zero,
										Vector3.one,
										Quaternion.identity );//	情報設定
		// The instance takes this object's layer so the same cameras that see this object also see
		// the effect.
		int layer = base.gameObject.layer;//	レイヤとレイヤーマスクの調整
		m_goTapEffect.layer = layer;
		ChangeLayersRecursively( m_goTapEffect.transform, layer );

		m_goTapEffect.SetActive( false );
		m_effectState = EEffectState.None;
		m_isReady = true;
	}

	/// <summary>
	///	子も全てレイヤー張替え君
	/// </summary>
	void ChangeLayersRecursively( Transform aTrans, int layer )
	{
		// Enumerating a Transform yields only its direct children, so the recursion is what
		// reaches every deeper descendant.
		foreach( Transform t in aTrans ){
			t.gameObject.layer = layer;
			ChangeLayersRecursively( t, layer );
		}
	}


	/// <summary>
	/// Update
	///		ステート処理とかする
	/// </summary>
	void Update()
	{
		// Before Start has finished, m_goTapEffect may still be null.
		if( m_isReady == false ){
			return;
		}

		//	=====入力処理=====
		//	タップ
		if( Input.GetMouseButtonDown(0) ){
			//	メイン処理
			Vector3 pos = Input.mousePosition;
			pos  = m_uiCamera.ScreenToWorldPoint( pos );
			// Depth is dropped after the conversion so every effect lands on the same z = 0 plane.
			pos.z = 0.0f;
			m_goTapEffect.transform.position = pos;
			// Turning it off and then on in the same frame re-triggers its enable handling, so a
			// tap while the effect is still showing restarts it instead of being ignored.
			m_goTapEffect.SetActive( false );
			m_goTapEffect.SetActive( true );
			// Despite its name, this field counts down in seconds.
			m_elapsedTime		= 0.5f;

			//	分岐
			m_effectState		= EEffectState.Emitting;
		}

		//	タップ後状態
		if( m_effectState != EEffectState.Emitting ){
			return;
		}
		// At 60 fps each frame subtracts about 0.0167, so the effect stays visible for about 30
		// frames.
		m_elapsedTime		-= Time.deltaTime;

		//	表示終了から待機状態へ
		if( m_elapsedTime <= 0.0f )
		{
			m_effectState = EEffectState.None;
			m_goTapEffect.SetActive( false );
		}
	}
}
