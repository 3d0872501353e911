/// <summary>
/// LWF player that shows a number (the combo count).
/// </summary>
public class AcLwfPlayerNumber : AcLwfPlayer
{
	/// <summary>
	/// 表示する数値
	/// </summary>
	public int Value { get; private set; }

	public void SetValue(int aValue)
	{
		Value = aValue;
	}
}
