/// <summary>
/// Skill owner slots; NONE is zero, UNIT1 through UNIT4 are four to seven.
/// </summary>
public enum ESkillOwner
{
	NONE,
	WEAPON,
	SHIELD,
	FRIEND,
	UNIT1,
	UNIT2,
	UNIT3,
	UNIT4,
}
