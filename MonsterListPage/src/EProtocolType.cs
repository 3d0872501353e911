/// <summary>
/// Protocol kinds; NONE is zero and so the default value.
/// </summary>
public enum EProtocolType
{
	NONE,
	PING,
	ECHO,
}
