/// <summary>
/// ヘルプID (名前の番号がID)
/// </summary>
public static class eHelp
{
	public const int HELP_ID_2010 = 2010;
	public const int HELP_ID_2040 = 2040;
}
