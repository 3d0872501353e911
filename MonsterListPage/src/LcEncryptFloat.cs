using System;

/// <summary>
/// メモリ上では値を隠して持つ float
/// </summary>
/// <remarks>
/// The bits of the value are kept XORed with a random key of its own. A default value (no key) holds 0.
/// </remarks>
public struct LcEncryptFloat
{
	private int m_key;
	private int m_maskedBits;

	public LcEncryptFloat( float aValue )
	{
		m_key = Random.Shared.Next( int.MinValue, int.MaxValue );
		m_maskedBits = BitConverter.SingleToInt32Bits( aValue ) ^ m_key;
	}

	public float GetValue()
	{
		return BitConverter.Int32BitsToSingle( m_maskedBits ^ m_key );
	}

	public override string ToString()
	{
		return GetValue().ToString();
	}

	public static implicit operator LcEncryptFloat( float aValue )
	{
		return new LcEncryptFloat( aValue );
	}

	public static implicit operator float( LcEncryptFloat aValue )
	{
		return aValue.GetValue();
	}
}
