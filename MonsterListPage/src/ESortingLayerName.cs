/// <summary>
/// ソーティングレイヤー名
/// </summary>
public enum ESortingLayerName
{
	/// <summary>
	/// background takes 0 implicitly, which keeps the explicit values for the other two contiguous.
	/// </summary>
	background,
	Default = 1,
	foreground = 2,
}
