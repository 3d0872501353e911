/*
 * Keeps registries of live floor objects: one list of all of them, lists per kind, and blocks
 * grouped by color type. The static Regist and Clear forward to the singleton only when it is
 * valid, so calls made while it does not exist are ignored. Registration hands out increasing ids,
 * and Clear destroys every registered object's GameObject and empties all lists.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// フロアオブジェクトマネージャー
/// </summary>
public class AcDgFloorObjectManager : Singleton<AcDgFloorObjectManager> 
{
	#region メンバ変数
	/// <summary>
	/// フロアオブジェクトユニーク管理用Id
	/// </summary>
	private int m_floorObjectUniqueId;

	/// <summary>
	/// フロアオブジェクトリスト
	/// </summary>
	private List<AcDgFloorObject> m_flrObjectList;
	
	/// <summary>
	/// フロアブロックリスト
	/// </summary>
	private List<AcDgFloorBlock> m_flrBlockList;

	/// <summary>
	/// 色付きフロアブロックリスト
	/// </summary>
	private Dictionary<int /*ColorType*/, List<AcDgFloorBlock>> m_coloredFlrBlockList;
	
	/// <summary>
	/// フロアエネミーリスト
	/// </summary>
	private List<AcDgFloorEnemy> m_flrEnemyList;

	/// <summary>
	/// フロアギミックリスト
	/// </summary>
	private List<AcDgFloorGimmick> m_flrGimmickList;
	#endregion

	#region 公開メソッド
	/// <summary>
	/// フロアオブジェクト登録
	/// </summary>
	/// <param name="aFlrObject"></param>
	public static void Regist(AcDgFloorObject aFlrObject)
	{
		// Does nothing if the manager singleton is not valid, so registration does not fail.
		if (!Singleton<AcDgFloorObjectManager>.IsValid) return;
		Singleton<AcDgFloorObjectManager>.Instance._regist(aFlrObject);
	}
	
	/// <summary>
	/// フロアオブジェクトクリア
	/// </summary>
	public static void Clear()
	{
		if (!Singleton<AcDgFloorObjectManager>.IsValid) return;
		Singleton<AcDgFloorObjectManager>.Instance._clear();
	}

	/// <summary>
	/// フロアオブジェクト削除
	/// </summary>
	/// <param name="aFlrObject">A floor object.</param>
	public static void Remove(AcDgFloorObject aFlrObject)
	{
	}
	#endregion

	#region Monobehaviourイベント
	protected override void Awake()
	{
		base.Awake();
		// The counter starts at 0 and is pre-incremented, so the first registered object gets id
		// 1.
		m_floorObjectUniqueId = 0;

		m_flrObjectList		= new List<AcDgFloorObject>();
		m_flrBlockList 		= new List<AcDgFloorBlock>();
		m_coloredFlrBlockList = new Dictionary<int, List<AcDgFloorBlock>>();
		m_flrEnemyList		= new List<AcDgFloorEnemy>();
		m_flrGimmickList	= new List<AcDgFloorGimmick>();
	}
	#endregion
	
	#region 内部処理用メソッド
	/// <summary>
	/// 内部用フロアオブジェクト登録
	/// </summary>
	/// <param name="aFlrObject"></param>
	private void _regist(AcDgFloorObject aFlrObject)
	{
		// A null object is ignored and uses up no id.
		if (aFlrObject == null) return;

		// The counter is not reset by _clear, so ids keep rising across clears, for example 1, 2,
		// 3 and then 4 after a clear.
		aFlrObject.ObjectId = ++m_floorObjectUniqueId;
		m_flrObjectList.Add(aFlrObject);

		// Types not listed here are kept only in m_flrObjectList.
		switch (aFlrObject.FloorObjectType)
		{
		case EFloorObjectType.BLOCK:
			// The cast requires every BLOCK object to be an AcDgFloorBlock. Any other object
			// throws InvalidCastException here.
			m_flrBlockList.Add((AcDgFloorBlock)aFlrObject);
			// The bucket for a color type is created on its first block. Blocks sharing a
			// ColorType then land in the same list.
			if (!m_coloredFlrBlockList.ContainsKey(aFlrObject.ColorType))
			{
				List<AcDgFloorBlock> list = new List<AcDgFloorBlock>();
				m_coloredFlrBlockList.Add(aFlrObject.ColorType, list);
			}
			m_coloredFlrBlockList[aFlrObject.ColorType].Add((AcDgFloorBlock)aFlrObject);
			break;
		case EFloorObjectType.ENEMY:
		case EFloorObjectType.ENEMY_MIMICRY:
			m_flrEnemyList.Add((AcDgFloorEnemy)aFlrObject);
			break;
		case EFloorObjectType.GM_GOLD:
		case EFloorObjectType.GM_FIRE:
		case EFloorObjectType.GM_TIME_BOMB:
		case EFloorObjectType.GM_WARP:
		case EFloorObjectType.GM_PUSH:
			m_flrGimmickList.Add((AcDgFloorGimmick)aFlrObject);
			break;
		}
	}

	/// <summary>
	/// 内部用フロアオブジェクトクリア
	/// </summary>
	private void _clear()
	{
		// Inner lists are emptied before the dictionary itself.
		foreach(List<AcDgFloorBlock> list in m_coloredFlrBlockList.Values)
		{
			list.Clear();
		}
		m_coloredFlrBlockList.Clear();
		m_flrBlockList.Clear();
		m_flrEnemyList.Clear();
		m_flrGimmickList.Clear();

		foreach (AcDgFloorObject floorObject in m_flrObjectList)
		{
			// Every registered object is destroyed, including those held in the per-kind lists,
			// and Unity finishes the Destroy at the end of the frame.
			Destroy(floorObject.gameObject);
		}
		m_flrObjectList.Clear();
	}

	#endregion

}
