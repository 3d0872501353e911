/*
 * A singleton pool of present-box rows. Initialize destroys the rows still in the pool and creates
 * a fresh set, Push parks a row inactive under the pool object, and Pop hands out the first parked
 * row, reparented and active. Popped rows are not tracked, so Initialize destroys only rows that
 * are currently pooled.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class AcPbListItemPoolManager : Singleton<AcPbListItemPoolManager>
{
	//====================================
	// serialize
	//====================================
	[SerializeField]
	private GameObject m_pfbPbListItem;

	private List<AcPbListItem> m_pbItemList;

	//====================================
	// public
	//====================================
	public void Initialize( int aItemNum )
	{
		foreach( var _item in m_pbItemList )
		{
			GameObject.Destroy(_item.gameObject);
		}
		m_pbItemList.Clear();

		// 必要数生成
		for( int i=0; i<aItemNum; ++i )
		{
			GameObject _prefab = GameObject.Instantiate(m_pfbPbListItem);
			AcPbListItem _pbItem = _prefab.GetComponent<AcPbListItem>();
			this.Push(_pbItem);
		}
	}

	public void Push( AcPbListItem aPbListItem )
	{
		// SetParent with false keeps the row's local transform values instead of preserving its
		// world position.
		aPbListItem.gameObject.transform.SetParent(this.gameObject.transform, false);
		aPbListItem.gameObject.SetActive(false);
		m_pbItemList.Add(aPbListItem);
	}

	public AcPbListItem Pop( Transform aParent )
	{
		// Returns null when empty; the pool does not grow on demand.
		if( m_pbItemList.Count <= 0 )
		{
			return null;
		}

		AcPbListItem _pbListItem = m_pbItemList[0];

		// 一旦削除
		m_pbItemList.Remove(_pbListItem);

		_pbListItem.transform.SetParent(aParent,false);
		_pbListItem.gameObject.SetActive(true);
		return _pbListItem;
	}

	//====================================
	// internal
	//====================================
	protected override void Awake()
	{
		// The list is created in Awake, so Initialize, Push and Pop can be called from any later
		// point.
		m_pbItemList = new List<AcPbListItem>();

		base.Awake();
	}

	// Use this for initialization
	void Start()
	{
		
	}
}
