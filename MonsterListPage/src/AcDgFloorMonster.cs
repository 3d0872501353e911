/*
 * A dungeon floor monster that plays sound effects, animations and colour fades on its loaded
 * model resource in m_resource. RecordLink supplies the sound and animation names. When both time
 * and delay are zero, PlayAnimation starts a clip directly. Otherwise a coroutine waits out the
 * delay, plays the clip and can wait aTime before falling back to the idle clip that
 * PlayAnimationWait picks from WaitState. Only one animation coroutine and one fade coroutine run
 * at a time, because starting a new one stops the previous one. On destroy the record reference is
 * dropped and the resource is cleared.
 */
using System.Collections;
using UnityEngine;

public class AcDgFloorMonster : AcDgFloorBuffDebuff {
	/// <summary>
	/// Selects which clip PlayAnimationWait uses when an animation finishes or waiting is
	/// requested.
	/// </summary>
	public enum EWaitState {
		Wait00,
		State00,
		State01,
		State02,
		State03,
		MiniRaid,	//!< ミニレイド用待機
	};


	//------------------------------------------------------------------------------
	// public

	//! @brief マスターデータの参照
	public AcMasterDataMonsterRecord RecordLink { get; protected set; }
	//! @brief 待機状態
	public EWaitState WaitState { get; set; }

	//! @brief SEを再生
	public void PlaySe(EDgMonsterSeId aSeId) {
		if (RecordLink == null) { return; }

		switch(aSeId) {
		case EDgMonsterSeId.DEATH:
			// The death sound is skipped when the recorded attacker is this monster itself.
			if (AttackerObjectId == ObjectId) { return; }
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(AcMasterDataFileId.GetFileName(RecordLink.SeDeath));
			break;

		case EDgMonsterSeId.ATTACK:
			// An AttackType of 700 selects attack02, and any other value selects attack01.
			var seId	= RecordLink.AttackType == 700 ? ESeName.se_enemy_attack02 : ESeName.se_enemy_attack01;
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(seId.ToString());
			break;

		case EDgMonsterSeId.MOVE:
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_enemy_move00.ToString());
			break;
		}
	}

	//! @brief アニメーションを再生
	public void PlayAnimation(EDgMonsterAnimationId aAnimationId, float aTime = 0.0f, float aDelay = 0.0f, bool aIsToWait = true) {
		if (RecordLink == null) { return; }
		if (m_resource == null) { return; }
		if (m_resource.AnimationLink == null) { return; }
		var aname	= AcGameUtility.GetMsAnimationName(aAnimationId, RecordLink);
		if (string.IsNullOrEmpty(aname)) { return; }
		// With zero time and zero delay (exact float compare) the clip plays at once, with no
		// coroutine and no later return to the idle clip.
		if (aTime == 0.0f && aDelay == 0.0f) {
			m_resource.AnimationLink.Play(aname);
		}
		else {
			// The pending coroutine is stopped so an earlier delayed clip cannot start, or return
			// to idle, after this one.
			if (m_coroutinePlayAnimation != null) { StopCoroutine(m_coroutinePlayAnimation); }
			m_coroutinePlayAnimation	= StartCoroutine(_coroutinePlayAnimation(aname, aTime, aDelay, aIsToWait));
		}
	}

	//! @brief アニメーションを再生
	public void PlayAnimation(string aAnimName, float aTime = 0.0f, float aDelay = 0.0f, bool aIsToWait = true) {
		if (m_resource == null) { return; }
		if (m_resource.AnimationLink == null) { return; }
		if (string.IsNullOrEmpty(aAnimName)) { return; }
		if (aTime == 0.0f && aDelay == 0.0f) {
			m_resource.AnimationLink.Play(aAnimName);
		}
		else {
			if (m_coroutinePlayAnimation != null) { StopCoroutine(m_coroutinePlayAnimation); }
			m_coroutinePlayAnimation	= StartCoroutine(_coroutinePlayAnimation(aAnimName, aTime, aDelay, aIsToWait));
		}
	}

	//! @brief アニメーションを最後まで再生
	public void PlayAnimationUntilEnd(EDgMonsterAnimationId aAnimationId) {
		// The clip length becomes aTime. A 1.5 s clip is therefore played and waited on for 1.5 s,
		// after which PlayAnimationWait takes over.
		var aname		= AcGameUtility.GetMsAnimationName(aAnimationId, RecordLink);
		var animState	= m_resource.AnimationLink[aname];
		if (animState != null) {
			// アニメーションを最後まで再生する
			PlayAnimation(aAnimationId, animState.length, 0.0f);
		}
	}

	//! @brief アニメーションをループ再生する
	public void PlayAnimationForceLoop(EDgMonsterAnimationId aAnimationId) {
		var aname		= AcGameUtility.GetMsAnimationName(aAnimationId, RecordLink);
		var animState	= m_resource.AnimationLink[aname];
		if (animState != null) {
			// 待機中にはループ再生するアニメーションも中断されうるので、
			// ここでループ再生を設定する
			animState.wrapMode = WrapMode.Loop;
			// アニメーションを再生（停止待機は行わない）
			PlayAnimation(aAnimationId, 0.0f, 0.0f, false);
		}
	}

	//! @brief 待機状態に対応しているアニメーションを再生
	public void PlayAnimationWait() {
		switch(WaitState) {
		case EWaitState.Wait00:
			// Nothing plays when Life is 0 or less. A living monster picks STATE_00 if its own
			// Life counts as dying, and WAIT_00 otherwise.
			if (0 < Life) {
				if (AcDgUtility.IsDying(Life, LifeMax) == true) {
					PlayAnimation(EDgMonsterAnimationId.STATE_00, 0.0f, 0.0f, true);
				}
				else {
					PlayAnimation(EDgMonsterAnimationId.WAIT_00, 0.0f, 0.0f, true);
				}
			}
			break;

		case EWaitState.MiniRaid:
			if (0 < Life) {
				// The dying check here uses the raid boss's HP rather than this monster's Life.
				if (AcDgUtility.IsDying(Singleton<AcDgRaidManager>.Instance.GetBossHp(), Singleton<AcDgRaidManager>.Instance.GetBossMaxHp()) == true) {
					PlayAnimation(EDgMonsterAnimationId.STATE_00, 0.0f, 0.0f, true);
				}
				else {
					PlayAnimation(EDgMonsterAnimationId.MINI_RAID, 0.0f, 0.0f, true);
				}
			}
			break;

		// The fixed states play their clip whatever the monster's Life.
		case EWaitState.State00:
			PlayAnimation(EDgMonsterAnimationId.STATE_00, 0.0f, 0.0f, true);
			break;

		case EWaitState.State01:
			PlayAnimation(EDgMonsterAnimationId.STATE_01, 0.0f, 0.0f, true);
			break;

		case EWaitState.State02:
			PlayAnimation(EDgMonsterAnimationId.STATE_02, 0.0f, 0.0f, true);
			break;

		case EWaitState.State03:
			PlayAnimation(EDgMonsterAnimationId.STATE_03, 0.0f, 0.0f, true);
			break;
		}
	}

	//! @brief アニメーションを停止
	public void StopAnimation() {
		if (m_resource == null) { return; }
		if (m_resource.AnimationLink == null) { return; }
		// The pending animation coroutine is stopped first so it cannot restart a clip after the
		// stop.
		if (m_coroutinePlayAnimation != null) { StopCoroutine(m_coroutinePlayAnimation); }
		m_resource.AnimationLink.Stop();
	}

	//! @brief モーションがいくつ登録されていても、指定アニメーションの時間を取得する
	public float GetAnimationTime(EDgMonsterAnimationId aAnimationId) {
		var aname	= AcGameUtility.GetMsAnimationName(aAnimationId, RecordLink);
		var animState	= m_resource.AnimationLink[aname];
		// Returns 0 when no clip has the looked-up name.
		return animState == null ? 0.0f : animState.length;
	}

	//! @brief モデル取得
	public GameObject GetModelRoot() {
		return m_resource.ModelLink;
	}

	//! @brief 色合いを徐々に変化させる
	public void ColorFade(Color aFromColor, Color aToColor, float aDuration, float aDelay) {
		if (m_resource.MaterialLink != null) {
			if (m_coroutineColorFade != null) {
				StopCoroutine(m_coroutineColorFade);
			}
			m_coroutineColorFade = StartCoroutine(_colorFade(aFromColor, aToColor, aDuration, aDelay));
		}
	}

	/// <summary>
	/// The fraction is elapsed/aDuration and Lerp clamps it to 0..1. With aDuration 2 and 0.5 s
	/// elapsed it is 0.25, so a channel fading from 0 to 1 reads 0.25. The loop exits after writing
	/// a frame where elapsed ≥ aDuration, so the end colour is always set.
	/// </summary>
	IEnumerator _colorFade(Color aFromColor, Color aToColor, float aDuration, float aDelay) {
		yield return new WaitForSeconds(aDelay);
		var	 elapsedTime	= 0.0f;
		var  currentColor	= new Color();
		while (true) {
			elapsedTime		+= Time.deltaTime;
			currentColor.r	 = Mathf.Lerp(aFromColor.r, aToColor.r, elapsedTime / aDuration);
			currentColor.g	 = Mathf.Lerp(aFromColor.g, aToColor.g, elapsedTime / aDuration);
			currentColor.b	 = Mathf.Lerp(aFromColor.b, aToColor.b, elapsedTime / aDuration);
			currentColor.a	 = Mathf.Lerp(aFromColor.a, aToColor.a, elapsedTime / aDuration);
			m_resource.MaterialLink.SetColor("_Color", currentColor);
			if (elapsedTime >= aDuration)	break;
			yield return null;
		}
	}
	
	//------------------------------------------------------------------------------
	// protected

	protected AcDgFloorObjectResourceBase	m_resource;
	Coroutine								m_coroutineColorFade;
	Coroutine								m_coroutinePlayAnimation;

	//! @brief 破棄通知
	protected override void _onDestroy() {
		// 参照を解除
		RecordLink = null;
		// リソースのインスタンスを削除
		if (m_resource != null) {
			// The resource is cleared before the base class handles destruction.
			m_resource.Clear();
		}

		base._onDestroy();
	}

	//! @brief 初期化通知
	protected override void _onAwake() {
		base._onAwake();
		// Each monster starts in Wait00, which is set after the base initialisation runs.
		WaitState	= EWaitState.Wait00;
	}

	//! @brief 開始通知
	protected override void _onStart() {
		base._onStart();
	}

	/// <summary>
	/// When aIsToWait is false, the clip is left running and is not replaced by the idle clip.
	/// </summary>
	IEnumerator _coroutinePlayAnimation(string aAnimName, float aTime, float aDelay, bool aIsToWait) {
		// Delay設定を反映して再生
		yield return new WaitForSeconds(aDelay);
		m_resource.AnimationLink.Play(aAnimName);
		if (aIsToWait == true) {
			// 再生終了まで待機
			yield return new WaitForSeconds(aTime);
			PlayAnimationWait();
		}
	}
}
