/// <summary>
/// 参照カウンタ
/// </summary>
public class LcRefCounter
{
	private int m_count = 0;

	/// <summary>
	/// 参照されているか
	/// </summary>
	public bool IsRefed()
	{
		return 0 < m_count;
	}

	/// <summary>
	/// 参照を増やす
	/// </summary>
	public void Inc()
	{
		m_count++;
	}

	/// <summary>
	/// 参照を減らす (aIsForce なら 0 にする)。参照が無くなったら true
	/// </summary>
	public bool Dec( bool aIsForce )
	{
		if( aIsForce || m_count <= 1 )
		{
			m_count = 0;
		}
		else
		{
			m_count--;
		}
		return !IsRefed();
	}
}
