/*
 * Builds one carousel monster: it instantiates the model prefab, reads the master record, computes
 * attack and HP at max level, swaps the shader and adds a magic circle, then calls back.
 * Afterwards it tracks which slot it occupies. SetPos snaps it onto a slot; SlideLeft and
 * SlideRight tween it one slot at a time. DarkenMaskEnable tints its material gray or white, and
 * the owner supplies the shared slot array.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// ガチャ結果確認モンスターモデル.
/// </summary>
public class AcGachaConfirmMonsterModel : MonoBehaviour
{
    [SerializeField]
    private GameObject m_pfbMonsterModel = null;

    // モンスターモデルのシェーダーを置き換えるためのshader.
    [SerializeField]
    private Shader m_replaceShader = null;

    [SerializeField]
    private TweenPosition m_twPos = null;

    [SerializeField]
    private TweenScale m_twScale = null;

    // モンスターモデル.
    private AcMonsterModel m_monsterModel = null;

    // モンスター位置リスト.
    private Transform[] m_posArray = null;

    /// <summary>
    /// データリンク.
    /// </summary>
    public AcMasterDataMonsterRecord RecordLink { get; private set; }

    /// <summary>
    /// 最大ATK.
    /// </summary>
    public int MaxAtk { get; private set; }

    /// <summary>
    /// 最大HP.
    /// </summary>
    public int MaxHp { get; private set; }

    /// <summary>
    /// モンスターモデル.
    /// </summary>
    public AcMonsterModel MonsterModel
    {
        get { return this.m_monsterModel; }
    }

    /// <summary>
    /// 現在位置.
    /// </summary>
    public EGachaConfirmMonsterPos CurrentPos { get; private set; }

    /// <summary>
    /// モンスターインデックス.
    /// </summary>
    public int Index { get; private set; }

    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="aMonsterId">モンスターID.</param>
    /// <param name="aIndex">モンスターインデックス.</param>
    /// <param name="aPosArray">モンスター位置リスト.</param>
    /// <param name="aPfbMagicCircle">魔方陣プレハブ.</param>
    /// <param name="aCallback">コールバック.</param>
    public void Initialize(int aMonsterId, int aIndex, Transform[] aPosArray, GameObject aPfbMagicCircle, Action aCallback)
    {
        // The callback runs only after loading, stats and effects are done; the owner waits for it
        // before reading RecordLink, MaxAtk or MaxHp.
        StartCoroutine(_initialize(aMonsterId, aIndex, aPosArray, aPfbMagicCircle, aCallback));
        return;
    }

    // クリア.
    public void Clear()
    {
        // ポジションのトゥイーン停止.
        m_twPos.enabled = false;
        // Stops running tweens and returns the model to RightOutside at full colour;
        // DarkenMaskEnable does nothing before the inner model exists.
        m_twScale.enabled = false;
        
        // 位置初期化.
        CurrentPos = EGachaConfirmMonsterPos.RightOutside;

        DarkenMaskEnable(false);
    }
   
    /// <summary>
    /// モンスター位置設定.
    /// </summary>
    public void SetPos(EGachaConfirmMonsterPos aPos)
    {
        CurrentPos = aPos;

        int index = (int)aPos;
        // An out-of-range slot is still stored in CurrentPos, but the transform is left where it
        // was.
        if (m_posArray.Length <= index)
        {
            LcLogger.Error("invalid monster pos : " + aPos.ToString());
            return;
        }

        Transform pos = m_posArray[index];

        // Snaps at once, with no tween, copying the slot's local position and scale.
        transform.localPosition = pos.localPosition;
        transform.localScale = pos.localScale;
    }

    /// <summary>
    /// 左に移動する.
    /// </summary>
    public EGachaConfirmMonsterPos SlideLeft()
    {
        // At LeftOutside nothing changes and LeftOutside is returned, which the owner uses to spot
        // the model leaving. Otherwise the slot value drops by one, and position and scale tween
        // from where the model is now to the new slot.
        if (CurrentPos != EGachaConfirmMonsterPos.LeftOutside)
        {
            CurrentPos -= 1;

            Transform pos = m_posArray[(int)CurrentPos];

            // ポジション移動.
            m_twPos.from = transform.localPosition;
            m_twPos.to = pos.localPosition;
            m_twScale.from = transform.localScale;
            m_twScale.to = pos.localScale;
            // Every model that moves is dimmed; the owner undims whichever one ends on Center.
            AcGameUtility.PlayTweenBeginning(m_twPos, true);
            AcGameUtility.PlayTweenBeginning(m_twScale, true);

            // ポジション暗部.
            DarkenMaskEnable(true);
        }

        return CurrentPos;
    }

    /// <summary>
    /// 右に移動する.
    /// </summary>
    public EGachaConfirmMonsterPos SlideRight()
    {
        // Mirrors SlideLeft: RightOutside is the end where nothing moves, and other slots step up
        // by one.
        if (CurrentPos != EGachaConfirmMonsterPos.RightOutside)
        {
            CurrentPos += 1;

            Transform pos = m_posArray[(int)CurrentPos];

            // ポジション移動.
            m_twPos.from = transform.localPosition;
            m_twPos.to = pos.localPosition;
            m_twScale.from = transform.localScale;
            m_twScale.to = pos.localScale;
            AcGameUtility.PlayTweenBeginning(m_twPos, true);
            AcGameUtility.PlayTweenBeginning(m_twScale, true);

            // ポジション暗部.
            DarkenMaskEnable(true);
        }

        return CurrentPos;
    }

    /// <summary>
    /// マスク状態変更.
    /// </summary>
    public void DarkenMaskEnable(bool aEnable)
    {
        if (m_monsterModel != null)
        {
            // Gray dims the model and white restores it, by tinting the material returned by
            // MaterialLink.
            m_monsterModel.MaterialLink.color = aEnable ? Color.gray : Color.white;
        }
    }

    // 初期化.
    private IEnumerator _initialize(int aMonsterId, int aIndex, Transform[] aPosArray, GameObject aPfbMagicCircle, Action aCallback)
    {
        // クリア.
        Clear();

        Index = aIndex;
        
        // モンスター配置位置.
        m_posArray = aPosArray;

        // The monster model becomes a child, so it follows this object's tweened position and
        // scale.
        GameObject goMonsterModel = GameObject.Instantiate(m_pfbMonsterModel);
        goMonsterModel.transform.SetParent(transform, false);
        m_monsterModel = goMonsterModel.GetComponent<AcMonsterModel>();

        AcMasterDataMonsterRecord monsterRecordLink = AcMasterDataMonster.GetMonsterData((uint)aMonsterId);
        this.RecordLink = monsterRecordLink;

        bool isLoading = true;

        // The coroutine waits here until the inner model reports that it has loaded.
        m_monsterModel.Initialize(monsterRecordLink, () =>
        {
            isLoading = false;
        });

        while (isLoading)
        {
            yield return null;
        }

        // Places the model on the Default sorting layer with order 10.
        m_monsterModel.SetSortingLayer(ESortingLayerName.Default.ToString(), 10);

        // Attack and HP are computed at the monster's max level; these are the values the owner's
        // labels show.
        int maxLv = AcGameUtility.GetMonsterMaxLv(monsterRecordLink);

        // MAX攻撃力取得.
        this.MaxAtk = AcGameUtility.GetMonsterAttackPow(monsterRecordLink, maxLv);

        // MAX HP取得.
        this.MaxHp = AcGameUtility.GetMonsterHp(monsterRecordLink, maxLv);

        // モンスターモデルのシェーダー書き換え.
        m_monsterModel.MaterialLink.shader = m_replaceShader;

        // 魔方陣スポーン.
        GameObject goMagicCircle = GameObject.Instantiate(aPfbMagicCircle);
        // The magic circle is a child of this object, so it moves and scales with the monster.
        goMagicCircle.transform.SetParent(transform, false);

        // A null callback is allowed and simply skipped.
        if (aCallback != null)
        {
            aCallback();
        }
    }
}
