/// <summary>
/// Ability effects, numbered by their ability type number (EAbilityType).
/// </summary>
public enum EDgAbilityEffect
{
	Ability80 = 80,
	Ability210 = 210,
	Ability220 = 220,
}
