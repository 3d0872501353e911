using UnityEngine;

/// <summary>
/// ダンジョン獲得情報表示
/// </summary>
public class AcDgGuiClearCondition : Singleton<AcDgGuiClearCondition> {
	[SerializeField] private	UISprite		m_spIcon		= null;		// クリア条件アイコン
	[SerializeField] private	UILabel			m_lbCount		= null;		// 現在のカウント
	[SerializeField] private	UITweener		m_twCount		= null;		// 現在のカウントのTween
	[SerializeField] private	UILabel			m_lbSuffix		= null;		// カウントアイコン(○体以上をごはんアイコン）
	[SerializeField] private	UITweener[]		m_appearTweenList = null;	// カウント・条件アイコンなどの表示Tween.
	[SerializeField] private	UILabel			m_lbStage		= null;		// ステージ(N/N) 表示
	[SerializeField] private	UILabel			m_lbCondition	= null;		// 「条件」 ラベル
	[SerializeField] private	TweenScale		m_twCondition	= null;		// 条件のスケールTween
	[SerializeField] private	UILabel			m_lbMidBoss		= null;		// 「中ボス」 ラベル
	[SerializeField] private	TweenScale		m_twMidBoss		= null;		// 「中ボス」のスケールTween

	// ステージ数
	private int	m_numPhases = 0;
	/// <summary>
	/// This must run before ChangeClearConditionPhase, or the stage total shows as 0.
	/// </summary>
	public void Initialize( int aNumPhases ) {
		m_numPhases = aNumPhases;
	}

	/// <summary>
	/// カウント表示の変更
	/// </summary>
	/// <param name="aCount">Count since start dungeon.</param>
	/// <param name="aIsTween">If set to <c>true</c> a is tween.</param>
	public void SetCount(int aCount, bool aIsTween)
	{
		m_lbCount.text = aCount.ToString();
		if (aIsTween)
		{
			AcGameUtility.PlayTweenBeginning( m_twCount );
		}
	}

	/// <summary>
	/// クリアコンディションのインジケータを変更する.
	/// </summary>
	/// <param name="aIsMidBoss">中ボスか否か.</param>
	/// <param name="aCurrentPhase">現在のステージ.</param>
	public void ChangeClearConditionPhase( bool aIsMidBoss, int aCurrentPhase ) {
		// ステージ(N/M)テキスト
		string stageText = AcMasterDataText.GetText("TX_DG_CAPTION_STAGE").Replace( "#param1", aCurrentPhase.ToString() );
		// The template's placeholders are filled with the current stage and the total stage count,
		// so with 2 of 5 stages the text reads 2 and 5 in those places.
		stageText = stageText.Replace( "#param2", m_numPhases.ToString() );
		m_lbStage.text = stageText;

		// The mid-boss view and the count-condition view rule each other out; each branch switches
		// on one set and off the other.
		if ( aIsMidBoss ) {
			// 「Xフェーズ以上」 を非表示
			m_spIcon.enabled = false;
			m_lbCount.enabled = false;
			m_lbSuffix.enabled = false;
			m_lbCondition.enabled = false;

			// 「中ボス」 を表示
			m_lbMidBoss.enabled = true;
			m_lbMidBoss.text = AcMasterDataText.GetText( "TX_DG_CAPTION_MIDBOSS" );

		} else {
			// 「Xフェーズ以上」 を表示
			m_spIcon.enabled = true;
			m_lbCount.enabled = true;
			m_lbSuffix.enabled = true;
			m_lbCondition.enabled = true;

			// 「中ボス」 を非表示
			m_lbMidBoss.enabled = false;

			// 「条件」ラベルにセット
			m_lbCondition.text = AcMasterDataText.GetText( "TX_DG_CAPTION_CONDITION" );
		}

	}


	protected override void Awake() {
		base.Awake();

		// 中央スライドの Tweenは再生準備完了状態にしておく.
		AcGameUtility.SetTweenListEnabled( false, m_appearTweenList );
		m_twCondition.enabled = false;
		m_twMidBoss.enabled = false;
		
		// クリアコンディションのフェーズ指示を初期化
		ChangeClearConditionPhase( false, 1 );

		// カウントを初期化
		SetCount( 0, false );
	}

	void Start () {
	
	}


}
