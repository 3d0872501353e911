/// <summary>
/// ロケール
/// </summary>
public enum Locale
{
	en_US,
	ja_JP,
}
