/// <summary>
/// グリッド座標 (整数の x, y)
/// </summary>
public class Point
{
	public int x;
	public int y;

	public Point( int aX, int aY )
	{
		x = aX;
		y = aY;
	}

	/// <summary>
	/// (0, 0) (毎回新しいインスタンス)
	/// </summary>
	public static Point zero
	{
		get { return new Point( 0, 0 ); }
	}

	public bool IsEqual( int aX, int aY )
	{
		return x == aX && y == aY;
	}
}
