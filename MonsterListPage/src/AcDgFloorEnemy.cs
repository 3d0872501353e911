/*
 * Drives one dungeon enemy on the floor grid. SetData fills its stats from a monster record and
 * level, scales them when the enemy is a mid-boss, and prepares the HP bar and the skill turn
 * countdown. A resource load then attaches the model and starts the wait animation. Damage,
 * recovery and buff or debuff changes update the HP bar and a popup label; in a Satan battle on a
 * weak-point monster, the same change is also passed to the raid manager. The countdown works in
 * two steps: PassTurn or ResetWaitTurnCount sets a pending state and plays the turn tween, and
 * OnTweenEndTurn later applies the count change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ダンジョンの敵クラス.
/// </summary>
public class AcDgFloorEnemy : AcDgFloorMonster
{

#region SerializeField
	/// <summary>HPバーのアクティブスイッチとなるUIルート.</summary>
	[SerializeField] private GameObject m_goUiRoot;
	/// <summary>HP表記ラベル.</summary>
	[SerializeField] private UILabel m_lbLife;
	/// <summary>ダメージ表記ラベル.</summary>
	[SerializeField] private UILabel m_lbDamage;
	/// <summary>回復表記ラベル.</summary>
	[SerializeField] private UILabel m_lbRecover;

	/// <summary>ダメージ用のアニメーション集.</summary>
	[SerializeField] private UITweener[] m_twListDamage;
	/// <summary>回復用のアニメーション集.</summary>
	[SerializeField] private UITweener[] m_twListRecover;

	/// <summary>ターン表記全体のルートオブジェクト.</summary>
	[SerializeField] private GameObject m_goTurnRoot;
	/// <summary>残りターン数表記.</summary>
	[SerializeField] private UILabel m_lbTurn;
	/// <summary>ターン背景部分.</summary>
	[SerializeField] private UISprite m_spTurnBg;
	/// <summary>ターン拡縮用アニメーション.</summary>
	[SerializeField] private TweenScale m_twScaleTurn;
	/// <summary>ターン背景回転用アニメーション.</summary>
	[SerializeField] private TweenRotation m_twRotateTurnBg;

	/// <summary>HP進捗描画ハンドラー.</summary>
	[SerializeField] private AcDgGuiHpProgress m_hpProgress;

	/// <summary>属性相性マーク.</summary>
	[SerializeField] private UISprite m_spAttr;
	/// <summary>属性相性マークのアニメーション.</summary>
	[SerializeField] private TweenPosition m_twAttr;

	/// <summary>HPバーのフレーム.</summary>
	[SerializeField] private UISprite m_spHpFrame;
	/// <summary>
	/// Root transform under which both mid-boss aura effects are spawned. SetData activates it only
	/// for a mid-boss.
	/// </summary>
	[SerializeField] private Transform m_twMidBossEffectRoot;

	/// <summary>カーブ移動用トゥイーン.</summary>
	[SerializeField] private LcThreePointCurveTween m_curveTween;
#endregion

	/// <summary>
	/// Holds the record from before the first ReplaceMonster call. It is set only once, while it is
	/// still null.
	/// </summary>
	private AcMasterDataMonsterRecord m_backupMonsterRecord;
	/// <summary>
	/// Assigned only through SetMidBossData.
	/// </summary>
	public AcMasterDataDungeonMidBossRecord MidBossRecordLink { get; private set; }

#region プロパティ

	/// <summary>スキルのレコードリンク.</summary>
	public AcMasterDataSkillRecord SkillRecordLink { get; private set; }

	/// <summary>行動回数.</summary>
	public int ActionCount { get; set; }

	/// <summary>HPプロパティ.</summary>
	public override int Life
	{
		// Backed by the inherited m_life, converted to and from LcEncryptInt on each access.
		get { return (int)m_life; }
		set { m_life = (LcEncryptInt)value; }
	}

	/// <summary>攻撃力プロパティ.</summary>
	public LcEncryptInt AttackPow { get; set; }

	/// <summary>敵レベルプロパティ.</summary>
	public LcEncryptInt Level { get; set; }

	/// <summary>逃走フラグ.</summary>
	public bool IsFled { get; set; }

	/// <summary>選択状態フラグ.</summary>
	public override bool IsSelected
	{
		get { return base.IsSelected; }
		set { base.IsSelected = value; }
	}

	/// <summary>シーフの遮蔽フラグ.</summary>
	public bool IsFloorMasked { get; set; }

	/// <summary>擬態モンスターが表出したか.</summary>
	public bool IsExposeMimicry { get; set; }

	/// <summary>敵が複製されたかどうか.</summary>
	public bool IsDuplicated { get; set; }

	/// <summary>敵がフロアボスかどうか.</summary>
	public bool IsMidBoss { get; private set; }

	/// <summary>敵がレイドボスかどうか.</summary>
	public bool IsRaidBoss { get; set; }
#endregion

	/// <summary>再行動までの残りターン数.</summary>
	public int WaitTurnCount
	{
		get { return (int)m_waitTurnCount; }
		set
		{
			// The value is clamped to 0..MAX_ACTIVE_GIMMICK_TURN, so decrementing at 0 stays at 0.
			// The label refreshes on every set, so m_lbTurn must be assigned before the first
			// assignment.
			m_waitTurnCount = (LcEncryptInt)LcUtility.ClampValue(value, 0, AcDgDefine.MAX_ACTIVE_GIMMICK_TURN);
			m_lbTurn.text = m_waitTurnCount.ToString();
		}
	}

	/// <summary>敵がスキルを持つか.</summary>
	public bool HasSkill
	{
		// Needs both a found skill record and a positive full wait turn. An enemy with a skill id
		// but an aSkillTurn of 0 counts as having no skill, so its turn UI stays hidden.
		get { return SkillRecordLink != null && (int)m_waitTurn > 0; }
	}

	/// <summary>出現階数.</summary>
	public int AppearFloor { get; set; }

	/// <summary>移動速度に影響されないか.</summary>
	public bool IsRushDamage { get; set; }

	/// <summary>中ボスの死亡エフェクトが再生されたか.</summary>
	public bool IsMidBossDefeatEffectPlay { get; set; }

	/// <summary>中ボスの死亡エフェクト再生までの待ち時間.</summary>
	public float MidBossDefeatEffectDelay { get; set; }

	/// <summary>トレジャーモンスター追加情報.</summary>
	public AcTreasureInfo TreasureInfo { get; set; }
	[SerializeField] public float FleeTime = 0.5f;
	[SerializeField] public float LifeOffset = -0.2f;
	[SerializeField] public float LifeSize = 0.2f;

#region 公開メソッド

	/// <summary>
	/// 各種初期化処理.
	/// </summary>
	public bool SetData(AcMasterDataMonsterRecord aRecord, int aLevel, int aSkillTurn, bool aIsMidBoss)
	{
		// A null record returns false and leaves all state untouched.
		if (aRecord == null)
		{
			return false;
		}

		RecordLink = aRecord;
		Level = (LcEncryptInt)aLevel;
		// Life and LifeMax start equal, both taken from the record at the given level.
		Life = AcGameUtility.GetMonsterHp(aRecord, aLevel);
		LifeMax = Life;
		AttackPow = (LcEncryptInt)AcGameUtility.GetMonsterAttackPow(aRecord, aLevel);
		// For a skill id of 0 no lookup happens, and SkillRecordLink keeps whatever value it
		// already had.
		if (aRecord.EnemySkillId != 0)
		{
			SkillRecordLink = AcMasterDataSkill.GetRecord(aRecord.EnemySkillId);
		}

		IsMidBoss = aIsMidBoss;
		if (aIsMidBoss)
		{
			// Both auras are spawned hidden, and the callbacks store them for
			// SetEnableMidBossEffect and SetEnableMidBossFastEffect. Until a callback runs, its
			// field stays null and the matching setter does nothing.
			AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_Monster_MidBoss_Aura, m_twMidBossEffectRoot, Vector3.zero, true, Quaternion.identity, 0f, delegate(GameObject aObj) {
				m_effectMidBoss = aObj;
				m_effectMidBoss.SetActive(false);
			});
			AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_Monster_MidBoss_Aura_Fast, m_twMidBossEffectRoot, Vector3.zero, true, Quaternion.identity, 0f, delegate(GameObject aObj) {
				m_effectMidBossFast = aObj;
				m_effectMidBossFast.SetActive(false);
			});
			// Master values are per-mille. For example, 1500 gives a rate of 1.5, so attack 200
			// becomes 300; an HP value of 2000 turns LifeMax 1000 into 2000, and Life is reset to
			// the scaled maximum.
			float rate = Singleton<AcMasterDataAll>.Instance.GetValue("DG_MIDBOSS_ATTACK_RATE") * 0.001f;
			float rateHp = Singleton<AcMasterDataAll>.Instance.GetValue("DG_MIDBOSS_HP_RATE") * 0.001f;
			AttackPow = (LcEncryptInt)(int)((int)AttackPow * rate);
			LifeMax = (int)(LifeMax * rateHp);
			Life = LifeMax;
			m_spHpFrame.spriteName = "ui_Bar_bosshpbase";
		}
		else
		{
			m_spHpFrame.spriteName = "ui_Bar_mshpbase";
		}
		m_twMidBossEffectRoot.gameObject.SetActive(IsMidBoss);

		// Initialised after the mid-boss scaling, so the bar starts from the scaled Life and
		// LifeMax.
		m_hpProgress.Initialize(Life, LifeMax, Singleton<AcDgSetting>.Instance.HpBarIncreaseSpeedEnemy, Singleton<AcDgSetting>.Instance.HpBarReduceSpeedEnemy);

		// m_waitTurn is the full turn length, and WaitTurnCount is the remaining count shown on
		// the label.
		m_waitTurn = (LcEncryptInt)aSkillTurn;
		WaitTurnCount = (int)m_waitTurn;

		// Plays the scale tween in the ToReset state; OnTweenEndTurn then restores the count to
		// m_waitTurn.
		ResetWaitTurnCount();
		SetUiVisible(true);

		// Unit info is built from the record id and level, with luck fixed at 1, and is returned
		// by GetUnitInfo.
		Protocol.MonsterInfo monsterInfo = new Protocol.MonsterInfo();
		monsterInfo.monster_id = (int)aRecord.Id;
		monsterInfo.monster_level = aLevel;
		monsterInfo.monster_luck = 1;
		m_unitInfo = new AcUnitInfo(monsterInfo);

		return true;
	}

	public AcUnitInfo GetUnitInfo()
	{
		return m_unitInfo;
	}

	/// <summary>
	/// Only stores the record. A null argument returns false and keeps the previous link.
	/// </summary>
	public bool SetMidBossData(AcMasterDataDungeonMidBossRecord aMidBossRecord)
	{
		if( aMidBossRecord == null )
		{
			return false;
		}
		MidBossRecordLink = aMidBossRecord;
		return true;
	}

	/// <summary>
	/// 追加アニメーション読み込み.
	/// </summary>
	public void AddAnimation(List<string> aAnimNameList, Action aCallback)
	{
		// With no model or no Animation component, the callback runs immediately and
		// synchronously.
		if (m_resource == null || m_resource.AnimationLink == null)
		{
			if (aCallback != null)
			{
				aCallback();
			}
		}
		else
		{
			StartCoroutine(_addAnimation(aAnimNameList, aCallback));
		}
	}

	/// <summary>
	/// 追加アニメーション読み込みコルーチン.
	/// </summary>
	private IEnumerator _addAnimation(List<string> aAnimNameList, Action aCallback)
	{
		// Clips load one at a time: each missing clip waits for its load before the next name is
		// checked.
		foreach (var animName in aAnimNameList)
		{
			// 指定アニメーションがすでに読み込まれているかチェック.
			var isExists = false;
			// Enumerating the Animation component yields its AnimationStates, so a name match
			// means the clip is already registered.
			foreach (AnimationState state in m_resource.AnimationLink)
			{
				if (state.name == animName)
				{
					isExists = true;
					break;
				}
			}

			if (isExists == false)
			{
				// animation ファイルから animation clip を読み込む.
				string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_MONSTER_ANIMATION) + animName;
				AnimationClip animClip = null;
				var isLoading = true;
				// The load callback clears isLoading, and the loop below polls once per frame
				// until that happens.
				LcAssetBundleLoader.Instance.Load(path, delegate(UnityEngine.Object aObj) {
					animClip = aObj as AnimationClip;
					isLoading = false;
				});
				while (isLoading)
				{
					yield return null;
				}

				// animation clip を animation component に登録.
				m_resource.AnimationLink.AddClip(animClip, animName);
			}
		}

		// Runs after every name is processed, including when the list is empty.
		if (aCallback != null)
		{
			aCallback();
		}
		yield break;
	}

	public AcDgFloorEnemy Clone()
	{
		// The copied object is re-initialised by SetData as a non-mid-boss with the same record,
		// level and full wait turn. Its Life starts full, so it is then overwritten with this
		// enemy's current Life, and the HP bar is rebuilt to match.
		GameObject cloneGameObject = Instantiate(this.gameObject);
		AcDgFloorEnemy cloneEnemy = cloneGameObject.GetComponent<AcDgFloorEnemy>();
		cloneEnemy.SetData(RecordLink, (int)Level, (int)m_waitTurn, false);
		// Puts the clone on the same grid cell and registers it with the grid manager.
		AcDgGridManager.SetGridCoord(cloneEnemy, GridX, GridY);
		AcDgGridManager.AddManagedFloorObject(cloneEnemy);
		cloneEnemy.Life =  this.Life;
		cloneEnemy.m_hpProgress.Initialize(cloneEnemy.Life, cloneEnemy.LifeMax, Singleton<AcDgSetting>.Instance.HpBarIncreaseSpeedEnemy, Singleton<AcDgSetting>.Instance.HpBarReduceSpeedEnemy);
		this.Life =  this.Life;

		return cloneEnemy;
	}

	/// <summary>
	/// 敵のリソースを非同期で読み込む.
	/// </summary>
	public void LoadResourceAsync(bool aIsFadeInAppear)
	{
		// Without a record nothing loads, and m_isFadeInAppear keeps its old value.
		if (RecordLink == null)
		{
			return;
		}

		// Read by _callbackResourceLoad, which deactivates the object after loading when this is
		// true.
		m_isFadeInAppear = aIsFadeInAppear;

		AcDgFloorEnemyFactory.LoadResourceAsync(RecordLink, this, _callbackResourceLoad);
	}

	/// <summary>
	/// レイドボス敵のリソースを非同期で読み込む.
	/// </summary>
	public void LoadResourceAsyncRaidBoss(bool aIsFadeInAppear)
	{
		if (RecordLink == null)
		{
			return;
		}

		m_isFadeInAppear = aIsFadeInAppear;

		// Same flow as LoadResourceAsync, but the raid-boss factory does the load.
		AcDgFloorRaidBossFactory.LoadResourceAsync(RecordLink, this, _callbackResourceLoad);
	}

	/// <summary>
	/// UI表示用パネルの設定.
	/// </summary>
	public void SetUiPanelRoot(UIPanel aPanel)
	{
		m_panelRootLink = aPanel;
		if (m_lbDamage != null)
		{
			// Makes the popup label draw on the given panel.
			m_lbDamage.panel = aPanel;
		}
	}

	public override void AddBuffDebuff(EDgStatus aStatus, AcMasterDataSkillRecord aSkillRecord)
	{
		int rate = 0;
		int def = 0;

		// On a Satan weak point, an applicable status goes to the raid manager and the popup
		// values are read from the floor boss. This enemy's own m_buffDebuff is left unchanged.
		if (AcDgInfoManager.IsSatanBattle() && RecordLink.IsSatanWeakPoint() && AcDgBuffDebuff.CanApplyStatusToRaidBoss(aStatus))
		{
			Singleton<AcDgRaidManager>.Instance.AddBuffDebuff(aStatus, aSkillRecord);
			// The attack rate is multiplied by 100 and truncated, so 1.25 shows as "125%".
			rate = (int)(Singleton<AcDgRaidManager>.Instance.GetFloorBoss().GetBuffDebuffAtkRate() * 100f);
			def  = Singleton<AcDgRaidManager>.Instance.GetFloorBoss().GetBuffDebuff().GetDefense();
		}
		else
		{
			// Since && binds tighter than ||, a treasure monster ignores every status, while a
			// weak point outside the raid route ignores a status unless
			// CanApplyStatusToRaidBossWeak allows it. Returning here also skips the popup.
			if (RecordLink.IsTreasure() || RecordLink.IsSatanWeakPoint() && !AcDgBuffDebuff.CanApplyStatusToRaidBossWeak(aStatus))
			{
				return;
			}

			base.AddBuffDebuff(aStatus, aSkillRecord);
			rate = (int)(m_buffDebuff.GetAtkRate() * 100f);
			def = m_buffDebuff.GetDefense();
		}

		// Only attack and defense statuses show a popup; other statuses are applied without one.
		switch (aStatus)
		{
		case EDgStatus.ATK_UP:
			_showPopup(rate.ToString() + "%"
					   , Singleton<AcDgSetting>.Instance.PopupNumColorAtkUpTop
					   , Singleton<AcDgSetting>.Instance.PopupNumColorAtkUpBottom);
			break;
		case EDgStatus.ATK_DOWN:
			_showPopup(rate.ToString() + "%"
					   , Singleton<AcDgSetting>.Instance.PopupNumColorAtkDownTop
					   , Singleton<AcDgSetting>.Instance.PopupNumColorAtkDownBottom);
			break;
		case EDgStatus.DEFENSE_NORMAL:
		case EDgStatus.DEFENSE_ALL:
			_showPopup(def.ToString()
					   , Singleton<AcDgSetting>.Instance.PopupNumColorDefenseTop
					   , Singleton<AcDgSetting>.Instance.PopupNumColorDefenseBottom);
			break;
		default:
			break;
		}
	}

	public override void ClearBuffDebuff(EDgStatus aStatus)
	{
		// On a Satan weak point, the floor boss's status is cleared instead of this enemy's own.
		// _adaptEffect runs in both cases.
		if (AcDgInfoManager.IsSatanBattle() && RecordLink.IsSatanWeakPoint())
		{
			Singleton<AcDgRaidManager>.Instance.GetFloorBoss().GetBuffDebuff().ClearBuffDebuff(aStatus);
		}
		else
		{
			base.ClearBuffDebuff(aStatus);
		}
		_adaptEffect();
	}

	public AcDgBuffDebuff GetBuffDebuff()
	{
		return m_buffDebuff;
	}

	// 死亡モーション再生.
	public void PlayDeadAnimation(float aDelay = 0)
	{
		PlayAnimation(EDgMonsterAnimationId.DEAD_01, aDelay: aDelay);
	}

	public void PlayMidBossDeadAnimation(float aDelay = 0)
	{
		StartCoroutine(_playMidBossDeadAnimation(aDelay));
	}

	private IEnumerator _playMidBossDeadAnimation(float aDelay = 0)
	{
		// The sound plays at once, before the delay.
		SoundManager.Instance.PlaySe(AcMasterDataFileId.GetFileName(RecordLink.SeMidBossDeath));
		PlayAnimation(EDgMonsterAnimationId.DAMAGE_00, aDelay: aDelay);
		// Waits for the delay plus the damage clip length, so the death animation starts after the
		// damage animation ends.
		yield return new WaitForSeconds(aDelay + GetAnimationTime(EDgMonsterAnimationId.DAMAGE_00));
		PlayAnimation(EDgMonsterAnimationId.DEAD_01);
	}

	public void SetRendererEnable(bool aIsEnable)
	{
		// The null checks allow calls before the resource loads; UI visibility follows the flag
		// either way.
		if (m_resource != null && m_resource.ModelRenderer != null)
		{
			m_resource.ModelRenderer.enabled = aIsEnable;
		}
		SetUiVisible(aIsEnable);
	}

	public Renderer GetRenderer()
	{
		// Requires a loaded resource, because m_resource is read directly.
		return m_resource.ModelRenderer;
	}

	public void SetEnableUi(bool aEnable)
	{
		// Switches the whole UI root, separately from the life and turn toggles in SetUiVisible.
		m_goUiRoot.SetActive(aEnable);
	}

	public void SetUiVisible(bool aIsVisible)
	{
		SetLifeVisible(aIsVisible);
		SetTurnVisible(aIsVisible);
	}

	public void SetLifeVisible(bool aIsVisible)
	{
		// Weak-point and treasure monsters never change HP bar visibility here, whatever the
		// argument.
		if (RecordLink != null)
		{
			if (RecordLink.IsSatanWeakPoint() || RecordLink.IsTreasure())
			{
				return;
			}
		}
		m_hpProgress.gameObject.SetActive(aIsVisible);
	}

	public void SetTurnVisible(bool aIsVisible)
	{
		// Hiding always applies; showing applies only when HasSkill, so enemies without a skill
		// keep the turn UI hidden.
		if (aIsVisible == false || HasSkill == true)
		{
			m_goTurnRoot.SetActive(aIsVisible);
		}
	}

	/// <summary>
	/// Previews HP after pending damage without changing Life; ReturnToDispBeforeDamage moves the
	/// bar back to the real Life.
	/// </summary>
	public void SetDamageView(int aDamage)
	{
		var viewLife = Life - aDamage;
		// Negative results become 0, so Life 30 with damage 50 displays 0.
		viewLife = Mathf.Clamp(viewLife, 0, viewLife);
		m_hpProgress.SetDispHp(viewLife, false);
		m_lbDamage.text = aDamage.ToString();
	}

	/// <summary>
	/// 回復表示へ変更.
	/// </summary>
	public void ApplyRecover(int aRecover, float aDelay)
	{
		StartCoroutine(_applyRecover(aRecover, aDelay));
	}

	public override void ApplyDamage()
	{
		// Copied before base.ApplyDamage runs; the popup choice below uses these copies.
		var damagedBy = DamagedBy;
		var damageHp = Damage;

		if (AcDgUtility.IsDamagedByHero(DamagedBy) == true)
		{
			// Gives the overkill amount: Life 30 with damage 50 yields -20, reported as 20, while
			// Life 80 with damage 50 clamps to 0.
			var defeatResultHp = Mathf.Abs(Mathf.Clamp(Life - Damage, Life - Damage, 0));
			Singleton<AcDgFloorResultManager>.Instance.AttackMonster(Damage, defeatResultHp);
		}

		// Weak-point damage is also passed to the raid manager before the local HP changes.
		if (AcDgInfoManager.IsSatanBattle() && RecordLink.IsSatanWeakPoint() == true)
		{
			Singleton<AcDgRaidManager>.Instance.ApplyDamage(Damage);
		}

		base.ApplyDamage();

		m_lbDamage.gameObject.SetActive(true);
		// The label grows 1% per chain count, capped at 30%: a chain of 10 gives 1.1, and a chain
		// of 40 gives 1.3.
		var additionalScale = 1f + DamageBlockChainCount * 0.01f;
		additionalScale = Mathf.Clamp(additionalScale, 1f, 1.3f);
		m_lbDamage.transform.localScale = new Vector3(m_defaultDamageScale.x * additionalScale, m_defaultDamageScale.y * additionalScale, 1f);

		// Poison damage uses poison colours. Otherwise, damage of zero or less with a defended
		// amount shows the blocked amount in defense colours, and anything else shows the damage
		// number.
		if (damagedBy == EDamagedBy.HeroPoison || damagedBy == EDamagedBy.EnemyPoison)
		{
			_showPopup(damageHp.ToString()
					   , Singleton<AcDgSetting>.Instance.PopupNumColorPoisonTop
					   , Singleton<AcDgSetting>.Instance.PopupNumColorPoisonBottom);
		}
		else if (damageHp <= 0 && DefensedDamage > 0)
		{
			_showPopup(DefensedDamage.ToString()
					   , Singleton<AcDgSetting>.Instance.PopupNumColorDefenseTop
					   , Singleton<AcDgSetting>.Instance.PopupNumColorDefenseBottom);
		}
		else
		{
			_showPopup(damageHp.ToString()
					   , Singleton<AcDgSetting>.Instance.PopupNumColorDamageTop
					   , Singleton<AcDgSetting>.Instance.PopupNumColorDamageBottom);
		}

		AcGameUtility.PlayTweenListBeginning(m_twListDamage);
		// Moves the bar to Life after base.ApplyDamage has changed it.
		m_hpProgress.SetDispHp(Life, false);
		m_hpProgress.PlayHpTransition(false);
		AcDgGuiEffect.ShakeCamera(0.05f, 0.05f, 0.0f);

		// Killing a mid-boss switches the game to the clear state. The CLEAR check stops this from
		// repeating.
		if (IsKilled == true && IsMidBoss == true && Singleton<AcDgGameController>.Instance.IsGameState(EDgGameState.CLEAR) == false)
		{
			Singleton<AcDgGameController>.Instance.ChangeGameStateClear(this);
		}
	}

	/// <summary>
	/// One label serves damage, buff and defense popups. Each call overwrites its text and colours
	/// and restarts the damage tween list.
	/// </summary>
	private void _showPopup(string aText, Color aColorTop, Color aColorBottom)
	{
		m_lbDamage.gameObject.SetActive(true);
		m_lbDamage.text = aText;
		m_lbDamage.gradientTop = aColorTop;
		m_lbDamage.gradientBottom = aColorBottom;
		AcGameUtility.PlayTweenListBeginning(m_twListDamage);
	}

	public void OnTweenEndDamage()
	{
		// Hides the popup label; OnTweenEndRecover does the same for the recover label.
		m_lbDamage.gameObject.SetActive(false);
	}

	public void OnTweenEndRecover()
	{
		m_lbRecover.gameObject.SetActive(false);
	}

	public void ReplaceMonster(AcMasterDataMonsterRecord aRecordLink)
	{
		// The first replacement records the original record. Later calls return early when the
		// target id equals the current record id.
		if (m_backupMonsterRecord == null)
		{
			m_backupMonsterRecord = RecordLink;
		}
		else if (RecordLink.Id == aRecordLink.Id)
		{
			return;
		}
		// Re-initialises the enemy at level 1 with a wait turn of 0, so HasSkill becomes false.
		// The model is then cleared and reloaded without fade-in.
		SetData(aRecordLink, 1, 0, false);
		m_resource.Clear();
		LoadResourceAsync(false);
	}

	/// <summary>
	/// 擬態モンスターが表出した場合の情報更新.
	/// </summary>
	public void ExposeMimicry()
	{
		// Switches the type to ENEMY and shows the HP bar that _onStart hid for mimicry enemies.
		FloorObjectType = EFloorObjectType.ENEMY;
		SetLifeVisible(true);
	}

	public void SetEnableMidBossEffect(bool aEnable)
	{
		if (m_effectMidBoss != null)
		{
			m_effectMidBoss.SetActive(aEnable);
		}
	}

	public void SetEnableMidBossFastEffect(bool aEnable)
	{
		if (m_effectMidBossFast != null)
		{
			m_effectMidBossFast.SetActive(aEnable);
		}
	}

	public void SetEnableAttr(bool aEnable, int aUnitColorType)
	{
		m_spAttr.enabled = aEnable;

		if (aEnable == true)
		{
			var currentUnit = AcDgHero.FloorHero.GetCurrentUnit();

			// Compares the attacker colour with this record's UnitColor to pick one of two marks.
			// A neutral pairing disables the sprite, but the tween still restarts.
			if (AcDgUtility.IsWeakColorDefender((EColorType)aUnitColorType, (EColorType)RecordLink.UnitColor) == true)
			{
				m_spAttr.spriteName = "fx_dg_hit00";
			}
			else if (AcDgUtility.IsStrongColorDefender((EColorType)aUnitColorType, (EColorType)RecordLink.UnitColor) == true)
			{
				m_spAttr.spriteName = "fx_dg_hit01";
			}
			else
			{
				m_spAttr.enabled = false; 
			}
			AcGameUtility.PlayTweenBeginning(m_twAttr);
		}
		// Remembers whether a mark was chosen, so SetAttrVisible can only toggle a mark that
		// exists.
		m_isVisibleAttrMark = m_spAttr.enabled;
	}

	public void SetAttrVisible(bool aIsVisible)
	{
		if (m_isVisibleAttrMark == true)
		{
			m_spAttr.enabled = aIsVisible;
		}
	}

	public void SetChargeEffectVisible(bool aIsVisible)
	{
		// Acts only when one turn remains, which is the state in which OnTweenEndTurn shows the
		// charge effect.
		if (WaitTurnCount == 1 && m_effectCharge != null)
		{
			m_effectCharge.SetActive(aIsVisible);
		}
	}

	public override void ResetMaterial()
	{
		// Destroys the renderer's current material instance before restoring MaterialLink.
		Destroy(m_resource.ModelRenderer.material);
		m_resource.ModelRenderer.material = m_resource.MaterialLink;
	}

	public void CurveMove(Vector3 aMovePos, float aDuration)
	{
		// Curves from the current local position to the target, both in the parent's space.
		m_curveTween.SetPoint(transform.localPosition, aMovePos, transform.parent, 0f, 0f);
		m_curveTween.Play(aDuration, false, null, null, LcThreePointCurveTween.EaseType.EaseOut);
	}

	public override void OnAppear()
	{
		base.OnAppear();
		PlayAnimationWait();
	}

	/// <summary>
	/// ランダム吹き飛び演出.
	/// </summary>
	public void RandromThrow(float aDelay, bool aIsDestroy, float aDestroyDelay)
	{
		StartCoroutine(_randromThrow(aDelay, aIsDestroy, aDestroyDelay));
	}

	private IEnumerator _randromThrow(float aDelay, bool aIsDestroy, float aDestroyDelay)
	{
		if (aDelay > 0f)
		{
			yield return new WaitForSeconds(aDelay);
		}

		AcDgUtility.ThrowFloorObjectRandom(m_resource.ModelLink, aIsDestroy, aDestroyDelay);
		SoundManager.Instance.PlaySe(ESeName.se_enemy_dead01.ToString());
	}

	/// <summary>
	/// ターンを１つ消化する.
	/// </summary>
	public void PassTurn()
	{
		// OnTweenEndTurn reads this state and decrements the count.
		m_turnTweenState = ETurnTweenState.ToPass;

		AcGameUtility.PlayTweenBeginning(m_twScaleTurn);
		var rotate = m_twRotateTurnBg.transform.localRotation.eulerAngles;
		m_twRotateTurnBg.from = rotate;
		// Each pass rotates the background 45 degrees further on z, starting from its current
		// angle.
		rotate.z -= 45f;
		m_twRotateTurnBg.to = rotate;
		AcGameUtility.PlayTweenBeginning(m_twRotateTurnBg);
	}

	/// <summary>
	/// ターン回復.
	/// </summary>
	public void ResetWaitTurnCount()
	{
		// OnTweenEndTurn reads this state and restores the full count.
		m_turnTweenState = ETurnTweenState.ToReset;

		AcGameUtility.PlayTweenBeginning(m_twScaleTurn);

		if (m_effectCharge != null)
		{
			m_effectCharge.SetActive(false);
		}

		// Leaving the charged state returns the enemy to the normal wait animation.
		if (WaitState == EWaitState.State01)
		{
			WaitState = EWaitState.Wait00;
			PlayAnimationWait();
		}
	}

	public void OnTweenEndTurn()
	{
		// With a wait turn of 3, passes go 3→2→1. At 1 the charge effect shows and STATE_01 plays;
		// a reset returns the count to 3.
		if (m_turnTweenState == ETurnTweenState.ToPass)
		{
			WaitTurnCount--;
		}
		else if (m_turnTweenState == ETurnTweenState.ToReset)
		{
			WaitTurnCount = (int)m_waitTurn;
		}

		if (WaitTurnCount == 1)
		{
			if (m_effectCharge == null)
			{
				// Created lazily under this enemy's transform, then reused by later calls.
				AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_Monster_Fireball_Power, transform, Vector3.zero, true, Quaternion.identity, 0f, delegate(GameObject aObj) {
					m_effectCharge = aObj;
				});
			}
			else
			{
				m_effectCharge.SetActive(true);
			}

			WaitState = EWaitState.State01;
			PlayAnimation(EDgMonsterAnimationId.STATE_01);
		}
		else if (m_effectCharge != null)
		{
			m_effectCharge.SetActive(false);
		}

		// Cleared so that IsTweening reports false again.
		m_turnTweenState = ETurnTweenState.None;
	}

	public bool IsTweening()
	{
		// True from PassTurn or ResetWaitTurnCount until OnTweenEndTurn runs.
		return m_turnTweenState != ETurnTweenState.None;
	}
	
	private IEnumerator _crtnPlayTweenBeginning()
	{
		// Waits one frame before playing the scale tween.
		yield return 0;
		AcGameUtility.PlayTweenBeginning(m_twScaleTurn, false);
	}

#endregion 公開メソッド

	protected override void _onDestroy()
	{
		base._onDestroy();
	}

	protected override void _onAwake()
	{
		base._onAwake();
		IsFloorMasked = false;
		// Disables both tween lists so they stay idle until a popup starts them.
		AcGameUtility.SetTweenListEnabled(false, m_twListDamage);
		AcGameUtility.SetTweenListEnabled(false, m_twListRecover);

		IsExposeMimicry = false;
		IsDuplicated = false;

		SetUiVisible(false);
		SetEnableAttr(false, 0);

		// Saved before any damage scaling, so ApplyDamage always scales from this base size.
		m_defaultDamageScale = new Vector2(m_lbDamage.transform.localScale.x, m_lbDamage.transform.localScale.y);
	}

	protected override void _onStart()
	{
		base._onStart();

		// Mimicry enemies keep the HP bar hidden until ExposeMimicry.
		if (FloorObjectType == EFloorObjectType.ENEMY_MIMICRY)
		{
			SetLifeVisible(false);
		}

		if (m_lbDamage != null)
		{
			m_lbDamage.gameObject.SetActive(false);
		}
	}

	protected override void _onKilled()
	{
		// Hides the UI and destroys the aura and charge effects before the death sound.
		SetUiVisible(false);

		if (m_effectMidBoss != null)
		{
			Destroy(m_effectMidBoss);
		}

		if (m_effectCharge != null)
		{
			Destroy(m_effectCharge);
		}

		PlaySe(EDgMonsterSeId.DEATH);
	}
	protected override void _adaptEffect(bool aIsPlayRecoverEffect = true)
	{
		// Raid bosses skip the effect refresh entirely.
		if (IsRaidBoss == true)
		{
			return;
		}
		base._adaptEffect(aIsPlayRecoverEffect);
	}

	/// <summary>
	/// On a Satan weak point, non-hero attacks are forced to 1 damage before base preprocessing.
	/// </summary>
	protected override int _setDmagePreProc(int aDamage, EDamagedBy aDamagedBy, EColorType aAttackerColor, bool aIsIgnoreDefense)
	{
		int resDamage = aDamage;

		// サタン戦で弱点へのヒーロー以外からの攻撃時は最低値を与える.
		if (AcDgInfoManager.IsSatanBattle() == true
		    && RecordLink.IsSatanWeakPoint() == true
		    && AcDgUtility.IsDamagedByHero(aDamagedBy) == false)
		{
			resDamage = 1;
		}

		return base._setDmagePreProc(resDamage, aDamagedBy, aAttackerColor, aIsIgnoreDefense);
	}

	private void _updateLifeSprite(AcAtlasSprite aAtlasSprite, int aNum)
	{
		// The sprite name is the number's decimal text, so 7 selects sprite "7".
		aAtlasSprite.SetSpriteName(aNum.ToString());
	}

	private void _callbackResourceLoad(AcDgFloorObjectResourceBase aResource)
	{
		m_resource = aResource;
		m_objTweener = aResource.ModelLink.GetComponent<AcDgFloorObjectTweener>();
		// Marks the enemy ready, then starts the wait animation on the loaded model.
		IsReady = true;
		PlayAnimationWait();
		if (m_isFadeInAppear == true)
		{
			// With fade-in requested, the object is deactivated right after loading.
			gameObject.SetActive(false);
		}
	}

	private IEnumerator _applyRecover(int aRecover, float aDelay)
	{
		// The raid manager gets the recovery at once, with the same delay; the local change waits
		// below.
		if (AcDgInfoManager.IsSatanBattle() && RecordLink.IsSatanWeakPoint())
		{
			Singleton<AcDgRaidManager>.Instance.ApplyRecover(aRecover, aDelay);
		}

		if (aDelay > 0f)
		{
			yield return new WaitForSeconds(aDelay);
		}

		int recoverdHp = Life + aRecover;
		// Capped at LifeMax: Life 90 plus 30 with LifeMax 100 gives 100, while the label still
		// shows 30.
		recoverdHp = Mathf.Clamp(recoverdHp, 0, LifeMax);

		m_hpProgress.SetDispHp(recoverdHp, true);
		m_hpProgress.PlayHpTransition(true);

		Life = recoverdHp;

		m_lbRecover.gameObject.SetActive(true);
		m_lbRecover.text = aRecover.ToString();
		AcGameUtility.PlayTweenListBeginning(m_twListRecover);

		PlayAnimationWait();
	}

	public void ReturnToDispBeforeDamage()
	{
		m_hpProgress.SetDispHp(Life, false);
	}

#region プライベート変数

	private float m_elapsedTime;
	private UIPanel m_panelRootLink;
	private LcEncryptInt m_waitTurn; // モンスターが行動するまでの待機ターン数.
	private LcEncryptInt m_waitTurnCount; // モンスターが行動するまでの残り回数.

	/// <summary>
	/// Pending turn change that OnTweenEndTurn applies once the tween finishes.
	/// </summary>
	private enum ETurnTweenState : int
	{
		None = 0,
		ToPass, // ターンを１つ消化
		ToReset // ターンを回復
	}
	private ETurnTweenState m_turnTweenState= ETurnTweenState.None;
	private GameObject m_effectMidBoss;
	private GameObject m_effectMidBossFast;
	private GameObject m_effectCharge;
	private int m_damageHp;
	private AcUnitInfo m_unitInfo;

	/// <summary>一定時間でフェードインして出現するか.</summary>
	private bool m_isFadeInAppear;

	private Vector2 m_defaultDamageScale;

	/// <summary>属性相性マーク再生可能時の表示状態フラグ</summary>
	private bool m_isVisibleAttrMark;
#endregion プライベート変数
}

/// <summary>
/// トレジャーモンスター追加情報.
/// </summary>
public class AcTreasureInfo
{
	/// <summary>ドロップ報酬情報.</summary>
	public Protocol.TreasureBoxDropInfo DropInfo;
	/// <summary>登場回数.</summary>
	public int AppearCount;
	/// <summary>出現階数.</summary>
	public int AppearFloor;
}
