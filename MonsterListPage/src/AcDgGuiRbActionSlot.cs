// Raid Boss アクションスロットクラス
// このクラスで1アクション分の操作をする

using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcDgGuiRbActionSlot : MonoBehaviour
{
    /// <summary>
    /// Upper bound for the shown wait turn. _setWaitTurn clamps to 0..9, and the turn gauge uses it
    /// as its maximum.
    /// </summary>
    const int MAX_ACTION_TURN = 9; // 最大アクションターン数

    [SerializeField]
    UIButton m_btnActionIcon; // アクションアイコンのUIButton

    [SerializeField]
    UITexture m_texActionIcon; // 攻撃アイコンのUITexture

    [SerializeField]
    UISprite m_spFront; // 枠の表面のUISprite

    [SerializeField]
    UISprite m_spBack; // 枠の裏面のUISprite

    [SerializeField]
    AcDgGuiHpProgress m_progressTurn; // ターンのプログレスバー

    [SerializeField]
    TweenAlpha m_twBlink; // アクションが来るとき点滅するTween

    [SerializeField]
    UIWidget m_uiWidget; // UIウィジェット

    [SerializeField]
    UITweener[] m_twSlideIn; // スライドインTween

    [SerializeField]
    UITweener[] m_twSlideOut; // スライドアウトTween

    [SerializeField]
    Color m_colActFrontNormal; // アクション枠 表面の通常色

    [SerializeField]
    Color m_colActBackNormal; // アクション枠 裏面の通常色

    [SerializeField]
    Color m_colActFrontJustBefore; // アクション枠 表面の実行直前色

    [SerializeField]
    Color m_colActBackJustBefore; // アクション枠 裏面の実行直前色

    AcMasterDataRaidBossActionRecord m_actionRecord; // アクションのマスターデータ

    /// <summary>
    /// Only _setWaitTurn writes this, so it stays within 0..MAX_ACTION_TURN. A value of 1 or less
    /// marks the action as about to run.
    /// </summary>
    int m_waitTurn; // アクションターンの表示数

    /// <summary>
    /// Set through the effect callback the first time the slot enters the imminent state. After
    /// that it is shown and hidden instead of being created again.
    /// </summary>
    GameObject m_effectCharge; // 実行前のフキダシエフェクト

    // ダイアログ表示時にマーカー表示しなおすので保存しておく
    List<int> m_backupMarkerGroupList;

    /// <summary>
    /// True for the length of one countdown coroutine. The manager checks these across all slots.
    /// </summary>
    public bool IsTweening { get; private set; }

    /// <summary>
    /// Also used as the only marker group shown during a long press.
    /// </summary>
    public int SlotIndex { get; private set; }

    /// <summary>
    /// アクションスロットのセット
    /// </summary>
    /// <param name="aActionRecord">アクションのマスタデータ</param>
    /// <param name="aSlotIndex">スロットインデックス</param>
    public void SetSlot(AcMasterDataRaidBossActionRecord aActionRecord, int aSlotIndex)
    {
        this.m_actionRecord = aActionRecord;
        this.SlotIndex = aSlotIndex;

        this._setWaitTurn((int)aActionRecord.WaitTurn);

        // The gauge starts at the clamped wait turn out of 9.
        this.m_progressTurn.Initialize(this.m_waitTurn, MAX_ACTION_TURN, 5f, 5f, 1f);

        string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_ICON_SKILL) + aActionRecord.SkillRecord.IconName;
        Singleton<AcDgRbTextureLoader>.Instance.LoadTexture(path, (aTex) =>
        {
            this.m_texActionIcon.mainTexture = aTex;
        });
    }

    /// <summary>
    /// ターンをひとつ減らす
    /// </summary>
    public void CountDown()
    {
        this.StartCoroutine(this._countDown());
    }

    /// <summary>
    /// The gauge animates to one turn less first. After 0.5 s the stored count drops and the
    /// colours and effects update. From a wait of 2, the gauge shows 1, then _setWaitTurn(1)
    /// switches to the imminent colours, starts the blink and shows the charge effect.
    /// </summary>
    IEnumerator _countDown()
    {
        this.IsTweening = true;

        this.m_progressTurn.SetDispHp(this.m_waitTurn - 1, false);
        this.m_progressTurn.PlayHpTransition(false);
        yield return new WaitForSeconds(0.5f);

        this._setWaitTurn(this.m_waitTurn - 1);
        this.IsTweening = false;
    }

    /// <summary>
    /// アクションスロットのスライドイン
    /// </summary>
    public void ActionSlotSlideIn(Action aCallback)
    {
        this.StartCoroutine(this._actionSlotSlideIn(aCallback));
    }

    IEnumerator _actionSlotSlideIn(Action aCallback)
    {
        // Resets the slot to fully visible and centred, with the icon hidden, and stops the
        // slide-out tweens before slide-in restarts. This undoes an earlier slide-out.
        this.m_progressTurn.SetEnableGauge(false);
        AcGameUtility.SetTweenListEnabled(false, this.m_twSlideOut);
        this.m_uiWidget.alpha = 1;
        this.m_uiWidget.transform.localPosition = Vector3.zero;
        this.m_texActionIcon.enabled = false;
        AcGameUtility.PlayTweenListBeginning(this.m_twSlideIn, true);

        yield return new WaitForSeconds(0.4f);

        // 条件に合うアクションIDの取得
        var actionRecordList = Singleton<AcMasterDataRaidBossAction>.Instance.GetRecordListByHpRemainPer(this.m_actionRecord.Id, this.m_actionRecord.HpRemainPer);
        // アイコンのIDリスト
        var actionIconIdList = new List<int>();
        // アイコンのTextureのリスト
        var actionIconTexList = new List<Texture>();

        // スロット演出用にアクションのアイコンを全て表示させる
        Texture texIcon;
        bool isLoading;
        foreach (var actionRecord in actionRecordList)
        {
            // 既に読み込んでいるのはスキップ
            if (!actionIconIdList.Contains((int)actionRecord.SkillRecord.IconNameId))
            {
                string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_ICON_SKILL) + actionRecord.SkillRecord.IconName;

                texIcon = null;
                isLoading = true;

                // 読み込み
                Singleton<AcDgRbTextureLoader>.Instance.LoadTexture(path, (aTex) =>
                {
                    texIcon = aTex;
                    isLoading = false;
                });

                // 読み込み完了まで待機
                while (isLoading)
                {
                    yield return null;
                }

                // 読み込みが完了したのでIDと実体を追加
                actionIconIdList.Add((int)actionRecord.SkillRecord.IconNameId);
                actionIconTexList.Add(texIcon);
            }
        }
        
        this.m_texActionIcon.enabled = true;

        // With zero or one distinct icon, the roulette is skipped and no spin sound plays.
        if (actionIconTexList.Count > 1)
        {
            // スロットが回る挙動が発生する
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_raidboss_slot_select.ToString());

            // アクションのアイコンを一定時間ランダムに表示しまくる
            int beforeSpriteIndex = actionIconTexList.Count;
            // 15 swaps, 0.05 s apart.
            for (int i = 0; i < 15; i++)
            {
                int spriteIndex = UnityEngine.Random.Range(0, actionIconTexList.Count);
                if (beforeSpriteIndex == spriteIndex)
                {
                    // 前回と参照先が被るとスルーされるのでランダムが被ったときは違うテクスチャにする
                    spriteIndex = beforeSpriteIndex == 0 ? actionIconTexList.Count - 1 : beforeSpriteIndex - 1;
                }
                beforeSpriteIndex = spriteIndex;
                this.m_texActionIcon.mainTexture = actionIconTexList[spriteIndex];
                yield return new WaitForSeconds(0.05f);
            }
        }

        // マスタデータ上のアイコン
        string iconTexPath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_ICON_SKILL) + this.m_actionRecord.SkillRecord.IconName;
        // After the roulette, this action's own icon is loaded and replaces the last random one.
        Singleton<AcDgRbTextureLoader>.Instance.LoadTexture(iconTexPath, (aTex) =>
        {
            this.m_texActionIcon.mainTexture = aTex;
        });

        // スロットが決定して上から下へスライド と 画面をブルブルさせる
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_raidboss_slot_set.ToString());
        AcDgEffect.InvokeRaidEffectByEffectId(
            EDgEffectId.Effect_UI_Raid_IconPop_h2d,
            this.transform,
            Vector3.zero,
            true, Quaternion.identity);
        AcDgGuiEffect.ShakeCamera(0.3f, 0.3f, 0f);

        // The gauge hidden at the start of slide-in is shown again before the callback runs.
        this.m_progressTurn.SetEnableGauge(true);

        if (aCallback != null)
        {
            // 後は任せた
            aCallback.Invoke();
        }
    }

    /// <summary>
    /// アクションスロットのスライドアウト
    /// </summary>
    public void ActionSlotSlideOut()
    {
        // The charge effect is hidden so it does not stay on a slot that is being ejected.
        if (this.m_effectCharge != null)
        {
            m_effectCharge.SetActive(false);
        }

        // パオーン
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_raidboss_slot_eject.ToString());
        AcGameUtility.PlayTweenListBeginning(this.m_twSlideOut, true);
    }

    /// <summary>
    /// 2Dモードのアイコンの上で長押しされたとき
    /// </summary>
    public void OnLongPress()
    {
        // Ignored when GUI buttons are not clickable or while skill-using mode is on.
        if (!AcDgUtility.IsGuiButtonClickable()) { return; }
        if (Singleton<AcDgGuiUnitManager>.Instance.IsSkillUsingMode()) { return; }

        // 表示中のマーカーを保存する
        this.m_backupMarkerGroupList = new List<int>(Singleton<AcDgGridMarkerManager>.Instance.GetShowGroupList());

        // 念のため自身のアクションスロットIDのマーカーだけにしておく
        Singleton<AcDgGridMarkerManager>.Instance.DisplayOnlyTargetGroup(new List<int>() { this.SlotIndex });

        Singleton<AcDgGuiRbActionDetail>.Instance.WindowOpen(
            this.m_actionRecord,
            Singleton<AcDgRaidManager>.Instance.GetFloorBoss(),
            () =>
            {
                // ダイアログが閉じるときに表示していたマーカーを戻す
                Singleton<AcDgGridMarkerManager>.Instance.DisplayOnlyTargetGroup(this.m_backupMarkerGroupList);
            });
    }

    void Awake()
    {
        // The tweens stay off until a play helper restarts them.
        this.m_twBlink.enabled = false;
        AcGameUtility.SetTweenListEnabled(false, this.m_twSlideIn);
        AcGameUtility.SetTweenListEnabled(false, this.m_twSlideOut);
    }

    void Start()
    {
    }

    void _setWaitTurn(int aWaitTurn)
    {
        // Clamps the value: -1 becomes 0 and 12 becomes 9.
        this.m_waitTurn = Mathf.Clamp(aWaitTurn, 0, MAX_ACTION_TURN);
        // Zero or one turn left counts as imminent. It switches to the just-before colours,
        // restarts the blink and creates or re-shows the charge effect.
        if (this.m_waitTurn <= 1)
        {
            this.m_spFront.color = this.m_colActFrontJustBefore;
            this.m_spBack.color = this.m_colActBackJustBefore;
            AcGameUtility.PlayTweenBeginning(this.m_twBlink, true);

            // 実行前のエフェクト再生
            if (this.m_effectCharge == null)
            {
                AcDgEffect.InvokeRaidEffectByEffectId(
                    EDgEffectId.Effect_UI_Raid_IconCharge_h2d,
                    this.transform,
                    Vector3.zero,
                    true, Quaternion.identity,
                    0f,
                    v => { this.m_effectCharge = v; });
            }
            else
            {
                this.m_effectCharge.SetActive(true);
            }
        }
        else
        {
            this.m_spFront.color = this.m_colActFrontNormal;
            this.m_spBack.color = this.m_colActBackNormal;

            // The blink alpha is set back to 1 before disabling, so the slot is left fully opaque
            // and not stopped partway through a fade.
            this.m_twBlink.value = 1f;
            this.m_twBlink.enabled = false;

            // エフェクト停止
            if (this.m_effectCharge != null)
            {
                m_effectCharge.SetActive(false);
            }
        }
    }
}
