using System;
using System.Collections;
using UnityEngine;

public partial class AcEvolutionMenuConfirm : AcEvolutionMenuBase {
    #region private method

    /// <summary>
    /// Builds the confirm screen from AcEvolutionDataHolder: the base monster and the evolved one
    /// side by side, the gold cost and one icon per material slot, then marks the menu ready.
    /// </summary>
    private IEnumerator _coroutineInitialize() {
        _debugLogMaterialMonster();

        AcEvolutionDataHolder holder = Singleton<AcEvolutionDataHolder>.Instance;

        // 進化前と進化後のモンスター
        _createMonsterDetailWindow(holder.BaseUnitInfo.ServerMonsterInfo, false, m_objDetailWindowRootOld.transform);
        _createMonsterDetailWindow(holder.MonsterEvolutionInfo.after_monster_info, true, m_objDetailWindowRootNew.transform);

        // 消費ゴールド
        m_labelCostTitle.text = AcMasterDataText.GetText("TX_MS_COMMON_CONFIRM_COST_GOLD");
        m_labelCost.text = AcGameUtility.GetGoldText(holder.MonsterEvolutionInfo.gold_cost);

        // 素材モンスター
        Action<AcMonsterIcon>[] callbacks = {
            _callbackMaterialMonsterIcon0, _callbackMaterialMonsterIcon1,
            _callbackMaterialMonsterIcon2, _callbackMaterialMonsterIcon3
        };
        for (int i = 0; i < holder.MonsterEvolutionInfo.monster_material_info.Count; i++) {
            AcMonsterIcon icon = _createMaterialMonsterIcon(holder.MonsterEvolutionInfo.monster_material_info[i], callbacks[i]);
            LcUtility.SetTransformParent(icon.transform, m_gridIcons.transform);
            // A slot with no material chosen shows its requirement greyed out.
            icon.SetEnableBeforeGet(holder.MaterialMonsterList[i] == null);
        }
        m_gridIcons.Reposition();

        // Open shows the tutorial guide only for the first evolution.
        m_spriteTutorialGuide.enabled = false;

        yield return 0;

        m_ready = true;
    }

    #endregion
}
