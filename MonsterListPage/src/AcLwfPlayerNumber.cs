/// <summary>
/// LWF player that shows a number (the combo count). Nothing is drawn, so the number is not kept.
/// </summary>
public class AcLwfPlayerNumber : AcLwfPlayer
{
	public void SetValue(int aValue)
	{
	}
}
