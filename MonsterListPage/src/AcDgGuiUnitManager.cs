/*
 * Builds the battle GUI's monster icons and runs skill-use mode for the selected unit. Initialize
 * starts a coroutine that loads one icon per deck position and packs the icons side by side into
 * one texture. It then gives each AcDgGuiUnit a horizontal slice of that texture along with the
 * tap, long-press and release callbacks, and selects Unit1. Tapping the selected unit's icon
 * toggles skill-use mode, which shows grid markers, a caption, a looping sound and, in tutorial
 * dungeons, arrow objects. The tap callback, AfterUsingSkillProc and CancelSkillUsingMode all
 * switch the mode through _onChangeSkillUsingMode, and most other public methods pass a call on to
 * every unit in m_guiUnitList.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 戦闘UI ユニット(モンスターアイコン) マネージャー
/// </summary>
public class AcDgGuiUnitManager : Singleton<AcDgGuiUnitManager>
{
    /// <summary>
    /// Prefab passed to every unit's Initialize to build its icon.
    /// </summary>
    [SerializeField] private GameObject     m_pfbMonsterIcon;
    /// <summary>
    /// List order is what pairs units with icons: the n-th entry receives the n-th slice of the
    /// packed texture.
    /// </summary>
    [SerializeField] private List<AcDgGuiUnit>  m_guiUnitList;
    [SerializeField] private GameObject m_pfbTutorialArrow;

    /// <summary>
    /// Set only by SetActiveUnit, which first runs at the end of _initialize; GetActiveSkill,
    /// AddSkillPower, ActivateAllSkill and the tap callback all read it, so they expect that to
    /// have happened.
    /// </summary>
    AcDgGuiUnit m_activeUnit;
    bool m_isSkillUsingMode;
    /// <summary>
    /// Id returned by PlaySe when the looping skill-mode sound starts; StopSkillUsingModeSe stops
    /// that sound by this id.
    /// </summary>
    int m_skillUsingModeSeId;
    /// <summary>
    /// Arrow objects created by the tap callback in tutorial dungeons; a new list replaces it each
    /// time skill mode turns on.
    /// </summary>
    List<GameObject> m_goTutorialArrowList;

    /// <summary>
    /// スキルスロットに装着されているスキルを返す
    /// </summary>
    public AcMasterDataSkillRecord GetActiveSkill()
    {
        return m_activeUnit.ActiveSkillRecordLink;
    }
    public AcDgGuiUnit GetActiveUnit() { return m_activeUnit; }

    /// <summary>
    /// スキル使用モードへ移行したフレームかどうか
    /// </summary>
    public bool IsToSkillUsingModeFrame { get; private set; }

    //--------------------- Methods.

    /// <summary>
    /// アイコンにマスターデータの画像を入れる
    /// </summary>
    public void Initialize()
    {
        // Runs as a coroutine because icons load asynchronously; the units have no texture and
        // m_activeUnit stays unset until it finishes.
        StartCoroutine(_initialize());
    }

    /// <summary>
    /// アイコンにマスターデータの画像を入れる
    /// </summary>
    private IEnumerator _initialize()
    {
        List<Texture2D> iconTextureList = new List<Texture2D>();
        foreach (EDeckPos deckPos in System.Enum.GetValues(typeof(EDeckPos)))
        {
            AcUnitInfo unitInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(deckPos);
            // Empty deck positions also get a null entry, so list index always matches deck
            // position order.
            if (unitInfo == null) { iconTextureList.Add(null); continue; }

            // Each load is awaited before the next one starts, so icons are appended in deck
            // order; the loop yields one frame at a time until the callback clears the flag.
            bool isLoading = true;
            Singleton<AcMonsterIconLoader>.Instance.LoadIconTexture(unitInfo.MasterDataLink.TextureName + "_icon", (aTex) =>
            {
                Texture2D tex2d = aTex as Texture2D;
                // A failed load adds a null placeholder, so later icons keep their slot and the list
                // has one entry per deck position.
                iconTextureList.Add(tex2d);
                isLoading = false;
            });

            while (isLoading) { yield return null; }
        }

        // With no usable texture there is nothing to size the pack from, so the units are left
        // uninitialized and no unit is selected.
        if (LcUtility.IsNullOrEmptyList(iconTextureList) || iconTextureList.All(t => t == null))
        {
            LcLogger.Error("icon load error.");
            yield break;
        }

        // アイコンを1枚のテクスチャにまとめる
        Texture2D firstIcon = iconTextureList.First(t => t != null);
        // Every icon is assumed to share the first loaded icon's size. Example: four entries of
        // 128x128 give a 512x128 pack, with entry i written at x = 128*i.
        int texWidth = firstIcon.width;
        int texHeight = firstIcon.height;
        var packTexture = new Texture2D(texWidth * iconTextureList.Count, texHeight,
            TextureFormat.ARGB32, false);
        // ReadPixels copies from the active render texture, so each icon is blitted into this one
        // and then read into its slot; null entries leave their slot unwritten.
        var renderTexture = new RenderTexture(texWidth, texHeight, 0);
        RenderTexture.active = renderTexture;
        int i = 0;
        foreach (var iconTexture in iconTextureList)
        {
            if (iconTexture != null)
            {
                Graphics.Blit(iconTexture, renderTexture);
                packTexture.ReadPixels(new Rect(0, 0, texWidth, texHeight), texWidth * i, 0);
            }
            i++;
        }
        // Apply uploads the pixels written by ReadPixels; without it the units would show an
        // unfilled texture.
        packTexture.Apply();

        // GUI更新
        float iconUvX = 0;
        // Each unit gets an equal share of UV width: with four entries, the slices start at 0,
        // 0.25, 0.5 and 0.75.
        float iconUvWidth = 1f / iconTextureList.Count;
        foreach (AcDgGuiUnit guiUnit in m_guiUnitList)
        {
            guiUnit.Initialize(
                m_pfbMonsterIcon, packTexture, iconUvX, iconUvWidth,
                _monsterIconTapCallback, _monsterIconLongPressCallback, _monsterIconReleaseCallback);
            iconUvX += iconUvWidth;
        }

        SetActiveUnit(EDeckPos.Unit1);
    }

    /// <summary>
    /// 選択ユニットを設定する
    /// </summary>
    public void SetActiveUnit(EDeckPos aDeckPos)
    {
        // Only the unit whose deck position matches is marked active; if none matches,
        // m_activeUnit keeps its previous value.
        foreach (AcDgGuiUnit guiUnit in m_guiUnitList)
        {
            EDeckPos iterDeckPos = guiUnit.GetDeckPos();
            guiUnit.SetActiveUnit(iterDeckPos == aDeckPos);
            if (iterDeckPos == aDeckPos)
            {
                m_activeUnit = guiUnit;
            }
        }
    }

    /// <summary>
    /// 次のターンに移行した時の処理
    /// </summary>
    public void TurnElapsed()
    {
        foreach (AcDgGuiUnit guiUnit in m_guiUnitList)
        {
            guiUnit.TurnElapsed();
        }

        Singleton<AcDgGridManager>.Instance.ClearKeepRandomGrid();
    }

    public void AddSkillPower(EColorType aColorType, int aValue, bool aIsChainEnemy)
    {
        foreach (AcDgGuiUnit guiUnit in m_guiUnitList)
        {
            // Every unit receives the power, and the last argument tells each one whether it is
            // the selected unit.
            guiUnit.AddSkillPower(aColorType, aValue, aIsChainEnemy, guiUnit.GetDeckPos()==m_activeUnit.GetDeckPos());
        }
    }

    public void ResetSkillCount()
    {
        foreach (AcDgGuiUnit guiUnit in m_guiUnitList)
        {
            guiUnit.ResetSkillCount();
        }
    }

    /// <summary>
    /// 全員のスキルを光らせる
    /// </summary>
    public void ActivateAllSkill()
    {
        EDeckPos activeDeckPos = m_activeUnit.GetDeckPos();
        foreach (AcDgGuiUnit guiUnit in m_guiUnitList)
        {
            // Each unit's skill is activated and told whether it belongs to the selected unit.
            guiUnit.ActivateSkill(guiUnit.GetDeckPos()==activeDeckPos);
        }
    }

    /// <summary>
    /// スキル使用後の処理
    /// </summary>
    public void AfterUsingSkillProc()
    {
        // Order: record the skill use, run the unit's own post-skill step, reset the attack GUI,
        // then leave skill mode, which also plays the cancel sound and hides the skill power
        // readout.
        Singleton<AcDgFloorResultManager>.Instance.UseSkill();
        m_activeUnit.AfterUsingSkillProc();
        AcDgGuiAttack.Reset();
        _onChangeSkillUsingMode(false);
    }

    /// <summary>
    /// スキル使用モード中かどうか
    /// </summary>
    public bool IsSkillUsingMode()
    {
        return m_isSkillUsingMode;
    }

    /// <summary>
    /// バフ/デバフのアイコンを更新
    /// </summary>
    public void UpdateStateEffect(EDeckPos aDeckPos, AcDgBuffDebuff aBuffDebuff)
    {
        // Deck positions with no matching unit are ignored.
        var target = m_guiUnitList.FirstOrDefault(x => x.GetDeckPos() == aDeckPos);
        if (target != null)
        {
            target.UpdateStateEffect(aBuffDebuff);
        }
    }

    /// <summary>
    /// 毒ターン開始時にフレバーを表示する
    /// </summary>
    public void PlayPoisonDamage(EDeckPos aDeckPos, int aDamage)
    {
        var target = m_guiUnitList.FirstOrDefault(x => x.GetDeckPos() == aDeckPos);
        if (target != null) target.PlayPoisonDamage(aDamage);
    }

    /// <summary>
    /// スキル使用モード音を止める
    /// </summary>
    public void StopSkillUsingModeSe()
    {
        SingletonDontDestroyGameObject<SoundManager>.Instance.StopSe(m_skillUsingModeSeId);
    }

    public void DeleteTutorialArrow()
    {
        // A null or empty list means no arrows were made; the list itself is kept after its
        // objects are destroyed.
        if (LcUtility.IsNullOrEmptyList(m_goTutorialArrowList))
        {
            return;
        }

        foreach (GameObject arrow in m_goTutorialArrowList)
        {
            GameObject.Destroy(arrow);
        }
    }

    /// <summary>
    /// スキル使用キャンセル
    /// </summary>
    public void CancelSkillUsingMode()
    {
        // Same teardown as the off branch of the tap toggle, without the raid-battle follow-up.
        _onChangeSkillUsingMode(false);

        StopSkillUsingModeSe();
        Singleton<AcDgGuiAttack>.Instance.SetEnableSkillInfo(false, string.Empty);
        AcDgGridMarkerManager.DestroyMarkerSkill();
        Singleton<AcDgGuiActionCursor>.Instance.OnActive();
    }

    void Start()
    {
    }

    /// <summary>
    /// アイコンタップ時のコールバック
    /// </summary>
    void _monsterIconTapCallback(AcMonsterIcon aMonsterIcon, EDeckPos aDeckPos)
    {
        // A tap counts only if GUI buttons are clickable, the tapped icon is the selected unit and
        // its skill is available, and the defined-dungeon rules allow the skill.
        if (AcDgUtility.IsGuiButtonClickable() == false)
        {
            return;
        }
        if (m_activeUnit.GetDeckPos() != aDeckPos || !m_activeUnit.IsAvailableUseSkill())
        {
            return;
        }

        //定義ダンジョンの制限チェック
        if (AcDgDefinedDungeonOperation.IsEnableActionSkill(aDeckPos) == false)
        {
            return;
        }

        AcDgDefinedDungeonOperation.CheckUseSkill();

        // 押すたびにスキルモードをON=>OFFとする
        var isEnable = m_isSkillUsingMode == false;
        _onChangeSkillUsingMode(isEnable);

        if (isEnable)
        {
            m_skillUsingModeSeId = SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_skill_go01.ToString(), isLoop: true);

            // スキルマーカーを表示する
            Singleton<AcDgGridMarkerManager>.GetInstance().SetEnableSkillMarkerTween(true);
            // Grids the active skill can reach from the hero's current grid; this one list drives
            // the markers, the caption and the tutorial arrows.
            List<AcDgGrid> targetableList = Singleton<AcDgSkill>.GetInstance().GetSkillUsableGrid(AcDgHero.GetCurrentGrid(), 
                                                                                                Singleton<AcDgGuiUnitManager>.GetInstance().GetActiveSkill(),
                                                                                                true);
            AcDgGridMarkerManager.EmitMarkerSkill(targetableList);
            _setCaption(Singleton<AcDgGuiUnitManager>.GetInstance().GetActiveSkill(), targetableList);
            //ヘルプ表示「スキルが使用可能なので押すと使えます！」
            Singleton<AcDgDefinedDungeonOperation>.Instance.CheckHelp(EDgOperationType.HelpReadySkill, Singleton<AcDgFloorResultManager>.GetInstance().TotalTurn);

            //スキルマーカー背面に矢印ビルボード
            //定義ダンジョンの時はスキル、アイテム全般的に使用できないため矢印はそもそも出現しない
            if (AcDgInfoManager.IsTutorialDungeon() && AcDgDefinedDungeonOperation.IsFree() == false)
            {
                m_goTutorialArrowList = new List<GameObject>();
                foreach(AcDgGrid grid in targetableList)
                {
                    GameObject goArrow = GameObject.Instantiate<GameObject>(m_pfbTutorialArrow);
                    goArrow.transform.SetParent(grid.transform, false);
                    m_goTutorialArrowList.Add(goArrow);
                }
            }

            // このタイミングで行動カーソルは消す
            //（例：マーカーが破棄されてもう動かすことができないのでカーソルは出しておけない）
            Singleton<AcDgGuiActionCursor>.Instance.OnInvisible();

            // Stays true only for the frame in which skill mode turned on; the coroutine clears it
            // after one yield.
            IsToSkillUsingModeFrame = true;
            StartCoroutine(_waitOneFrameToSkillUsingMode());
            // In a raid-boss battle, the raid markers are removed when skill mode turns on, and
            // the raid manager readies its next action when the mode is switched off by a tap.
            if (AcDgInfoManager.IsSatanBattle()) AcDgGridMarkerManager.DestroyMarkerRaidBoss();
        }
        else
        {
            StopSkillUsingModeSe();
            Singleton<AcDgGuiAttack>.Instance.SetEnableSkillInfo(false, string.Empty);
            AcDgGridMarkerManager.DestroyMarkerSkill();
            Singleton<AcDgGuiActionCursor>.Instance.OnActive();
            if (AcDgInfoManager.IsSatanBattle()) Singleton<AcDgRaidManager>.GetInstance().ReadyNextAction();
        }
    }

    /// <summary>
    /// フレームワーク完全通過までスキルモードにしかできないので、それまでをフラグで管理(AcDgSkill)
    /// </summary>
    IEnumerator _waitOneFrameToSkillUsingMode()
    {
        yield return null;
        IsToSkillUsingModeFrame = false;
    }

    void _setCaption(AcMasterDataSkillRecord aSkillRecord, List<AcDgGrid> aTargetGridList)
    {
        string caption = string.Empty;
        // The checks run in this order, so an empty target list gets the "none" caption whatever
        // the range, and a range matching no earlier test falls through to the area caption.
        if (LcUtility.IsNullOrEmptyList(aTargetGridList))
        {
            caption = AcMasterDataText.GetText("TX_DG_CAPTION_SKILL_NONE");     // 対象いない
        }
        else if (AcDgUtility.IsSkillTargetOne(aSkillRecord.RangeId))
        {
            caption = AcMasterDataText.GetText("TX_DG_CAPTION_SKILL_SINGLE");   // 単体対象
        }
        else if (AcDgUtility.IsSkillTargetEnemy(aSkillRecord.RangeId) || AcDgUtility.IsSkillTargetBlock(aSkillRecord.RangeId))
        {
            caption = AcMasterDataText.GetText("TX_DG_CAPTION_SKILL_MULTIPLE"); // 全体対象
        }
        else if (AcDgUtility.IsSkillTargetSelf(aSkillRecord.RangeId) || AcDgUtility.IsSkillTargetParty(aSkillRecord.RangeId))
        {
            caption = AcMasterDataText.GetText("TX_DG_CAPTION_SKILL_SELF");     // パーティーいずれか
        }
        else 
        {
            caption = AcMasterDataText.GetText("TX_DG_CAPTION_SKILL_AREA");     // 範囲対象
        }
        Singleton<AcDgGuiAttack>.Instance.SetEnableSkillInfo(true, caption);
    }
    /// <summary>
    /// アイコン長押し時のコールバック
    /// </summary>
    void _monsterIconLongPressCallback(AcMonsterIcon aMonsterIcon, AcDgBuffDebuff aStatus)
    {
        // Monster info opens only during the hero's action turn while processing, never during
        // skill mode, and shows the unit's SkillId1 record.
        if (Singleton<AcDgGameController>.Instance.IsActionTurnHero() == false ||
            Singleton<AcDgGameController>.Instance.IsProcessState(EDgProcessState.PROCESSING)==false)
        {
            return;
        }

        if (IsSkillUsingMode()) return;

        // スキル
        AcMasterDataSkillRecord skillRecord =
            AcMasterDataSkill.GetRecord(aMonsterIcon.GetUnitInfo().MasterDataLink.SkillId1);

        // モンスター情報表示
        Singleton<AcDgGuiMonsterInfo>.Instance.Open(aMonsterIcon.GetUnitInfo(), aStatus, skillRecord);

    }

    /// <summary>
    /// アイコンを離した時のコールバック
    /// </summary>
    void _monsterIconReleaseCallback(AcMonsterIcon aMonsterIcon)
    {
    }

    void _onChangeSkillUsingMode(bool aUse)
    {
        // Every exit from skill mode comes through here with aUse false, so the cancel sound plays
        // and the recover display resets even after a skill was actually used.
        m_isSkillUsingMode = aUse;
        m_activeUnit.SetEnableSkillUseEffect(aUse);

        AcMasterDataSkillRecord skillRecord = m_activeUnit.ActiveSkillRecordLink;
        int skillDamage = 0;
        int skillRecover = 0;
        // Without a skill record, the damage display and the black fade are left unchanged.
        if (skillRecord != null)
        {
            skillDamage = AcDgDamage.CalcSkillDamage(skillRecord, 0);
            Singleton<AcDgGuiAttack>.Instance.SetSkillPow(skillDamage, (EColorType)skillRecord.ColorType);

            // 回復
            skillRecover = AcDgDamage.CalcSkillRecover(skillRecord);
            Singleton<AcDgGuiBlackFade>.Instance.SetEnable(aUse);
        }

        // サウンド/アイコン等
        if (aUse == false)
        {
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_skill_go_cancel.ToString());
            Singleton<AcDgGuiHeroStatus>.Instance.ResetRecoverHp();
        }

        // スキル威力
        if (aUse && skillRecord != null && skillRecord.Attack > 0)
        {
            Singleton<AcDgGuiAttack>.Instance.SetEnableSkillPow(true);
        }
        else
        {
            Singleton<AcDgGuiAttack>.Instance.SetEnableSkillPow(false);
        }
    }
}
