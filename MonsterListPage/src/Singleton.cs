using UnityEngine;

/// <summary>
/// シーン内で1つだけ存在するコンポーネントの基底クラス
/// </summary>
/// <remarks>
/// The instance is the first component of T that awakes; later copies do not replace it. A subclass
/// that hides Awake with its own never registers, so Instance also finds a live T in the scene when
/// none is held. OnDestroy of the held instance clears it.
/// </remarks>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T m_instance;

	/// <summary>
	/// インスタンス
	/// </summary>
	public static T Instance
	{
		get
		{
			if( m_instance == null )
			{
				m_instance = (T)Object.FindObjectOfType( typeof(T) );
			}
			return m_instance;
		}
	}

	/// <summary>
	/// インスタンス (Instance と同じ)
	/// </summary>
	public static T instance
	{
		get { return Instance; }
	}

	/// <summary>
	/// インスタンスが存在するか
	/// </summary>
	public static bool IsValid
	{
		get { return Instance != null; }
	}

	public static T GetInstance()
	{
		return Instance;
	}

	protected virtual void Awake()
	{
		if( m_instance == null )
		{
			m_instance = this as T;
		}
	}

	protected virtual void OnDestroy()
	{
		if( m_instance == this )
		{
			m_instance = null;
		}
	}
}
