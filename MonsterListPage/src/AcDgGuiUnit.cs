/*
 * Drives one deck slot's unit widget on the dungeon battle HUD: it spawns a monster icon for the
 * slot's current unit, shows the unit's attack power scaled by buffs, and runs a skill wait-turn
 * countdown with its effects. The countdown keeps a committed count and a tentative count;
 * AddSkillPower and ResetSkillCount only move the tentative one while a chain is previewed, and
 * TurnElapsed commits it. ActivateSkill forces the count to zero, and AfterUsingSkillProc restores
 * the full wait after the skill fires. Effects are spawned through AcDgEffect callbacks, so their
 * GameObject fields stay null until each callback runs.
 */
using System;
using UnityEngine;

public class AcDgGuiUnit : MonoBehaviour
{
	[SerializeField]
	private EDeckPos m_deckPos;

	[SerializeField]
	private UITexture m_texIcon;

	[SerializeField]
	private UISprite m_spCurrent;

	[SerializeField]
	private TweenScale m_twCurrent;

	[SerializeField]
	private UILabel m_lbPow;

	[SerializeField]
	private GameObject m_goSkillUseEffect;

	[SerializeField]
	private UITweener[] m_twSkillUseEffect;

	[SerializeField]
	private GameObject m_goSkillCount;

	[SerializeField]
	private UILabel m_lbSkillCount;

	[SerializeField]
	private UISprite m_spSkillCountFull;

	[SerializeField]
	private UITweener m_twSkillCountScale;

	[SerializeField]
	private UISprite m_spSkillCountBase;

	[SerializeField]
	private TweenRotation m_twSkillCountBaseRot;

	[SerializeField]
	private TweenScale m_twSkillCountBaseScale;

	[SerializeField]
	private UILabel m_lbDamage;

	[SerializeField]
	private UITweener[] m_twDamage;

	/// <summary>
	/// Null when the unit's first skill id has no record; every skill-count method below then
	/// leaves the counter alone.
	/// </summary>
	public AcMasterDataSkillRecord ActiveSkillRecordLink;

	private AcMonsterIcon m_monsterIcon;

	/// <summary>
	/// Full wait from the skill record, restored by AfterUsingSkillProc.
	/// </summary>
	private LcEncryptInt m_skillWaitTurn;

	/// <summary>
	/// Committed remaining turns; only this count decides IsAvailableUseSkill.
	/// </summary>
	private LcEncryptInt m_skillWaitTurnCount;

	/// <summary>
	/// Tentative remaining turns shown while a chain is previewed; equal to the committed count
	/// outside a preview.
	/// </summary>
	private LcEncryptInt m_skillWaitTurnCountTemp;

	/// <summary>
	/// Counts played counter tweens so each rotation starts 45 degrees past the previous one.
	/// </summary>
	private int m_skillTweenRotCount;

	/// <summary>
	/// Makes FullSkill be reported once per charge until AfterUsingSkillProc clears it.
	/// </summary>
	private bool m_isSkillFull;

	private Color m_defaultPowColor;

	/// <summary>
	/// Unit main power plus the hero level's attack, before any buff rate is applied.
	/// </summary>
	private int m_basePow;

	private Action<AcMonsterIcon, EDeckPos> m_monsterIconTapCallback;

	private Action<AcMonsterIcon, AcDgBuffDebuff> m_monsterIconLongPressCallback;

	private GameObject m_goEffectSignal;

	private GameObject m_goEffectCharge;

	private GameObject m_goEffectEmit;

	private GameObject m_goEffectDisappear;

	private GameObject m_goEffectPoison;

	private GameObject m_goEffectAtkUp;

	private GameObject m_goEffectAtkDown;

	private GameObject m_goEffectDefense;

	private string m_effectNameAtkUp;

	private string m_effectNameAtkDown;

	public EDeckPos GetDeckPos()
	{
		return m_deckPos;
	}

	/// <summary>
	/// Checks the committed count, not the tentative one, so a previewed charge does not make the
	/// skill usable until TurnElapsed commits it.
	/// </summary>
	public bool IsAvailableUseSkill()
	{
		return ActiveSkillRecordLink != null && (int)m_skillWaitTurnCount <= 0;
	}

	public AcMonsterIcon GetMonsterIcon()
	{
		return m_monsterIcon;
	}

	/// <summary>
	/// Needs the icon created by Initialize; for an empty slot m_monsterIcon stays null.
	/// </summary>
	public AcMasterDataMonsterRecord RecordLink => m_monsterIcon.GetUnitInfo().MasterDataLink;

	/// <summary>
	/// Callbacks are stored before the empty-slot check, so an empty slot returns with them set but
	/// with no icon or counter. The icon texture is a horizontal slice of a shared texture:
	/// aIconUvX and aIconUvWidth pick the slice, full height.
	/// </summary>
	public void Initialize(GameObject aPfbMonsterIcon, Texture2D aIconTex, float aIconUvX, float aIconUvWidth, Action<AcMonsterIcon, EDeckPos> aOnTapIcon, Action<AcMonsterIcon, AcDgBuffDebuff> aOnLongPressIcon, Action<AcMonsterIcon> aOnPressReleaseIcon)
	{
		SetActiveUnit(aIsActive: false);
		m_monsterIconTapCallback = aOnTapIcon;
		m_monsterIconLongPressCallback = aOnLongPressIcon;
		AcUnitInfo unitCurrent = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(m_deckPos);
		if (unitCurrent == null)
		{
			return;
		}
		m_texIcon.mainTexture = aIconTex;
		m_texIcon.uvRect = new Rect(aIconUvX, 0f, aIconUvWidth, 1f);
		m_texIcon.enabled = true;
		GameObject obj = UnityEngine.Object.Instantiate(aPfbMonsterIcon);
		obj.transform.SetParent(base.transform, worldPositionStays: false);
		m_monsterIcon = obj.GetComponent<AcMonsterIcon>();
		// Taps pass through _monsterIconTapCallback, which adds this slot's deck position.
		m_monsterIcon.Initialize(unitCurrent, _monsterIconTapCallback);
		m_monsterIcon.SetEnableMsIcon(aEnable: false);
		m_monsterIcon.SetEnableAttribute(aEnable: true);
		m_monsterIcon.SetOnLongPress(_monsterIconLongPressCallback);
		m_monsterIcon.SetOnPressRelease(aOnPressReleaseIcon);
		AcMasterDataHeroRecord record = AcMasterDataHero.GetRecord((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Level);
		// Example: MainPow 120 and hero AttackPow 30 give a label of 150.
		m_basePow = unitCurrent.MainPow + record.AttackPow;
		m_lbPow.text = m_basePow.ToString();
		// Captured here so UpdatePow can return to it when the attack rate is exactly 1.
		m_defaultPowColor = m_lbPow.color;
		ActiveSkillRecordLink = AcMasterDataSkill.GetRecord(unitCurrent.MasterDataLink.SkillId1);
		if (ActiveSkillRecordLink != null)
		{
			m_skillWaitTurn = (int)ActiveSkillRecordLink.WaitTurn;
			// Committed and tentative counts both start at the full wait.
			_setSkillWaitTurnCount((int)ActiveSkillRecordLink.WaitTurn);
			m_goSkillCount.SetActive(value: true);
			_setSkillCount(m_skillWaitTurnCount);
		}
		m_spSkillCountFull.enabled = false;
	}

	/// <summary>
	/// Activating plays the highlight tween and the ready signal only if the skill is already
	/// usable; deactivating stops the tween and resets the icon scale so it is not left partly
	/// scaled.
	/// </summary>
	public void SetActiveUnit(bool aIsActive)
	{
		if (aIsActive)
		{
			AcGameUtility.PlayTweenBeginning(m_twCurrent, aIsForward: true);
			_setEnableEffectSignal(IsAvailableUseSkill(), aIsActiveUnit: true);
		}
		else
		{
			m_twCurrent.enabled = false;
			m_texIcon.transform.localScale = Vector3.one;
			_setEnableEffectCharge(aEnable: false);
		}
	}

	/// <summary>
	/// A non-enemy chain doubles the value, e.g. 3 becomes 6. Only units matching the chain color,
	/// or colorless units, gain power; others are greyed while the value is positive.
	/// </summary>
	public void AddSkillPower(EColorType aColorType, int aValue, bool aIsChainEnemy, bool aIsActiveUnit)
	{
		if (!aIsChainEnemy)
		{
			aValue *= 2;
		}
		if ((m_monsterIcon.GetUnitInfo().MasterDataLink.UnitColor == (uint)aColorType || m_monsterIcon.GetUnitInfo().MasterDataLink.UnitColor == (uint)AcDgDefine.COLORLESS) && ActiveSkillRecordLink != null)
		{
			if (m_skillWaitTurnCountTemp != m_skillWaitTurnCount - aValue)
			{
				_playSkillCountTween();
			}
			// Read before the overwrite so transitions between full and not full can be detected.
			bool wasFull = (int)m_skillWaitTurnCountTemp <= 0;
			// Always computed from the committed count, not added to the previous preview:
			// committed 5 and value 6 give -1, clamped to 0, showing full and playing the signal;
			// a later call with value 2 gives 3, hiding the charge and playing the disappear
			// effect.
			m_skillWaitTurnCountTemp = m_skillWaitTurnCount - aValue;
			// The lower bound 0 keeps an overshoot at zero.
			m_skillWaitTurnCountTemp = Mathf.Clamp((int)m_skillWaitTurnCountTemp, 0, (int)m_skillWaitTurnCountTemp);
			_setSkillCount(m_skillWaitTurnCountTemp);
			if ((int)m_skillWaitTurnCountTemp <= 0)
			{
				if (!wasFull)
				{
					_setEnableEffectSignal(aEnable: true, aIsActiveUnit);
				}
			}
			else
			{
				_setEnableEffectCharge(aEnable: false);
				if (wasFull)
				{
					_setEnableEffectDisappear(aEnable: true);
				}
			}
		}
		else
		{
			m_monsterIcon.SetDisable(aValue > 0);
		}
	}

	/// <summary>
	/// Discards the preview by copying the committed count back; the charge effect is hidden only
	/// when the committed count is not yet zero.
	/// </summary>
	public void ResetSkillCount()
	{
		m_monsterIcon.SetDisable(aDisable: false);
		if (ActiveSkillRecordLink != null)
		{
			m_skillWaitTurnCountTemp = m_skillWaitTurnCount;
			_setSkillCount(m_skillWaitTurnCountTemp);
			if ((int)m_skillWaitTurnCount > 0)
			{
				_setEnableEffectCharge(aEnable: false);
			}
		}
	}

	/// <summary>
	/// Commits the previewed count and reports the slot to the floor result manager the first time
	/// the skill becomes usable.
	/// </summary>
	public void TurnElapsed()
	{
		m_monsterIcon.SetDisable(aDisable: false);
		if (ActiveSkillRecordLink != null)
		{
			m_skillWaitTurnCount = m_skillWaitTurnCountTemp;
			if (!m_isSkillFull && IsAvailableUseSkill())
			{
				Singleton<AcDgFloorResultManager>.Instance.FullSkill(m_deckPos);
				m_isSkillFull = true;
			}
		}
	}

	/// <summary>
	/// Forces a full charge from outside the chain flow; does nothing when the count is already
	/// zero.
	/// </summary>
	public void ActivateSkill(bool aIsActiveUnit)
	{
		if (ActiveSkillRecordLink != null && (int)m_skillWaitTurnCount > 0)
		{
			_setSkillWaitTurnCount(0);
			_setSkillCount(m_skillWaitTurnCount);
			_playSkillCountTween();
			_setEnableEffectSignal(aEnable: true, aIsActiveUnit);
			if (!m_isSkillFull && IsAvailableUseSkill())
			{
				Singleton<AcDgFloorResultManager>.Instance.FullSkill(m_deckPos);
				m_isSkillFull = true;
			}
		}
	}

	/// <summary>
	/// Resets both counts to the full wait and re-arms the once-per-charge FullSkill report.
	/// </summary>
	public void AfterUsingSkillProc()
	{
		if (ActiveSkillRecordLink != null)
		{
			_setSkillWaitTurnCount(m_skillWaitTurn);
			_setSkillCount(m_skillWaitTurnCount);
			m_isSkillFull = false;
		}
	}

	/// <summary>
	/// The emit and charge effects are not shown together; turning emit off brings charge back only
	/// at zero. The counter is refreshed afterwards because _setSkillCount shows "GO!" only while
	/// the emit effect is active.
	/// </summary>
	public void SetEnableSkillUseEffect(bool aEnable)
	{
		if (ActiveSkillRecordLink != null)
		{
			_setEnableEffectEmit(aEnable);
			if (aEnable)
			{
				_setEnableEffectCharge(aEnable: false);
			}
			else if ((int)m_skillWaitTurnCount <= 0)
			{
				_setEnableEffectCharge(aEnable: true);
			}
			_setSkillCount(m_skillWaitTurnCountTemp);
		}
	}

	/// <summary>
	/// Markers are updated first, then the power label from the same buff state.
	/// </summary>
	public void UpdateStateEffect(AcDgBuffDebuff aBuffDebuff)
	{
		_updateStateEffectPoison(aBuffDebuff);
		_updateStateEffectAtkUp(aBuffDebuff);
		_updateStateEffectAtkDown(aBuffDebuff);
		_updateStateEffectDefense(aBuffDebuff);
		UpdatePow(aBuffDebuff);
	}

	/// <summary>
	/// Shows the damage number and plays the damage tweens forward.
	/// </summary>
	public void PlayPoisonDamage(int aDamage)
	{
		m_lbDamage.text = aDamage.ToString();
		m_lbDamage.enabled = true;
		AcGameUtility.PlayTweenListBeginning(m_twDamage, aIsForward: true);
	}

	/// <summary>
	/// Hides the damage label and calls the tween list with aIsForward false.
	/// </summary>
	public void OnTweenEndPoisonDamage()
	{
		m_lbDamage.enabled = false;
		AcGameUtility.PlayTweenListBeginning(m_twDamage, aIsForward: false);
	}

	/// <summary>
	/// The scaled value is truncated: base 150 at rate 1.2 shows 180 in the up color, at rate 0.33
	/// shows 49 in the down color.
	/// </summary>
	public void UpdatePow(AcDgBuffDebuff aBuffDebuff)
	{
		float atkRate = aBuffDebuff.GetAtkRate();
		m_lbPow.text = ((int)(m_basePow * atkRate)).ToString();
		if (atkRate > 1f)
		{
			m_lbPow.color = Singleton<AcGuiColorDefine>.Instance.GetStatusUpColor();
		}
		else if (atkRate < 1f)
		{
			m_lbPow.color = Singleton<AcGuiColorDefine>.Instance.GetStatusDownColor();
		}
		else
		{
			m_lbPow.color = m_defaultPowColor;
		}
	}

	/// <summary>
	/// Gray tint when darkened, white otherwise, on both the number and its base sprite.
	/// </summary>
	public void SetDarkenSkillCount(bool aIsDarken)
	{
		m_lbSkillCount.color = ((!aIsDarken) ? Color.white : Color.gray);
		m_spSkillCountBase.color = ((!aIsDarken) ? Color.white : Color.gray);
	}

	/// <summary>
	/// Hides the counter, highlight, icon and damage label until Initialize and SetActiveUnit show
	/// them.
	/// </summary>
	private void Awake()
	{
		m_goSkillCount.SetActive(value: false);
		m_goSkillUseEffect.SetActive(value: false);
		m_spCurrent.gameObject.SetActive(value: false);
		m_twCurrent.enabled = false;
		m_texIcon.enabled = false;
		m_twSkillCountBaseRot.enabled = false;
		m_twSkillCountBaseScale.enabled = false;
		m_lbDamage.enabled = false;
		AcGameUtility.SetTweenListEnabled(aIsEnabled: false, m_twDamage);
	}

	/// <summary>
	/// Charge and emit effects are spawned once and kept hidden; the toggles below skip them while
	/// the callbacks have not yet stored them.
	/// </summary>
	private void Start()
	{
		AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_UI_Skill_Charge_h2d, base.transform, Vector3.zero, aIsLocal: true, Quaternion.identity, 0f, delegate(GameObject aGameObj)
		{
			m_goEffectCharge = aGameObj;
			m_goEffectCharge.SetActive(value: false);
		});
		AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_UI_Skill_Emit_h2d, base.transform, Vector3.zero, aIsLocal: true, Quaternion.identity, 0f, delegate(GameObject aGameObj)
		{
			m_goEffectEmit = aGameObj;
			m_goEffectEmit.SetActive(value: false);
		});
	}

	/// <summary>
	/// Keeps the tentative count equal to the committed one.
	/// </summary>
	private void _setSkillWaitTurnCount(int aCount)
	{
		m_skillWaitTurnCount = aCount;
		m_skillWaitTurnCountTemp = aCount;
	}

	private void _monsterIconTapCallback(AcMonsterIcon aMonsterIcon)
	{
		if (m_monsterIconTapCallback != null)
		{
			m_monsterIconTapCallback(aMonsterIcon, m_deckPos);
		}
	}

	/// <summary>
	/// Adds the hero's buff/debuff state for this deck slot to the long-press callback.
	/// </summary>
	private void _monsterIconLongPressCallback(AcMonsterIcon aMonsterIcon)
	{
		if (m_monsterIconLongPressCallback != null)
		{
			m_monsterIconLongPressCallback(aMonsterIcon, AcDgHero.FloorHero.GetBuffDebuff(m_deckPos));
		}
	}

	/// <summary>
	/// Positive count shows the number; zero while the emit effect is active shows "GO!"; zero
	/// otherwise shows the full sprite instead of the label.
	/// </summary>
	private void _setSkillCount(int aCount)
	{
		if (aCount > 0)
		{
			_setEnableSkillCountFull(aIsFull: false);
			m_lbSkillCount.text = aCount.ToString();
		}
		else if (m_goEffectEmit.activeInHierarchy)
		{
			_setEnableSkillCountFull(aIsFull: false);
			m_lbSkillCount.text = "GO!";
		}
		else
		{
			_setEnableSkillCountFull(aIsFull: true);
		}
	}

	private void _setEnableSkillCountFull(bool aIsFull)
	{
		m_spSkillCountFull.enabled = aIsFull;
		m_lbSkillCount.enabled = !aIsFull;
	}

	/// <summary>
	/// Each call rotates the counter base a further 45 degrees: the first from 0 to -45, the second
	/// from -45 to -90.
	/// </summary>
	private void _playSkillCountTween()
	{
		AcGameUtility.PlayTweenBeginning(m_twSkillCountScale, aIsForward: true);
		Vector3 eulerAngles = m_twSkillCountBaseRot.transform.localRotation.eulerAngles;
		eulerAngles.z = m_skillTweenRotCount * -45f;
		m_twSkillCountBaseRot.from = eulerAngles;
		eulerAngles.z -= 45f;
		m_twSkillCountBaseRot.to = eulerAngles;
		AcGameUtility.PlayTweenBeginning(m_twSkillCountBaseRot, aIsForward: true);
		AcGameUtility.PlayTweenBeginning(m_twSkillCountBaseScale, aIsForward: true);
		m_skillTweenRotCount++;
		m_monsterIcon.PlayAttributeTween();
	}

	/// <summary>
	/// Enabling plays the stand-by sound and spawns the signal; once it ends, the charge effect is
	/// shown only for the active unit. Disabling deactivates the last stored signal.
	/// </summary>
	private void _setEnableEffectSignal(bool aEnable, bool aIsActiveUnit)
	{
		if (aEnable)
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_skill_stand_by.ToString());
			AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_UI_Skill_Signal_h2d, base.transform, Vector3.zero, aIsLocal: true, Quaternion.identity, 0f, delegate(GameObject aGameObj)
			{
				m_goEffectSignal = aGameObj;
			}, 0f, delegate
			{
				if (aIsActiveUnit)
				{
					_setEnableEffectCharge(aEnable: true);
				}
			});
		}
		else if (m_goEffectSignal != null)
		{
			m_goEffectSignal.SetActive(value: false);
		}
	}

	/// <summary>
	/// Enabling plays the stand-by cancel sound and spawns the disappear effect; disabling
	/// deactivates the last one stored.
	/// </summary>
	private void _setEnableEffectDisappear(bool aEnable)
	{
		if (aEnable)
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_skill_stand_by_cancel.ToString());
			AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_UI_Skill_Disappear_h2d, base.transform, Vector3.zero, aIsLocal: true, Quaternion.identity, 0f, delegate(GameObject aGameObj)
			{
				m_goEffectDisappear = aGameObj;
			});
		}
		else if (m_goEffectDisappear != null)
		{
			m_goEffectDisappear.SetActive(value: false);
		}
	}

	private void _setEnableEffectCharge(bool aEnable)
	{
		if (m_goEffectCharge != null)
		{
			m_goEffectCharge.SetActive(aEnable);
		}
	}

	private void _setEnableEffectEmit(bool aEnable)
	{
		if (m_goEffectEmit != null)
		{
			m_goEffectEmit.SetActive(aEnable);
		}
	}

	/// <summary>
	/// Spawns the poison marker while poisoned and none is stored, and destroys it when poison
	/// ends.
	/// </summary>
	private void _updateStateEffectPoison(AcDgBuffDebuff aBuffDebuff)
	{
		if (aBuffDebuff.IsPoison() && m_goEffectPoison == null)
		{
			AcDgEffect.InvokeSkillEffectByEffectId(EDgEffectId.fx_gui_0_ms_poison, base.transform, Vector3.zero, aIsLocal: true, Quaternion.identity, 0f, delegate(GameObject aGameObj)
			{
				m_goEffectPoison = aGameObj;
			});
		}
		else if (!aBuffDebuff.IsPoison() && m_goEffectPoison != null)
		{
			UnityEngine.Object.Destroy(m_goEffectPoison);
		}
	}

	/// <summary>
	/// The marker name carries the buff level, so a level change destroys the old marker and spawns
	/// the new one.
	/// </summary>
	private void _updateStateEffectAtkUp(AcDgBuffDebuff aBuffDebuff)
	{
		if (aBuffDebuff.IsAtkUp())
		{
			string text = "fx_gui_0_ms_buff_attack_lv" + AcDgUtility.GetBuffDebuffLv(aBuffDebuff);
			if (m_goEffectAtkUp != null && text != m_effectNameAtkUp)
			{
				UnityEngine.Object.Destroy(m_goEffectAtkUp);
				m_goEffectAtkUp = null;
			}
			if (m_goEffectAtkUp == null)
			{
				AcDgEffect.InvokeSkillEffect(text, base.transform, Vector3.zero, aIsLocal: true, Quaternion.identity, 0f, delegate(GameObject aGameObj)
				{
					m_goEffectAtkUp = aGameObj;
				});
				m_effectNameAtkUp = text;
			}
		}
		else if (!aBuffDebuff.IsAtkUp() && m_goEffectAtkUp != null)
		{
			UnityEngine.Object.Destroy(m_goEffectAtkUp);
		}
	}

	/// <summary>
	/// Same flow as the attack-up marker, using the debuff name and its level.
	/// </summary>
	private void _updateStateEffectAtkDown(AcDgBuffDebuff aBuffDebuff)
	{
		if (aBuffDebuff.IsAtkDown())
		{
			string text = "fx_gui_0_ms_debf_attack_lv" + AcDgUtility.GetBuffDebuffLv(aBuffDebuff);
			if (m_goEffectAtkDown != null && text != m_effectNameAtkDown)
			{
				UnityEngine.Object.Destroy(m_goEffectAtkDown);
				m_goEffectAtkDown = null;
			}
			if (m_goEffectAtkDown == null)
			{
				AcDgEffect.InvokeSkillEffect(text, base.transform, Vector3.zero, aIsLocal: true, Quaternion.identity, 0f, delegate(GameObject aGameObj)
				{
					m_goEffectAtkDown = aGameObj;
				});
				m_effectNameAtkDown = text;
			}
		}
		else if (!aBuffDebuff.IsAtkDown() && m_goEffectAtkDown != null)
		{
			UnityEngine.Object.Destroy(m_goEffectAtkDown);
		}
	}

	/// <summary>
	/// Spawns the defense marker while defense is active and none is stored, and destroys it when
	/// defense ends.
	/// </summary>
	private void _updateStateEffectDefense(AcDgBuffDebuff aBuffDebuff)
	{
		if (aBuffDebuff.IsDefense() && m_goEffectDefense == null)
		{
			AcDgEffect.InvokeSkillEffect("fx_gui_0_ms_debf_attack_lv3", base.transform, Vector3.zero, aIsLocal: true, Quaternion.identity, 0f, delegate(GameObject aGameObj)
			{
				m_goEffectDefense = aGameObj;
			});
		}
		else if (!aBuffDebuff.IsDefense() && m_goEffectDefense != null)
		{
			UnityEngine.Object.Destroy(m_goEffectDefense);
		}
	}
}
