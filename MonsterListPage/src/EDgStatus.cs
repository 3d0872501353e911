/// <summary>
/// Five status kinds numbered 0 to 4; POISON is 0 and so is the default.
/// </summary>
public enum EDgStatus {
	POISON
	, ATK_UP
	, ATK_DOWN
	, DEFENSE_NORMAL
	, DEFENSE_ALL
}
