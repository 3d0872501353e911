using System.Collections.Generic;

/// <summary>
/// 所持モンスター (ユニット) 管理
/// </summary>
/// <remarks>
/// Holds one AcUnitInfo per unique monster id, in the order the server listed them; a unit set
/// again replaces the one with the same unique id.
/// </remarks>
public class AcUnitManager
{
    private List<AcUnitInfo> m_unitList = new List<AcUnitInfo>();

    /// <summary>
    /// サーバーのモンスター一覧で作り直す
    /// </summary>
    public void Initialize(Protocol.S2C_GetUserMonsterList aMonsterList)
    {
        m_unitList.Clear();
        foreach (Protocol.MonsterInfo monsterInfo in aMonsterList.monster_info)
        {
            SetUnit(new AcUnitInfo(monsterInfo));
        }
    }

    /// <summary>
    /// 全ユニット (呼び出し時点の一覧のコピー)
    /// </summary>
    public List<AcUnitInfo> GetUnitListAll()
    {
        return new List<AcUnitInfo>(m_unitList);
    }

    /// <summary>
    /// ユニットを取得 (無ければ null)
    /// </summary>
    public AcUnitInfo GetUnit(int aUniqueId)
    {
        return m_unitList.Find(x => x.UniqueId == aUniqueId);
    }

    public int GetUnitNum()
    {
        return m_unitList.Count;
    }

    /// <summary>
    /// ユニットを追加 (同じユニークIDなら置き換え)
    /// </summary>
    public void SetUnit(AcUnitInfo aUnitInfo)
    {
        int index = m_unitList.FindIndex(x => x.UniqueId == aUnitInfo.UniqueId);
        if (index < 0)
        {
            m_unitList.Add(aUnitInfo);
            return;
        }
        m_unitList[index] = aUnitInfo;
    }

    public void RemoveUnit(int aUniqueId)
    {
        m_unitList.RemoveAll(x => x.UniqueId == aUniqueId);
    }
}
