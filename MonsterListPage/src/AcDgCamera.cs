using UnityEngine;

/// <summary>
/// ダンジョン。カメラ
/// The camera rig follows AcDgCameraTarget. Each mode has a setting (angle, distance, offset,
/// field of view); after SetMode the rig eases to the new mode's pose, and IsMoving is true until
/// it is there. While a GUI window covers the field (SetIsGuiMode) the rig holds still.
/// </summary>
public class AcDgCamera : Singleton<AcDgCamera>
{
	//-----------------------------------------------
	// class
	//-----------------------------------------------
	/// <summary>
	/// モード毎のカメラ設定
	/// </summary>
	[System.Serializable]
	public class CameraSetting
	{
		public EDgCameraMode	Mode;				// 対象モード
		public float			RotX;				// X軸の角度（度）
		public float			Distance;			// ターゲットからの距離
		public Vector3			Offset;				// ターゲットからのずれ
		public float			Fov = 60.0f;		// 画角
	}

	//-----------------------------------------------
	// member
	//-----------------------------------------------
	[SerializeField] private Camera				m_baseCamera;					// 基準カメラ
	[SerializeField] private CameraSetting[]	m_cameraSettingArray;			// モード毎の設定
	[SerializeField] private float				m_followSpeed = 5.0f;			// 目標へ寄る速さ（1秒あたりの割合）

	private EDgCameraMode	m_mode;
	private bool			m_isMoving;
	private bool			m_isGuiMode;
	private bool			m_isKeepFinger;

	// 現在の姿勢（設定値を補間したもの）
	private float			m_rotX;
	private float			m_distance;
	private Vector3			m_offset;
	private float			m_fov;
	private bool			m_isPoseSet;

	//-----------------------------------------------
	// accessor
	//-----------------------------------------------
	/// <summary>
	/// モード変更
	/// </summary>
	/// <param name="aMode">モード</param>
	/// <param name="aIsImmediate">補間せずにすぐ合わせる</param>
	public void SetMode( EDgCameraMode aMode, bool aIsImmediate = false )
	{
		m_mode = aMode;
		m_isMoving = true;
		if( aIsImmediate )
		{
			SetPositionForce();
		}
	}

	public EDgCameraMode GetMode()
	{
		return m_mode;
	}

	/// <summary>
	/// モード変更後の移動中か
	/// </summary>
	public bool IsMoving()
	{
		return m_isMoving;
	}

	/// <summary>
	/// GUI（ウィンドウ）表示中はカメラを止める
	/// </summary>
	public void SetIsGuiMode( bool aIsGuiMode )
	{
		m_isGuiMode = aIsGuiMode;
	}

	/// <summary>
	/// 指で画面を押さえ続けているか
	/// </summary>
	public void SetIsKeepFinger( bool aIsKeepFinger )
	{
		m_isKeepFinger = aIsKeepFinger;
	}

	public Camera GetBaseCamera()
	{
		return m_baseCamera;
	}

	/// <summary>
	/// モードの設定取得（無ければnull）
	/// </summary>
	public CameraSetting GetCameraSetting( EDgCameraMode aMode )
	{
		if( m_cameraSettingArray == null )
		{
			return null;
		}
		foreach( CameraSetting setting in m_cameraSettingArray )
		{
			if( setting != null && setting.Mode == aMode )
			{
				return setting;
			}
		}
		return null;
	}

	/// <summary>
	/// 現在のモードの位置にすぐ合わせる
	/// </summary>
	public void SetPositionForce()
	{
		CameraSetting setting = GetCameraSetting( m_mode );
		if( setting != null )
		{
			m_rotX		= setting.RotX;
			m_distance	= setting.Distance;
			m_offset	= setting.Offset;
			m_fov		= setting.Fov;
			m_isPoseSet	= true;
		}
		_applyPose();
		m_isMoving = false;
	}

	/// <summary>
	/// 被写界深度の適用度を既定値に戻す
	/// Nothing is drawn in this build, so there is no depth-of-field state to reset.
	/// </summary>
	public void ResetDofAdaptureDefault()
	{
	}

	//-----------------------------------------------------
	// unity
	//-----------------------------------------------------
	protected override void Awake()
	{
		base.Awake();

		m_mode = EDgCameraMode.INITIALIZE;
	}

	/// <summary>
	/// The target moves in Update, so the rig follows it afterwards.
	/// </summary>
	private void LateUpdate()
	{
		// A window over the field, or a finger holding the view, keeps the rig where it is.
		if( m_isGuiMode || m_isKeepFinger )
		{
			return;
		}

		CameraSetting setting = GetCameraSetting( m_mode );
		if( setting == null )
		{
			// A mode without a setting keeps the current pose, so there is nothing to move to.
			m_isMoving = false;
			_applyPose();
			return;
		}
		if( !m_isPoseSet )
		{
			SetPositionForce();
			return;
		}

		float rate = Mathf.Clamp01( m_followSpeed * Time.deltaTime );
		m_rotX		= Mathf.Lerp( m_rotX, setting.RotX, rate );
		m_distance	= Mathf.Lerp( m_distance, setting.Distance, rate );
		m_fov		= Mathf.Lerp( m_fov, setting.Fov, rate );
		m_offset	= new Vector3(
			Mathf.Lerp( m_offset.x, setting.Offset.x, rate ),
			Mathf.Lerp( m_offset.y, setting.Offset.y, rate ),
			Mathf.Lerp( m_offset.z, setting.Offset.z, rate ) );

		// Close enough counts as there; the pose then snaps to the setting.
		float diff = Mathf.Abs( m_rotX - setting.RotX ) + Mathf.Abs( m_distance - setting.Distance )
			+ Mathf.Abs( m_fov - setting.Fov ) + ( m_offset - setting.Offset ).magnitude;
		if( diff < 0.01f )
		{
			SetPositionForce();
			return;
		}
		_applyPose();
	}

	//-----------------------------------------------------
	// private
	//-----------------------------------------------------
	/// <summary>
	/// Places the rig behind the target along the X angle, as AcDgCameraTarget.SelectHero assumes:
	/// the camera looks down the angle's forward axis from Distance away.
	/// </summary>
	private void _applyPose()
	{
		if( !m_isPoseSet || !Singleton<AcDgCameraTarget>.IsValid )
		{
			return;
		}

		Quaternion rot = Quaternion.Euler( new Vector3( m_rotX, 0.0f, 0.0f ) );
		Vector3 targetPos = Singleton<AcDgCameraTarget>.Instance.transform.localPosition;
		transform.localPosition = targetPos + m_offset - rot * new Vector3( 0.0f, 0.0f, 1.0f ) * m_distance;
		transform.localRotation = rot;
		if( m_baseCamera != null )
		{
			m_baseCamera.fieldOfView = m_fov;
		}
	}
}
