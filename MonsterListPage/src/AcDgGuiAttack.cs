/// @file AcDgGuiAttack.cs
/// ダンジョンシーン、攻撃UI.
///===========================================================

#region Usings

using System;
using UnityEngine;


#endregion


/// <summary>
/// ダンジョンシーン、攻撃UI
/// </summary>
public class AcDgGuiAttack : Singleton<AcDgGuiAttack>
{
	/// <summary>
	/// While the chase target is Hero, this root is repositioned every frame by
	/// _updateScreenPosHero.
	/// </summary>
	[SerializeField]
	/// @note hide時も、Activeになっていないと、SlideOutなどのTween完了時にhide処理が正しく行えない
	private GameObject m_goRoot = null;

	/// <summary>
	/// This is the part that is actually shown and hidden. Awake and _hide deactivate it,
	/// _setIsVisible(true) activates it, and OnTweenEndAlpha deactivates it once a fade-out
	/// completes.
	/// </summary>
	[SerializeField]
	private GameObject m_goPowRoot = null;

	/// <summary>
	/// This one tween is used for both fade-in and fade-out. OnTweenEndAlpha uses m_widgetStateRoot
	/// to tell which direction just finished.
	/// </summary>
	[SerializeField]
	private TweenAlpha m_twAlphaRoot = null;

	[SerializeField]
	/// 攻撃ライン
	private AcDgAttackLine m_attackLine = null;

	[SerializeField]
	/// 攻撃スプライト
	private UISprite m_spAttack = null;

	/// 攻撃スプライト位置
	[SerializeField]
	private Vector3[] m_spriteAttackPositionList = null;

	/// 攻撃力ラベル.
	[SerializeField]
	private UILabel m_lbAttackParam = null;

	/// 攻撃力ラベルアタッチ
	[SerializeField]
	private AcDgGuiLabelAttach m_lblAatchAttackParam = null;

	/// チェインスプライトスケール
	[SerializeField]
	private TweenScale m_twScaleChain = null;

	/// 攻撃力ラベル(Power)
	[SerializeField]
	private UILabel m_lbAttackLabel = null;

	/// 追加ダメージ量
	[SerializeField]
	private UILabel m_lbDamage = null;
	/// 追加ダメージ量用 tween
	[SerializeField]
	private UITweener[] m_twListDamage = null;

	/// 回復量.
	[SerializeField]
	private UILabel m_lbRecover = null;
	/// 回復量用 tween
	[SerializeField]
	private UITweener[] m_twListRecover = null;

	/// スキル攻撃力スプライト.
	[SerializeField]
	private UISprite m_spSkillAttack = null;

	/// スキル攻撃力ラベル.
	[SerializeField]
	private UILabel m_lbSkillAttack = null;

	/// スキル攻撃力アタッチ
	[SerializeField]
	private AcDgGuiLabelAttach	m_attachSkillAttack = null;

	/// スキル攻撃力ラベルスケール.
	[SerializeField]
	private TweenScale m_twSkillAttack = null;

	/// スキル攻撃力α.
	[SerializeField]
	private TweenAlpha m_twSkillAttackAlpha = null;

	/// スキル攻撃力スケール.
	[SerializeField]
	private TweenScale m_twSkillAttackScale = null;

	[SerializeField]
	/// パワーアップエフェクト配置場所
	private Transform m_twPowerUpRoot = null;

	[SerializeField]
	/// スキル情報ラベル
	private UILabel m_lbSkillInfo = null;

	/// <summary>
	/// Seconds per +1 step of the count-up. With 0.2 and m_multiHitCount 5, the shown value climbs
	/// from base+1 to base+5 in about one second.
	/// </summary>
	[SerializeField]
	/// 多段HIT数、カウントアップインターバル.
	private float m_intervalHitCountUp = 0.2f;

	
	[SerializeField]
	/// デフォルトカラー.
	private Color m_colorDefault = Color.white;

	[SerializeField]
	/// 連鎖ヒット中カラー.
	private Color m_colorChainHit = Color.gray;

	/// <summary>
	/// Added to the GUI-local Y after the hero's position is converted, so the panel sits this far
	/// above the hero.
	/// </summary>
	[SerializeField]
	/// 自キャラからのオフセット距離.Y
	private float m_offsetFromHeroY = 40.0f;

	/// <summary>
	/// Used only by _updateScreenPos, which places the panel this far above the last point of the
	/// attack line.
	/// </summary>
	[SerializeField]
	/// カーソルからのオフセット距離.Y
	private float m_offsetFromCursorY = 80.0f;


	/// ベース攻撃力.
	private int m_baseAttackPow = 0;
	/// 現在設定している、トータル攻撃力.
	private int m_lastTotalAttackPow = 0;
	/// 現在設定している、トータルスキル攻撃力
	private int m_lastTotalSkillPow = 0;
	/// 多段HIT数
	private int m_multiHitCount = 0;

	/// 追従先.
	private EChaseTarget m_chaseTarget = EChaseTarget.Hero;
	/// ターゲット切り替え情報.
	private ETargetChangeState m_targetChangeState = ETargetChangeState.Changed;
	/// コンボボーナス発生時、カウントアップしている状態か.
	private EComboBonusCountUpState	m_multiHitCountCountUpState = EComboBonusCountUpState.None;
	/// コンボボーナス発生時、カウントアップしていたが、現在の数. 
	private int m_elapsedCountMultiHitCountUp = 0;
	/// カウントアップ時間.
	private float m_elapsedTimeHitCountUp = 0f;
	/// 表示完了を待っている.
	private bool m_isWaitMultHitCountCountUp = false;

	/// UI状態　root.
	private EWidgetState m_widgetStateRoot = EWidgetState.Show;

	/// <summary>
	/// Set on the first enabled request, so the power-up effect is instantiated at most once.
	/// </summary>
	private bool m_isLoadPowerUpEffect = false;

	/// ===========================================================

	/// 攻撃力を取得.
	/// @return 攻撃力.
	public int GetAttackPow()
	{
		// Returns the cached value from _setAttackDamageByBlock or _reset; nothing is recalculated
		// here.
		return m_lastTotalAttackPow;
	}

	/// スキル攻撃力を取得.
	/// @return スキル攻撃力.
	public int GetSkillPow()
	{
		return m_lastTotalSkillPow;
	}
	/// ===========================================================

	/// ブロックの情報から、攻撃UIに必要な情報を更新する.
	/// @param aBlockType ブロックタイプ
	/// @param aBlockCount ラインに乗ってるブロック数
	/// @note 攻撃力もここでアップデートしとく
	public static void UpdateGuiAttack(int aBlockColorType, int aBlockCount)
	{
		// Each static wrapper does nothing, or returns 0, when no instance exists, so callers need
		// no null check.
		if (Singleton<AcDgGuiAttack>.IsValid == false)
		{
			return;
		}

		Singleton<AcDgGuiAttack>.Instance._setAttackDamageByBlock(aBlockColorType, aBlockCount);
	}
	

	/// 連鎖数を設定する.
	/// @param aMultiHitCount 連鎖数.
	public static void SetMultiHitCount(int aMultiHitCount)
	{
	}

	/// 表示をリセットする.
	public static void Reset ()
	{
		if (Singleton<AcDgGuiAttack>.IsValid == false)
		{
			return;
		}

		Singleton<AcDgGuiAttack>.Instance._reset();
	}

	/// 表示/非表示を切り替える
	public static void SetIsVisible(bool aIsVisible)
	{
		if (Singleton<AcDgGuiAttack>.IsValid == false)
		{
			return;
		}

		Singleton<AcDgGuiAttack>.Instance._setIsVisible(aIsVisible);
	}

	/// 見えなくする
	public static void Hide()
	{
		if (Singleton<AcDgGuiAttack>.IsValid == false)
		{
			return;
		}

		Singleton<AcDgGuiAttack>.Instance._hide();
	}

	/// 連鎖数を取得する
	/// @returns 連鎖数.
	public static int	GetMultiHitCount()
	{
		if (Singleton<AcDgGuiAttack>.IsValid == false)
		{
			return 0;
		}
		return Singleton<AcDgGuiAttack>.Instance.m_multiHitCount;
	}

	/// ダメージ量の表示をする.
	/// @param aDamage ダメージ量.
	public void ShowDamage( int aDamage )
	{
		// Every popup kind shares one label and one tween list. A new call overwrites the text and
		// gradient colors and restarts the tweens, so an earlier popup is cut short.
		_showPopup( aDamage.ToString(),
					Singleton<AcDgSetting>.Instance.PopupNumColorDamageTop,
					Singleton<AcDgSetting>.Instance.PopupNumColorDamageBottom );
	}


	/// 防御ダメージ量の表示.
	/// @param aDamage ダメージ量.
	public void ShowDefenseDamage( int aDamage )
	{
		_showPopup( aDamage.ToString(),
					Singleton<AcDgSetting>.Instance.PopupNumColorDefenseTop,
					Singleton<AcDgSetting>.Instance.PopupNumColorDefenseBottom );
	}

	/// 毒ダメージ量の表示.
	/// @param aDamage ダメージ量.
	public void ShowPoisonDamage( int aDamage )
	{
		_showPopup( aDamage.ToString(),
					Singleton<AcDgSetting>.Instance.PopupNumColorPoisonTop,
					Singleton<AcDgSetting>.Instance.PopupNumColorPoisonBottom );
	}

	/// 攻撃アップ.
	/// @param aPercent パーセント.
	public void ShowAtkUp( int aPercent )
	{
		// The value is shown with a percent sign, e.g. 25 becomes "25%".
		_showPopup( aPercent.ToString() + "%",
					Singleton<AcDgSetting>.Instance.PopupNumColorAtkUpTop,
					Singleton<AcDgSetting>.Instance.PopupNumColorAtkUpBottom );
	}

	/// 攻撃ダウン.
	/// @param aPercent パーセント.
	public void ShowAtkDown( int aPercent )
	{
		_showPopup( aPercent.ToString() + "%",
					Singleton<AcDgSetting>.Instance.PopupNumColorAtkDownTop,
					Singleton<AcDgSetting>.Instance.PopupNumColorAtkDownBottom );
	}

	/// 防御力ダメージ量の表示.
	/// @param aDefense 防御力.
	public void ShowDefense( int aDefense )
	{
		_showPopup( aDefense.ToString(),
					Singleton<AcDgSetting>.Instance.PopupNumColorDefenseTop,
					Singleton<AcDgSetting>.Instance.PopupNumColorDefenseBottom );
	}

	/// 回復量の表示をする.
	/// @param aRecover ダメージ量.
	public void ShowRecover( int aRecover )
	{
		m_lbRecover.enabled = true;
		m_lbRecover.text = aRecover.ToString();

		// When the tweens finish, OnTweenEndRecover turns the label and the tweens back off.
		AcGameUtility.PlayTweenListBeginning( m_twListRecover );
	}


	/// ダメージ量表示 Tween の再生完了イベント.
	public void OnTweenEndDamage()
	{
		// ラベルの表示を解除
		m_lbDamage.enabled = false;
		// Tween を無効化
		AcGameUtility.SetTweenListEnabled( false, m_twListDamage );
	}

	/// 回復量表示 Tween の再生完了イベント.
	public void OnTweenEndRecover()
	{
		// ラベルの表示を解除
		m_lbRecover.enabled = false;
		// Tween を無効化
		AcGameUtility.SetTweenListEnabled( false, m_twListRecover );
	}

	/// スキル攻撃力の表示のオン/オフ.
	/// @param aEnable オン/オフ.
	public void SetEnableSkillPow( bool aEnable )
	{
		m_spSkillAttack.enabled = aEnable;
		m_lbSkillAttack.enabled = aEnable;
		if( aEnable ) {
			// Only enabling restarts the fade tween; disabling hides the sprite and label at once.
			AcGameUtility.PlayTweenBeginning( m_twSkillAttackAlpha );
		}
	}
	/// スキル攻撃力を設定.
	/// @param aPow スキル攻撃力.
	public void SetSkillPow( int aPow, EColorType aColorType )
	{
		// Cached for GetSkillPow. The label is updated even while it is hidden.
		m_lastTotalSkillPow = aPow;
		m_lbSkillAttack.text = aPow.ToString();
	}

	/// <summary>
	/// パワーアップエフェクトの再生
	/// </summary>
	/// <param name="aEnable">破壊モードかどうか</param>
	public void SetEnablePowerUpEffect( bool aEnable ) {
		// 読み込みがおわってないなら読み込む
		if( aEnable && !m_isLoadPowerUpEffect ) {
			// 2回目以降ロードしない
			m_isLoadPowerUpEffect = true;
			// The instance goes under m_twPowerUpRoot, so later show and hide only toggle that
			// root. The root is toggled below even if the load callback has not run yet.
			string resPath = AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_DG_EFFECT ) + EDgEffectId.Effect_UI_PlayerPowerUp_h2d.ToString();
			LcAssetBundleLoader.Instance.Load( resPath, delegate( UnityEngine.Object aObj )
			{
				GameObject go = Instantiate( aObj ) as GameObject;
				go.transform.SetParent( this.m_twPowerUpRoot, false );
			}, false );
		}

		// エフェクト設置場所をアクティブに
		m_twPowerUpRoot.gameObject.SetActive( aEnable );
	}

	/// <summary>
	/// スキル情報の表示のオン/オフ.
	/// </summary>
	/// <param name="aEnable">オン/オフ.</param>
	/// <param name="aText">スキル名.</param>
	public void SetEnableSkillInfo( bool aEnable, string aText )
	{
		m_lbSkillInfo.enabled = aEnable;
		m_lbSkillInfo.text = aText;
	}
	/// ===========================================================

	/// Awake
	protected override void Awake()
	{
		base.Awake();

		// The panel starts inactive while m_widgetStateRoot is set to Show; _setIsVisible(true) is
		// what activates it.
		m_goPowRoot.SetActive( false );
		m_baseAttackPow = 0;
		m_lastTotalAttackPow = 0;
		m_lastTotalSkillPow = 0;
		m_multiHitCount = 0;
		m_twScaleChain.enabled = false;
		m_twSkillAttackScale.enabled = false;
		m_chaseTarget = EChaseTarget.Hero;
		m_targetChangeState = ETargetChangeState.Changed;
		m_multiHitCountCountUpState = EComboBonusCountUpState.None;
		m_elapsedCountMultiHitCountUp = 0;
		m_elapsedTimeHitCountUp = 0f;
		m_isWaitMultHitCountCountUp = false;
		m_widgetStateRoot = EWidgetState.Show;

		m_lbDamage.enabled = false;
		m_lbRecover.enabled = false;
		m_spSkillAttack.enabled = false;
		m_lbSkillAttack.enabled = false;
		m_twSkillAttack.enabled = false;
		m_twSkillAttackAlpha.enabled = false;

		m_isLoadPowerUpEffect = false;
		// スキル情報を非表示
		m_lbSkillInfo.enabled = false;
	}

	/// 更新処理
	void Update()
	{
		// The multi-hit count-up is advanced inside _updateScreenPosHero, so it pauses whenever
		// the chase target is not Hero.
		if( m_chaseTarget == EChaseTarget.Hero ) {
			_updateScreenPosHero();
		}
	}

	/// ブロック情報から.必要情報の更新
	/// @param aBlockColorType ブロックの種類
	/// @param aBlockCount ブロックの個数
	private void _setAttackDamageByBlock(int aBlockColorType, int aBlockCount)
	{
		// Damage comes from the hero, the block color, the block count and the attack line's
		// current Count, with null as the second argument.
		int	attackPow = AcDgDamage.CalcDamage(AcDgHero.FloorHero, null, aBlockColorType, aBlockCount, Singleton<AcDgAttackLine>.Instance.Count);
		// The label is rewritten only on a change, and the chain animation plays only on an
		// increase. For example, 120 to 150 does both, while 150 to 120 only updates the label.
		if( m_lastTotalAttackPow != attackPow) {
			// 一度だけ
			_setTotalAttackPowView(attackPow);
		}
		if( m_lastTotalAttackPow < attackPow ) {
			// 攻撃力が増えるなら
			_playChainAnimation();
		}
		m_lastTotalAttackPow = attackPow;
	}

	/// UIを自キャラ追従させる
	private void _updateScreenPosHero()
	{
		AcDgFloorHero fHero = AcDgHero.FloorHero;
		if( fHero == null ) {
			return;
		}

		
		// The world position is turned into GUI space, and below it into the root parent's local
		// space, so that it can be assigned as localPosition.
		Vector3 screenPos = AcDgUtility.ConvertPositionMainToGui(fHero.transform.position );
		// screenPos is worked out here, and the root is placed at that GUI position
		// directly below.
		screenPos = m_goRoot.transform.parent.InverseTransformPoint( screenPos );
		screenPos.y += m_offsetFromHeroY;
		screenPos.z = 0f;
		m_goRoot.transform.localPosition = screenPos;

		if( m_targetChangeState == ETargetChangeState.Changed ) {
			// 初回はアニメーション無し
			m_targetChangeState = ETargetChangeState.None;
		}

		// 表示開始待ち中以外でカウントアップを進める
		if( !m_isWaitMultHitCountCountUp ) {
			if( m_multiHitCountCountUpState == EComboBonusCountUpState.CountUp ) {
				if( m_elapsedCountMultiHitCountUp < m_multiHitCount ) {
					m_elapsedTimeHitCountUp -= Time.deltaTime;
					if( m_elapsedTimeHitCountUp <= 0f ) {
						m_elapsedCountMultiHitCountUp++;
						// This shows base plus the steps so far. With base 100 and three hits the
						// label reads 101, then 102, then 103.
						_setTotalAttackPowView( m_baseAttackPow + m_elapsedCountMultiHitCountUp );
						m_elapsedTimeHitCountUp = m_intervalHitCountUp;
					}
				}
			}
		}
	}

	/// 現在の攻撃力.hitCountで緊迫度を変更する.
	/// @parm aMultiHitCount 多段HIT数.
	private ESe _getTensionSe(int aMultiHitCount)
	{
		// The higher threshold is checked first. Counts at or above LEVEL_3 give tension02, counts
		// from LEVEL_2 up to below LEVEL_3 give tension01, and all others give tension00.
		if( AcDgDefine.TENSION_SE_LEVEL_3 <= aMultiHitCount ) {
			return ESe.se_hero_tension02;
		}
		if( AcDgDefine.TENSION_SE_LEVEL_2 <= aMultiHitCount ) {
			return ESe.se_hero_tension01;
		}
		return ESe.se_hero_tension00;
	}

	/// UIをカーソル位置に追従させる
	private void _updateScreenPos()
	{
		if( m_attackLine == null ) {
			return;
		}
		// ラインの一番奥の座標を取ってきて.そこを加工
		Vector3 lastPos = m_attackLine.GetLastPos();
		// This is the same conversion as the hero path, but it starts from the farthest point of
		// the attack line and uses the cursor offset.
		Vector3 screenPos = AcDgUtility.ConvertPositionMainToGui(lastPos);
		screenPos = m_goRoot.transform.parent.InverseTransformPoint( screenPos );
		screenPos.y += m_offsetFromCursorY;
		screenPos.z = 0f;
		m_goRoot.transform.localPosition = screenPos;
	}
	
	/// 連鎖時のアニメーションを再生
	private void _playChainAnimation()
	{
		AcGameUtility.PlayTweenBeginning( m_twScaleChain );
		// The skill power scale is pulsed only while the skill label is visible.
		if( m_lbSkillAttack.enabled ) {
			AcGameUtility.PlayTweenBeginning( m_twSkillAttackScale );
		}
	}

	private void _setBaseAttackPow(uint aBaseAttackPow)
	{
		// In the default unchecked context, values above int.MaxValue turn negative here.
		m_baseAttackPow = (int) aBaseAttackPow;
		_setTotalAttackPowView(m_baseAttackPow);
	}

	/// 画面に 合計攻撃力を反映
	private void _setTotalAttackPowView(int aTotalAttackPow)
	{
		m_lbAttackParam.text = aTotalAttackPow.ToString();
		// ラベルをスクリーン位置に再度差し戻し（バランスが崩れないように）
		m_lblAatchAttackParam.Reset();
		m_attachSkillAttack.Reset();
	}

	private void _reset()
	{
		m_chaseTarget = EChaseTarget.Hero;

		// The view is refreshed from zero blocks through the static wrapper. The cached total is
		// then overwritten by a calculation that uses a line count of 0 instead of the attack
		// line's Count, or by 0 when there is no hero, so GetAttackPow returns that baseline.
		UpdateGuiAttack( 0, 0 );
		m_targetChangeState = ETargetChangeState.Changed;
		if( AcDgHero.FloorHero != null ) {
			m_lastTotalAttackPow = AcDgDamage.CalcDamage(AcDgHero.FloorHero, null, 0, 0, 0 );
		} else {
			m_lastTotalAttackPow = 0;
		}
		m_lastTotalSkillPow = 0;
	}

	/// 連鎖数を設定する.
	/// @param aMultiHitCount 連鎖数.
	private void _setMultiHitCount( int aMultiHitCount )
	{
		// Setting the same count again is ignored, so it does not restart a count-up that is
		// running.
		if( m_multiHitCount == aMultiHitCount ) {
			return;
		}
		m_multiHitCount = aMultiHitCount;

		// A count above 1 starts the count-up from 0 with a full interval. A count of 1 or below,
		// including 0, shows the base power at once.
		if ( 1 < aMultiHitCount ) {
			// 連鎖
			m_multiHitCountCountUpState  = EComboBonusCountUpState.CountUp;
			m_elapsedCountMultiHitCountUp = 0;
			m_elapsedTimeHitCountUp = m_intervalHitCountUp;
		} else {
			// 1 の場合
			_setTotalAttackPowView( m_baseAttackPow );
		}
	}

	private void	_setIsVisible( bool aIsVisible )
	{
		if( aIsVisible ) {
			// The count-up is held until the fade-in ends; OnTweenEndAlpha clears this flag.
			m_isWaitMultHitCountCountUp = true;

			// 表示オン
			m_goPowRoot.SetActive( true );
			// Choosing the direction and then resetting restarts the fade from the start of that
			// direction instead of continuing from the current alpha.
			m_twAlphaRoot.PlayForward();
			m_twAlphaRoot.ResetToBeginning();
			m_widgetStateRoot = EWidgetState.Opening;
		}
		else {
			// 表示オフ
			m_twAlphaRoot.PlayReverse();
			m_twAlphaRoot.ResetToBeginning();
			m_widgetStateRoot = EWidgetState.Closing;
		}
		m_twAlphaRoot.enabled = true;
	}

	public void OnTweenEndAlpha()
	{
		// Opening moves to Show and Closing moves to Hide, deactivating the panel. A tween end in
		// any other state is ignored.
		if( m_widgetStateRoot == EWidgetState.Opening ) {
			m_isWaitMultHitCountCountUp = false;

			m_twAlphaRoot.enabled = false;
			m_widgetStateRoot = EWidgetState.Show;
		}
		else if( m_widgetStateRoot == EWidgetState.Closing ) {
			m_twAlphaRoot.enabled = false;
			m_widgetStateRoot = EWidgetState.Hide;
			m_goPowRoot.SetActive( false );
		}
	}


	private void _hide()
	{
		// This hides at once with no fade, and it leaves m_isWaitMultHitCountCountUp as it was.
		m_twAlphaRoot.value = 0f;
		m_twAlphaRoot.enabled = false;
		m_widgetStateRoot = EWidgetState.Hide;
		m_goPowRoot.SetActive( false );
		// パワーアップエフェクト非表示
		SetEnablePowerUpEffect( false );
	}

	/// チュートリアル中の場合,ダウンから始まるダンジョンなら表示可能.
	/// @return true: 表示可能, false: 表示不可能
	private bool _isVisibleTutorial()
	{
		if( AcDgInfoManager.IsTutorialDungeon() == false ) {
			return true;
		}

		// Outside a tutorial dungeon the result is always true. In a tutorial it is true only
		// above floor 3, so floor 4 gives true and floor 3 gives false.
		if( 3 < AcDgFloorNoManager.GetCurrentFloorNo() ) {
			return true;
		}

		return false;
	}

	/// 表示を開始する
	private void _showPopup( string aText, Color aColorTop, Color aColorBottom )
	{
		m_lbDamage.enabled = true;
		m_lbDamage.text = aText;
		m_lbDamage.gradientTop = aColorTop;
		m_lbDamage.gradientBottom = aColorBottom;

		// The label stays enabled until OnTweenEndDamage turns it off.
		AcGameUtility.PlayTweenListBeginning( m_twListDamage );
	}

	private enum EChaseTarget
	{
		Hero,    // 自キャラ.
		Cursor,  // カーソル.
	}

	private enum EComboBonusCountUpState {
		None,
		CountUp,
	}

	private enum ETargetChangeState
	{
		None,
		Changed,
	}
}
