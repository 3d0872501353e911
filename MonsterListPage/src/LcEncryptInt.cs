using System;

/// <summary>
/// メモリ上では値を隠して持つ int
/// </summary>
/// <remarks>
/// The value is kept XORed with a random key of its own, so the plain number never sits in memory.
/// A default value (no key) holds 0.
/// </remarks>
public struct LcEncryptInt
{
	private int m_key;
	private int m_maskedValue;

	public LcEncryptInt( int aValue )
	{
		m_key = Random.Shared.Next( int.MinValue, int.MaxValue );
		m_maskedValue = aValue ^ m_key;
	}

	public int GetValue()
	{
		return m_maskedValue ^ m_key;
	}

	public static LcEncryptInt Parse( string aText )
	{
		return new LcEncryptInt( int.Parse( aText ) );
	}

	public override string ToString()
	{
		return GetValue().ToString();
	}

	public static implicit operator LcEncryptInt( int aValue )
	{
		return new LcEncryptInt( aValue );
	}

	public static implicit operator int( LcEncryptInt aValue )
	{
		return aValue.GetValue();
	}

	public static explicit operator uint( LcEncryptInt aValue )
	{
		return (uint)aValue.GetValue();
	}
}
