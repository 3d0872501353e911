namespace MissionDefine
{
	/// <summary>
	/// ミッションの報酬受け取り状態
	/// </summary>
	public enum EReceiveType
	{
		NotReceived,
		Received,
	}
}
