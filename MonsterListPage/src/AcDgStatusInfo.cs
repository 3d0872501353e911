/// <summary>
/// Mutable status record; Clear zeroes turns, value and target color and resets Rate to 1, but
/// leaves Status and Type as they were.
/// </summary>
public class AcDgStatusInfo
{
	public EDgStatus Status;

	public EDgStatusType Type;

	public LcEncryptInt Turn;

	public LcEncryptInt Value;

	public LcEncryptFloat Rate;

	public int TargetColor;

	public AcDgStatusInfo()
	{
		Clear();
	}

	public void Clear()
	{
		Turn = (LcEncryptInt)0;
		Value = (LcEncryptInt)0;
		Rate = (LcEncryptFloat)1f;
		TargetColor = 0;
	}
}
