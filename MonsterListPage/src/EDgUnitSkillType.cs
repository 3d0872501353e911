/// <summary>
/// Raid boss action types (AcMasterDataRaidBossActionRecord.ActionType). 10 is the action that does
/// nothing and 40 the special action (IsSpecial); the values step by 10 like the other type codes.
/// </summary>
public enum EDgUnitSkillType
{
	Enemy_NormalAttack = 20,
	Enemy_MagicAttack = 30,
	Enemy_SuperAttack = 40,
	Enemy_Recover = 50,
	Enemy_Buff = 60,
	Enemy_Debuff = 70,
}
