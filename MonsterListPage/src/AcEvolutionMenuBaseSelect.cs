/*
 * Builds the base-monster selection screen of the evolution flow. It creates a sort button and a
 * scrollable monster list, and fills the list with the player's units that have a nonzero
 * evolution target. When the player taps a unit, it fetches that unit's evolution info from the
 * server, picks default materials and switches to the confirm menu. Initialize builds the list
 * across frames and only then sets m_ready. Open separately drives the help panels; on first play
 * it feeds m_tutorialUnitInfo straight into the same evolution-info fetch. The
 * AcEvolutionDataHolder singleton carries the chosen base unit, the material list and the server
 * response on to the next menu.
 */
using Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AcEvolutionMenuBaseSelect : AcEvolutionMenuBase {
    #region define

    /// <summary>
    /// Applied to the list through SetHeight once the list has been initialized.
    /// </summary>
    private const int SCROLL_LIST_HEIGHT = 620;

    #endregion

    #region serialize

    [SerializeField]
    private GameObject m_prefabMonsterListSortButton;
    [SerializeField]
    private GameObject m_prefabMonsterList;
    [SerializeField]
    private GameObject m_prefabScrollBar;

    [SerializeField]
    private GameObject m_objListRoot;
    [SerializeField]
    private GameObject m_objSortButtonRoot;

    #endregion

    #region private member

    /// <summary>
    /// Created at runtime by _coroutineInitialize and null until that coroutine reaches the list
    /// step.
    /// </summary>
    private MonsterListPage.PrivaNoMonsterList m_monsterList;

    /// <summary>
    /// Number of units that passed the evolution filter; when it is zero, _openHelp shows help 3090
    /// and leaves the screen.
    /// </summary>
    private int m_baseMonsterCount;
    /// <summary>
    /// Set only by _coroutineInitializeTutorialMode, and stays null if no unit matches the tutorial
    /// monster id even after the server refetch.
    /// </summary>
    private AcUnitInfo m_tutorialUnitInfo;

    #endregion

    #region public method

    public override void Initialize() {
        SetReturnBtnText(AcMasterDataText.GetText("TX_MS_EVO_RETURN_BTN_BASE_SELECT"));

        // Initialize returns at once; the list is built inside the coroutine, and m_ready is set
        // later.
        StartCoroutine(_coroutineInitialize());
    }

    private IEnumerator _coroutineInitialize() {
        // 初回プレイ時
        if (!SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialEvolution) {
            // On first play, a null tutorial unit ends initialization here, so neither the list
            // nor m_ready is set.
            yield return StartCoroutine(_coroutineInitializeTutorialMode());

            // 取得できなかった場合終了
            if (m_tutorialUnitInfo == null) {
                yield break;
            }
        }

        // ソートボタンを作成
        AcMonsterListSortButton sortButton = _createMonsterSortButton(m_prefabMonsterListSortButton);
        LcUtility.SetTransformParent(sortButton.gameObject.transform, m_objSortButtonRoot.transform);

        // リストを作成
        m_monsterList = _createMonsterList(m_prefabMonsterList);
        LcUtility.SetTransformParent(m_monsterList.gameObject.transform, m_objListRoot.transform);

        // ソートボタンをセット
        m_monsterList.SetSortButton(sortButton);

        // モンスターリストを作成
        List<AcUnitInfo> unitList = new List<AcUnitInfo>();
        // Every unit is logged, but only units whose EvolutionMonsterId is nonzero are kept; for
        // example, units with ids 0, 105 and 0 give a list of one unit and m_baseMonsterCount 1.
        foreach (AcUnitInfo unit in SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnitListAll()) {
            string debugText = string.Format("・ID: {0}／UniqueId: {1}／Skill: {2}, {3}, {4}, {5}, {6}",
                unit.ServerMonsterInfo.monster_id, unit.UniqueId,
                unit.SkillList[0], unit.SkillList[1], unit.SkillList[2], unit.SkillList[3], unit.SkillList[4]);
            LcLogger.Debug(debugText);

            if (unit.MasterDataLink.EvolutionMonsterId != 0) {
                unitList.Add(unit);
            }
        }

        m_baseMonsterCount = unitList.Count;

        // リストの初期化
        MonsterSortInfo sortInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoEvolutionBase;
        // The sort order comes from user data, and the callback writes any new order back, so the
        // order the player picks is the one used when this list is built again.
        m_monsterList.Initialize(unitList, (monsterIcon) => { _callbackTapMonsterIcon(monsterIcon); }, sortInfo, (a_sortInfo) => {
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.SortInfoEvolutionBase = a_sortInfo;
        });
        m_monsterList.SetHeight(SCROLL_LIST_HEIGHT);
        m_monsterList.SetEnableUse(true);

        // 進化ベースモンスターの情報が残っていたら指定してページに飛ばす
        if (Singleton<AcEvolutionDataHolder>.Instance.BaseUnitInfo != null) {
            m_monsterList.MoveToTargetUnitPage(Singleton<AcEvolutionDataHolder>.Instance.BaseUnitInfo.UniqueId);
        }

        Singleton<AcEvolutionDataHolder>.Instance.Clear();

        // The sort button is wired to the list only after the list has its data and sort info.
        sortButton.Initialize(m_monsterList);

        // Waits one frame before reporting ready.
        yield return 0;

        m_ready = true;
    }

    /// <summary>
    /// Looks for the first owned unit whose server monster id equals the master value
    /// TUTORIAL_EVO_BASE_MONSTER. If none is found, it requests user data from the server and
    /// copies the returned currencies and stamina into UserData. It then adds each returned monster
    /// with SetUnit and searches again. A server error is logged and leaves m_tutorialUnitInfo
    /// null.
    /// </summary>
    private IEnumerator _coroutineInitializeTutorialMode() {
        // チュートリアルで渡すモンスターの進化ベースモンスターID
        int tutorialUnitId = Singleton<AcMasterDataAll>.Instance.GetValue("TUTORIAL_EVO_BASE_MONSTER");
        LcLogger.Debug("*** Tutorial Unit Id: " + tutorialUnitId);

        // ユーザモンスター情報を走査して特定中
        List<AcUnitInfo> allUnitList = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnitListAll();
        List<AcUnitInfo> tutorialUnit = allUnitList.Where((unit) => { return unit.ServerMonsterInfo.monster_id == tutorialUnitId; }).ToList();
        
        // When several units share the tutorial id, the first one in GetUnitListAll order is used.
        if (tutorialUnit != null && tutorialUnit.Count > 0) {
            m_tutorialUnitInfo = tutorialUnit[0];
        } else {
            // 見つからなかったら再取得
            EvolutionDefine.AcReceiveDataAddDirectUserData receiveData = null;
            Singleton<AcEvolutionNetworkManager>.Instance.AddDirectUserData((data) => { receiveData = data; });
            // Polls once per frame until the network callback assigns receiveData.
            while (receiveData == null) {
                yield return 0;
            }

            if (receiveData.Header.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE) {
                LcLogger.Error(string.Format("MonsterEvolution Error : critical:{0}, header:{1}",
                    receiveData.Header.Header.critical_code.ToString(),
                    receiveData.Header.Header.result_code.ToString()));
                yield break;
            }

            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold = receiveData.Data.have_gold;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GoldArt = receiveData.Data.have_gold_art;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = receiveData.Data.have_gem;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = receiveData.Data.have_gem_art;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendPoint = receiveData.Data.have_friend_point;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina = receiveData.Data.have_stamina;
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.RecoverStaminaSec = receiveData.Data.recover_stamina_sec;
            foreach (MonsterInfo info in receiveData.Data.monster_info) {
                AcUnitInfo newUnitInfo = new AcUnitInfo(info);
                SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.SetUnit(newUnitInfo);
            }

            // もう一度調べる
            allUnitList = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnitListAll();
            tutorialUnit = allUnitList.Where((unit) => { return unit.ServerMonsterInfo.monster_id == tutorialUnitId; }).ToList();
            if (tutorialUnit != null && tutorialUnit.Count > 0) {
                m_tutorialUnitInfo = tutorialUnit[0];
            }
        }
    }

    #region Override AcMenuBase methods

    public override void Open() {
        base.Open();

        StartCoroutine(_openHelp());
    }

    /// <summary>
    /// There are three cases. On first play it shows help 2190, makes the tutorial unit the base
    /// and starts the evolution-info fetch without waiting for a tap. If OpenTutorialHelp3Flag is
    /// set by the confirm screen, it shows help 2210 and leaves for the Monster scene. Otherwise it
    /// shows help 3090 and leaves, but only when no unit can evolve.
    /// </summary>
    private IEnumerator _openHelp()
    {
        // 初プレイ
        if (!SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialEvolution)
        {
            yield return StartCoroutine(_openHelpPanel(2190));

            // The base unit is stored before the fetch so the confirm menu can read it from the
            // holder.
            Singleton<AcEvolutionDataHolder>.Instance.BaseUnitInfo = m_tutorialUnitInfo;

            StartCoroutine(_coroutineGetMonsterEvolutionInfo(m_tutorialUnitInfo.ServerMonsterInfo));
            yield break;
        }

        if (Singleton<AcEvolutionMenuManager>.Instance.OpenTutorialHelp3Flag)
        {
            // The flag is cleared before the panel opens, so help 2210 is shown at most once per
            // setting.
            Singleton<AcEvolutionMenuManager>.Instance.OpenTutorialHelp3Flag = false;
            yield return StartCoroutine(_openHelpPanel(2210));

            _onTapReturn();
        }
        else
        {
            if (m_baseMonsterCount == 0)
            {
                yield return StartCoroutine(_openHelpPanel(3090));
                _onTapReturn();
            }
        }
    }

    /// <summary>
    /// The do-while always yields at least one frame, even if OpenHelp runs the close callback at
    /// once; the loop ends when that callback clears isOpen.
    /// </summary>
    private IEnumerator _openHelpPanel(int helpId) {
        bool isOpen = true;
        Singleton<AcHelpPanel>.Instance.OpenHelp(helpId, () => { isOpen = false; });
        do {
            yield return 0;
        } while (isOpen);
    }

    #endregion

    #endregion

    #region private method

    /// <summary>
    /// ソートボタンが生成できなかった場合null
    /// </summary>
    private AcMonsterListSortButton _createMonsterSortButton(GameObject aPrefab) {

        // Each create helper returns null when the prefab instance lacks the expected component,
        // and it destroys that instance so no stray object is left in the scene.
        GameObject monsterListSortButton = GameObject.Instantiate(aPrefab);
        if (monsterListSortButton == null) {
            return null;
        }

        AcMonsterListSortButton result = monsterListSortButton.GetComponent<AcMonsterListSortButton>();
        if (result == null) {
            GameObject.Destroy(monsterListSortButton);
            return null;
        }
        
        return result;
    }

    /// <summary>
    /// リストが生成できなかった場合null
    /// </summary>
    private MonsterListPage.PrivaNoMonsterList _createMonsterList(GameObject aPrefab) {

        GameObject monsterList = GameObject.Instantiate(aPrefab);
        if(monsterList == null) {
            return null;
        }

        MonsterListPage.PrivaNoMonsterList result = monsterList.GetComponent<MonsterListPage.PrivaNoMonsterList>();
        if(result == null) {
            GameObject.Destroy(monsterList);
            return null;
        }

        return result;
    }

    /// <summary>
    /// リストが生成できなかった場合null
    /// </summary>
    private UIScrollBar _createScrollBar(GameObject aPrefab) {

        GameObject scrollBar = GameObject.Instantiate(aPrefab);
        if (scrollBar == null) {
            return null;
        }

        UIScrollBar result = scrollBar.GetComponent<UIScrollBar>();
        if (result == null) {
            GameObject.Destroy(scrollBar);
            return null;
        }

        return result;
    }

    /// <summary>
    /// The confirm sound plays even for a locked icon; a locked icon only plays its lock tween and
    /// does not start an evolution.
    /// </summary>
    private void _callbackTapMonsterIcon(AcMonsterIcon aMonsterIcon) {
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_ok");

        // ロックマスク確認
        if (aMonsterIcon.IsLock()) {
            aMonsterIcon.PlayLockTween();
            return;
        }

        // ベースモンスターを保存
        AcUnitInfo unitInfo = aMonsterIcon.GetUnitInfo();
        Singleton<AcEvolutionDataHolder>.Instance.BaseUnitInfo = unitInfo;

        StartCoroutine(_coroutineGetMonsterEvolutionInfo(unitInfo.ServerMonsterInfo));
    }

    /// <summary>
    /// For each material slot, picks the lowest-luck candidate that an earlier slot has not already
    /// taken. For example, if two slots both offer unit A with luck 1 and unit B with luck 2, slot
    /// 0 gets A and slot 1 skips A and gets B. A slot whose candidates are all taken, or that has
    /// no candidates, gets null, so the list stays index-aligned with monster_material_info.
    /// </summary>
    private IEnumerator _coroutineGetMonsterEvolutionInfo(MonsterInfo aMonsterInfo) {
        // The activity indicator is ended on both the error path and the success path.
        AcIndicatorBase<AcActivityIndicator>.Begin();

        // 進化情報を取得
        EvolutionDefine.AcReceiveDataGetMonsterEvolutionInfo evolutionInfo = null;
        Singleton<AcEvolutionNetworkManager>.Instance.GetMonsterEvolutionInfo(aMonsterInfo, (aInfo) => { evolutionInfo = aInfo; });
        while (evolutionInfo == null) {
            yield return 0;
        }

        if (evolutionInfo.Header.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE) {
            LcLogger.Error(string.Format("GetMonsterEvolutionInfo Error : critical:{0}, header:{1}",
                evolutionInfo.Header.Header.critical_code.ToString(),
                evolutionInfo.Header.Header.result_code.ToString()));

            AcIndicatorBase<AcActivityIndicator>.End();
            yield break;
        }

        // 素材モンスターを保存
        Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList = new List<MonsterInfo>();
        foreach (MonsterMaterialInfo material in evolutionInfo.Data.monster_material_info) {
            if (material.material_choices != null && material.material_choices.Count() > 0) {
                // OrderBy is a stable sort, so candidates with equal luck keep the server's order.
                var list = material.material_choices.OrderBy((info) => { return info.monster_luck; });
                var materialMonsterList = list.ToList();

                MonsterInfo monsterInfo = null;
                foreach(var info in materialMonsterList) {
                    if(_checkAlreadySetMaterial(info.unique_monster_id)) {
                        continue;
                    }

                    monsterInfo = info;
                    break;
                }

                Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList.Add(monsterInfo);
            } else {
                Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList.Add(null);
            }
        }
        Singleton<AcEvolutionDataHolder>.Instance.MonsterEvolutionInfo = evolutionInfo.Data;

        // A missing after_monster_info is only logged and does not stop the switch to Confirm.
        if(evolutionInfo.Data.after_monster_info == null) {
            LcLogger.Debug("*** after_monster_info = null.");
        }

        AcIndicatorBase<AcActivityIndicator>.End();

        Singleton<AcEvolutionMenuManager>.Instance.ChangeMenu(EvolutionDefine.EFunctionMenu.Confirm);
    }

    /// <summary>
    /// Returns true if any already chosen material has the given unique id; null slots are skipped.
    /// </summary>
    private bool _checkAlreadySetMaterial(int aUniqueId) {
        foreach (var monsterInfo in Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList) {
            if(monsterInfo == null) {
                continue;
            }

            if (monsterInfo.unique_monster_id == aUniqueId) {
                return true;
            }
        }

        return false;
    }

    #endregion

    #region override AcEvolutionMenuBase methods

    /// <summary>
    /// Return from this screen leaves the evolution flow for the Monster scene instead of going to
    /// another evolution menu.
    /// </summary>
    protected override void _onTapReturn() {
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("Monster");
    }

    #endregion
}
