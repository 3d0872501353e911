using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 画面ログ表示
/// </summary>
/// <remarks>
/// Keeps the printed lines in order and draws them on the screen, one label per line.
/// </remarks>
public class LcLoggerDisplay : Singleton<LcLoggerDisplay>
{
	private List<string> m_lineList = new List<string>();

	public void Print( string aMessage )
	{
		m_lineList.Add( aMessage );
	}

	private void OnGUI()
	{
		foreach( string line in m_lineList )
		{
			GUILayout.Label( line );
		}
	}
}
