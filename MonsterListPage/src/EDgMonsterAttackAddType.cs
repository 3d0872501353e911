/// <summary>
/// Extra effect of a monster's attack (AcMasterDataMonsterRecord.AttackAddType); numbered from 1 in
/// the order of EAttackAddition, 0 being no extra effect.
/// </summary>
public enum EDgMonsterAttackAddType
{
	POISON = 1,
	SLEEP = 2,
	PUSHBACK2 = 3,
	PUSHWALL = 4,
	BREAKSHIELD = 5,
	HUNGRY_HERO = 6,
	WEAK_HERO = 7,
	WEAK_WEAPON = 8,
}
