using UnityEngine;

/// <summary>
/// シーンを跨いで1つだけ存在するコンポーネントの基底クラス
/// </summary>
/// <remarks>
/// The first component of T that awakes becomes the instance and its GameObject is kept across scene
/// loads. A copy that awakes later (the first scene loaded again) destroys its own GameObject.
/// </remarks>
public class SingletonDontDestroyGameObject<T> : MonoBehaviour where T : MonoBehaviour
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
	/// インスタンスが存在するか
	/// </summary>
	public static bool IsValid
	{
		get { return Instance != null; }
	}

	protected virtual void Awake()
	{
		if( m_instance == null || m_instance == this )
		{
			m_instance = this as T;
			DontDestroyOnLoad( gameObject );
			return;
		}
		// 2つ目以降は破棄
		Destroy( gameObject );
	}

	protected virtual void OnDestroy()
	{
		if( m_instance == this )
		{
			m_instance = null;
		}
	}
}
