using System.Collections.Generic;

/// <summary>
/// デバッグメニュー
/// </summary>
/// <remarks>
/// Holds the debug menu entries by path ("Group/Item"), each with the callback the entry runs.
/// Registering a path again replaces its callback.
/// </remarks>
public static class DebugMenu
{
	private static Dictionary<string, System.Func<bool>> s_entryList = new Dictionary<string, System.Func<bool>>();

	public static void Regist( string aPath, System.Func<bool> aCallback )
	{
		s_entryList[aPath] = aCallback;
	}

	public static void Unregist( string aPath )
	{
		s_entryList.Remove( aPath );
	}
}
