/// <summary>
/// Implicit values start at 0 with MV_SIDE; reordering the two members swaps their numbers.
/// </summary>
public enum EMoveType
{
	//targetの位置にﾏｯﾁさせる動き
	MV_SIDE,
	//targetの位置から外れる動き(十字架型)
	MV_CROSS,
}
