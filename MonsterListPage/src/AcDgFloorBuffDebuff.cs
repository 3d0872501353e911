/*
 * A floor object carries buffs and debuffs and keeps their visual effects in step with them. Each
 * public change is handed to the AcDgBuffDebuff created in _onAwake. The change is followed by
 * _adaptEffect, which spawns or removes the poison, attack-up, attack-down and defense effects.
 * Effects are spawned asynchronously, and each callback destroys any effect already stored before
 * it keeps the new one. Damage passes through _setDmagePreProc, which records how much defense
 * absorbed.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class AcDgFloorBuffDebuff : AcDgFloorObject {

	#region Properties

	/// <summary>
	/// Amount of damage absorbed by defense in the most recent _setDmagePreProc call.
	/// </summary>
	public int DefensedDamage {
		get;
		set;
	}

	#endregion Properties

	#region Protected Vars

	protected AcDgBuffDebuff m_buffDebuff;
	protected EDgBuffDebuffFlag m_damageBuffDebuff;
	
	protected GameObject m_goEffectSleep;
	protected GameObject m_goEffectPoison;
	protected GameObject m_goEffectAtkUp;
	protected GameObject m_goEffectAtkDown;
	protected GameObject m_goEffectDefense;

	#endregion Protected Vars

	//================================================
	#region Public Methods

	public virtual void AddBuffDebuff(EDgStatus aStatus, AcMasterDataSkillRecord aSkillRecord) {
		m_buffDebuff.AddBuffDebuff(aStatus, aSkillRecord);
		_adaptEffect();
	}

	public virtual void ClearBuffDebuff(EDgStatus aStatus) {
		m_buffDebuff.ClearBuffDebuff(aStatus);
		_adaptEffect();
	}

	public virtual void UpdateBuffDebuffTurn() {
		m_buffDebuff.UpdateTurn();
		_adaptEffect();
	}

	public virtual void ClearAllBuffDebuff() {
		m_buffDebuff.ClearAll();
		_adaptEffect();
	}

	public virtual void ClearBadStatus() {
		m_buffDebuff.ClearBadStatus();
		_adaptEffect();
	}

	public AcDgStatusInfo GetStatusInfo(EDgStatus aStatus) {
		return m_buffDebuff.GetStatusInfo(aStatus);
	}

	public bool IsPoison() {
		return m_buffDebuff.IsPoison();
	}

	public bool IsAtkUp() {
		return m_buffDebuff.IsAtkUp();
	}

	public bool IsAtkDown() {
		return m_buffDebuff.IsAtkDown();
	}

	public float GetBuffDebuffAtkRate () {
		return m_buffDebuff.GetAtkRate();
	}

	public int GetReducedDamage(int aDamage, EDamagedBy aDamagedBy, int aAttackerColor) {
		// Attacks that the buff state cannot defend against keep their full damage.
		if(!m_buffDebuff.IsDefensible(aDamagedBy, (EColorType)aAttackerColor)) {
			return aDamage;
		}

		int damage = aDamage - m_buffDebuff.GetDefense();
		// The result is never below 0. For example, damage 5 against defense 8 gives -3, which
		// becomes 0.
		damage = Mathf.Clamp(damage, 0, damage);

		return damage;
	}

	public void SetStateEffectVisible(bool aIsVisible) {
		// Toggles only the poison, attack-up and attack-down effects; the defense effect keeps its
		// state.
		if(m_goEffectPoison != null) {
			m_goEffectPoison.SetActive(aIsVisible);
		}
		if(m_goEffectAtkUp != null) {
			m_goEffectAtkUp.SetActive(aIsVisible);
		}
		if(m_goEffectAtkDown != null) {
			m_goEffectAtkDown.SetActive(aIsVisible);
		}
	}

	#endregion Public Methods 

	//================================================
	#region Protected Methods

	protected override void _onAwake() {
		base._onAwake();

		m_buffDebuff = new AcDgBuffDebuff();
	}

	protected override int _setDmagePreProc(int aDamage, EDamagedBy aDamagedBy, EColorType aAttackerColor, bool aIsIgnoreDefense = false) {
		// ApplyDefense returns the absorbed amount, and the caller receives what is left. For
		// example, 10 with 4 absorbed returns 6.
		DefensedDamage = m_buffDebuff.ApplyDefense(aDamage, aDamagedBy, aAttackerColor, aIsIgnoreDefense);
		_adaptEffect();
		return aDamage - DefensedDamage;
	}

	/// <summary>
	/// Updates each effect in turn against the current buff state.
	/// </summary>
	protected virtual void _adaptEffect (bool aIsPlayRecoverEffect = true) {
		_adaptEffectPoison(aIsPlayRecoverEffect);
		_adaptEffectAtkUp();
		_adaptEffectAtkDown();
		_adaptEffectDefense();
	}

	#endregion Protected Methods 

	//================================================
	#region Private Methods 

	private void _adaptEffectPoison (bool aIsPlayRecoverEffect) {
		// The effect is spawned only when poisoned and none is stored yet.
		if(m_buffDebuff.IsPoison() && m_goEffectPoison == null) {
			AcDgEffect.InvokeSkillEffectByEffectId(EDgEffectId.fx_skill_0_ms_poison, transform, Vector3.zero, true, Quaternion.identity, 0.0f,
				(GameObject aObj) => {
					// The callback can run after a new effect was stored, so the older one is
					// destroyed first.
					if(m_goEffectPoison != null) {
						GameObject.Destroy(m_goEffectPoison);
					}
					m_goEffectPoison = aObj;
				}
			);
		} else if(!m_buffDebuff.IsPoison() && m_goEffectPoison != null) {
			GameObject.Destroy(m_goEffectPoison);
			// The recover effect plays on cure unless the caller turns it off.
			if(aIsPlayRecoverEffect) {
				AcDgEffect.InvokeSkillEffectByEffectId(EDgEffectId.fx_skill_0_ms_poison_recover, transform);
			}
		}
	}

	/// <summary>
	/// Name of the attack-up effect last requested; used to spot a level change.
	/// </summary>
	private string m_effectNameAtkUp;
	private void _adaptEffectAtkUp () {
		if(m_buffDebuff.IsAtkUp()) {
			float atkRate = m_buffDebuff.GetAtkRate();
            int Lv = AcDgUtility.GetBuffDebuffLv(m_buffDebuff);

            // The buff level picks the effect variant; level 2 gives the name ending "_lv2".
            string strEffectName = "fx_skill_0_ms_buff_attack_lv" + Lv.ToString();

            // When the level changed, the old effect is removed so the new variant can spawn.
            if (m_goEffectAtkUp != null && strEffectName != m_effectNameAtkUp) {
                GameObject.Destroy(m_goEffectAtkUp);
                m_goEffectAtkUp = null;
            }

            if (m_goEffectAtkUp == null) {
                AcDgEffect.InvokeSkillEffect(strEffectName, transform, Vector3.zero, true, Quaternion.identity, 0.0f,
					(GameObject aObj) => {
						if(m_goEffectAtkUp != null) {
							GameObject.Destroy(m_goEffectAtkUp);
						}
						m_goEffectAtkUp = aObj;
					}
				);
                // The name is recorded when the effect is requested, before the asynchronous spawn
                // finishes.
                m_effectNameAtkUp = strEffectName;
			}
		} else if(!m_buffDebuff.IsAtkUp() && m_goEffectAtkUp != null) {
			GameObject.Destroy(m_goEffectAtkUp);
		}
	}

	private string m_effectNameAtkDown;
	private void _adaptEffectAtkDown () {
		if(m_buffDebuff.IsAtkDown()) {
			float atkRate = m_buffDebuff.GetAtkRate();

            int Lv = AcDgUtility.GetBuffDebuffLv(m_buffDebuff);

            // Built the same way as attack-up, but with the debuff effect name prefix.
            string strEffectName = "fx_skill_0_ms_debf_attack_lv" + Lv.ToString();

            if (m_goEffectAtkDown != null && strEffectName != m_effectNameAtkDown) {
                GameObject.Destroy(m_goEffectAtkDown);
                m_goEffectAtkDown = null;
            }

            if (m_goEffectAtkDown == null) {
                AcDgEffect.InvokeSkillEffect(strEffectName , transform, Vector3.zero, true, Quaternion.identity, 0.0f,
					(GameObject aObj) => {
						if(m_goEffectAtkDown != null) {
							GameObject.Destroy(m_goEffectAtkDown);
						}
						m_goEffectAtkDown = aObj;
					}
				);
                m_effectNameAtkDown = strEffectName;
            }
		} else if(!m_buffDebuff.IsAtkDown() && m_goEffectAtkDown != null) {
			GameObject.Destroy(m_goEffectAtkDown);
		}
	}

	private void _adaptEffectDefense () {
        
		// Defense spawns one fixed effect and has no level variants.
		if(m_buffDebuff.IsDefense() && m_goEffectDefense == null) {
			AcDgEffect.InvokeSkillEffect("fx_skill_0_ms_buff_attack_lv3", transform, Vector3.zero, true, Quaternion.identity, 0.0f,
				(GameObject aObj) => {
					if(m_goEffectDefense != null) {
						GameObject.Destroy(m_goEffectDefense);
					}
					m_goEffectDefense = aObj;
				}
			);
		} else if(!m_buffDebuff.IsDefense() && m_goEffectDefense != null) {
			GameObject.Destroy(m_goEffectDefense);
		}
	}

	#endregion Private Methods 
}
