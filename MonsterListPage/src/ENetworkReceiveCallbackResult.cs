/// <summary>
/// Seven network receive results, numbered zero to six in declaration order.
/// </summary>
public enum ENetworkReceiveCallbackResult
{
	SUCCESS,

	RETRY,

	TO_LOGIN,

	ERROR_IGNORE,

	CRITICAL_ERROR,

	RE_AUTH,

	WAIT_RE_AUTH,
}
