using System.Collections.Generic;

/// <summary>
/// ID で登録したタスクを1つずつ実行する状態管理
/// </summary>
/// <remarks>
/// Update runs the current task: on the first update after a task becomes current its start step
/// runs once (if it has one), then its exec step runs on that and every later update.
/// CONTINUE keeps the step; a start step answering CONTINUE or NEXT goes on to the exec step. FINISH,
/// and NEXT from an exec step, end the task (FINISH from a start step without running the exec step),
/// and the next id of the chain becomes current, its start on the next update; when the chain is
/// empty no task is current and Update does nothing until SetCurrentTask or SetChainTask.
/// A step that sets a new task takes effect on the next update; its own result still applies unless
/// the task was set with aIsCurrentTaskBreak, which drops the result of the step that is running.
/// </remarks>
public class LcTaskController
{
	private Dictionary<int, LcTask> m_taskDict = new Dictionary<int, LcTask>();
	private Queue<int> m_chainTaskQueue = new Queue<int>();
	private LcTask m_currentTask = null;
	private ETaskType m_currentTaskType = ETaskType.Start;
	private bool m_isCurrentTaskBreak = false;

	/// <summary>
	/// タスク登録 (同じIDは置き換え)
	/// </summary>
	public void RegistTask( LcTask aTask )
	{
		m_taskDict[aTask.Id] = aTask;
	}

	/// <summary>
	/// 現在のタスクを設定 (チェインは破棄)
	/// </summary>
	public void SetCurrentTask( int aTaskId, bool aIsCurrentTaskBreak )
	{
		m_chainTaskQueue.Clear();
		_setCurrentTask( aTaskId, aIsCurrentTaskBreak );
	}

	/// <summary>
	/// 順番に実行するタスクを設定 (先頭が現在のタスクになる)
	/// </summary>
	public void SetChainTask( int[] aTaskIds, bool aIsCurrentTaskBreak = false )
	{
		m_chainTaskQueue = new Queue<int>( aTaskIds );
		if( m_chainTaskQueue.Count == 0 )
		{
			m_currentTask = null;
			m_isCurrentTaskBreak = aIsCurrentTaskBreak;
			return;
		}
		_setCurrentTask( m_chainTaskQueue.Dequeue(), aIsCurrentTaskBreak );
	}

	/// <summary>
	/// 実行中の処理の結果を捨てるか (取得してクリア)
	/// </summary>
	public bool GetAndClearIsCurrentTaskBreak()
	{
		bool isBreak = m_isCurrentTaskBreak;
		m_isCurrentTaskBreak = false;
		return isBreak;
	}

	/// <summary>
	/// 更新
	/// </summary>
	public void Update( float aDeltaTime )
	{
		if( m_currentTask == null )
		{
			return;
		}

		ETaskResultCode result;
		if( m_currentTaskType == ETaskType.Start )
		{
			m_currentTaskType = ETaskType.Update;
			if( m_currentTask.Start != null )
			{
				m_isCurrentTaskBreak = false;
				result = m_currentTask.Start();
				if( GetAndClearIsCurrentTaskBreak() )
				{
					return;
				}
				if( result == ETaskResultCode.FINISH )
				{
					_nextChainTask();
					return;
				}
				// 開始処理で別のタスクが設定された
				if( m_currentTask == null || m_currentTaskType == ETaskType.Start )
				{
					return;
				}
			}
		}

		m_isCurrentTaskBreak = false;
		result = m_currentTask.Exec( aDeltaTime );
		if( GetAndClearIsCurrentTaskBreak() )
		{
			return;
		}
		if( result != ETaskResultCode.CONTINUE )
		{
			_nextChainTask();
		}
	}

	#region private
	private void _setCurrentTask( int aTaskId, bool aIsCurrentTaskBreak )
	{
		LcTask task;
		if( !m_taskDict.TryGetValue( aTaskId, out task ) )
		{
			LcLogger.Error( "LcTaskController : task is not registered : " + aTaskId );
		}
		m_currentTask = task;
		m_currentTaskType = ETaskType.Start;
		m_isCurrentTaskBreak = aIsCurrentTaskBreak;
	}

	private void _nextChainTask()
	{
		if( m_chainTaskQueue.Count == 0 )
		{
			m_currentTask = null;
			return;
		}
		_setCurrentTask( m_chainTaskQueue.Dequeue(), false );
	}
	#endregion
}
