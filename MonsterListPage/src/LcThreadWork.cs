using System;
using System.Threading;

/// <summary>
/// LcThreadPool で実行する1件の処理
/// </summary>
public class LcThreadWork
{
	private WaitCallback m_callback;
	private object m_state;
	private volatile bool m_isComplete = false;

	public LcThreadWork( WaitCallback aCallback, object aState )
	{
		m_callback = aCallback;
		m_state = aState;
	}

	/// <summary>
	/// 処理が終わったか (例外で終わった場合も true)
	/// </summary>
	public bool IsComplete()
	{
		return m_isComplete;
	}

	/// <summary>
	/// 実行 (ワーカースレッドから)
	/// </summary>
	public void Execute()
	{
		try
		{
			m_callback( m_state );
		}
		catch( Exception e )
		{
			LcLogger.Error( "LcThreadWork : " + e );
		}
		finally
		{
			m_isComplete = true;
		}
	}
}
