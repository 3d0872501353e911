using System;

/// <summary>
/// 列挙型のユーティリティ
/// </summary>
public static class EnumUtil<T> where T : struct
{
	/// <summary>
	/// 値の名前
	/// </summary>
	public static string GetName( T aValue )
	{
		return Enum.GetName( typeof(T), aValue );
	}
}
