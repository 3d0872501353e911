using System;

/// <summary>
/// LWF player whose movie has a loop section: a movie played once holds in the loop section until
/// SetHasLoop turns it off, then plays on to its end.
/// </summary>
public class AcLwfPlayerLoopPoint : AcLwfPlayer
{
	private bool m_hasLoop = true;	// ループ区間を繰り返すか

	/// <summary>
	/// 再生
	/// </summary>
	/// <param name="aIsLoop">ムービー全体をループ再生するか</param>
	/// <param name="aIsSkipLoop">ループ区間を繰り返さずに通り過ぎるか</param>
	/// <param name="aFinishedCallback">再生が終わった時に呼ばれる</param>
	public void Play(bool aIsLoop, bool aIsSkipLoop, Action aFinishedCallback)
	{
		m_hasLoop = !aIsSkipLoop;
		Play(aIsLoop, aFinishedCallback);
	}

	/// <summary>
	/// ループ区間の設定
	/// </summary>
	/// <param name="aHasLoop">ループ区間を繰り返すか</param>
	/// <param name="aIsPlayToEnd">ループを抜けた後、最後まで再生するか（falseならループ位置で止まったまま）</param>
	public void SetHasLoop(bool aHasLoop, bool aIsPlayToEnd)
	{
		// Either way the movie stays at its loop point unless it is let play on to the end.
		m_hasLoop = aHasLoop || !aIsPlayToEnd;
	}

	protected override bool _isPlayEnd()
	{
		return !m_hasLoop && base._isPlayEnd();
	}
}
