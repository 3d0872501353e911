/*
 * Holds one monster icon for a deck slot. Initialize instantiates the icon prefab under this
 * object and turns on its power, level and attribute displays. It then routes the icon's tap to
 * the supplied callback, tagged with this slot's EDeckPos.
 */
using UnityEngine;
using Protocol;
using System;

public class AcDeckListItem : MonoBehaviour
{
    // --------------------------------------------
    // inspecter参照
    // --------------------------------------------
    [SerializeField]
    private GameObject m_prefabMonsterIcon;

    //! モンスタータップイベント登録
    private Action<EDeckPos, AcMonsterIcon> m_monsterTap;

    //! デッキ位置
    private EDeckPos m_deckPos;

    //! 初期化
    public AcMonsterIcon Initialize(AcUnitInfo aunitInfo, int aI, Action<EDeckPos, AcMonsterIcon> aMonsterTap)
    {
        m_monsterTap = aMonsterTap;
        // The caller passes a 1-based position (slot index + 1), which is cast straight to
        // EDeckPos.
        m_deckPos = (EDeckPos) aI;
        GameObject monsterIcon = GameObject.Instantiate(m_prefabMonsterIcon);

        var tra = monsterIcon.transform;
        // Resetting local position and scale after reparenting puts the icon at this item's origin
        // at unit scale.
        tra.parent = this.transform;
        tra.localPosition = Vector3.zero;
        tra.localScale = Vector3.one;
        var monsterIconComponent = monsterIcon.GetComponent<AcMonsterIcon>();

        monsterIconComponent.Initialize(aunitInfo,  _OnDeckMonsterClick);
        monsterIconComponent.SetEnablePow(true);
        monsterIconComponent.SetEnableLevel(true);
        monsterIconComponent.SetEnableAttribute(true);

        return monsterIconComponent;
    }

    void Start()
    {

    }


    void Update()
    {

    }

    /// <summary>
    /// モンスターアイコンのタップイベント登録
    /// </summary>
    /// <param name="aMonsterIcon"></param>
    private void _OnDeckMonsterClick(AcMonsterIcon aMonsterIcon)
    {
        if (m_monsterTap != null)
        {
            m_monsterTap(m_deckPos, aMonsterIcon);
        }
    }
}
