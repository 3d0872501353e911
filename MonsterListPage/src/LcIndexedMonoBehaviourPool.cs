using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 番号で取り出すコンポーネントのプール
/// </summary>
/// <remarks>
/// Slot i always holds the same copy of the prefab, made (inactive) the first time it is asked for.
/// A slot at or beyond the pool size gives null unless the pool is extendable.
/// </remarks>
public class LcIndexedMonoBehaviourPool<T> : LcDisposable where T : MonoBehaviour
{
	private GameObject m_prefab;
	private int m_poolSize;
	private bool m_isExtendable;
	private List<T> m_objectList = new List<T>();

	public LcIndexedMonoBehaviourPool( GameObject aPrefab, int aPoolSize, bool aIsExtendable = false )
	{
		m_prefab = aPrefab;
		m_poolSize = aPoolSize;
		m_isExtendable = aIsExtendable;
	}

	/// <summary>
	/// プールサイズ分を先に生成
	/// </summary>
	public void InstantiatePoolSize()
	{
		for( int i = 0; i < m_poolSize; i++ )
		{
			GetObject( i );
		}
	}

	/// <summary>
	/// 番号のオブジェクトを取得 (無ければ非表示で生成)
	/// </summary>
	public T GetObject( int aIndex )
	{
		if( aIndex < 0 || ( !m_isExtendable && m_poolSize <= aIndex ) )
		{
			return null;
		}
		while( m_objectList.Count <= aIndex )
		{
			m_objectList.Add( null );
		}
		if( m_objectList[aIndex] == null )
		{
			GameObject go = Object.Instantiate( m_prefab );
			go.SetActive( false );
			m_objectList[aIndex] = go.GetComponent<T>();
		}
		return m_objectList[aIndex];
	}

	/// <summary>
	/// 番号のオブジェクトを非表示にする (aIsResetTransform ならプレハブの位置・回転・大きさに戻す)
	/// </summary>
	public void DisableObject( int aIndex, bool aIsResetTransform )
	{
		if( aIndex < 0 || m_objectList.Count <= aIndex || m_objectList[aIndex] == null )
		{
			return;
		}
		T obj = m_objectList[aIndex];
		obj.gameObject.SetActive( false );
		if( aIsResetTransform )
		{
			obj.transform.localPosition = m_prefab.transform.localPosition;
			obj.transform.localRotation = m_prefab.transform.localRotation;
			obj.transform.localScale = m_prefab.transform.localScale;
		}
	}

	/// <summary>
	/// 全て非表示にする
	/// </summary>
	public void DisableObjectAll( bool aIsResetTransform = false )
	{
		for( int i = 0; i < m_objectList.Count; i++ )
		{
			DisableObject( i, aIsResetTransform );
		}
	}

	/// <summary>
	/// 生成済みのオブジェクト一覧
	/// </summary>
	public List<T> GetObjectList()
	{
		return m_objectList.FindAll( x => x != null );
	}

	/// <summary>
	/// 表示中のオブジェクト一覧
	/// </summary>
	public List<T> GetEnableObjectList()
	{
		return m_objectList.FindAll( x => x != null && x.gameObject.activeSelf );
	}

	/// <summary>
	/// 生成したオブジェクトを全て破棄
	/// </summary>
	protected override void _onDisposeManaged()
	{
		foreach( T obj in m_objectList )
		{
			if( obj != null )
			{
				Object.Destroy( obj.gameObject );
			}
		}
		m_objectList.Clear();
		base._onDisposeManaged();
	}
}
