/// <summary>
/// Three phase change reasons, numbered zero to two in declaration order.
/// </summary>
public enum EPhaseChangeReason
{
	FirstPhase,
	TurnElapsed,
	AllDefeat,
}
