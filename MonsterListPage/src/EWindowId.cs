/// <summary>
/// EDgEventId.WINDOW_CLOSE の引数で閉じたウィンドウを表すID
/// </summary>
public enum EWindowId
{
	RESULT,
}
