using System;
using System.Collections.Concurrent;
using System.Threading;

/// <summary>
/// ワーカースレッドで処理を実行するスレッドプール
/// </summary>
/// <remarks>
/// InitInstance starts one background worker per processor; QueueUserWorkItem starts them too when
/// nothing has yet. Works run in the order they were queued.
/// </remarks>
public class LcThreadPool
{
	private static LcThreadPool m_instance = null;
	private static readonly object m_lock = new object();

	private BlockingCollection<LcThreadWork> m_workQueue = new BlockingCollection<LcThreadWork>();

	private LcThreadPool()
	{
		for( int i = 0; i < Math.Max( 1, Environment.ProcessorCount ); i++ )
		{
			Thread thread = new Thread( _workerLoop );
			thread.IsBackground = true;
			thread.Name = "LcThreadPool" + i;
			thread.Start();
		}
	}

	/// <summary>
	/// 初期化 (ワーカースレッドの開始)
	/// </summary>
	public static void InitInstance()
	{
		lock( m_lock )
		{
			if( m_instance == null )
			{
				m_instance = new LcThreadPool();
			}
		}
	}

	/// <summary>
	/// 処理を登録
	/// </summary>
	public static LcThreadWork QueueUserWorkItem( WaitCallback aCallback, object aState )
	{
		InitInstance();
		LcThreadWork work = new LcThreadWork( aCallback, aState );
		m_instance.m_workQueue.Add( work );
		return work;
	}

	private void _workerLoop()
	{
		foreach( LcThreadWork work in m_workQueue.GetConsumingEnumerable() )
		{
			work.Execute();
		}
	}
}
