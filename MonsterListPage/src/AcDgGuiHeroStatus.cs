/*
 * Mirrors a bound hero's Life and LifeMax into a singleton status panel made of HP labels and an
 * HP bar. BindData stores the hero and then seeds the bar from the cached values. After that,
 * Update polls the hero every frame through _observeParam. On any change it drives the bar's
 * transition, caches the new values, and refreshes the labels, the low-life danger signal and the
 * attached label layout. SetRecoverHp and ResetRecoverHp only move the bar's preview value
 * relative to the cached current Life.
 */
using Protocol;

public class AcDgGuiHeroStatus : Singleton<AcDgGuiHeroStatus>
{
	#region field

	///------<UnityEngine.SerializeField>---------------------------</summary>

	/// <summary>最大HP</summary>
	[UnityEngine.SerializeField] UILabel m_labelLife;

	/// <summary>現在HP</summary>
	[UnityEngine.SerializeField] UILabel m_labelLifeCurrent;

	/// <summary>HPラベルのアタッチ先</summary>
	[UnityEngine.SerializeField] AcDgGuiLabelAttach m_lblAttachLife = null;

	/// <summary>HPバー</summary>
	[UnityEngine.SerializeField] AcDgGuiHpProgress m_hpProgress = null;

	///------<Non-Serialize>---------------------------</summary>

	/// <summary>関連付いてるキャラクターデータ</summary>
	AcDgFloorHero m_dbindTargetFloorHero;

	/// <summary>最大HP</summary>
	int m_maxLife;

	/// <summary>現在HP</summary>
	int m_currentLife;

	#endregion

	#region static メソッド

	/// <summary>
	/// プレイヤーのステータス表示にプレイヤーの値をバインド
	/// </summary>
	/// <param name="aFlrHero">プレイヤー</param>
	public static void BindData( AcDgFloorHero aFlrHero )
	{
		// インスタンスチェック
		if ( Singleton<AcDgGuiHeroStatus>.IsValid == false )
		{
			// Without a live instance the call reports ERR_NOT_INSTANCED and no hero is bound.
			AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
			return;
		}

		// Initialize runs after _bindData so the bar snaps to the values just cached, instead of
		// animating the change away from the zeros set in Awake.
		Singleton<AcDgGuiHeroStatus>.Instance._bindData(aFlrHero);
		// The bar starts at the hero's current Life against its max HP, matching the cached values.
		Singleton<AcDgGuiHeroStatus>.Instance.m_hpProgress.Initialize(Singleton<AcDgGuiHeroStatus>.Instance.m_currentLife, Singleton<AcDgGuiHeroStatus>.Instance.m_maxLife, Singleton<AcDgSetting>.Instance.HpBarIncreaseSpeedHero, Singleton<AcDgSetting>.Instance.HpBarReduceSpeedHero);
	}

	#endregion

	#region public メソッド

	/// <summary>
	/// HPバーを震えさせる(プレイヤー)
	/// </summary>
	/// <param name="aMagnitude">震える大きさ</param>
	/// <param name="aTime">震える時間</param>
	public void ShakeHpBar( float aMagnitude, float aTime = 0.5f, float aDelay = 0.0f )
	{
		// iTween shakes the bar's GameObject by aMagnitude on both x and y for aTime seconds,
		// starting after aDelay seconds.
		iTween.ShakePosition( m_hpProgress.gameObject, iTween.Hash( "x", aMagnitude, "y", aMagnitude, "time", aTime, "delay", aDelay ) );
	}
	
	/// <summary>
	/// 回復予定HPを設定
	/// </summary>
	public void SetRecoverHp( int aRecoverHp )
	{
		// Passing true writes the damage-animation bar, so the preview shows there while the main
		// bar keeps the cached Life; for example, current 40 plus recover 25 previews 65.
		m_hpProgress.SetDispHp( m_currentLife + aRecoverHp, true );
	}

	/// <summary>
	/// 回復予定HPのリセット
	/// </summary>
	public void ResetRecoverHp()
	{
		// Sets the damage-animation bar back to the cached Life, which clears any preview left by
		// SetRecoverHp.
		m_hpProgress.SetDispHp( m_currentLife, true );
	}

	#endregion

	#region protected メソッド

	void OnDestroy()
	{
		m_dbindTargetFloorHero = null;
	}

	protected override void Awake()
	{
		base.Awake();

		// Awake zeroes the caches, so the first observation of a hero with nonzero Life counts as
		// a change.
		m_dbindTargetFloorHero = null;

		m_maxLife = 0;
		m_currentLife = 0;
	}

	void Start()
	{
		// Before any binding, this shows the zeroed caches, i.e. "0" and "/0".
		_updateUiLife();
	}

	void Update()
	{
		// Polling every frame is what keeps the panel in step with the hero; nothing pushes
		// changes here.
		_observeParam();
	}
	
	#endregion

	#region private メソッド

	/// <summary>
	/// 値をバインド
	/// </summary>
	void _bindData( AcDgFloorHero aFlrHero )
	{
		m_dbindTargetFloorHero = aFlrHero;
		
		// Binding null stops observation and leaves the labels and bar as they last were.
		if( m_dbindTargetFloorHero == null )
		{
			return;
		}
		_observeParam();
	}

	/// <summary>
	/// 値を観察
	/// </summary>
	void _observeParam()
	{
		if( m_dbindTargetFloorHero == null )
		{
			return;
		}
	
		_observeParamLife();
	}

	/// <summary>
	/// 値を観察 : [ 生命力 ]
	/// </summary>
	void _observeParamLife()
	{
		// Nothing is redrawn unless Life or LifeMax differs from the cache.
		if( m_currentLife != m_dbindTargetFloorHero.Life || m_maxLife != m_dbindTargetFloorHero.LifeMax )
		{
			// A rise such as 30 to 45 is treated as recovery: the trailing bar jumps to 45 and the
			// main bar climbs. A drop such as 45 to 30 sets the main bar to 30 and the trailing
			// bar drains. A change to LifeMax alone gives false and takes the damage path.
			bool param = m_currentLife < m_dbindTargetFloorHero.Life;

			m_hpProgress.SetDispHp( m_dbindTargetFloorHero.Life, param );
			m_hpProgress.PlayHpTransition( param );

			// The cache is written only after the bar calls, because the direction test above
			// compares against the old value.
			m_currentLife		= m_dbindTargetFloorHero.Life;
			m_maxLife			= m_dbindTargetFloorHero.LifeMax;

			_updateUiLife();
		}
	}

	/// <summary>
	/// UI表示を更新 : [ 生命力 ]
	/// </summary>
	void _updateUiLife()
	{
		m_labelLife.text	= string.Format( "/{0}", m_maxLife );
		m_labelLifeCurrent.text = m_currentLife.ToString();

		// Every label refresh either starts or stops the HP danger signal, so its state always
		// follows the latest values.
		if(AcDgUtility.IsLowLife( m_currentLife, m_maxLife ))
		{
			Singleton< AcDgGuiDangerSignal >.Instance.PlayDangerSignalHp();
		}
		else
		{
			Singleton< AcDgGuiDangerSignal >.Instance.StopDangerSignalHp();
		}

		// The label text width has just changed, so the attached objects are repositioned around
		// it.
		m_lblAttachLife.Reset();
	}

	#endregion
}
