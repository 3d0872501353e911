/*
 * Lists the candidate monsters for one material slot of an evolution and writes the player's pick
 * back into the shared evolution data. Initialize sets the return label and starts a coroutine
 * that builds a sort button and a monster list from prefabs. The coroutine fills the list from the
 * choices of the slot at SelectedMaterialIndex, marks the monster already in that slot, and then
 * sets m_ready. A tap on a usable icon stores that monster in the slot and refills any other slot
 * that held the same monster. It then returns to the confirmation menu, as the return button also
 * does.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class AcEvolutionMenuMaterialSelect : AcEvolutionMenuBase
{
    [SerializeField]
    private GameObject m_prefabMonsterListSortButton = null;
    [SerializeField]
    private GameObject m_prefabMonsterList = null;
    [SerializeField]
    private GameObject m_prefabScrollBar = null;

    [SerializeField]
    private GameObject m_objListRoot = null;
    [SerializeField]
    private GameObject m_objSortButtonRoot = null;

    /// <summary>
    /// List height passed to SetHeight once the list has been initialized.
    /// </summary>
    private const int SCROLL_LIST_HEIGHT = 620;

    // モンスタリストオブジェクト
    private MonsterListPage.PrivaNoMonsterList m_monsterList;

    public override void Initialize()
    {
        SetReturnBtnText(AcMasterDataText.GetText("TX_MS_EVO_RETURN_BTN_MAT_SELECT"));

        StartCoroutine(_coroutineInitialize());
    }

    /// <summary>
    /// 初期化処理
    /// </summary>
    /// <returns></returns>
    private IEnumerator _coroutineInitialize()
    {
        //==========================
        // ソートボタン生成
        AcMonsterListSortButton sortButton = _createMonsterSortButton(m_prefabMonsterListSortButton);
        LcUtility.SetTransformParent(sortButton.gameObject.transform, m_objSortButtonRoot.transform);

        //==========================
        // モンスターリスト生成
        m_monsterList = _createMonsterList(m_prefabMonsterList);
        LcUtility.SetTransformParent(m_monsterList.gameObject.transform, m_objListRoot.transform);

        // The list receives the sort button here, and the button is initialized with the list
        // further down, so each ends up holding the other.
        m_monsterList.SetSortButton(sortButton);

        //==========================
        // リスト初期化
        int index = Singleton<AcEvolutionDataHolder>.Instance.SelectedMaterialIndex;
        Protocol.MonsterMaterialInfo materialInfo = Singleton<AcEvolutionDataHolder>.Instance.MonsterEvolutionInfo.monster_material_info[index];
        List<AcUnitInfo> unitList = new List<AcUnitInfo>();
        // Each server monster in the slot's choices becomes one list entry; an empty choices list
        // gives an empty list.
        foreach (Protocol.MonsterInfo monsterInfo in materialInfo.material_choices)
        {
            AcUnitInfo unitInfo = new AcUnitInfo(monsterInfo);
            unitList.Add(unitInfo);
        }

        // The sort order is read from the user data's evolution-material setting, and the callback
        // below saves any change back there, so it outlives this menu.
        MonsterSortInfo sortInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoEvolutionMaterial;
        // コールバックは合成メニュー用
        m_monsterList.Initialize(unitList,
            new System.Action<AcMonsterIcon>(_callbackTapMonsterIcon),
            sortInfo,
            (aSortInfo) => {
                SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoEvolutionMaterial = aSortInfo;
            });

        m_monsterList.SetHeight(SCROLL_LIST_HEIGHT);

        sortButton.Initialize(m_monsterList);

        // Waits one frame after setup before the current selection is marked.
        yield return 0;


        Protocol.MonsterInfo selectedMonster = Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList[index];
        // Reads the unique id of the monster currently held in this slot and marks it in the list.
        m_monsterList.SetEnableSelectCount(selectedMonster.unique_monster_id, true, 0);

        // Set only after every step above, including the one-frame wait, has finished.
        m_ready = true;
    }


    //======================================
    #region <Factory Methods>


    private AcMonsterListSortButton _createMonsterSortButton(GameObject aPrefab)
    {
        // Each factory returns null when the prefab lacks the expected component, destroying the
        // instance in that case.
        GameObject   obj  = GameObject.Instantiate(aPrefab);
        if (obj == null) {
            return null;
        }
        AcMonsterListSortButton acMonsterListSortButton = obj.GetComponent<AcMonsterListSortButton>();
        if (acMonsterListSortButton == null) {
            GameObject.Destroy(obj);
            return null;
        }

        return acMonsterListSortButton;
    }

    private MonsterListPage.PrivaNoMonsterList _createMonsterList(GameObject aPrefab)
    {
        GameObject   obj  = GameObject.Instantiate(aPrefab);
        if (obj == null) {
            return null;
        }
        MonsterListPage.PrivaNoMonsterList acMonsterList = obj.GetComponent<MonsterListPage.PrivaNoMonsterList>();
        if (acMonsterList == null) {
            GameObject.Destroy(obj);
            return null;
        }

        return acMonsterList;
    }

    private UIScrollBar _createScrollBar(GameObject aPrefab)
    {
        GameObject   obj  = GameObject.Instantiate(aPrefab);
        if (obj == null) {
            return null;
        }
        UIScrollBar uiScrollBar = obj.GetComponent<UIScrollBar>();
        if (uiScrollBar == null) {
            GameObject.Destroy(obj);
            return null;
        }

        return uiScrollBar;
    }
    #endregion


    /// <summary>
    /// モンスターアイコンがタップされたときの挙動
    /// </summary>
    /// <param name="aMonsterIcon"></param>
    private void _callbackTapMonsterIcon(AcMonsterIcon aMonsterIcon)
    {
        // The check sound plays on every tap, including taps on locked or in-use icons that only
        // play a tween.
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_check_on");

        // ロックされているようならTween再生して終わり
        if (aMonsterIcon.IsLock()) {
            aMonsterIcon.PlayLockTween();
            return;
        }

        // 使っているようならTween再生して終わり
        if (aMonsterIcon.IsUse()) {
            aMonsterIcon.PlayUseTween();
            return;
        }

        //------------------------------------
        // データセット
        AcUnitInfo unitInfo = aMonsterIcon.GetUnitInfo();
        Protocol.MonsterInfo monsterInfo = unitInfo.ServerMonsterInfo;
        int selectedIndex = Singleton<AcEvolutionDataHolder>.Instance.SelectedMaterialIndex;
        // The pick is stored in the selected slot before the duplicate scan, and the scan skips
        // that index.
        Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList[selectedIndex] = monsterInfo;

        // 他に選択済みの素材でかぶってるものがないかチェック
        int listCnt = Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList.Count();
        // Example: slots are [A, B, null] and A is tapped for slot 1, giving [A, A, null]. Slot 0
        // also holds A, so it is cleared and refilled with the first of its own choices whose id
        // no slot holds. If every choice is already held, slot 0 stays null.
        for (int i = 0; i < listCnt; i++) {
            if (i == selectedIndex) {
                continue;
            }
            Protocol.MonsterInfo targetMonsterInfo = Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList[i];
            // Empty slots are skipped.
            if (targetMonsterInfo == null) {
                continue;
            }

            if (targetMonsterInfo.unique_monster_id != monsterInfo.unique_monster_id) {
                continue;
            }

            // UniqueIDがかぶっていたらMaterialMonsterListから削除し、
            // 同じ必要素材ユニットの別物で選択済みの物が無いかを確認して
            // 無ければ選択リストから削除した素材に補充して放っておいてOK
            Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList[i] = null;

            Protocol.MonsterMaterialInfo srcInfo = Singleton<AcEvolutionDataHolder>.Instance.MonsterEvolutionInfo.monster_material_info[i];
            // Slot i was just cleared, so the check sees the new pick in the selected slot and
            // every other filled slot, and a refill never repeats one of them.
            foreach (Protocol.MonsterInfo choicesMonsterInfo in srcInfo.material_choices) {
                if (!_checkAlreadySetMaterial(choicesMonsterInfo.unique_monster_id)) {
                    Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList[i] = choicesMonsterInfo;
                    break;
                }
            }
        }

        // Every usable tap ends on the confirmation menu, whether or not another slot changed.
        Singleton<AcEvolutionMenuManager>.Instance.ChangeMenu(EvolutionDefine.EFunctionMenu.Confirm);
    }

    /// <summary>
    /// Scans every slot, including the selected one, for a matching unique id; null slots never
    /// match.
    /// </summary>
    private bool _checkAlreadySetMaterial(int aUniqueId)
    {
        foreach (Protocol.MonsterInfo monsterInfo in Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList) {
            if (monsterInfo == null) {
                continue;
            }

            if (monsterInfo.unique_monster_id == aUniqueId) {
                return true;
            }
        }

        return false;
    }

    protected override void _onTapReturn()
    {
        // Going back leaves the slot as it was and opens the confirmation menu.
        Singleton<AcEvolutionMenuManager>.Instance.ChangeMenu(EvolutionDefine.EFunctionMenu.Confirm);
    }
}
