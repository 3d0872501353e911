/*
 * Scene singleton that owns the raid background and the raid boss; most of its methods forward to
 * AcDgRaidBoss. Initialize loads the background, waits for the boss to become ready and sets
 * IsReady. On a first, full-HP, non-mini raid it also hides the boss for the entrance that
 * PlayFirstAppear then plays. It adds a busy flag for slot actions and a check of whether the
 * damage on weak-point enemies covers the boss's remaining HP.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//シングルトンコンポーネントはAwake()をオーバーライドする際に先頭でbase.Awake()を呼ばねばならない。
//そうし忘れると何故かInitializeが2～3回呼ばれることがあるので注意。

public class AcDgRaidManager : Singleton<AcDgRaidManager> {

	//------------------------------------------------
	//属性
	//------------------------------------------------

	//準備完了
	public bool IsReady { get; private set; }

	//登場完了か
	public bool IsAppear { get; private set; }


	//スロットアクション中か
	public bool IsSlotActioning { get; private set; }


	[SerializeField]
	private GameObject		m_pfbRaidBg;
	[SerializeField]
	private Transform		m_tfRaidBgRoot;
	[SerializeField]
	private AcDgRaidBoss	m_raidBoss;

	/// <summary>
	/// Set in _initialize; SetEnableBg needs it, so call that only after initialization.
	/// </summary>
	private AcDgRaidBg m_raidBg;


	/// <summary>
	/// 初期化　（再レイドで使用）
	/// </summary>
	public void Initialize( int aBossId, int aBossActionId, int aBossHp, int aBossMaxHp ) {
		StartCoroutine( _initialize( aBossId, aBossActionId, aBossHp, aBossMaxHp ) );
	}


	//-----------------------------------------------
	//●初期化
	IEnumerator _initialize( int aBossId, int aBossActionId, int aBossHp, int aBossMaxHp ) {

		//背景ロード
		GameObject goBg = Instantiate( m_pfbRaidBg );
		goBg.transform.SetParent( m_tfRaidBgRoot, false );
		m_raidBg = goBg.GetComponent<AcDgRaidBg>();


		//ボス初期化
		m_raidBoss.Initialize( aBossId, aBossActionId, aBossHp, aBossMaxHp );
		// The boss loads its model asynchronously, so IsReady here turns true only after the
		// boss's own.
		while(m_raidBoss.IsReady == false) {
			yield return null;
		}


		//レイド開始演出のためにカメラを制御	※最初の場合のみ
		if(! AcDgInfoManager.IsMiniRaid() && aBossHp == aBossMaxHp) {
			Singleton<AcDgContainer>.Instance.ZoomOutFast();
			m_raidBoss.AppearDirectionHide();
		}


		//完了
		IsReady = true;
	}

	//登場演出　（初回の場合のみ登場させる）
	public void PlayFirstAppear( System.Action aCallback ) {
		// Same first-entry test as _initialize; otherwise the screen fades in straight away and
		// the callback runs without the entrance.
		if (AcDgInfoManager.IsMiniRaid() == false && m_raidBoss.GetCurrentHp() == m_raidBoss.GetMaxHp()) {
			StartCoroutine( _playFirstAppear( aCallback ) );
		}
		else if(aCallback != null) {
			Singleton<AcFade>.Instance.FadeIn( null );
			Singleton<AcFade>.Instance.SetDefaultFadeTime();
			aCallback();
		}
	}
	//-----------------------------------------------
	//●レイド開始演出
	//カメラズームアウトはこの前に
	IEnumerator _playFirstAppear( System.Action aCallback ) {
		//フェードイン待機
		yield return new WaitForSeconds(1.5f);	//フェード完了待機
		// Fade-in and boss zoom start at 1.5 s, the default fade time is restored at 3.5 s, then
		// the sound and name slide-in play, the camera zooms in at 5.5 s and the callback runs at
		// 6.5 s.
		Singleton<AcFade>.Instance.FadeIn( null );
		m_raidBoss.AppearDirectionShow( 0.5f, 1f );	//カメラズーム演出
		//フェードイン完了
		yield return new WaitForSeconds(2f);
		Singleton<AcFade>.Instance.SetDefaultFadeTime();


		//音再生
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_raidboss_appear.ToString(), 0f, 0f, false );

		//名前とフラッシュ
		Singleton<AcDgGuiRaidManager>.Instance.BossNameSlideIn();
		yield return new WaitForSeconds(2f);


		//カメラ構え
		Singleton<AcDgContainer>.Instance.ZoomIn();
		yield return new WaitForSeconds( 1f );


		//完了
		if (aCallback != null) {
			aCallback();
		}
	}



	//-----------------------------------------------
	//●登場
	public void Appear() {
		IsAppear = true;
	}

	//非表示
	public void Hide() {
		// Only deactivates objects; boss HP and state are kept.
		m_raidBoss.gameObject.SetActive( false );
		m_tfRaidBgRoot.gameObject.SetActive( false );
		Singleton<AcDgGuiRaidManager>.Instance.gameObject.SetActive( false );
	}




	//-----------------------------------------------
	//●アクションスロット取得
	public AcDgRbActionSlot GetActionSlot( int aSlotIndex ) {
		return m_raidBoss.GetActionSlot( aSlotIndex );
	}

	//-----------------------------------------------
	//●アクションスロット実行
	public void PlayActionSlot( int aSlotIndex ) {
		// Stays true until the boss calls back, which it does after a full action and for skipped
		// slots.
		IsSlotActioning = true;	//スロットアクション中
		m_raidBoss.PlayActionSlot( aSlotIndex, () => { IsSlotActioning = false; } );
	}


	//------------------------------
	//●次の行動が特殊かどうか
	public bool IsJustBeforeAction() {
		return m_raidBoss.IsJustBeforeAction();
	}



	//-----------------------------------------------
	//●ボスのHPを減らす
	public void ApplyDamage( int aDamage ) {
		m_raidBoss.ApplyDamage( aDamage );
	}

	//-----------------------------------------------
	//●ボスのHPを回復させる
	public void ApplyRecover( int aRecover, float aDelay ) {
		m_raidBoss.ApplyRecover( aRecover, aDelay );
	}




	//-----------------------------------------------
	//●アニメーション再生
	public void PlayAnimation( EDgMonsterAnimationId aAnimationId ) {
		m_raidBoss.PlayAnimation( aAnimationId );
	}



	//------------------------------
	//●次のアクションによって再生するエフェクトを切り変える
	public void InvokeNextActionEffect( string aEffectName ) {
		m_raidBoss.InvokeNextActionEffect( aEffectName );
	}



	//------------------------------
	//●すべての次アクションを再抽選
	public void ReadyNextAction( bool aIsResetRandomRange = false, System.Action aCallback = null ) {
		m_raidBoss.ReadyNextAction( aIsResetRandomRange, aCallback );
	}

	//------------------------------
	//●次アクションの攻撃範囲非表示
	public void ResetActionRange() {
		m_raidBoss.ResetActionRange();
	}



	//------------------------------
	//●ターン終了時の処理
	public void TurnEndProc() {
		m_raidBoss.TurnEndProc();
	}




	//------------------------------
	//●ボスのHP所得
	public int GetBossHp() {
		return m_raidBoss.GetCurrentHp();
	}

	//------------------------------
	//●ボスの最大HP所得
	public int GetBossMaxHp() {
		return m_raidBoss.GetMaxHp();
	}



	//------------------------------
	//●ボスのダメージ合計所得
	public int GetBossTotalDamage() {
		// The total includes overkill and is lowered by recoveries.
		return (int)m_raidBoss.TotalDamage;
	}




	//------------------------------
	//●討伐演出
	public void PlayBossDefeat( System.Action aCallback ) {
		m_raidBoss.PlayBossDefeat( aCallback );
	}




	//------------------------------
	//●状態異常付与
	public void AddBuffDebuff( EDgStatus aStatus, AcMasterDataSkillRecord aSkillRecord ) {
		m_raidBoss.AddBuffDebuff( aStatus, aSkillRecord );
	}




	//------------------------------
	//●レイドボスの討伐条件　現在のボス残HPが与えられているダメージ量を判定
	public bool IsSetDefeatDamage() {
		List<AcDgFloorEnemy> allEnemy = AcDgGridManager.GetFloorEnemyList();
		int damageSum = 0;

		// Only weak-point enemies with positive damage count, and an enemy damaged by another
		// enemy adds 1 whatever its damage. Weak points with 3 damage from the player and 5 from
		// an enemy sum to 4, so a boss with 4 HP left passes.
		foreach(AcDgFloorEnemy enemy in allEnemy) {
			//本来は味方を巻き込んでも与えたダメージはプラスになるのだが
			//敵の攻撃力UPダウン攻撃を受けている時に　威力が１ｎ増えるバグを防ぐため
			//敵は増やさない
			if (enemy.RecordLink.IsSatanWeakPoint() == false || enemy.Damage <= 0) {
				continue;
			}

			if (enemy.DamagedBy == EDamagedBy.Enemy) {
				damageSum += 1;
			}
			else {
				damageSum += enemy.Damage;
			}
		}

		return damageSum >= GetBossHp();
	}


	//------------------------------
	//●ボス情報所得
	public AcDgFloorEnemy GetFloorBoss() {
		return m_raidBoss.FloorBossLink;
	}




	//◆--------------------:【 状態異常エフェクト用 】:--------------------◆
	//-----------------------------------------------
	//●状態異常付与フラグクリア
	public void ClearExecutedBuffDebuffFlag() {
		m_raidBoss.ClearExecutedBuffDebuffFlag();
	}








	//--------------------------------------------------------
	public void SetEnableBg( bool aEnable ) {
		// Switches only the background instance, not m_tfRaidBgRoot, which Hide turns off.
		m_raidBg.gameObject.SetActive( aEnable );
	}




	//--------------------------------------------------------
	protected override void Awake() {
		base.Awake();

		// IsAppear becomes true only through Appear.
		IsReady = false;
		IsAppear = false;
	}


	void Start () {
	
	}
}
