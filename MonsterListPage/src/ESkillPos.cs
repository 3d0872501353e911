/*
 * Skill slots numbered one to three, so the default zero matches none.
 */
using UnityEngine;

public enum ESkillPos
{
	Skill1 = 1,
	Skill2 = 2,
	Skill3 = 3,
}
