/// <summary>
/// LcTaskController に登録するタスク (ID と、開始処理・実行処理)
/// </summary>
public class LcTask
{
	/// <summary>
	/// 開始処理 (タスクが現在のタスクになった最初の更新で1回)
	/// </summary>
	public delegate ETaskResultCode DgStartReturnTaskResultCode();

	/// <summary>
	/// 実行処理 (毎更新)
	/// </summary>
	public delegate ETaskResultCode DgUpdateReturnTaskResultCode( float aDeltaTime );

	/// <summary>
	/// Key under which LcTaskController.RegistTask stores the task; registering another task with
	/// the same Id replaces the earlier one.
	/// </summary>
	public int Id { get; private set; }

	/// <summary>
	/// Null when the two-argument constructor is used; LcTaskController.Update then skips the start
	/// step and runs Exec on the first update.
	/// </summary>
	public DgStartReturnTaskResultCode Start { get; private set; }

	/// <summary>
	/// Called by LcTaskController.Update without a null check on every update in which the task
	/// runs its exec step.
	/// </summary>
	public DgUpdateReturnTaskResultCode Exec { get; private set; }

	public LcTask( int aId, DgUpdateReturnTaskResultCode aExec )
		: this( aId, null, aExec )
	{
	}

	public LcTask( int aId, DgStartReturnTaskResultCode aStart, DgUpdateReturnTaskResultCode aExec )
	{
		Id = aId;
		Start = aStart;
		Exec = aExec;
	}
}
