/*
 * Shows the evolution confirmation step and runs the evolution request. The OK button checks the
 * data held in AcEvolutionDataHolder: base level, filled material slots, material luck and gold.
 * It then sends the request and applies the server result to local currency, units and deck before
 * switching to the Result menu. Taps on material slots are routed by index into the MaterialSelect
 * menu. On first play, the help panel and tap mask steer the player to the OK button.
 */
using Protocol;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using UnityEngine;

public partial class AcEvolutionMenuConfirm : AcEvolutionMenuBase {
    #region serialize

    [SerializeField]
    private GameObject m_prefabMonsterDetailWindow;
    [SerializeField]
    private GameObject m_prefabMonsterIcon;

    [SerializeField]
    private GameObject m_objDetailWindowRootOld;
    [SerializeField]
    private GameObject m_objDetailWindowRootNew;

    [SerializeField]
    private UILabel m_labelCostTitle;
    [SerializeField]
    private UILabel m_labelCost;
    [SerializeField]
    private UIGrid m_gridIcons;
    [SerializeField]
    private UIButton m_buttonOK;
    [SerializeField]
    private UISprite m_spriteTutorialGuide;

    #endregion

    #region public method

    public override void Initialize() {
        SetReturnBtnText(AcMasterDataText.GetText("TX_MS_EVO_RETURN_BTN_CONFIRM"));

        StartCoroutine(_coroutineInitialize());
    }

    /// <summary>
    /// Because of the Conditional attribute, calls to this method are compiled out unless
    /// DEVELOPMENT_BUILD is defined; it logs each slot's unique id, or "null" for an empty slot.
    /// </summary>
    [Conditional("DEVELOPMENT_BUILD")]
    private void _debugLogMaterialMonster() {
        foreach (MonsterInfo info in Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList) {
            string log;
            if (info == null) {
                log = string.Format("*** Material Monster unique id: null");
            } else {
                log = string.Format("*** Material Monster unique id: {0}", info.unique_monster_id);
            }

            LcLogger.Debug(log);
        }
    }

    #region Override AcWindow Methods

    public override void Open() {
        base.Open();

        // On first play, closing help 2200 limits taps to the OK button's collider and shows the
        // guide sprite; CallbackOkButton disables the mask again once the checks pass.
        if (!SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialEvolution) {
            Singleton<AcHelpPanel>.Instance.OpenHelp(2200, () => {
                BoxCollider collider = m_buttonOK.gameObject.GetComponent<BoxCollider>();
                Singleton<AcTapAreaMask>.Instance.SetTapArea(collider.transform.position, collider.size, m_buttonOK.gameObject);
                m_spriteTutorialGuide.enabled = true;
            });
        }
    }

    #endregion

    #endregion

    #region private method

    /// <summary>
    /// The icon shows the required material's monster id and its luck_more requirement, with luck
    /// and rarity display turned on.
    /// </summary>
    private AcMonsterIcon _createMaterialMonsterIcon(MonsterMaterialInfo aMaterialInfo, Action<AcMonsterIcon> aCallback) {
        GameObject monsterIconObj = GameObject.Instantiate(m_prefabMonsterIcon);

        AcMonsterIcon monsterIcon = monsterIconObj.GetComponent<AcMonsterIcon>();
        monsterIcon.Initialize(aMaterialInfo.monster_id, aCallback, 1, aMaterialInfo.luck_more);
        monsterIcon.SetEnableLuck(true);
        monsterIcon.SetEnableRarity(true);
        return monsterIcon;
    }

    /// <summary>
    /// Four fixed callbacks map icon taps to material slots 0 to 3.
    /// </summary>
    private void _callbackMaterialMonsterIcon0(AcMonsterIcon aMonsterIcon) {
        _changeMaterialSelect(0);
    }

    private void _callbackMaterialMonsterIcon1(AcMonsterIcon aMonsterIcon) {
        _changeMaterialSelect(1);
    }

    private void _callbackMaterialMonsterIcon2(AcMonsterIcon aMonsterIcon) {
        _changeMaterialSelect(2);
    }

    private void _callbackMaterialMonsterIcon3(AcMonsterIcon aMonsterIcon) {
        _changeMaterialSelect(3);
    }

    /// <summary>
    /// A tap on a slot with no chosen material returns silently. A slot with zero choices plays the
    /// sound but stays on this menu. Otherwise the slot index is stored for the MaterialSelect
    /// menu.
    /// </summary>
    private void _changeMaterialSelect(int aIndex) {
        // null
        if (Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList[aIndex] == null) {
            return;
        }

        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_ok");

        // 選択肢ナシ
        if (Singleton<AcEvolutionDataHolder>.Instance.MonsterEvolutionInfo.monster_material_info[aIndex].material_choices.Count() < 1) {
            return;
        }

        Singleton<AcEvolutionDataHolder>.Instance.SelectedMaterialIndex = aIndex;

        Singleton<AcEvolutionMenuManager>.Instance.ChangeMenu(EvolutionDefine.EFunctionMenu.MaterialSelect);
    }

    /// <summary>
    /// Parents the window under aRoot at local origin. When isNew is true, its child icon also gets
    /// the before-get marker.
    /// </summary>
    private AcEvolutionMonsterDetailWindow _createMonsterDetailWindow(
        MonsterInfo aMonsterInfo, bool isNew, Transform aRoot) {
        GameObject detailWindowObj = GameObject.Instantiate(m_prefabMonsterDetailWindow);
        LcUtility.SetTransformParent(detailWindowObj.transform, aRoot);
        detailWindowObj.transform.localPosition = Vector3.zero;

        AcEvolutionMonsterDetailWindow detailWindow = detailWindowObj.GetComponent<AcEvolutionMonsterDetailWindow>();
        detailWindow.Initialize(aMonsterInfo, isNew);

        AcMonsterIcon icon = detailWindow.gameObject.GetComponentInChildren<AcMonsterIcon>();
        if (icon != null) {
            icon.SetEnableLuck(true);
            icon.SetEnableBeforeGet(isNew);
        }

        return detailWindow;
    }

    #region callback

    /// <summary>
    /// The checks run in a fixed order, and the first failure picks the single message shown. For
    /// example, a base unit at level 40 of 50 reports the level error even if gold is also short.
    /// </summary>
    public void CallbackOkButton() {
        //進化条件確認
        AcUnitInfo unit = Singleton<AcEvolutionDataHolder>.Instance.BaseUnitInfo;
        string errorKey = string.Empty;

        if (unit.Lv < unit.MaxLv) {
            LcLogger.Debug(string.Format("*** 進化ベースモンスターのレベルがMAXではない: {0}/{1}", unit.Lv, unit.MaxLv));

            errorKey = "TX_MS_EVO_ERROR_LEVEL_MAX";

        } else if (!_checkMaterialMonsterCollect()) {

            errorKey = "TX_MS_EVO_ERROR_NOT_ENOUGH_MATERIAL";

        } else if (!_checkMaterialMonsterLuck()) {

            errorKey = "TX_MS_EVO_ERROR_NOT_ENOUGH_LUCK";
        } else if (!_checkCost()) {

            errorKey = "TX_MS_EVO_ERROR_NOT_ENOUGH_GOLD";
        }

        // 進化条件を満たしていない場合ウインドウを出して終了
        if (!string.IsNullOrEmpty(errorKey)) {
            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_UI_COMMON_ERROR"), AcMasterDataText.GetText(errorKey), null);

            return;
        }

        Singleton<AcTapAreaMask>.Instance.Disable();

        // 進化処理
        StartCoroutine(_coroutineEvolutionProcess());
    }

    /// <summary>
    /// Checks only slots 0 up to the count of monster_material_info; any null in that range fails.
    /// </summary>
    private bool _checkMaterialMonsterCollect() {
        S2C_GetMonsterEvolutionInfo evolutionInfo = Singleton<AcEvolutionDataHolder>.Instance.MonsterEvolutionInfo;
        for (int i = 0; i < evolutionInfo.monster_material_info.Count(); i++) {
            if (Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList[i] == null) {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Each material's luck must be at least its slot's luck_more; for example, luck_more 3 with
    /// material luck 2 fails.
    /// </summary>
    private bool _checkMaterialMonsterLuck() {
        S2C_GetMonsterEvolutionInfo evolutionInfo = Singleton<AcEvolutionDataHolder>.Instance.MonsterEvolutionInfo;
        for (int i = 0; i < evolutionInfo.monster_material_info.Count(); i++) {

            MonsterMaterialInfo master = evolutionInfo.monster_material_info[i];
            MonsterInfo material = Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList[i];

            if (material == null || material.monster_luck < master.luck_more) {
                return false;
            }
        }

        return true;
    }

    private bool _checkCost() {
        S2C_GetMonsterEvolutionInfo evoInfo = Singleton<AcEvolutionDataHolder>.Instance.MonsterEvolutionInfo;

        // TotalGold is compared here. The request below sends TotalGold and TotalGem.
        if (evoInfo.gold_cost > SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Registers this window with the touch manager and collects the base id and every material id.
    /// It then sends them with the player's gold and gem totals and polls each frame for the reply.
    /// </summary>
    private IEnumerator _coroutineEvolutionProcess() {
        AcIndicatorBase<AcActivityIndicator>.Begin();

        Singleton<AcUITouchManager>.Instance.RegistWindow(this);

        int uniqueMonsterId = Singleton<AcEvolutionDataHolder>.Instance.BaseUnitInfo.UniqueId;
        List<int> materialUniqueMonsterId = new List<int>();
        foreach (MonsterInfo info in Singleton<AcEvolutionDataHolder>.Instance.MaterialMonsterList) {
            materialUniqueMonsterId.Add(info.unique_monster_id);
        }
        int gold = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold;
        int gem = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem;

        EvolutionDefine.AcReceiveDataMonsterEvolution receiveData = null;
        Singleton<AcEvolutionNetworkManager>.Instance.MonsterEvolution(uniqueMonsterId, materialUniqueMonsterId, gold, gem, (data) => { receiveData = data; });
        while (receiveData == null) {
            yield return 0;
        }

        //エラー
        if (receiveData.Header.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE) {
            AcIndicatorBase<AcActivityIndicator>.End();
            Singleton<AcUITouchManager>.Instance.UnregistWindow(this);

            // Only these three result codes get a player-facing message, followed by a return to
            // BaseSelect after OK. Any other code is logged, and the menu stays where it is.
            var errorMessage = new Dictionary<ResultCode, string> {
                { ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_LEVEL  , "TX_MS_EVO_ERROR_LEVEL_MAX" },
                { ResultCode.RESULT_CODE_ERROR_SHORT_OF_GOLD                  , "TX_MS_EVO_ERROR_NOT_ENOUGH_GOLD" },
                { ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_LUCK , "TX_MS_EVO_ERROR_NOT_ENOUGH_LUCK" }
            };
            if (errorMessage.ContainsKey(receiveData.Header.Header.result_code)) {
                bool isOpen = true;
                Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
                    AcMasterDataText.GetText("TX_UI_COMMON_ERROR"),
                    AcMasterDataText.GetText(errorMessage[receiveData.Header.Header.result_code]),
                    (result) => { isOpen = false; });

                // Waits for the player to close the error window before changing menus.
                while (isOpen) {
                    yield return 0;
                }

                // OKを待ってベース選択画面に戻る
                Singleton<AcEvolutionMenuManager>.Instance.ChangeMenu(EvolutionDefine.EFunctionMenu.BaseSelect);


            } else {
                LcLogger.Error(string.Format("MonsterEvolution Error : critical:{0}, header:{1}",
                    receiveData.Header.Header.critical_code.ToString(),
                    receiveData.Header.Header.result_code.ToString()));
            }

            yield break;
        }

        AcIndicatorBase<AcActivityIndicator>.End();

        // UserData
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold = receiveData.Data.after_gold;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GoldArt = receiveData.Data.after_gold_art;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gem = receiveData.Data.after_gem;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.GemArt = receiveData.Data.after_gem_art;

        // UnitInfo
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.RemoveUnit(uniqueMonsterId);
        foreach (int id in materialUniqueMonsterId) {
            SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.RemoveUnit(id);
        }
        AcUnitInfo newUnitInfo = new AcUnitInfo(receiveData.Data.monster_info);
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.SetUnit(newUnitInfo);

        //Deck
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.Initialize(receiveData.Data.deck_Info);

        // Marks the first evolution as done. If help 2210 has not been read, it sets the flag that
        // makes the base select screen show it and leave.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialEvolution = true;
        if (!Singleton<AcHelpPanel>.Instance.IsReadHelp(2210))
        {
            Singleton<AcEvolutionMenuManager>.Instance.OpenTutorialHelp3Flag = true;
        }

        LcLogger.Debug(string.Format("*** Evolution result: {0} -> {1}", uniqueMonsterId, receiveData.Data.monster_info.unique_monster_id));

        // Waits one frame before switching to the Result menu.
        yield return 0;

        Singleton<AcEvolutionMenuManager>.Instance.ChangeMenu(EvolutionDefine.EFunctionMenu.Result);
    }

    #endregion

    #endregion

    #region override AcEvolutionMenuBase methods

    /// <summary>
    /// Return goes back to base selection within the evolution flow.
    /// </summary>
    protected override void _onTapReturn() {
        Singleton<AcEvolutionMenuManager>.Instance.ChangeMenu(EvolutionDefine.EFunctionMenu.BaseSelect);
    }

    #endregion
}
