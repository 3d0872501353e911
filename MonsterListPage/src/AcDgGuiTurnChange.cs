/*
 * Shows a banner telling the player whose turn it is, fading and scaling a root object in and out
 * with tweens. The static calls check IsValid and forward to the singleton instance, and Play
 * passes on only countdown turns. _play uses _setupTurnText to fill in the text, colours and
 * vertical offset, restarts the tweens and stores the turn and its value, so SetIsVisible(true)
 * can replay the same banner later. m_visibleState records whether the banner was last shown or
 * hidden, so a repeated hide request does not restart the fade.
 */
using UnityEngine;

//! 現在が誰のターンかを表示するGUI.
public class AcDgGuiTurnChange : Singleton<AcDgGuiTurnChange> {

	//! 表示状態.
	private enum EVisibleState : int {
		Hide = 0,	//!< 非表示.
		Show = 1,	//!< 表示.
	}

	//------------------------------------------------------------------
	/*! @name 変数
	*/
	//@{

	[SerializeField] UnityEngine.GameObject m_goRoot;		//!< ルートオブジェクト
	[SerializeField] UIPanel m_panelRoot;			//!< ルートパネル
	[SerializeField] UISprite m_spBg;					//!< 背景スプライト
	[SerializeField] UILabel m_lbTurn;				//!< ターンのラベル
	[SerializeField] UILabel m_lbLastFloorLine;			//!< 次階段までの距離ラベル
	[SerializeField] TweenAlpha m_twAlphaRootShow;	//!< 表示処理
	[SerializeField] TweenAlpha m_twAlphaRootHide;	//!< 非表示処理
	[SerializeField] TweenScale m_twScaleRoot;		//!< スケール
	[SerializeField] Color m_fontColorHeroTurn = Color.blue;	//!< ターン時の色
	[SerializeField] Color m_fontOutlineColorHeroTurn = Color.gray;	//!< ターン時の色
	[SerializeField] Color m_bgColorHeroTurn = Color.gray;	//!< ターン時の色
	[SerializeField] Color m_fontColorMonsterTurn = Color.red;	//!< 敵のターン時の色
	[SerializeField] Color m_fontOutlineColorMonsterTurn = Color.black;	//!< 敵のターン時の色
	[SerializeField] Color m_bgColorMonsterTurn = Color.gray;	//!< ターン時の色
	[SerializeField] float m_offsetTextHeroTurnY = 16.0f;	//!< 主人公のターンのテキストのオフセット値.
	[SerializeField] float m_offsetTextMonsterTurnY = 0.0f;	//!< 敵のターン時のテキストのオフセット値.

	/// <summary>
	/// Last turn passed to _play, and NONE after Awake. It blocks a second enemy banner in a row
	/// and is what SetIsVisible(true) replays.
	/// </summary>
	EDgActionTurn m_currentActionTurn;
	/// <summary>
	/// Countdown value of the last banner, kept only so _setIsVisible can replay it.
	/// </summary>
	int m_currentActionValue;

	EVisibleState m_visibleState = EVisibleState.Hide;

	//@}

	//------------------------------------------------------------------
	/*! @name パブリック
	*/
	//@{

	//! 再生.
	/*!
			@param[in] aActionTurn アクションターン.
			@param[in] aValue カウントダウンターンの場合に使う値.
	*/
	public static void Play( EDgActionTurn aActionTurn, int aValue = 0 )
	{
		if ( !IsValid )
		{
			return;
		}

		// Only COUNT_DOWN reaches _play; every other turn kind, HERO and ENEMY included, returns
		// here without touching the display.
		if ( aActionTurn == EDgActionTurn.COUNT_DOWN ) { }
		else
		{
			return;
		}

		Instance._play( aActionTurn, aValue );
	}

	//! 表示非表示設定.
	/*!
			@param[in] 表示フラグ.
	*/
	public static void SetIsVisible( bool aIsVisible )
	{
		if ( !IsValid )
		{
			return;
		}
		Instance._setIsVisible( aIsVisible );
	}

	//! 非表示に.
	public static void Hide()
	{
		if ( !IsValid )
		{
			return;
		}
		Instance._hide();
	}
//@}

	//------------------------------------------------------------------
	/*! @name Unity
	*/
//@{

	protected override void Awake()
	{
		base.Awake();
		// Start hidden with every tween stopped, so nothing plays until _play restarts them; the
		// floor-distance label stays inactive.
		m_goRoot.SetActive( false );
		m_twAlphaRootShow.enabled = false;
		m_twAlphaRootHide.enabled = false;
		m_twScaleRoot.enabled = false;
		m_lbLastFloorLine.gameObject.SetActive( false );

		m_currentActionTurn = EDgActionTurn.NONE;
		m_visibleState = EVisibleState.Hide;
	}

	//@}

	//------------------------------------------------------------------
	/*! @name プライベート
	*/
	//@{

	private void _play( EDgActionTurn aActionTurn, int aValue )
	{
		//リザルト演出中は2連続起こらない.
		if ( aActionTurn == EDgActionTurn.ENEMY &&
			 m_currentActionTurn == EDgActionTurn.ENEMY )
		{
			// A second ENEMY in a row is ignored, so the banner is not replayed while
			// m_currentActionTurn is still ENEMY.
			return;
		}
		_setupTurnText( aActionTurn, aValue );
		if ( aActionTurn == EDgActionTurn.HERO ||
			 aActionTurn == EDgActionTurn.COUNT_DOWN )
		{
			// For HERO and COUNT_DOWN the hide fade is restarted before the show fade and scale
			// tweens; ENEMY and GIMMICK restart only the latter two.
			AcGameUtility.PlayTweenBeginning( m_twAlphaRootHide );
		}
		AcGameUtility.PlayTweenBeginning( m_twAlphaRootShow );
		AcGameUtility.PlayTweenBeginning( m_twScaleRoot );

		m_currentActionTurn = aActionTurn;
		m_currentActionValue = aValue;
		m_visibleState = EVisibleState.Show;

		m_goRoot.SetActive( true );
	}

	//! テキストを設定する.
	/*!
			@param[in] ターンの種類.
			@param[in] 設定する値.
	*/
	private void _setupTurnText( EDgActionTurn aActionTurn, int aValue )
	{
		Vector3 pos = m_lbTurn.transform.localPosition;

		// A turn kind with no case here, such as NONE, leaves the label text, colours and
		// background as they were; only the unchanged position is written back.
		switch ( aActionTurn )
		{
		case EDgActionTurn.HERO:
			string heroName = _getHeroName();
			m_lbTurn.text = AcGameUtility.ConvertText( "TX_UI_HERO_TIME00", "hero", heroName );
			m_lbTurn.color = m_fontColorHeroTurn;
			m_lbTurn.effectColor = m_fontOutlineColorHeroTurn;

			pos.y = m_offsetTextHeroTurnY;

			m_spBg.color = m_bgColorHeroTurn;
			break;

		case EDgActionTurn.ENEMY:
		case EDgActionTurn.GIMMICK:
			m_lbTurn.text = AcGameUtility.ConvertText( "TX_UI_MONSTER_TIME00" );
			m_lbTurn.color = m_fontColorMonsterTurn;
			m_lbTurn.effectColor = m_fontOutlineColorMonsterTurn;
			// Enemy and gimmick turns also blank the floor-distance label, which Awake leaves
			// inactive.
			m_lbLastFloorLine.text = string.Empty;

			pos.y = m_offsetTextMonsterTurnY;

			m_spBg.color = m_bgColorMonsterTurn;

			break;

		case EDgActionTurn.COUNT_DOWN:
			// Formats the value into fixed text, e.g. aValue 3 gives 残り3ターン, and reuses the hero
			// colours and offset.
			m_lbTurn.text = string.Format( "残り{0}ターン", aValue );
			m_lbTurn.color = m_fontColorHeroTurn;
			m_lbTurn.effectColor = m_fontOutlineColorHeroTurn;

			pos.y = m_offsetTextHeroTurnY;

			m_spBg.color = m_bgColorHeroTurn;
			break;
		}

		// localPosition is returned as a copy, so the changed y only takes effect once it is
		// written back here.
		m_lbTurn.transform.localPosition = pos;
	}

	private string _getHeroName()
	{
		string name = DataHolderNew.Instance.UserData.Name;
		// A null or empty user name falls back to a fixed label.
		if ( string.IsNullOrEmpty( name ) )
		{
			return "あなた";
		}
		return name;
	}

	private int _getLastLineCountToExitDoor()
	{
		AcDgFloorHero floorHero = AcDgHero.FloorHero;
		if ( floorHero == null )
		{
			return 0;
		}
		return AcDgInfoManager.GetFloorHeight() - floorHero.GridY;
	}

	private void _setIsVisible( bool aIsVisible )
	{
		if ( aIsVisible )
		{
			// Replays the last stored turn and value through _play; if the stored turn is ENEMY,
			// the repeat check there returns without replaying.
			_play( m_currentActionTurn, m_currentActionValue );
		}
		else
		{
			// Already hidden: return so the hide fade is not restarted.
			if ( m_visibleState == EVisibleState.Hide )
			{
				return;
			}
			m_visibleState = EVisibleState.Hide;
			AcGameUtility.PlayTweenBeginning( m_twAlphaRootHide );
		}
	}
	
	private void _hide()
	{
		// Hides at once by zeroing the panel alpha and stopping both fades instead of animating;
		// the root object stays active.
		m_panelRoot.alpha = 0.0f;
		m_twAlphaRootShow.enabled = false;
		m_twAlphaRootHide.enabled = false;
		m_visibleState = EVisibleState.Hide;
	}

	//@}

	//------------------------------------------------------------------
	/*! @name Tweene
	*/
	//@{

	public void OnTweenEndAlphaHide()
	{
		// Sets the same Hide state that _setIsVisible(false) and _hide record.
		m_visibleState = EVisibleState.Hide;
	}

	//@}

}
