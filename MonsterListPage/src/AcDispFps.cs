using UnityEngine;

/// <summary>
/// AcDispFpsクラス
/// </summary>
public class AcDispFps : Singleton<AcDispFps>
{
	/// <summary>
	/// インスペクタに表示されるテキストの大きさ
	/// </summary>
	[SerializeField]
	private	int	m_textSize = 20;

    /// <summary>
    /// インスペクタに表示用のクライアントバージョン
    /// </summary>
    [SerializeField]
    private string m_clientVersionInpsector = string.Empty;

    public string ServerVersion
    {
        get
        {
            // Always empty; values assigned here are discarded.
            return string.Empty;
        }

        set {}
    }
}
