/// <summary>
/// Six colors numbered 1 to 6; the default value 0 matches none of them.
/// </summary>
public enum EColorType : int
{
	Color01 = 1,
	Color02 = 2,
	Color03 = 3,
	Color04 = 4,
	Color05 = 5,
	Color06 = 6,
}
