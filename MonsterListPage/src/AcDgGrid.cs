/*
 * Represents one dungeon grid cell as a Unity component: it keeps the cell's x/y coordinates and a
 * list of floor objects placed on it, and answers questions about the cell by combining per-object
 * predicates over that list. Each query either asks whether any object says yes or whether no
 * object says no, so an empty cell gets different defaults depending on the query. Removal methods
 * keep AcDgGridManager in step by calling DeleteManagedFloorObject with each removed id. A box
 * collider and a sphere collider are alternatives: Awake and _setColliderSize enable one and
 * disable the other, with the sphere enabled after Awake.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class AcDgGrid : MonoBehaviour
{
    /// <summary>
    /// Only one of this and m_colliderBox is meant to be active at a time; Awake and
    /// _setColliderSize switch between them.
    /// </summary>
    [SerializeField]
    private SphereCollider m_colliderSphere;
    [SerializeField]
    private BoxCollider m_colliderBox;

    // xy座標
    public int GridX;
    public int GridY;

    /// <summary>
    /// 配置オブジェクト一覧
    /// </summary>
    public List<AcDgFloorObject> ObjectList = new List<AcDgFloorObject>();

    /// <summary>
    /// いずれかの配置オブジェクトが選択されているか
    /// </summary>
    public bool IsSelected
    {
        // Reading gives true if at least one object is selected, and false on an empty list;
        // writing copies the same value onto every object, and does nothing on an empty list.
        get { return ObjectList.Any(x => x.IsSelected); }
        set { ObjectList.ForEach(x => x.IsSelected = value); }
    }    

    /// <summary>
    /// 配置オブジェクト追加
    /// </summary>
    public void AddFloorObject(AcDgFloorObject aFlrObj)
    {
        ObjectList.Add(aFlrObj);
    }
    /// <summary>
    /// 配置オブジェクト削除
    /// </summary>
    public void RemoveObject(int aObjectId, bool aIsDestroyGameObject = false, bool aIsRemoveFromGridManager = true)
    {
        // The loop walks backwards so that RemoveAt does not shift entries that have not been
        // visited yet.
        for (int i = ObjectList.Count - 1; i >= 0; --i)
        {
            AcDgFloorObject obj = ObjectList[i];
            // Null entries are removed on the way, and the loop stops at the first entry whose id
            // matches.
            if (obj == null)
            {
                ObjectList.RemoveAt(i);
                continue;
            }
            if (obj.ObjectId == aObjectId)
            {
                ObjectList.RemoveAt(i);

                // Destroy is deferred by Unity to the end of the frame; the entry has already left
                // the list by then.
                if (aIsDestroyGameObject) UnityEngine.Object.Destroy(obj.gameObject);

                break;
            }
        }

        // The manager deletion runs whether or not any entry matched aObjectId; only the flag can
        // skip it.
        if (aIsRemoveFromGridManager) AcDgGridManager.DeleteManagedFloorObject(aObjectId);
    }

    /// <summary>
    /// 配置オブジェクト全消し
    /// </summary>
    public void RemoveObjectAll(bool aIsDestroyGameObject = false, int[] aIgnoreObjectIdList = null)
    {
        // isIgnore decides both whether ids are checked against the ignore list and whether the
        // final Clear runs.
        bool isIgnore = !aIgnoreObjectIdList.IsNullOrEmptyArray();

        for (int i = ObjectList.Count - 1; i >= 0; --i)
        {
            AcDgFloorObject obj = ObjectList[i];
            
            // Objects with an ignored id stay in the list and are not deleted from the manager.
            if (isIgnore && aIgnoreObjectIdList.Any(elm => elm == obj.ObjectId)) continue;
            
            ObjectList.RemoveAt(i);

            // Unlike RemoveObject, every removed object is always deleted from the manager, with
            // no flag to skip this.
            AcDgGridManager.DeleteManagedFloorObject(obj.ObjectId);
            
            // DestroyImmediate destroys the GameObject at once, unlike the deferred Destroy in
            // RemoveObject.
            if (aIsDestroyGameObject && obj != null) UnityEngine.Object.DestroyImmediate(obj.gameObject);
        }

        // With an ignore list the Clear is skipped, so the ignored objects left by the loop
        // remain.
        if (!isIgnore) ObjectList.Clear();
    }

    /// <summary>
    /// 指定タイプのいずれかに該当する最初の配置オブジェクト
    /// </summary>
    public AcDgFloorObject GetFloorObjectByTypeList(params EFloorObjectType[] aTypeList)
    {
        // Returns the first object, in list order, whose type
        // AcDgUtility.IsContaintsFloorObjectType accepts for aTypeList, or null when none matches.
        return ObjectList.FirstOrDefault(elm => AcDgUtility.IsContaintsFloorObjectType(elm.FloorObjectType, aTypeList));
    }

    /// <summary>
    /// （null返る可能性あり）
    /// </summary>
    public AcDgFloorObject GetFloorObjectByType(EFloorObjectType aType)
    {
        // Unlike the LINQ lookups, this one skips null entries and matches on the exact type only.
        if (ObjectList.IsNullOrEmptyList()) return null;

        for (int i = 0; i < ObjectList.Count; ++i)
        {
            if (ObjectList[i] == null) continue;

            if (ObjectList[i].FloorObjectType != aType) continue;

            return ObjectList[i];
        }

        return null;
    }

    /// <summary>
    /// 指定タイプのいずれかに該当する配置オブジェクト一覧
    /// </summary>
    public AcDgFloorObject[] GetFloorObjectListByTypeList(params EFloorObjectType[] aTypeList)
    {
        // Collects every accepted object in list order into a new array, which is empty when
        // nothing matches.
        return ObjectList.Where(elm => AcDgUtility.IsContaintsFloorObjectType(elm.FloorObjectType, aTypeList)).ToArray();
    }

    public AcDgFloorObject[] GetFloorObjectListByType(EFloorObjectType aType)
    {
        return ObjectList.Where(elm => elm.FloorObjectType == aType).ToArray();
    }

    public AcDgFloorObject GetActiveGimmick()
    {
        // Null when no object reports an active gimmick.
        return ObjectList.FirstOrDefault(elm => elm.IsActiveGimmick());
    }

    /// <summary>
    /// 色付きブロックオブジェクトの色を返す。
    /// いないなら0
    /// </summary>
    public int GetBreakableBlockColor()
    {
        // A value of 0 stands for no breakable block, and only the first breakable block's
        // ColorType is read.
        AcDgFloorObject breakableBlock = ObjectList.FirstOrDefault(elm => elm.IsBreakableBlock());
        return breakableBlock == null ? 0 : breakableBlock.ColorType;
    }

    /// <summary>
    /// エネミー体力を返す。エネミーいないなら0
    /// </summary>
    public int GetEnemyLife()
    {
        // Goes through GetFloorObjectByType, so only the first ENEMY entry's Life is returned.
        AcDgFloorObject enemy = GetFloorObjectByType(EFloorObjectType.ENEMY);
        return enemy == null ? 0 : enemy.Life;
    }

    /// <summary>
    /// ダメージを与える
    /// </summary>
    public void SetDamage(int aDamage, float aDelay, EDamagedBy aDamagedBy, AcMasterDataMonsterRecord aAttackerMonsterRecord, int aAttackerObjectId, int aDamageChainCount = 0, EColorType aAttackerColor = EColorType.Color06, EDgAttackAttrType aAttackAttr = EDgAttackAttrType.None, bool aIsIgnoreDefense = false)
    {
        // The damage source picks the filter: hero damage reaches objects that pass
        // IsPlayerCanDamage, and any other source reaches objects that pass IsDamageable. Each
        // matching object receives the full aDamage; it is not split between them.
        if (AcDgUtility.IsDamagedByHero(aDamagedBy))
        {
            foreach (AcDgFloorObject elm in ObjectList.Where(obj => obj.IsPlayerCanDamage()))
            {
                elm.SetDamage(aDamage, aDelay, aDamagedBy, aAttackerMonsterRecord, aAttackerObjectId, aDamageChainCount, aAttackerColor, aAttackAttr, aIsIgnoreDefense);
            }
        }
        else
        {
            foreach (AcDgFloorObject elm in ObjectList.Where(obj => obj.IsDamageable()))
            {
                elm.SetDamage(aDamage, aDelay, aDamagedBy, aAttackerMonsterRecord, aAttackerObjectId, aDamageChainCount, aAttackerColor, aAttackAttr, aIsIgnoreDefense);
            }
        }
    }

    /// <summary>
    /// ダメージを与える（天井落下の特殊カスタム版）
    /// </summary>
    public void SetDamageFallCeiling(int aDamage, float aDelay, EDamagedBy aDamagedBy, AcMasterDataMonsterRecord aAttackerMonsterRecord, int aAttackerObjectId, int aDamageChainCount)
    {
        // Only objects passing IsDamageableFallCeiling are hit, always with AcDgDefine.COLORLESS,
        // no attack attribute and defense applied.
        foreach (AcDgFloorObject elm in ObjectList.Where(obj => obj.IsDamageableFallCeiling()))
        {
            elm.SetDamage(aDamage, aDelay, aDamagedBy, aAttackerMonsterRecord, aAttackerObjectId, aDamageChainCount, AcDgDefine.COLORLESS, EDgAttackAttrType.None, false);
        }
    }

    /// <summary>
    /// 与えたタイプのいずれかがあるか
    /// </summary>
    public bool HasTypeList(params EFloorObjectType[] aTypeList)
    {
        // An empty list returns false straight away, before any type comparison.
        if (ObjectList.IsNullOrEmptyList()) return false;
        foreach (AcDgFloorObject elm in ObjectList)
        {
            if (AcDgUtility.IsContaintsFloorObjectType(elm.FloorObjectType, aTypeList))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 与えたタイプがあるか
    /// </summary>
    public bool HasType(EFloorObjectType aType)
    {
        if (ObjectList.IsNullOrEmptyList()) return false;
        foreach (AcDgFloorObject elm in ObjectList)
        {
            if (elm.FloorObjectType == aType)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 壊せるブロックがあるか
    /// </summary>
    public bool HasBreakableBlock()
    {
        return ObjectList.Any(elm => elm.IsBreakableBlock());
    }

    /// <summary>
    /// プレイヤーが壊せる物 ブロック以外
    /// </summary>
    public bool HasBreakableObjExcludeBlock()
    {
        return ObjectList.Any(elm => elm.IsBreakableObjExcludeBlock());
    }

    /// <summary>
    /// 壊せるオブジェクトを持っているか
    /// </summary>
    public bool HasBreakable()
    {
        return ObjectList.Any(elm => elm.IsBreakable());
    }

    /// <summary>
    /// ダメージを与えられるオブジェクトを持っているか
    /// </summary>
    public bool HasDamageable()
    {
        // An active gimmick counts as damageable even when its IsDamageable is false.
        return ObjectList.Any(x => x.IsDamageable() || x.IsActiveGimmick());
    }

    /// <summary>
    /// 説明を表示できるオブジェクトがあるか
    /// </summary>
    public bool HasInfomationable()
    {
        return ObjectList.Any(elm => elm.IsInfomationable());
    }

    /// <summary>
    /// 宝箱があるか
    /// </summary>
    public bool HasTresure()
    {
        // ITEM entries are cast to AcDgFloorItem and count as a treasure box only when their
        // TresureKeyId is non-zero.
        return ObjectList.Any(x => x.FloorObjectType == EFloorObjectType.ITEM && ((AcDgFloorItem)x).TresureKeyId != 0);
    }

    /// <summary>
    /// ギミック判定
    /// </summary>
    public bool HasGimmick()
    {
        return ObjectList.Any(elm => elm.IsGimmick());    
    }

    /// <summary>
    /// 動作中のギミックがあるか
    /// </summary>
    public bool HasActiveGimmick()
    {
        return ObjectList.Any(elm => elm.IsActiveGimmick());
    }

    /// <summary>
    /// 上に乗れるか
    /// </summary>
    public bool HasLiftable()
    {
        // An empty cell counts as liftable; a non-empty cell needs at least one object that passes
        // IsLiftable.
        if (ObjectList.IsNullOrEmptyList()) return true;

        return ObjectList.Any(elm => elm.IsLiftable());
    }

    /// <summary>
    /// 投げたものを止めるオブジェクトがあるか
    /// </summary>
    public bool HasStopThrow()
    {
        // Unlike HasLiftable, an empty cell returns false here.
        if (ObjectList.IsNullOrEmptyList()) return false;

        return ObjectList.Any(elm => elm.IsStopThrow());
    }

    /// <summary>
    /// 一時的に通過して落ちるだけのオブジェクトしかないか
    /// </summary>
    public bool IsOnlyTemporaryThrough()
    {
        // True when every object passes IsTemporaryFallThrough, and also true for an empty list.
        return ObjectList.Any(elm => elm.IsTemporaryFallThrough == false) == false;
    }

    /// <summary>
    /// プレイヤーがエンターしていいか
    /// </summary>
    public bool IsPlayerCanEnter()
    {
        // Every object must allow entry; an empty cell allows it.
        if (ObjectList.Count <= 0) return true;

        for (int i = 0; i < ObjectList.Count; ++i)
        {
            if (!ObjectList[i].IsPlayerCanEnter()) return false;
        }

        return true;
    }

    /// <summary>
    /// いずれかに攻撃できるなら攻撃可
    /// </summary>
    public bool IsPlayerCanAttack()
    {
        // A single attackable object is enough; an empty cell cannot be attacked.
        if (ObjectList.Count <= 0) return false;

        for (int i = 0; i < ObjectList.Count; ++i)
        {
            if (ObjectList[i].IsPlayerCanAttack()) return true;
        }

        return false;
    }

    /// <summary>
    /// プレイヤーがアイテムを置いていいか
    /// </summary>
    public bool IsPlayerCanPutItem()
    {
        // True only if no object refuses, so an empty cell accepts an item.
        return ObjectList.Any(x => x.IsPlayerCanPutItem() == false) == false;
    }

    /// <summary>
    /// エネミーが入っていいか
    /// </summary>
    public bool IsEnemyCanEnter()
    {
        // Same rule as IsPlayerCanPutItem: any single refusing object blocks the enemy, and an
        // empty cell allows it.
        return ObjectList.Any(x => x.IsEnemyCanEnter() == false) == false;
    }

    /// <summary>
    /// 実在床か
    /// </summary>
    public bool IsGround()
    {
        // An empty cell is not ground; at least one object must report IsGround.
        if (ObjectList.Count <= 0) return false;

        for (int i = 0; i < ObjectList.Count; ++i)
        {
            if (ObjectList[i].IsGround()) return true;
        }

        return false;
    }

    /// <summary>
    /// 昇降ギミックが入れるか
    /// </summary>
    public bool IsGimmickLiftCanEnter()
    {
        // An empty cell accepts the lift, and so does any cell whose objects avoid the seven types
        // listed below.
        if (ObjectList.Count <= 0) return true;

        for (int i = 0; i < ObjectList.Count; ++i)
        {
            EFloorObjectType type = ObjectList[i].FloorObjectType;

            if (type == EFloorObjectType.EXIT_DOOR ||
                type == EFloorObjectType.GM_FIRE ||
                type == EFloorObjectType.GM_FIX ||
                type == EFloorObjectType.GM_LIFT ||
                type == EFloorObjectType.GM_PUSH ||
                type == EFloorObjectType.GM_TIME_BOMB ||
                type == EFloorObjectType.GM_WARP) return false;
        }

        return true;
    }

    /// <summary>
    /// 落ちるかどうか
    /// </summary>
    public bool IsOnlyFallThrough()
    {
        // True when every object passes IsFallThrough, and also for an empty list.
        return ObjectList.Any(x => x.IsFallThrough() == false) == false;
    }

    /// <summary>
    /// 配置オブジェクトが無いか
    /// </summary>
    public bool IsEmpty()
    {
        return ObjectList.IsNullOrEmptyList();
    }

    /// <summary>
    /// ギミックが壊れる判定
    /// </summary>
    public bool HasGimmickFixDamageable()
    {
        return ObjectList.Any(elm => elm.IsGimmickFixDamageable());
    }

    /// <summary>
    /// 指定地点にオブジェクトを移動
    /// </summary>
    public void MoveObject(Vector3 aCoord)
    {
        // Every object gets the same localPosition, which is relative to each object's own parent.
        foreach (AcDgFloorObject elm in ObjectList)
        {
            elm.transform.localPosition = aCoord;
        }
    }

    /// <summary>
    /// 配置オブジェクトのグリッドのxy座標をセットする
    /// </summary>
    public void SetGrid(int aGridX, int aGridY)
    {
        // Copies the coordinates onto each placed object; this cell's own GridX and GridY stay as
        // they were.
        foreach (AcDgFloorObject elm in ObjectList)
        {
            elm.GridX = aGridX;
            elm.GridY = aGridY;
        }
    }

    /// <summary>
    /// コライダーのサイズを指定する。
    /// 球の場合、widthが直径扱い
    /// </summary>
    public void SetColliderSize(float aSizeW, float aSizeH, float aSizeZ, bool aIsSphere)
    {
        // For example, SetColliderSize(1, 1, 1, true) gives a sphere radius of 0.5.
        _setColliderSize(aSizeW, aSizeH, aSizeZ, aIsSphere);
    }

    /// <summary>
    /// 同じマスか否か
    /// </summary>
    public bool IsEqual(int aGridX, int aGridY)
    {
        return GridX == aGridX && GridY == aGridY;
    }

    /// <summary>
    /// マスローカル座標をゲット
    /// </summary>
    public Vector3 GetPositionLocal()
    {
        return transform.localPosition;
    }

    /// <summary>
    /// マスのワールド座標
    /// </summary>
    public Vector3 GetPositionGlobal()
    {
        return transform.position;
    }

    /// <summary>
    /// 範囲チェック
    /// </summary>
    /// <param name="aGridX">対象となるグリッドのx座標（プレイヤーだったらその座標）</param>
    /// <param name="aGridY">対象となるグリッドのy座標</param>
    /// <param name="aRange">1なら9マスチェック</param>
    public bool IsInRange(int aGridX, int aGridY, int aRange)
    {
        // This is a square check: aRange 2 covers a 5x5 block of 25 cells around the target. A
        // negative aRange always gives false, since Math.Abs is never negative.
        return Math.Abs(GridX - aGridX) <= aRange && Math.Abs(GridY - aGridY) <= aRange;
    }

    /// <summary>
    /// 配置しているオブジェクトの数を返す
    /// </summary>
    public int GetObjectCount()
    {
        // Returns 0 when the list is null rather than throwing.
        if (ObjectList == null) return 0;
        return ObjectList.Count;
    }

    void Awake()
    {
        // The cell starts in sphere mode until _setColliderSize switches it.
        if (m_colliderBox != null) m_colliderBox.enabled = false;
        if (m_colliderSphere != null) m_colliderSphere.enabled = true;
    }

    private void _setColliderSize(float aSizeW, float aSizeH, float aSizeZ, bool aIsSphere)
    {
        if (aIsSphere)
        {
            if (m_colliderBox != null) m_colliderBox.enabled = false;
            if (m_colliderSphere != null)
            {
                m_colliderSphere.enabled = true;
                // Width is used as the diameter, so aSizeH and aSizeZ are ignored in sphere mode.
                m_colliderSphere.radius = aSizeW * 0.5f;
            }
        }
        else
        {
            if (m_colliderSphere != null) m_colliderSphere.enabled = false;
            if (m_colliderBox != null)
            {
                // aSizeW, aSizeH and aSizeZ map to the x, y and z extents of the box.
                m_colliderBox.size = new Vector3(aSizeW, aSizeH, aSizeZ);
                m_colliderBox.enabled = true;
            }
        }
    }

    void OnDrawGizmos()
    {
        // GetComponent finds a Collider on this GameObject whether it is enabled or not.
        if (this.GetComponent<Collider>() == null) return;

        // 配置オブジェクトで色変える　画面でわかりやすいように
        if (ObjectList == null || ObjectList.Count == 0)
        {
            Gizmos.color = Color.black;
        }
        else
        {
            // The colour comes from the first entry only. A null first entry, or a type with no
            // case below, keeps whatever Gizmos.color was set last.
            AcDgFloorObject obj = ObjectList[0];
            if (obj != null)
            {
                switch (obj.FloorObjectType)
                {
                    case EFloorObjectType.BLANK:
                        Gizmos.color = Color.white;
                        break;

                    case EFloorObjectType.HERO:
                        Gizmos.color = Color.red;
                        break;

                    case EFloorObjectType.ENEMY:
                        Gizmos.color = Color.yellow;
                        break;

                    case EFloorObjectType.ITEM:
                        Gizmos.color = Color.green;
                        break;

                    case EFloorObjectType.EXIT_DOOR:
                        Gizmos.color = Color.gray;
                        break;

                    case EFloorObjectType.BLOCK:
                        Gizmos.color = Color.cyan;
                        break;

                    case EFloorObjectType.GM_FIX:
                        Gizmos.color = Color.grey;
                        break;
                }
            }
        }
 
        if (this.GetComponent<Collider>() is BoxCollider)
        {
            BoxCollider dd = (this.GetComponent<Collider>() as BoxCollider);
            // The collider shape is drawn at the cell's world position using the collider's own
            // size value.
            Gizmos.DrawWireCube(transform.position, dd.size);
        }
        else if (this.GetComponent<Collider>() is SphereCollider)
        {
            SphereCollider dd = (this.GetComponent<Collider>() as SphereCollider);
            Gizmos.DrawWireSphere(transform.position, dd.radius);
        }

        // ブロックサイズ分ワイヤーフレームを表示
        Gizmos.DrawWireCube(transform.position, new Vector3(0.9f, 0.9f, 0.9f));
    }
}
