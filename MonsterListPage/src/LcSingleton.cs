using System;

/// <summary>
/// MonoBehaviour ではないシングルトンの基底クラス
/// </summary>
/// <remarks>
/// Nothing exists until Startup, which creates the one instance through T's private constructor;
/// a second Startup keeps the instance it has. Shutdown disposes the instance and forgets it.
/// </remarks>
public class LcSingleton<T> : LcDisposable where T : LcSingleton<T>
{
	private static T m_instance = null;

	/// <summary>
	/// インスタンス (Startup 前と Shutdown 後は null)
	/// </summary>
	public static T Instance
	{
		get { return m_instance; }
	}

	public static bool IsValid()
	{
		return m_instance != null;
	}

	/// <summary>
	/// 開始
	/// </summary>
	public static void Startup()
	{
		if( m_instance != null )
		{
			return;
		}
		m_instance = (T)Activator.CreateInstance( typeof(T), true );
	}

	/// <summary>
	/// 終了
	/// </summary>
	public static void Shutdown()
	{
		if( m_instance == null )
		{
			return;
		}
		T instance = m_instance;
		m_instance = null;
		instance.Dispose();
	}
}
