/*
 * One deck's page of three monster slots. Initialize positions the grid for the normal or
 * deck-edit layout and builds an AcDeckListItem for each unit. It keeps the resulting icons in
 * slot order so SearchMonsterIcon and GetTotalHp can read them. Icon taps arrive through
 * _monsterTap, which adds this page's deck index before calling the owner's callback.
 */
using Protocol;
using System;
using System.Collections.Generic;
using UnityEngine;

public class AcDeckListWindow : MonoBehaviour
{
    // --------------------------------------------
    // inspecter参照
    // --------------------------------------------
    [SerializeField]
    private GameObject m_prefabDeckListItem;

    //! Gridからの生成です
    [SerializeField]
    private UIGrid m_grid;
    [SerializeField]
    private Vector3 m_normalGridPos;
    [SerializeField]
    private Vector3 m_deckEditGridPos;
    [SerializeField]
    private float m_normalGridCellWidth;
    [SerializeField]
    private float m_deckEditGridCellWidth;

    //! デッキ変更時のイベント
    private Action<EDeckIndex> m_deckChange;

    //! モンスタータップイベント登録
    private Action<EDeckIndex, EDeckPos, AcMonsterIcon> m_monsterTap;

    //! デッキインデックス
    private EDeckIndex m_deckIndex;

    //! 自分の管轄しているアイコン
    private List<AcMonsterIcon> m_currentMonsterIconList;

    /// <summary>
    /// aDeck must hold at least three entries, because indices 0 to 2 are read directly.
    /// </summary>
    public void Initialize(List<AcUnitInfo> aDeck,int aI, Action<EDeckIndex, EDeckPos, AcMonsterIcon> aMonsterTap, Action<EDeckIndex> aDeckChange, bool aIsDeckEdit)
    {
        m_deckIndex = (EDeckIndex)aI;
        if (aIsDeckEdit)
        {
            m_grid.transform.localPosition = m_deckEditGridPos;
            m_grid.cellWidth = m_deckEditGridCellWidth;
        }
        else
        {
            m_grid.transform.localPosition = m_normalGridPos;
            m_grid.cellWidth = m_normalGridCellWidth;
        }

        m_monsterTap = aMonsterTap;
        m_deckChange = aDeckChange;
        m_currentMonsterIconList = new List<AcMonsterIcon>();

        // Slot i is set up with position i + 1, so an icon's list index is its EDeckPos value
        // minus one.
        for (int i = 0; i < 3; ++i)
        {
            AcUnitInfo _unitInfo = aDeck[i];
            GameObject _prefab = GameObject.Instantiate(m_prefabDeckListItem);
            Transform _transform = _prefab.transform;
            _transform.parent = m_grid.transform;
            _transform.localPosition = Vector3.zero;
            _transform.localScale = Vector3.one;

            var _deckListItem = _prefab.GetComponent<AcDeckListItem>();

            AcMonsterIcon _monsterIconComponent = _deckListItem.Initialize(_unitInfo, i + 1, _monsterTap);
            m_currentMonsterIconList.Add(_monsterIconComponent);
            // Reposition runs on every pass, so the grid re-lays out after each added item.
            m_grid.Reposition();
        }
    }

    //! インデックスからモンスターアイコンを検索する
    public AcMonsterIcon SearchMonsterIcon(EDeckPos aDeckPos)
    {
        // Positions start at 1, matching the i + 1 passed during Initialize, so position 1 maps to
        // list index 0.
        return m_currentMonsterIconList[(int)aDeckPos - 1];
    }


    //! デッキに入っているユニットのlifeを足しあわせる
    public int GetTotalHp()
    {
        // Adds up Life across the icons built by Initialize. Must be called after Initialize,
        // which creates the list.
        int _total = 0;
        foreach (AcMonsterIcon _monsterIcon in m_currentMonsterIconList)
        {
            _total += _monsterIcon.GetUnitInfo().Life;
        }

        return _total;
    }

    /// <summary>
    /// デッキ番号
    /// </summary>
    /// <returns></returns>
    public EDeckIndex GetDeckNumber()
    {
        return m_deckIndex;
    }

    void Start()
    {

    }

    #region イベントハンドラ

    /// <summary>
    /// タップしたときに
    /// </summary>
    /// <param name="aDeckPos"></param>
    /// <param name="aMonsterIcon"></param>
    private void _monsterTap(EDeckPos aDeckPos, AcMonsterIcon aMonsterIcon)
    {
        LcLogger.Debug("AcDeckListWindow");
        if (m_monsterTap != null)
        {
            m_monsterTap(m_deckIndex, aDeckPos,  aMonsterIcon);
        }
    }

    /// <summary>
    /// デッキ画面に移行
    /// </summary>
    private void _deckChange()
    {

        if (m_deckChange != null)
        {
            m_deckChange(m_deckIndex);
        }
    }
    #endregion

}
