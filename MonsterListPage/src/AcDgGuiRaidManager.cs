/*
 * Drives the raid boss HUD. It picks one of two HP bars and fills it, loads the boss name and
 * special-move textures, builds a row of action slot objects and passes per-slot commands on to
 * them. Initialize has to run before the HP and slot methods, because it chooses the active bar
 * and creates the slot list. The slot methods that check the list for null and range do nothing
 * when the index is out of range; ActionSlotSlideIn still runs its callback in that case. Awake
 * hides the name textures and stops the tweens, so only the slide-in methods reveal them later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// Raid Bossのマネージャークラス
// アクションリストの管理もおこなう
public class AcDgGuiRaidManager : Singleton<AcDgGuiRaidManager>
{
    /// <summary>
    /// Instantiated once per slot in Initialize. Its root needs an AcDgGuiRbActionSlot component,
    /// because the GetComponent result goes straight into the slot list.
    /// </summary>
    [SerializeField]
    GameObject m_pfbActionSlot; // アクションスロットのPrefab

    [SerializeField]
    UIGrid m_gridActionSlot; // アクションスロットを並べるやつ

    [SerializeField]
    AcDgGuiRbHp m_normalRaidBossHp; // Raid Bossの体力プログレス

    [SerializeField]
    AcDgGuiRbHp m_miniRaidBossHp; // Mini Raid Bossの体力プログレス

    [SerializeField]
    TweenPosition m_twPosRaidBossStatus; // ステータスのポジションTween

    [SerializeField]
    UITexture m_texRaidBossName; // BOSS名テクスチャ

    [SerializeField]
    UITweener[] m_twArrayRaidBossName; // BOSS名用Tween配列

    [SerializeField]
    UITexture m_texRaidSpecialAction; // BOSSスペシャル名テクスチャ

    [SerializeField]
    UITweener[] m_twArrayRaidSpecialAction; // BOSSスペシャル名用Tween配列

    [SerializeField]
    GameObject m_goMiniRaidRoot; // ミニレイドのルートオブジェクト

    [SerializeField]
    GameObject m_pfbMonsterIcon;

    /// <summary>
    /// Built in Initialize in creation order, so a list position equals the slot index later handed
    /// to SetSlot. It is null until Initialize runs.
    /// </summary>
    List<AcDgGuiRbActionSlot> m_actionSlotList; // アクションスロットのリスト

    /// <summary>
    /// Refers to either the normal bar or the mini bar. HP updates, slides and the recover position
    /// all go through this one reference.
    /// </summary>
    AcDgGuiRbHp m_raidBossHp; // Raid Bossの体力

    /// <summary>
    /// スロットが減少中ならtrue
    /// </summary>
    public bool IsSlotCountDownTweening
    {
        get
        {
            // True while any slot is inside its countdown coroutine. An empty list gives false.
            return this.m_actionSlotList.Any(x => x.IsTweening);
        }
    }

    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="aBossId">ボスID</param>
    /// <param name="aBossActionId">ボスActionID</param>
    /// <param name="aBossHp">ボスHP</param>
    /// <param name="aBossMaxHp">ボスMAX-HP</param>
    /// <param name="aNumSlots">アクションスロット数</param>
    public void Initialize(int aBossId, int aBossActionId, int aBossHp, int aBossMaxHp, int aNumSlots)
    {
        // In a mini raid the mini bar and mini-raid root are driven and shown; otherwise the
        // normal bar is used and the mini bar and mini-raid root are hidden.
        bool isMiniRaid = AcDgInfoManager.IsMiniRaid();
        // The choice is made once per Initialize call, so later HP calls stay on the same bar
        // until Initialize runs again.
        this.m_raidBossHp = isMiniRaid ? this.m_miniRaidBossHp : this.m_normalRaidBossHp;
        this.m_normalRaidBossHp.gameObject.SetActive(!isMiniRaid);
        this.m_miniRaidBossHp.gameObject.SetActive(isMiniRaid);

        // Only the bar that will be shown gets the starting values.
        this.m_raidBossHp.Initialize(aBossHp, aBossMaxHp);

        this.m_goMiniRaidRoot.SetActive(isMiniRaid);

        // The name and special textures are loaded only for normal raids. In a mini raid they are
        // not assigned here.
        if (!AcDgInfoManager.IsMiniRaid())
        {
            // The path is the raid texture folder plus "boss_name_" and the boss id; boss 12 gives
            // "boss_name_12". The texture is set inside the loader callback, whenever the loader
            // calls it.
            string name = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT_RAID_TEXTURE) + "boss_name_" + aBossId.ToString();
            LcAssetBundleLoader.Instance.Load(name, (asset) => {
                this.m_texRaidBossName.mainTexture = asset as Texture;
            });
            name = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_EFFECT_RAID_TEXTURE) + "boss_special_" + aBossId.ToString();
            LcAssetBundleLoader.Instance.Load(name, (asset) => {
                this.m_texRaidSpecialAction.mainTexture = asset as Texture;
            });
        }

        // Rebuilt on each call. With aNumSlots = 3, three hidden slots are created at indices 0 to
        // 2.
        this.m_actionSlotList = new List<AcDgGuiRbActionSlot>();
        for (int i = 0; i < aNumSlots; i++)
        {
            var obj = GameObject.Instantiate(this.m_pfbActionSlot);
            // Passing false keeps the prefab's local transform instead of its world position, so
            // the grid decides placement.
            obj.transform.SetParent(this.m_gridActionSlot.transform, false);

            AcDgGuiRbActionSlot slot = obj.GetComponent<AcDgGuiRbActionSlot>();
            this.m_actionSlotList.Add(slot);

            // Slots start hidden and are shown one by one by SetActionSlot.
            obj.SetActive(false);
        }

        this.m_gridActionSlot.Reposition();
    }

    /// <summary>
    /// ステータスをスライドアウトさせる
    /// </summary>
    public void StatusSlideOut()
    {
        // StatusSlideIn plays the same tween with false instead of true; that flag is the only
        // difference between the two methods.
        AcGameUtility.PlayTweenBeginning(this.m_twPosRaidBossStatus, true);
    }

    /// <summary>
    /// ステータスをスライドインさせる
    /// </summary>
    public void StatusSlideIn()
    {
        AcGameUtility.PlayTweenBeginning(this.m_twPosRaidBossStatus, false);
    }

    /// <summary>
    /// HPスライドアウト
    /// </summary>
    public void HpSlideOut()
    {
        this.m_raidBossHp.SlideOut();
    }

    /// <summary>
    /// HPスライドイン
    /// </summary>
    public void HpSlideIn()
    {
        this.m_raidBossHp.SlideIn();
    }

    /// <summary>
    /// BOSS名前の演出
    /// </summary>
    public void BossNameSlideIn()
    {
        // The texture is hidden in Awake, so it is switched on before its tween array plays.
        this.m_texRaidBossName.gameObject.SetActive(true);
        AcGameUtility.PlayTweenArray(this.m_twArrayRaidBossName, true);
    }

    /// <summary>
    /// BOSSスペシャル名前の演出
    /// </summary>
    public void SpecialActionNameSlideIn()
    {
        this.m_texRaidSpecialAction.gameObject.SetActive(true);
        AcGameUtility.PlayTweenArray(this.m_twArrayRaidSpecialAction, true);
    }
    
    /// <summary>
    /// HPを更新する
    /// </summary>
    /// <param name="aBossHp">ボスHP</param>
    /// <param name="aChangeValue">増減値</param>
    /// <param name="aIsRecover">増減値が増加ならtrue</param>
    public void SetHp(int aBossHp, int aChangeValue, bool aIsRecover)
    {
        this.m_raidBossHp.SetHp(aBossHp, aChangeValue, aIsRecover);
    }

    /// <summary>
    /// アクションスロットのセット
    /// </summary>
    /// <param name="aIndex">インデックス</param>
    /// <param name="aActionRecord">アクションのレコード</param>
    public void SetActionSlot(int aIndex, AcMasterDataRaidBossActionRecord aActionRecord)
    {
        // An index at or past the slot count is logged and ignored; with 4 slots, index 4 is
        // rejected.
        if (this.m_actionSlotList.Count <= aIndex)
        {
            LcLogger.Error("SetActionSlot : " + aIndex.ToString());
            return;
        }

        // A slot created hidden in Initialize becomes visible when it is first assigned.
        if (!this.m_actionSlotList[aIndex].gameObject.activeSelf)
        {
            this.m_actionSlotList[aIndex].gameObject.SetActive(true);
        }

        // The slot keeps this index and later uses it as its marker group on long press.
        this.m_actionSlotList[aIndex].SetSlot(aActionRecord, aIndex);
    }

    /// <summary>
    /// Actionスロットのカウントをひとつ減らす
    /// </summary>
    /// <param name="aSlotIndex">スロットインデックス</param>
    public void ActionSlotCountDown(int aSlotIndex)
    {
        if (this.m_actionSlotList != null && this.m_actionSlotList.Count > aSlotIndex)
        {
            this.m_actionSlotList[aSlotIndex].CountDown();
        }
    }

    /// <summary>
    /// Actionスロットのスライドイン
    /// </summary>
    /// <param name="aSlotIndex">スロットインデックス</param>
    public void ActionSlotSlideIn(int aSlotIndex, Action aCallback)
    {
        // When no slot matches, the callback still runs at once, so a caller waiting on it can go
        // on.
        if (this.m_actionSlotList != null && this.m_actionSlotList.Count > aSlotIndex)
        {
            this.m_actionSlotList[aSlotIndex].ActionSlotSlideIn(aCallback);
        }
        else if (aCallback != null)
        {
            aCallback.Invoke();
        }
    }

    /// <summary>
    /// Actionスロットのスライドアウト
    /// </summary>
    /// <param name="aSlotIndex">スロットインデックス</param>
    public void ActionSlotSlideOut(int aSlotIndex)
    {
        if (this.m_actionSlotList != null && this.m_actionSlotList.Count > aSlotIndex)
        {
            this.m_actionSlotList[aSlotIndex].ActionSlotSlideOut();
        }
    }
    
    /// <summary>
    /// スペシャルを発動させるエフェクト再生
    /// </summary>
    /// <param name="aSlotIndex">スロットインデックス</param>
    public void ActionSlotPlaySpecialEffect(int aSlotIndex)
    {
        if (this.m_actionSlotList != null && this.m_actionSlotList.Count > aSlotIndex)
        {
            // The flash effect is attached to the slot's transform with zero offset and no
            // rotation.
            AcDgEffect.InvokeRaidEffectByEffectId(
                EDgEffectId.Effect_UI_Raid_IconFlash_h2d,
                this.m_actionSlotList[aSlotIndex].transform,
                Vector3.zero,
                true, Quaternion.identity);
        }
    }

    /// <summary>
    /// 味方回復のエフェクトの位置を取得する
    /// </summary>
    /// <returns>vector3</returns>
    public Vector3 GetRecoverUiPos()
    {
        // Comes from whichever bar Initialize made active.
        return this.m_raidBossHp.GetRecoverUiPos();
    }

    protected override void Awake()
    {
        base.Awake();

        // All tweens are switched off so nothing plays until a slide method restarts them.
        this.m_twPosRaidBossStatus.enabled = false;

        AcGameUtility.SetTweenListEnabled(false, this.m_twArrayRaidBossName);
        AcGameUtility.SetTweenListEnabled(false, this.m_twArrayRaidSpecialAction);

        this.m_texRaidBossName.gameObject.SetActive(false);
        this.m_texRaidSpecialAction.gameObject.SetActive(false);
    }

    void Start()
    {
    }
}
