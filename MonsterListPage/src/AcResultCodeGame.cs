/// <summary>
/// 結果コードをログに残して返す
/// </summary>
public static class AcResultCodeGame
{
	/// <summary>
	/// エラーとして記録して返す
	/// </summary>
	public static EResultCodeGame ReturnError( EResultCodeGame aResultCode, string aMessage = null )
	{
		// Logs at error level, then hands the same code back, so a caller can log and return a
		// failure in one statement.
		LcLogger.Error( _makeText( aResultCode, aMessage ) );
		return aResultCode;
	}

	/// <summary>
	/// 警告として記録して返す
	/// </summary>
	public static EResultCodeGame ReturnWarn( EResultCodeGame aResultCode, string aMessage = null )
	{
		LcLogger.Warning( _makeText( aResultCode, aMessage ) );
		return aResultCode;
	}

	private static string _makeText( EResultCodeGame aResultCode, string aMessage )
	{
		// A null or empty message gives only the code's name; any other message is appended after
		// " : ".
		if( string.IsNullOrEmpty( aMessage ) )
		{
			return aResultCode.ToString();
		}
		return aResultCode.ToString() + " : " + aMessage;
	}
}
