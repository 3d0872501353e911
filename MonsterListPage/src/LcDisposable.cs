using System;

/// <summary>
/// 破棄処理を持つクラスの基底クラス
/// </summary>
/// <remarks>
/// Dispose runs _onDisposeManaged once; later calls do nothing.
/// </remarks>
public class LcDisposable : IDisposable
{
	private bool m_isDisposed = false;

	public void Dispose()
	{
		if( m_isDisposed )
		{
			return;
		}
		m_isDisposed = true;
		_onDisposeManaged();
	}

	/// <summary>
	/// 管理対象の Dispose 処理
	/// </summary>
	protected virtual void _onDisposeManaged()
	{
	}
}
