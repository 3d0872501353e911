/// <summary>
/// タッチパネルで取得しているレイヤーを全表示する
/// </summary>
public class Layer
{
	public const int Default         = 0;
	public const int TransparentFX   = 1;
	public const int IgnoreRaycast   = 2;
	// 3は内部利用されているので、3だけはスルー
	public const int Player          = 8;
	public const int Display         = 9;
	public const int Ground          = 10;
	// 19までシステム。20以降はユーザーレイヤー
	public const int TouchCollision  = 12;
	public const int GUI             = 20;
	
	public static int Mask(params int[] layers)
	{
		int mask = 0;
		foreach ( int i in layers)
		{
			// Sets one bit per listed layer, masking the index to 0..31 so the shift stays in
			// range; e.g. Mask(GUI, TouchCollision) gives (1<<20)|(1<<12) = 1052672, and no
			// arguments gives 0.
			mask |= ( 1 << ( i & 31 ) );
		}
		return mask;
	}
}
