/// <summary>
/// LcTaskController で進める簡単なシーケンスの基底クラス
/// </summary>
public abstract class LcSimpleTaskSequence
{
	protected LcTaskController m_taskController;

	protected ESimpleSequenceState m_sequenceState = ESimpleSequenceState.NONE;

	/// <summary>
	/// シーケンス開始
	/// </summary>
	public abstract void BeginSimpleSequence();

	/// <summary>
	/// シーケンス更新 (状態を返す)
	/// </summary>
	public abstract ESimpleSequenceState UpdateSimpleSequence();
}
