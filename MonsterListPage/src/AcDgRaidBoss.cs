/*
 * Runs one raid boss: it spawns the boss model from a prefab, tracks HP and the running damage
 * total, and plays the boss's slot actions, entrance and defeat sequences. Initialize starts a
 * coroutine that loads the model and then sets IsReady. Callers must wait for IsReady before using
 * the other methods, because they reach m_flrBoss and the cached body materials. Action choice and
 * attack ranges come from the slot manager. HP changes go to the raid GUI, and HP reaching zero
 * hands control to the game controller's raid-clear state. Fades, recovery, actions and the defeat
 * sequence run as coroutines on this component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcDgRaidBoss : MonoBehaviour {

	//------------------------------------------------
	//属性
	//------------------------------------------------

	//準備完了
	public bool IsReady { get; private set; }

	//現在の残りHP
	public int GetCurrentHp() {
		return m_hp;
	}

	//現在の最大HP
	public int GetMaxHp() {
		return m_maxHp;
	}

	//ボスリンク
	public AcDgFloorEnemy FloorBossLink {
		get { return m_flrBoss; }
	}

	//総ダメージ
	public LcEncryptInt TotalDamage { get; private set; }


	[SerializeField]
	private AcDgRbActionSlotManager		m_actionSlotManager;	//スロットマネージャ
	[SerializeField]
	private GameObject					m_pfbMonster;			//ボスプレファブ
	[SerializeField]
	private Transform					m_tfZoomCameraTarget;	//カメラ　ズーム先
	[SerializeField]
	private TweenPosition				m_twPosRaidBossZoom;	//演出用カメラZOOM
	[SerializeField]
	private Transform					m_tfMiniRaidBossModelRoot;
	[SerializeField]
	private TweenPosition				m_twPosRaidBossSlideOut;	//ボススライドアウト
	[SerializeField]
	private TweenPosition				m_twPosRaidBossSlideIn;		//ボススライドイン
	[SerializeField]
	private TweenPosition				m_twPosRaidBossZoomToDefault;	//デフォルトズーム位置に戻す

	/// <summary>
	/// ApplyDamage keeps this at 0 or above, and once it is 0 later damage returns early, so the
	/// clear state is entered only once.
	/// </summary>
	int m_hp;		//攻撃後のHP	※アニメーションによって　一瞬ズレるが内部的には気にしない
	int m_maxHp;	//最大HP

	int m_bossActionId;	//ボスID

	AcDgFloorEnemy m_flrBoss;		//ボスモデル
	/// <summary>
	/// Set by AddBuffDebuff and cleared only by ClearExecutedBuffDebuffFlag, so at most one status
	/// is applied between clears.
	/// </summary>
	bool m_isAdaptBuffDebuff;		//状態異常を付与したか


	//------------------------------------------------
	//変数
	//------------------------------------------------

	private List<Material> m_allMaterial;
	/// <summary>
	/// Only one fade runs at a time: _colorFade stops this one before starting another, because
	/// every fade writes the same materials.
	/// </summary>
	Coroutine m_coroutineColorFade;	//フェードコルーチン

	/// <summary>
	/// Warning effects keyed by effect name, so each effect is loaded once and afterwards only
	/// switched on and off.
	/// </summary>
	Dictionary<string, GameObject> m_dictEffect;
	/// <summary>
	/// The effect now shown; it is hidden before another is shown and when a slot action starts.
	/// </summary>
	GameObject m_goCurrentEffect;
	Transform m_tfEyeEffectRoot;


	/// <summary>
	/// 初期化　（再レイドで使用）
	/// </summary>
	public void Initialize( int aBossId, int aBossActionId, int aBossHp, int aBossMaxHp ) {
		// Returns at once; poll IsReady to know when the model has loaded.
		StartCoroutine( _initialize( aBossId, aBossActionId, aBossHp, aBossMaxHp ) );
	}


	//-----------------------------------------------
	//●初期化
	IEnumerator _initialize( int aBossId, int aBossActionId, int aBossHp, int aBossMaxHp ) {
		//ステータス
		m_bossActionId = aBossActionId;
		m_hp		= aBossHp;
		m_maxHp		= aBossMaxHp;

		//スロット
		m_actionSlotManager.Initialize( aBossId, aBossActionId, aBossHp, aBossMaxHp );

		//ボスロード
		GameObject goMonster = Instantiate( m_pfbMonster );
		// Passing false keeps the prefab's local position, rotation and scale relative to this
		// object.
		goMonster.transform.SetParent( this.transform, false );

		m_flrBoss = goMonster.GetComponent<AcDgFloorEnemy>();
		AcMasterDataMonsterRecord monsterRecord = AcMasterDataMonster.GetMonsterData( (uint)aBossId );
		m_flrBoss.SetData( monsterRecord, 1, 0, false );
		m_flrBoss.IsRaidBoss = true;
		m_flrBoss.SetEnableUi( false );	//ゲージ非表示
		m_flrBoss.LoadResourceAsyncRaidBoss( false );
		// The model loads asynchronously, so this waits a frame at a time, and IsReady is set only
		// after the model reports ready.
		while (m_flrBoss.IsReady == false) {
			yield return null;
		}

		//マテリアル取っておく
		m_allMaterial = new List<Material>();
		// Only renderers whose object name starts with "body" are collected; Renderer.materials
		// gives this renderer's own material instances, so the fades tint this boss alone.
		SkinnedMeshRenderer[] aryMesh = m_flrBoss.GetComponentsInChildren<SkinnedMeshRenderer>();
		foreach( SkinnedMeshRenderer skinMesh in aryMesh ) {
			if (skinMesh.gameObject.name.StartsWith( "body" ) == false) {
				continue;
			}
			m_allMaterial.AddRange( skinMesh.materials );
		}

		//状態異常
		m_flrBoss.SetUiVisible( false );
		m_flrBoss.WaitState = AcDgFloorMonster.EWaitState.MiniRaid;

		//ミニレイド
		if(AcDgInfoManager.IsMiniRaid()) {
			// In a mini raid the model is moved under the mini-raid root, and the defeat sequence
			// then sinks that root instead of the model.
			m_flrBoss.transform.SetParent( m_tfMiniRaidBossModelRoot, false );
		}

		//完了
		IsReady = true;
	}


	//-----------------------------------------------
	//●アニメーション再生
	public void PlayAnimation( EDgMonsterAnimationId aAnimationId ) {
		// Only STATE_01 also changes the wait state; every other id just plays its clip.
		if(aAnimationId == EDgMonsterAnimationId.STATE_01) {
			m_flrBoss.WaitState = AcDgFloorMonster.EWaitState.State01;
		}
		m_flrBoss.PlayAnimation( aAnimationId, 0f, 0f, true );
	}


	//-----------------------------------------------
	//●登場演出の準備　（非表示状態）
	public void AppearDirectionHide() {
		// Puts the zoom tween object back at its start so AppearDirectionShow replays from the
		// same place, and the zero-duration fade below blackens the model at once.
		m_twPosRaidBossZoom.gameObject.transform.localPosition = m_twPosRaidBossZoom.from;

		//フェードカラー
		_colorFade( Color.white, Color.black, 0f, 0f );

		//アクティブ
		m_flrBoss.gameObject.SetActive( true );
		m_flrBoss.PlayAnimationWait();
	}


	//-----------------------------------------------
	//●登場演出を実行　（フェードイン～襲い掛かってくる）
	public void AppearDirectionShow( float aTweenPosDuration, float aFadeInDuration ) {
		// Zoom and camera shake both last aTweenPosDuration; the fade back to white starts one
		// second after the zoom ends, so with 0.5 and 1 it runs from 1.5 s to 2.5 s.
		m_twPosRaidBossZoom.duration = aTweenPosDuration;
		AcGameUtility.PlayTweenBeginning( m_twPosRaidBossZoom, true );
		AcDgGuiEffect.ShakeCamera( 0.3f, 0.5f, aTweenPosDuration );

		//フェード
		_colorFade( Color.black, Color.white, aFadeInDuration, aTweenPosDuration + 1f );
	}




	//-----------------------------------------------
	//●攻撃予告エフェクト　次のアクションによって再生するエフェクトを切り変える
	public void InvokeNextActionEffect(string aEffectName) {
		if (m_goCurrentEffect != null) {
			m_goCurrentEffect.SetActive(false);
		}

		// A cached effect is only reactivated; an unseen name is loaded through AcDgEffect and
		// stored from the load callback, so it becomes current only once that callback runs.
		if (m_dictEffect.ContainsKey(aEffectName) == true) {
			m_goCurrentEffect = m_dictEffect[aEffectName];
			m_goCurrentEffect.SetActive(true);
		}
		else {
			//再生
			string effectResPath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT) + aEffectName;
			AcDgEffect.InvokeEffect(effectResPath, m_flrBoss.transform, Vector3.zero, true, Quaternion.identity, 0f,
				(GameObject aGameObj) => {
					//保存しておく
					m_goCurrentEffect = aGameObj;
					m_dictEffect[aEffectName] = m_goCurrentEffect;
				}
			);
		}
	}




	//-----------------------------------------------
	//●HPを減らす
	public void ApplyDamage( int aDamage ) {
		// Already-dead bosses and non-positive amounts are ignored.
		if (m_hp <= 0 || aDamage <= 0) {
			return;
		}

		m_hp -= aDamage;
		// The clamp only lifts negative HP to 0: HP 10 hit for 15 gives -5, then 0, while
		// TotalDamage still grows by the full 15.
		m_hp = Mathf.Clamp( m_hp, 0, m_hp );

		//HPゲージ
		Singleton<AcDgGuiRaidManager>.Instance.SetHp( m_hp, aDamage, false );

		//総ダメージ
		TotalDamage += (LcEncryptInt)aDamage;

		//ダメージ
		if (m_hp <= 0) {
			// Attack markers are removed before the clear state takes over.
			AcDgGridMarkerManager.DestroyMarkerRaidBoss();

			//クリア
			Singleton<AcDgGameController>.Instance.ChangeGameStateClearRaid( m_tfZoomCameraTarget );
		}
		else {
			m_flrBoss.PlayAnimationUntilEnd( EDgMonsterAnimationId.DAMAGE_00 );
		}
	}


	//-----------------------------------------------
	//●HPを回復させる
	public void ApplyRecover( int aRecover, float aDelay ) {
		StartCoroutine( _applyRecover( aRecover, aDelay ) );
	}
	IEnumerator _applyRecover( int aRecover, float aDelay ) {
		if (aDelay > 0f) {
			yield return new WaitForSeconds( aDelay );
		}

		//回復
		int recover = Mathf.Clamp( aRecover, 0, m_maxHp - m_hp );
		m_hp += recover;

		//スコアから減らす
		TotalDamage -= (LcEncryptInt)recover;

		//ゲージに反映
		Singleton<AcDgGuiRaidManager>.Instance.SetHp( m_hp, aRecover, true );
	}




	//------------------------------
	//●アクションスロット取得
	public AcDgRbActionSlot GetActionSlot( int aSlotIndex ) {
		return m_actionSlotManager.GetActionSlot( aSlotIndex );
	}




	//------------------------------
	//●指定スロットのアクションを再生
	public void PlayActionSlot( int aSlotIndex, System.Action aCallback ) {
		StartCoroutine( _playActionSlot( aSlotIndex, aCallback ) );
	}
	IEnumerator _playActionSlot( int aSlotIndex, System.Action aCallback ) {

		//戦闘待機モーションに切り替えてもらう
		m_flrBoss.WaitState = AcDgFloorMonster.EWaitState.MiniRaid;


		//--------------------
		//スタートSE
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_raidboss_slot_action.ToString(), 0f, 0f, false );

		//現在のエフェクトを非表示にする
		if (m_goCurrentEffect != null) {
			m_goCurrentEffect.SetActive(false);
		}



		//アクションスロットから取得
		AcDgRbActionSlot actionSlot = m_actionSlotManager.GetActionSlot( aSlotIndex );

		//アクションタイプ10　とスキルの無いアクションは再生しない
		if(actionSlot == null || actionSlot.ActionRecord.ActionType == 10 || actionSlot.ActionRecord.SkillRecord == null) {
			// The callback still runs for a skipped slot, which is how AcDgRaidManager clears
			// IsSlotActioning.
			if(aCallback != null) {
				aCallback();
			}
			yield break;
		}


		//保存（弱点付与の時にスロットインデックスから取得して再抽選してしまうため）
		bool isSpecial = actionSlot.ActionRecord.IsSpecial;

		//攻撃範囲　先に出しておいて貯める
		AcDgGridMarkerManager.DestroyMarkerRaidBoss();
		// Markers are cleared and redrawn from this slot's range, and the same list is later given
		// to SetRandomGrid.
		List<AcDgGrid> gridList = actionSlot.GetRange();
		AcDgGridMarkerManager.EmitMarkerRaidBoss( gridList );


		//エフェクトが消えた後に音を鳴らす
		yield return new WaitForSeconds(0.5f);

		//ボイス再生
		if (actionSlot.ActionRecord.AttackVoice != 0) {
			// Delays are stored in milliseconds, so 250 becomes a 0.25 s delay.
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(
				AcMasterDataFileId.GetFileName( (uint)actionSlot.ActionRecord.AttackVoice ),
				actionSlot.ActionRecord.AttackVoiceDelay / 1000f, 0f, false
			);
		}
		//SE再生
		if (actionSlot.ActionRecord.AttackSe != 0) {
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(
				AcMasterDataFileId.GetFileName( (uint)actionSlot.ActionRecord.AttackSe ),
				actionSlot.ActionRecord.AttackSeDelay / 1000f, 0f, false
			);
		}


		//モンスターモーション再生
		if (isSpecial) {
			m_flrBoss.PlayAnimationUntilEnd( EDgMonsterAnimationId.ATTACK_01 );
		}
		else {
			m_flrBoss.PlayAnimationUntilEnd( EDgMonsterAnimationId.ATTACK_00 );
		}

		// The order is markers, 0.5 s, sounds and the attack clip, 0.5 s, the special sequence for
		// special actions, and then the skill.
		yield return new WaitForSeconds(0.5f);

		//--------------------
		//スキル

		//特殊
		if(isSpecial) {
			//演出
			yield return StartCoroutine( _playSpecialDirection(actionSlot) );
		}

		//攻撃範囲ランダム付与
		Singleton<AcDgGridManager>.Instance.SetRandomGrid( gridList );

		// The skill runs through the shared AcDgSkill singleton, so these settings must be in
		// place before ExecSkill. Camera movement is switched back on after the skill because the
		// flag is shared.
		Singleton<AcDgSkill>.Instance.SkillRecord = actionSlot.ActionRecord.SkillRecord;
		Singleton<AcDgSkill>.Instance.IsMoveCamera = false;		//カメラは動かさない
		Singleton<AcDgSkill>.Instance.IsRaidBossSkill = true;

		AcDgGrid baseGrid = AcDgGridManager.GetGrid( actionSlot.BaseGridX, actionSlot.BaseGridY );
		// The slot's base grid is passed as both source and target.
		AcDgSkill.ExecSkill( baseGrid, baseGrid, null, false );
		//終了待機
		while (AcDgSkill.IsSkillRunning()) {
			yield return null;
		}

		Singleton<AcDgSkill>.Instance.IsMoveCamera = true;	//戻しておく


		//アクションタイプ40　の場合は背景画像を出す
		if (actionSlot.ActionRecord.ActionType == 40) {
			// _playSpecialDirection switches the background off; action type 40 switches it back
			// on after the skill.
			Singleton<AcDgRaidManager>.Instance.SetEnableBg(true);
		}


		//--------------------
		//終了
		if(aCallback != null) {
			aCallback();
		}
	}




	//------------------------------
	//●すべての次アクションを再抽選
	public void ReadyNextAction( bool aIsResetRandomRange, System.Action aCallback ) {
		m_actionSlotManager.ReLotteryActionSlots( m_bossActionId, m_hp, m_maxHp, aIsResetRandomRange, aCallback );
	}
	//-----------------------------------------------
	//●次アクションの攻撃範囲非表示
	public void ResetActionRange() {
		m_actionSlotManager.DispNextActionArea( false );
	}


	//------------------------------
	//●次の行動が特殊かどうか
	public bool IsJustBeforeAction() {
		return m_actionSlotManager.IsJustBeforeAction();
	}



	//------------------------------
	//●ターン終了時の処理
	public void TurnEndProc() {
		if (m_flrBoss.IsPoison() == true) {
			//毒ダメージ
			AcDgStatusInfo statusInfo = m_flrBoss.GetStatusInfo( EDgStatus.POISON );
			// Poison takes a share of max HP, at least 1: max 1000 at rate 0.05 deals 50, while at
			// rate 0.0005 the 0.5 is raised to 1. It goes through ApplyDamage, so poison can
			// defeat the boss.
			float damage = (float)((LcEncryptFloat)m_maxHp * statusInfo.Rate);
			if (damage < 1f) {
				damage = 1f;
			}
			this.ApplyDamage( (int)damage );
		}

		// Poison damage is taken before status turns advance.
		m_flrBoss.UpdateBuffDebuffTurn();
	}




	//-----------------------------------------------
	//●討伐演出
	public void PlayBossDefeat( System.Action aCallback ) {
		StartCoroutine( _playBossDefeat( aCallback ) );
	}
	IEnumerator _playBossDefeat( System.Action aCallback ) {
		//SE
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_raidboss_dead.ToString(), 0f, 0f, false );

		//現在のアニメーションを止める
		m_flrBoss.StopAnimation();

		//フラッシュ
		Singleton<AcDgGuiFlash>.Instance.Play();
		// Flashes at 0, 0.9 and 1.4 s; the sinking starts at 1.9 s.
		yield return new WaitForSeconds(0.9f);
		Singleton<AcDgGuiFlash>.Instance.Play();
		yield return new WaitForSeconds(0.5f);
		Singleton<AcDgGuiFlash>.Instance.Play();
		yield return new WaitForSeconds(0.5f);

		//消滅演出
		float duration = 3f;
		Transform baseTransform;
		if (AcDgInfoManager.IsMiniRaid() == true) {
			baseTransform = m_tfMiniRaidBossModelRoot;
		}
		else {
			baseTransform = m_flrBoss.transform;
		}
		// The model sinks 1.5 units over 3 s while its parent shakes, the model fades to black and
		// the music stops over the same 3 s.
		iTween.MoveTo( baseTransform.gameObject, iTween.Hash(
			"y", baseTransform.position.y - 1.5f,
			"islocal", true,
			"time", duration,
			"easetype", iTween.EaseType.linear
		));
		iTween.ShakePosition( baseTransform.parent.gameObject, iTween.Hash(
			"x", 0.1f,
			"y", 0.1f,
			"time", duration
		));

		//フェードアウト
		_colorFade( Color.white, Color.black, duration, 0f );

		//音
		SingletonDontDestroyGameObject<SoundManager>.Instance.StopAsBGM( duration );
		yield return new WaitForSeconds(duration);

		//フェードインさせて終了
		_colorFade( Color.black, Color.clear, 0.5f, 0f );

		// The callback fires as the final 0.5 s fade to clear begins, not after it.
		if (aCallback != null) {
			aCallback();
		}
	}


	//------------------------------
	//●状態異常付与
	public void AddBuffDebuff( EDgStatus aStatus, AcMasterDataSkillRecord aSkillRecord ) {
		//本来は複数スキル攻撃１セット毎に判定があるため
		//複数発分の補正を除く
		if(m_isAdaptBuffDebuff) {
			// Later statuses are dropped until ClearExecutedBuffDebuffFlag runs, even when aStatus
			// differs.
			return;
		}

		m_flrBoss.AddBuffDebuff( aStatus, aSkillRecord );

		//ターンエンド初期化時にクリアする
		m_isAdaptBuffDebuff = true;
	}
	//フラグをクリア
	public void ClearExecutedBuffDebuffFlag() {
		m_isAdaptBuffDebuff = false;
	}



	//--------------------------------------------------------
	void Awake() {
		// TotalDamage is created here so that ApplyDamage and recovery have a value to add to and
		// subtract from.
		TotalDamage = new LcEncryptInt();

		//そのままでは動作しないように
		m_twPosRaidBossZoom.enabled				= false;
		// These tweens then run only when started through AcGameUtility.PlayTweenBeginning.
		m_twPosRaidBossSlideOut.enabled			= false;
		m_twPosRaidBossSlideIn.enabled			= false;
		m_twPosRaidBossZoomToDefault.enabled	= false;

		IsReady = false;

		m_dictEffect = new Dictionary<string, GameObject>();
	}


	void Start () {
	
	}


	//-----------------------------------------------
	//●特殊アクション演出　（スロットに特殊を引いた場合）

	IEnumerator _playSpecialDirection( AcDgRbActionSlot aActionSlot ) {
		//演出
		Singleton<AcDgGuiRaidManager>.Instance.ActionSlotPlaySpecialEffect( aActionSlot.SlotIndex );
		yield return new WaitForSeconds(0.5f);

		// The camera zooms out, the top and bottom GUI slide away, and the boss slides out and
		// back in, about 2 s in all before the GUI is restored.
		Singleton<AcDgRaidManager>.Instance.SetEnableBg( false );

		//ズームイン
		Singleton<AcDgContainer>.Instance.ZoomOutFast();
		Singleton<AcDgGuiBaseTop>.Instance.SlideOutExcludeRaidActionIcon();
		AcDgGuiBaseBottom.SlideOut();

		AcGameUtility.PlayTweenBeginning( m_twPosRaidBossSlideOut, true );
		yield return new WaitForSeconds(0.5f);


		//アニメーションとタイミング合わせてステータスダウンスライドイン
		AcGameUtility.PlayTweenBeginning( m_twPosRaidBossSlideIn, true );
		Singleton<AcDgGuiRaidManager>.Instance.SpecialActionNameSlideIn();


		//目のエフェクト　出た後ちょっと待ってから
		yield return new WaitForSeconds(0.5f);
		if(m_tfEyeEffectRoot != null) {
			AcDgEffect.InvokeRaidEffectByEffectId( EDgEffectId.Effect_Raid_BossEyeFlash_h2d, m_tfEyeEffectRoot, Vector3.zero, true );
		}


		//もどす
		yield return new WaitForSeconds(0.5f);
		// The zoom tween and GUI are restored together, and the caller continues without waiting
		// for the slide-in.
		AcGameUtility.PlayTweenBeginning( m_twPosRaidBossZoomToDefault, true );

		//GUI戻す
		Singleton<AcDgContainer>.Instance.ZoomInFast();
		Singleton<AcDgGuiBaseTop>.Instance.SlideInExcludeRaidActionIcon();
		AcDgGuiBaseBottom.SlideIn();
	}




	//-----------------------------------------------
	//●フェード
	void _colorFade( Color aFromColor, Color aToColor, float aDuration, float aDelay ) {
		// Does nothing until the body materials are collected, or when there are none.
		if (LcUtility.IsNullOrEmptyList( m_allMaterial ) == true) {
			return;
		}

		if (m_coroutineColorFade != null) {
			StopCoroutine( m_coroutineColorFade );
		}
		m_coroutineColorFade = StartCoroutine( _coroutineColorFade( aFromColor, aToColor, aDuration, aDelay ) );
	}
	//フェードアウトコルーチン
	IEnumerator _coroutineColorFade( Color aFromColor, Color aToColor, float aDuration, float aDelay ) {
		yield return new WaitForSeconds( aDelay );

		// Each frame sets every cached material's _Color to the blend at elapsed/duration. Lerp
		// caps that ratio at 1, so the last frame lands on aToColor. With a duration of 0 the
		// ratio is infinite and the target color is set on the first frame.
		float elapsedTime = 0f;
		Color currentColor = new Color();
		while (true) {
			//経過時間
			elapsedTime += Time.deltaTime;

			//現在の色
			currentColor.r = Mathf.Lerp( aFromColor.r, aToColor.r, elapsedTime / aDuration );
			currentColor.g = Mathf.Lerp( aFromColor.g, aToColor.g, elapsedTime / aDuration );
			currentColor.b = Mathf.Lerp( aFromColor.b, aToColor.b, elapsedTime / aDuration );
			currentColor.a = Mathf.Lerp( aFromColor.a, aToColor.a, elapsedTime / aDuration );

			foreach(Material mat in m_allMaterial) {
				mat.SetColor( "_Color", currentColor );
			}

			//終了
			if (elapsedTime >= aDuration) {
				break;
			}

			yield return null;
		}
	}
}
