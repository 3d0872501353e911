/// <summary>
/// デバッグメニュー
/// </summary>
/// <remarks>
/// Takes the debug menu entries by path ("Group/Item"), each with the callback the entry runs.
/// There is no debug menu to show them, so an entry is not kept.
/// </remarks>
public static class DebugMenu
{
	public static void Regist( string aPath, System.Func<bool> aCallback )
	{
	}

	public static void Unregist( string aPath )
	{
	}
}
