/*
 * Fills a detail panel for one monster from a protocol record. Initialize builds an icon under the
 * icon root and shows the name, localized stat captions, and the level, HP, attack and luck
 * values. It also sets up to three skill icons. isNew is passed to the icon's SetEnableBeforeGet.
 */
using UnityEngine;
using System.Linq;

/// <summary>
/// 進化結果表示時のモンスター詳細を表示するウィンドウ
/// </summary>
public class AcEvolutionMonsterDetailWindow : MonoBehaviour
{
    /// <summary>
    /// モンスターパラメータ情報構造体
    /// </summary>
    [System.Serializable]
    public class MonsterParam
    {
        public UILabel m_labelLevel = null;
        public UILabel m_labelHP = null;
        public UILabel m_labelAtk = null;
        public UILabel m_labelLuck = null;
    }

    [SerializeField]
    private GameObject m_pfbMonsterIcon = null;  //モンスターアイコンのプレハブ
    [SerializeField]
    private Transform m_tfMonsterIconRoot = null;
    [SerializeField]
    private UILabel m_lbUnitName = null;         //ユニット名
    /// <summary>
    /// m_paramTitle receives the localized captions and m_paramValue receives the numbers.
    /// </summary>
    [SerializeField]
    private MonsterParam m_paramTitle = null;
    [SerializeField]
    private MonsterParam m_paramValue = null;
    /// <summary>
    /// Initialize indexes entries 0 to 2, so at least three sprites are needed.
    /// </summary>
    [SerializeField]
    private UISprite[] m_spSkillIcons = null;

    public void Initialize(Protocol.MonsterInfo aMonsterInfo, bool isNew)
    {
        AcUnitInfo unitInfo = new AcUnitInfo(aMonsterInfo);

        //==========================
        //モンスターアイコン生成
        AcMonsterIcon icon = _createMonsterIcon(unitInfo);
        // worldPositionStays false keeps the icon's local transform relative to the new root.
        icon.gameObject.transform.SetParent(m_tfMonsterIconRoot, false);
        icon.SetEnableBeforeGet(isNew);

        //==========================
        //モンスター名設定
        m_lbUnitName.text = unitInfo.MasterDataLink.MonsterName;

        //==========================
        //モンスタータイトル設定
        m_paramTitle.m_labelLevel.text = AcMasterDataText.GetText("TX_MS_COMMON_CONFIRM_LV");
        m_paramTitle.m_labelHP.text = AcMasterDataText.GetText("TX_MS_SYN_STATUS_HP");
        m_paramTitle.m_labelAtk.text = AcMasterDataText.GetText("TX_MS_SYN_STATUS_ATK_POW");
        m_paramTitle.m_labelLuck.text = AcMasterDataText.GetText("TX_MS_SYN_STATUS_LUCK");

        //==========================
        //モンスター情報設定
        _setMonsterParam(m_paramValue, unitInfo.MasterDataLink, unitInfo.Lv, unitInfo.Luck); 

        //==========================
        //スキル設定
        for (int i = 0; i < 3; i++) {
            // Slots beyond the skill list, or holding id 0, are hidden. For example, a list [12,
            // 0] shows the icon of skill 12 in slot 0 and hides slots 1 and 2.
            if (unitInfo.SkillList.Count <= i || unitInfo.SkillList[i] == 0) {
                m_spSkillIcons[i].gameObject.SetActive(false);
            }
            else {
                AcMasterDataSkillRecord skillRecord = AcMasterDataSkill.GetRecord((uint) unitInfo.SkillList[i]);
                m_spSkillIcons[i].spriteName = skillRecord.IconName;
            }
        }
    }

    /// <summary>
    /// モンスターのパラメータ設定
    /// </summary>
    /// <param name="aMonsterParam"></param>
    /// <param name="aMonsterRecord"></param>
    private void _setMonsterParam(AcEvolutionMonsterDetailWindow.MonsterParam aMonsterParam, AcMasterDataMonsterRecord aMonsterRecord, int aLevel, int aLuck)
    {
        // 表示の際に気持ち良くなるためにLv0の場合は空にして表示したい
        if (aLevel == 0) {
            // Level 0 blanks all four values instead of showing zeros.
            aMonsterParam.m_labelLevel.text = string.Empty;
            aMonsterParam.m_labelHP.text = string.Empty;
            aMonsterParam.m_labelAtk.text = string.Empty;
            aMonsterParam.m_labelLuck.text = string.Empty;
        }
        else {
            // HP and attack are computed from the master record at the given level, while luck is
            // shown as passed in.
            int hp = AcGameUtility.GetMonsterHp(aMonsterRecord, aLevel);
            int powAttack = AcGameUtility.GetMonsterAttackPow(aMonsterRecord, aLevel);
            int powMagic = AcGameUtility.GetMonsterSp(aMonsterRecord, aLevel);

            aMonsterParam.m_labelLevel.text = aLevel.ToString();
            aMonsterParam.m_labelHP.text = hp.ToString();
            aMonsterParam.m_labelAtk.text = powAttack.ToString();
            aMonsterParam.m_labelLuck.text = aLuck.ToString();
        }
    }

    private AcMonsterIcon _createMonsterIcon(AcUnitInfo aUnitInfo)
    {
        GameObject obj = GameObject.Instantiate(m_pfbMonsterIcon);

        AcMonsterIcon monsterIconController = obj.GetComponent<AcMonsterIcon>();

        // アイコンタップ時の処理登録
        monsterIconController.Initialize(aUnitInfo, null);
        // The attribute and rarity marks are switched on for this window.
        monsterIconController.SetEnableAttribute(true);
        monsterIconController.SetEnableRarity(true);

        return monsterIconController;
    }

}
