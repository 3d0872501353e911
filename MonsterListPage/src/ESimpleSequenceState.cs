/// <summary>
/// Four states of a simple sequence; NONE, zero, is the default.
/// </summary>
public enum ESimpleSequenceState
{
	NONE,

	RUNNING,

	COMPLETE,

	ERROR,
}
