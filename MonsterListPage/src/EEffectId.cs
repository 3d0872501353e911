/// <summary>
/// Skill effect ids as the skill master data holds them (AcMasterDataSkillRecord.EffectId); the
/// values are the codes AcDgUtility.GetSkillInfo and AcDgSkill read: 2xx attacks, 300 poison, 400
/// heal, 500 drain, 600 colour change, 700/800 attack up/down, 9xx defence, 1000 the summon.
/// </summary>
public enum EEffectId
{
	ATTACK_ENEMY = 200,
	ATTACK_ENEMY_BROKEN_BLOCK = 210,
	ATTACK_IGNORE_DEFENSE = 220,
	ATTACK_IGNORE_DEFENSE_BROKEN_BLOCK = 230,
	POISON = 300,
	HEAL = 400,
	DRAIN = 500,
	COLOR_CHANGE = 600,
	ATK_UP = 700,
	ATK_DOWN = 800,
	DEF_UP = 900,
	ALLDEF_UP = 910,
	DEF_DOWN = 920,
	CALL_10000001 = 1000,
}
