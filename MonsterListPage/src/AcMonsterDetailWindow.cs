/*
 * Runs a monster detail window that shows a monster's name, level, stats, text, 3D model and skill
 * panel, either for one monster or as a gacha sequence over a list of monster icons. Both
 * WindowOpen overloads back up and hide the shared common return button, fill the labels, open the
 * base window and then run _waitOpenWindow. That coroutine loads the model, texture and wait
 * animation through LcAssetBundleLoader, opens the skill detail window and, in gacha mode, plays
 * egg effects and waits for OnTap. Tap and end-of-sequence closes go through _onTapReturn, whose
 * coroutine closes the window, waits until it is fully closed and then restores the return button
 * from the backups. Loaded models, materials and effect prefabs stay in dictionaries created in
 * Awake and are reused on later opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Builds on AcWindowBase, whose WindowOpen, WindowClose, IsOpen, IsOpenComplete, m_contentsObject
/// and m_bSkipWindowTweener are used throughout without being declared here.
/// </summary>
public class AcMonsterDetailWindow : AcWindowBase<AcMonsterDetailWindow> {
    //----------------------------------------------------------------
    // Section 1  メンバー変数
    //----------------------------------------------------------------
    [SerializeField]
    private UITexture m_texBg;
    [SerializeField]
    private Transform m_tfMonsterRoot;
    [SerializeField]
    private UISprite  m_spRarity;

    /// <summary>
    /// One egg-star animation object per rarity 1 to 6; _playEggStar activates only the one
    /// matching the monster's rarity, and StopAllEggStar stops and hides all six.
    /// </summary>
    [SerializeField]
    private GameObject m_eggStar1;
    [SerializeField]
    private GameObject m_eggStar2;
    [SerializeField]
    private GameObject m_eggStar3;
    [SerializeField]
    private GameObject m_eggStar4;
    [SerializeField]
    private GameObject m_eggStar5;
    [SerializeField]
    private GameObject m_eggStar6;

    [SerializeField]
    private GameObject m_eggFall1;
    [SerializeField]
    private GameObject m_eggFall2;
    [SerializeField]
    private GameObject m_eggFall3;
    [SerializeField]
    private GameObject m_eggFall4;
    [SerializeField]
    private GameObject m_eggFall5;
    [SerializeField]
    private GameObject m_eggFall6;
    [SerializeField]
    private GameObject m_eggFall7;
    [SerializeField]
    private GameObject m_eggFall8;
    [SerializeField]
    private GameObject m_fadeWhite;
    [SerializeField]
    private GameObject m_fadeBlack;

    [SerializeField]
    private UILabel   m_lbUnitName;
    [SerializeField]
    private UISprite  m_spAttribute;
    [SerializeField]
    private UILabel   m_lbUnitLv;
    [SerializeField]
    private UILabel   m_lbUnitLife;
    [SerializeField]
    private UILabel   m_lbUnitPow;
    [SerializeField]
    private UILabel   m_lbUnitLuck;

    [SerializeField]
    private GameObject m_pfbSkillWindow;
    [SerializeField]
    private Transform m_tfSkillRoot;

    [SerializeField]
    private UILabel   m_lbText;
    [SerializeField]
    private UILabel   m_lbRemainEggCount;

    [SerializeField]
    private GameObject m_effectsRoot;

    /// <summary>
    /// Added to the common return button's top anchor while a non-gacha detail view is open. For
    /// example, a backed-up absolute of 40 becomes 150 with the default 110, and the close
    /// coroutine puts 40 back.
    /// </summary>
    [SerializeField]
    private int m_commonReturnOffsetY = 110;

    [SerializeField]
    private Vector3 m_posSkillWindow;

    [SerializeField]
    private UILabel m_lbPartnerUserName;

    /// <summary>
    /// Awake resets this to null, so it must be assigned after Awake; PlayLwf passes it to each
    /// egg-star player only when it is non-null.
    /// </summary>
    public Camera TargetCamera;

    /// <summary>
    /// Result callback that WindowClose invokes with true. The single-monster WindowOpen clears it,
    /// so only the list overload reports a result.
    /// </summary>
    private Action<bool> m_actionResult;
    private float m_entryTime = 0.0f;
    /// <summary>
    /// Key for the egg-fall effect cache: _LoadEggFallEff loads into the entry with this key, and
    /// OpenEggCallBack plays from it.
    /// </summary>
    private uint  m_eggFallNum;
    /// <summary>
    /// Backups of the common return button's data, tap callback, widget and top anchor. They are
    /// taken on open and restored by _onTapReturnCoroutine after the window has fully closed.
    /// </summary>
    private CommonReturnButtonSetting m_commonReturn;

    private bool     m_isInitialized;
    private Material m_matMonster;
    /// <summary>
    /// Master-data Id of the monster whose model and texture are currently set. _waitOpenWindow
    /// skips model and texture loading when the next monster has the same Id.
    /// </summary>
    private UInt32   m_loadedMonsterId;

    /// <summary>
    /// Currently shown model instance, one of the cached objects in m_dictMonsterModel. It is
    /// hidden on close and when another monster replaces it.
    /// </summary>
    private GameObject m_goMsCommon;

    private int        m_commonReturnTopBackup;
    private UIWidget   m_commonReturnWidget;
    private Action     m_commonReturnOnTapBackup;

    private Action m_onOpenCallback;
    private Action m_onCloseCallback;

    //リソースのキャッシュ
    Dictionary<string, GameObject> m_dictMonsterModel;
    /// <summary>
    /// Model instances and their body materials are keyed by prefab name, so monsters sharing a
    /// prefab share one instance and one material. The animation cache is keyed by clip file name.
    /// </summary>
    Dictionary<string, Material> m_dictMonsterMat;
    Dictionary<string, AnimationClip> m_dictMonsterAnim;

    //ガチャ用
    private bool m_isGacha = false;
    /// <summary>
    /// Monster whose rarity _playAura, _playEggStar and PlayNewMonsterSE read; both WindowOpen
    /// paths set it before _waitOpenWindow starts.
    /// </summary>
    AcMonsterIcon m_aMonsterIcon;

    //演出Step
    private enum EState {
        /// <summary>
        /// OnTap turns the SKIPPABLE states into their SKIP states. Any other tap sets OK, which
        /// ends the OK_WAIT loop in _waitOpenWindow.
        /// </summary>
        INIT = 0,
        SKIPPABLE_NEW,
        SKIPPABLE,
        SKIP_NEW,
        SKIP,
        OK, //ユーザータップ
        OK_WAIT, //タップ情報リセット
    }
    /// <summary>
    /// Starts at OK_WAIT; _waitOpenWindow sets it back to OK_WAIT before each wait for a tap.
    /// </summary>
    private EState m_stateDirection = EState.OK_WAIT;

    //エフェクトキャッシュ
    private Dictionary<UInt32, GameObject> m_dictPfbEffectEggStar;
    /// <summary>
    /// Egg-star prefabs are keyed by the monster's rarity and egg-fall prefabs by m_eggFallNum.
    /// Loaded prefabs stay cached for later monsters.
    /// </summary>
    private Dictionary<UInt32, GameObject> m_dictPfbEffectEggFall;
    /// <summary>
    /// Aura prefab, loaded once by _playAura and then reused.
    /// </summary>
    private GameObject m_pfbEffectEggStarAura;


    //----------------------------------------------------------------
    // Section 2  初期化処理
    //----------------------------------------------------------------

    /// <summary>
    /// 一度だけ実行してほしい初期化処理。
    /// 解放処理 ReleaseはAcWindowsManagerからも呼ばれるので、
    /// 再度初期化処理を行ないたいときはWindowOpenの前にInitializeを実行してください。
    /// </summary>
    public void Initialize() {
        //-----------------
        // スキル詳細を親に配置する
        //-----------------
        if (Singleton<AcSkillDetailWindow>.IsValid) {
            // An existing skill detail singleton is reparented under m_tfSkillRoot rather than a
            // second one being created. Passing false for worldPositionStays keeps its local
            // layout.
            Singleton<AcSkillDetailWindow>.Instance.transform.SetParent(m_tfSkillRoot, false);
        }
        else {
            // Otherwise a new copy of the prefab is placed under the same root.
            var aSkilWindow = GameObject.Instantiate(m_pfbSkillWindow);
            aSkilWindow.transform.SetParent(m_tfSkillRoot, false);
        }

        //-----------------
        // 背景の読込み
        //-----------------
        string resPath = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgGachaResult.ToString();
        // The background loads asynchronously and the texture is assigned in the callback, so it
        // can arrive after the window has already opened.
        LcAssetBundleLoader.Instance.Load(resPath,
        delegate( Object aObj ) {
            m_texBg.mainTexture = aObj as Texture;
        },
        false);

        //-----------------
        // 初期化完了フラグ
        //-----------------
        m_isInitialized = true;
    }


    /// <summary>
    /// AcDgTopWindow以外から開く場合はこっちを呼び出してください。
    /// </summary>
    /// <returns>The open.</returns>
    /// <param name="aCallback">A callback.</param>
    public Coroutine WindowOpen(List<AcMonsterIcon> monsterIconList, List<int> aNewMonsterList, bool aCountView, Action<bool> aCallback) {

        m_actionResult = aCallback;
        m_isGacha = true;
        // Set before the base open, so this open runs with m_bSkipWindowTweener true, as every
        // gacha-mode open does.
        m_bSkipWindowTweener = true;

        // Both overloads initialize lazily, so Initialize runs once unless it is called again
        // explicitly.
        if (!m_isInitialized) {
            Initialize();
        }

        // The return button's data, tap callback and top anchor are backed up before it is
        // disabled and closed, so _onTapReturnCoroutine can put them back.
        if (Singleton<AcCommonReturnButton>.IsValid) {
            m_commonReturn = Singleton<AcCommonReturnButton>.Instance.GetBackup();
            m_commonReturnOnTapBackup = Singleton<AcCommonReturnButton>.Instance.GetOnTapCallback();
            m_commonReturnWidget = Singleton<AcCommonReturnButton>.Instance.gameObject.GetComponent<UIWidget>();
            m_commonReturnTopBackup = m_commonReturnWidget.topAnchor.absolute;
            Singleton<AcCommonReturnButton>.Instance.SetEnableAttribute(false, EColorType.Color01);
            Singleton<AcCommonReturnButton>.Instance.WindowClose();
        }

        // Tween group 202 plays before the base open; groups 200 to 202 are driven only through
        // the three Black* wrappers.
        BlackScreen();
        base.WindowOpen();
        if(m_onOpenCallback != null) {
            m_onOpenCallback();
        }

        // The returned coroutine finishes only after every monster has been shown and the final
        // close has been started.
        return StartCoroutine(_monsterResultListDirection(monsterIconList, aNewMonsterList, aCountView));
    }

    /// <summary>
    /// Disables every tweener in the hierarchy whose tweenGroup matches, leaving it at its current
    /// sample rather than rewinding it. Only active objects are found, because
    /// GetComponentsInChildren is called without includeInactive.
    /// </summary>
    private void StopTweenGroup(int groupNo) {
        UITweener[] aTweeners = GetComponentsInChildren<UITweener>();
        foreach(UITweener aTweener in aTweeners) {
            if(aTweener.tweenGroup == groupNo) {
                aTweener.enabled = false;
            }
        }
    }

    /// <summary>
    /// Plays every tween of the given group on this object and its children from the start:
    /// resetOnPlay rewinds them, and Play(true) runs them forward.
    /// </summary>
    private void PlayTweenGroup(int groupNo) {
        UIPlayTween aPlayTween = new UIPlayTween();
        aPlayTween.tweenTarget = this.gameObject;
        aPlayTween.tweenGroup = groupNo;
        aPlayTween.resetOnPlay = true;
        aPlayTween.includeChildren = true;
        aPlayTween.Play(true);
    }

    private void BlackFadeIn() {
        PlayTweenGroup(200);
    }

    private void BlackFadeOut() {
        PlayTweenGroup(201);
    }

    private void BlackScreen() {
        PlayTweenGroup(202);
    }

    /// <summary>
    /// Plays the egg-fall effect for m_eggFallNum only if _LoadEggFallEff has already cached it;
    /// the sound plays either way.
    /// </summary>
    private void OpenEggCallBack() {
        if (m_dictPfbEffectEggFall.ContainsKey(m_eggFallNum)) {
            var aEggFall = GameObject.Instantiate(m_dictPfbEffectEggFall[m_eggFallNum]);
            aEggFall.transform.SetParent(m_effectsRoot.transform, false);
            aEggFall.GetComponent<AcEffectSetting>().Play();
        }
        SoundManager.Instance.PlaySe(ESeName.se_open_egg.ToString(), 0.0f, 0.0f, false);
    }


    private void EggBoundCallBack() {
        SoundManager.Instance.PlaySe(ESeName.se_gacha_egg_bound.ToString(), 0.0f, 0.0f, false);
    }

    /// <summary>
    /// 複数モンスター演出
    /// </summary>
    public IEnumerator _monsterResultListDirection(List<AcMonsterIcon> monsterIconList, List<int> aNewMonsterList, bool aCountView) {
        // Tallies icons per rarity; for example, rarities 3, 5 and 3 give {3: 2, 5: 1}.
        Dictionary<uint, uint> eggCount = new Dictionary<uint, uint>();
        foreach (var aMonsterIcon in monsterIconList) {
            //-----------------
            // 表示データ
            //-----------------
            uint rarity = aMonsterIcon.GetUnitInfo().MasterDataLink.Rarity;
            if (!eggCount.ContainsKey(rarity)) {
                eggCount.Add(rarity, 1);
                continue;
            }
            eggCount[rarity]++;
        }
        // With aCountView set, the remaining-count label shows the list size and the effects root
        // is enabled; otherwise the label is hidden.
        if (!aCountView) {
            m_lbRemainEggCount.gameObject.SetActive(false);
        }
        else {
            m_lbRemainEggCount.gameObject.SetActive(true);
            m_lbRemainEggCount.text = monsterIconList.Count.ToString();
            m_effectsRoot.SetActive(true);
        }
        // Each monster's own close leaves the caller's callback out: it hears of the close once,
        // after the last monster.
        Action<bool> actionResult = m_actionResult;
        m_actionResult = null;
        int aCount = 0;
        // Each monster is shown in turn. The loop resumes only when _waitOpenWindow has finished
        // for that monster, which in gacha mode means after the user's tap.
        foreach(var aIcon in monsterIconList) {
            AcUnitInfo unitInfo = aIcon.GetUnitInfo();
            AcMonsterIcon aMonsterIcon = aIcon;
            // Only the monster's first skill, SkillId1, is shown in the skill panel.
            AcMasterDataSkillRecord aSkillRecord = AcMasterDataSkill.GetRecord(unitInfo.MasterDataLink.SkillId1);
            // The list path shows every monster in gacha mode.
            bool isGacha = true;

            m_isGacha = isGacha;
            m_bSkipWindowTweener = isGacha;

            m_lbRemainEggCount.gameObject.SetActive(aCountView);
            m_lbPartnerUserName.gameObject.SetActive(false);

            if (m_isGacha) {
                // This window's contents and, if the skill window exists, its contents are forced
                // to scale 1 and alpha 1 before each open.
                m_contentsObject.transform.localScale = Vector3.one;
                m_contentsObject.GetComponent<UIPanel>().alpha = 1.0f;
                if (Singleton<AcSkillDetailWindow>.IsValid) {
                    Singleton<AcSkillDetailWindow>.Instance.ContentsObject().transform.localScale = Vector3.one;
                    Singleton<AcSkillDetailWindow>.Instance.ContentsObject().GetComponent<UIPanel>().alpha = 1.0f;
                }
            }

            if (m_isGacha) {
                m_spRarity.gameObject.SetActive(false);
                // The info panels are parked at local y 2000, the same start position
                // PlayParentTween sets before a parent TweenPosition plays. The white fade starts
                // opaque and tweens from its beginning.
                m_tfSkillRoot.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
                m_lbUnitName.transform.parent.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
                m_lbUnitLv.transform.parent.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
                m_lbUnitLife.transform.parent.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
                m_lbUnitPow.transform.parent.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
                m_lbUnitLuck.transform.parent.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
                m_lbText.transform.parent.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
                m_fadeWhite.GetComponent<UITexture>().alpha = 1.0f;
                m_fadeWhite.GetComponent<TweenAlpha>().ResetToBeginning();
                m_fadeWhite.GetComponent<TweenAlpha>().PlayForward();
            }
            else {
                m_spRarity.gameObject.SetActive(true);
                Singleton<AcSkillDetailWindow>.Instance.WindowClose();
            }

            if (!m_isInitialized) {
                Initialize();
            }

            //-----------------
            // 表示データ
            //-----------------
            unitInfo = aMonsterIcon.GetUnitInfo();
            // Stored for the rarity lookups in _playAura and _playEggStar.
            m_aMonsterIcon = aMonsterIcon;
            m_spRarity.spriteName = AcGameUtility.GetRarityToLargeSpriteName(unitInfo.MasterDataLink.Rarity);
            m_lbUnitName.text = unitInfo.MasterDataLink.MonsterName;
            m_spAttribute.spriteName = AcGameUtility.GetColorTypeToSpriteName((EColorType)unitInfo.MainColorType);
            // Shows the level as, for example, "Lv 12".
            m_lbUnitLv.text = "Lv " + unitInfo.Lv.ToString();
            m_lbUnitLife.text = unitInfo.Life.ToString();
            m_lbUnitPow.text = unitInfo.MainPow.ToString();
            m_lbUnitLuck.text = unitInfo.Luck.ToString();
            m_lbText.text = unitInfo.MasterDataLink.Info;

            // The base window is opened again for each monster, after the first open in the public
            // WindowOpen.
            base.WindowOpen();
            if (m_onOpenCallback != null) {
                m_onOpenCallback();
            }

            yield return StartCoroutine(_waitOpenWindow(unitInfo, aSkillRecord));
            aCount++;
        }

        // After the last monster, tweeners in groups 99 and 96 are handed to PlayTweenBeginning.
        // Group 99 is the tap-wait group played in _waitOpenWindow.
        UITweener[] uiTweens =  gameObject.GetComponentsInChildren<UITweener>();
        foreach (var gameObject in uiTweens) {
            if(gameObject.tweenGroup == 99 || gameObject.tweenGroup == 96)
                AcGameUtility.PlayTweenBeginning(gameObject);
        }

        // The on-close callback fires here and fires again inside the final _onTapReturnCoroutine.
        if (m_onCloseCallback != null) {
            m_onCloseCallback();
        }

        // The window closes again after the last monster. This also runs the per-monster close
        // path one more time, now with the caller's callback.
        m_actionResult = actionResult;
        _onTapReturn();

    }

    /// <summary>
    /// モンスター1体分の演出
    /// </summary>
    public Coroutine WindowOpen(AcMonsterIcon aMonsterIcon, AcMasterDataSkillRecord aSkillRecord, bool isGacha = false) {
        // A single open reports no result: clearing m_actionResult means WindowClose invokes
        // nothing.
        m_actionResult = null;
        
        m_isGacha = isGacha;
        m_bSkipWindowTweener = isGacha;

        // The partner name and the remaining count are hidden in single view.
        m_lbRemainEggCount.gameObject.SetActive(false);
        m_lbPartnerUserName.gameObject.SetActive(false);

        if (m_isGacha) {
            m_contentsObject.transform.localScale = Vector3.one;
            m_contentsObject.GetComponent<UIPanel>().alpha = 1.0f;
            if (Singleton<AcSkillDetailWindow>.IsValid) {
                Singleton<AcSkillDetailWindow>.Instance.ContentsObject().transform.localScale = Vector3.one;
                Singleton<AcSkillDetailWindow>.Instance.ContentsObject().GetComponent<UIPanel>().alpha = 1.0f;
            }
        }

        if (m_isGacha) {
            m_spRarity.gameObject.SetActive(false);
            m_tfSkillRoot.transform.localPosition = new Vector3(0.0f,2000.0f,0.0f);
            m_lbUnitName.transform.parent.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
            m_lbUnitLv.transform.parent.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
            m_lbUnitLife.transform.parent.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
            m_lbUnitPow.transform.parent.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
            m_lbUnitLuck.transform.parent.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
            m_lbText.transform.parent.transform.localPosition = new Vector3(0.0f, 2000.0f, 0.0f);
            m_fadeWhite.GetComponent<UITexture>().alpha = 1.0f;
            m_fadeWhite.GetComponent<TweenAlpha>().ResetToBeginning();
            m_fadeWhite.GetComponent<TweenAlpha>().PlayForward();
        }
        else {
            // Outside gacha mode, the rarity sprite stays visible and the info panels keep their
            // positions.
            m_spRarity.gameObject.SetActive(true);
        }

        if (!m_isInitialized) {
            Initialize();
        }
        
        // Unlike the list overload, this one backs up the return button after initialization and
        // panel setup. In non-gacha mode the button comes back with this window's caption in
        // _waitOpenWindow.
        if (Singleton<AcCommonReturnButton>.IsValid) {
                m_commonReturn               = Singleton<AcCommonReturnButton>.Instance.GetBackup();
                m_commonReturnOnTapBackup    = Singleton<AcCommonReturnButton>.Instance.GetOnTapCallback();
                m_commonReturnWidget         = Singleton<AcCommonReturnButton>.Instance.gameObject.GetComponent<UIWidget>();
                m_commonReturnTopBackup      = m_commonReturnWidget.topAnchor.absolute;
                Singleton<AcCommonReturnButton>.Instance.SetEnableAttribute(false,EColorType.Color01);
                Singleton<AcCommonReturnButton>.Instance.WindowClose();
        }
        
        //-----------------
        // 表示データ
        //-----------------
        m_aMonsterIcon = aMonsterIcon;
        AcUnitInfo unitInfo = aMonsterIcon.GetUnitInfo();
        m_spRarity.spriteName   = AcGameUtility.GetRarityToLargeSpriteName(unitInfo.MasterDataLink.Rarity);
        m_lbUnitName.text       = unitInfo.MasterDataLink.MonsterName;
        m_spAttribute.spriteName= AcGameUtility.GetColorTypeToSpriteName((EColorType)unitInfo.MainColorType);
        m_lbUnitLv.text         = "Lv " + unitInfo.Lv.ToString();
        m_lbUnitLife.text       = unitInfo.Life.ToString();
        m_lbUnitPow.text        = unitInfo.MainPow.ToString();
        m_lbUnitLuck.text       = unitInfo.Luck.ToString();
        m_lbText.text           = unitInfo.MasterDataLink.Info;

        base.WindowOpen();
        if ( m_onOpenCallback != null ) {
            m_onOpenCallback();
        }


        // The returned coroutine ends once the model, animation and skill panel are up; in gacha
        // mode it ends only after the tap has started the close.
        return StartCoroutine(_waitOpenWindow(unitInfo, aSkillRecord));
    }

    /// <summary>
    /// 自身を閉じる
    /// </summary>
    public override void WindowClose() {
        // Hides the model without destroying it, because it stays cached for later opens.
        if(m_goMsCommon != null) { 
            m_goMsCommon.SetActive(false);
        }

        //親なのでスキル詳細ウインドウも明示的に閉じてあげて下さい
        if (Singleton<AcSkillDetailWindow>.IsValid) {
            Singleton<AcSkillDetailWindow>.Instance.WindowClose();
        }

        // Invoked on every WindowClose while the callback is set, including direct calls from
        // outside this class.
        if(m_actionResult != null) {
            // The result callback gets true on the close; a gacha list's only on its last close.
            m_actionResult(true);
        }

        //-------------
        // 自分のClose
        //-------------
        base.WindowClose();
    }

    /// <summary>
    /// 表示非表示時のコールバックを指定します
    /// </summary>
    public void SetOnOpenCloseCallback(Action aOnOpenCallback, Action aOnCloseCallback) {
        m_onOpenCallback    = aOnOpenCallback;
        m_onCloseCallback   = aOnCloseCallback;
    }


    /// <summary>
    /// Awake.
    /// </summary>
    protected override void Awake() {
        // The caches are created here, so every lookup in the coroutines finds an empty dictionary
        // rather than null. base.Awake runs after this setup.
        m_isInitialized = false;
        m_dictMonsterModel = new Dictionary<string, GameObject>();
        m_dictMonsterMat = new Dictionary<string, Material>();
        m_dictMonsterAnim = new Dictionary<string, AnimationClip>();

        m_dictPfbEffectEggStar = new Dictionary<uint, GameObject>();
        m_dictPfbEffectEggFall = new Dictionary<uint, GameObject>();
        m_pfbEffectEggStarAura = null;

        // Clears any value assigned in the inspector.
        TargetCamera = null;

        base.Awake();
    }

    /// <summary>
    /// モンスターオブジェクトを読込み、続けてAnimationClipを読込む。
    /// また、読込が完了するまでスキル詳細ウィンドウを表示しない。
    /// モンスター表示と　あとスキル表示は ガチャ演出可能にしました。
    /// </summary>
    private IEnumerator _waitOpenWindow(AcUnitInfo unitInfo, AcMasterDataSkillRecord aSkillRecord) {

        // Model and texture reload only when the master-data Id changes; reopening the same
        // monster goes straight to the animation step.
        if (m_loadedMonsterId != unitInfo.MasterDataLink.Id) {


            //-------------
            // 前回表示分を非表示にする
            //-------------
            if (m_goMsCommon != null) {
                m_goMsCommon.SetActive(false);
            }
            // On a cache hit by prefab name, the stored instance and material are reused without
            // loading.
            if (m_dictMonsterModel.ContainsKey(unitInfo.MasterDataLink.PrefabName)) {
                m_goMsCommon = m_dictMonsterModel[unitInfo.MasterDataLink.PrefabName];
                m_matMonster = m_dictMonsterMat[unitInfo.MasterDataLink.PrefabName];
            }
            else {
                //-------------
                // モンスターPrefabの読込み
                //-------------
                string pathPrefab = AcMasterDataText.GetText("PATH_D_DG_MONSTER") + unitInfo.MasterDataLink.PrefabName;
                Object objPrefab = null;
                bool isLoading = true;

                // The load callback clears the flag, and the coroutine polls it once per frame
                // until the asset arrives.
                LcAssetBundleLoader.Instance.Load(pathPrefab,
                delegate( Object aObject ) {
                    objPrefab = aObject;
                    isLoading = false;
                },
                false);

                while(isLoading) { yield return 0; }

                // Instantiated once per prefab name under the monster root and kept for reuse.
                var goMsCommon = GameObject.Instantiate(objPrefab) as GameObject;
                goMsCommon.transform.SetParent(m_tfMonsterRoot, false);

                //-----------------
                // レイヤーの指定&マテリアルの保存
                //-----------------
                var tfBody = LcUtility.GetGameObjectTransform(goMsCommon.transform, "body");
                if (tfBody != null) {
                    tfBody.gameObject.layer = LayerMask.NameToLayer("GUI");
                    var mrBody = tfBody.GetComponent<Renderer>();
                    // Renderer.material gives this renderer its own material instance, so the
                    // texture set later affects only this model.
                    m_matMonster = mrBody.material;
                    SortingLayer aSortingLayer = tfBody.gameObject.AddComponent<SortingLayer>();
                    aSortingLayer.OrderInLayer = 10;
                }

                m_dictMonsterModel[unitInfo.MasterDataLink.PrefabName] = goMsCommon;
                m_dictMonsterMat[unitInfo.MasterDataLink.PrefabName] = m_matMonster;
                m_goMsCommon = goMsCommon;
                // Kept inactive until the window reports that it is open.
                m_goMsCommon.SetActive(false);


            }
            //-----------------
            // 表示するモンスターの情報を保存
            //-----------------
            m_loadedMonsterId = unitInfo.MasterDataLink.Id;

            //-----------------
            // テクスチャの読込み
            //-----------------
			string pathTexBase = AcMasterDataText.GetText("PATH_D_DG_MONSTER_TEXTURE");
            // The texture path is the base path, then TextureName, then "_d"; for example,
            // TextureName "abc" gives "<base>abc_d".
            string textureName = string.Format("{0}{1}_d",
                                               pathTexBase,
                                               unitInfo.MasterDataLink.TextureName);
            Texture texture = null;
            {
	            bool isLoading = true;
	
	            LcAssetBundleLoader.Instance.Load(textureName,
	            delegate( Object aObject ) {
	                texture = aObject as Texture;
	                isLoading = false;
	            },
	            false);
	
	            while(isLoading) { yield return 0; }
            }


            // Assigned on every Id change, including cache hits, so a cached model shared by
            // prefab name gets the current monster's texture.
            m_matMonster.mainTexture = texture;

        }


        //-------------
        // アニメーションのロード
        //-------------

        AnimationClip animClip = null;
        // The clip name comes from the wait-animation file id and is also the name the clip is
        // registered and played under.
        string animClipName = AcMasterDataFileId.GetFileName(unitInfo.MasterDataLink.AnimIdWait00);

        if (m_dictMonsterAnim.ContainsKey(animClipName)) {
            animClip = m_dictMonsterAnim[animClipName];
        }
        else {
			string pathAnimBase = AcMasterDataText.GetText("PATH_D_DG_MONSTER_ANIMATION");
            string animName = string.Format("{0}{1}",
                                            pathAnimBase,
                                            animClipName);

            bool isLoading = true;
            LcAssetBundleLoader.Instance.Load(animName,
            delegate( Object aObject ) {
                animClip = aObject as AnimationClip;
                isLoading = false;
            },
            false);

            while (isLoading) { yield return 0; }
        }

        // The model is shown only once the base window reports that it is open.
        while (!IsOpen()) {
            yield return null;
        }
        m_goMsCommon.SetActive(true);

        // Gacha mode plays the silhouette effect on the model, and detail view hides it.
        if (m_isGacha) {
            m_goMsCommon.GetComponent<AcDgFloorObjectTweener>().PlaySilhouette();
        }
        else {
            m_goMsCommon.GetComponent<AcDgFloorObjectTweener>().HideSilhouette();
        }

        //-----------------
        // 読込んだモデルにアニメーション設定
        //-----------------
        Animation anim = m_goMsCommon.GetComponentInChildren<Animation>();
        // AddClip runs only for a loaded clip; Play then uses the name either way.
        if (animClip != null) {
            anim.AddClip(animClip, animClipName);
        }
        anim.Play(animClipName);

        // The skill panel opens only after the model is up, in the same gacha mode.
        Singleton<AcSkillDetailWindow>.Instance.WindowOpen(aSkillRecord,m_isGacha);

        // Waits for the full open before touching the return button and starting effects.
        while (!IsOpenComplete()) {
            yield return null;
        }

        // In detail view, the return button gets this window's caption and _onTapReturn as its
        // action, and its top anchor is shifted by m_commonReturnOffsetY before it reopens.
        if(Singleton<AcCommonReturnButton>.IsValid && !m_isGacha) {
            Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_MS_DETAIL"),new Action(_onTapReturn),EButtonType.NORMAL,string.Empty, null);
            m_commonReturnWidget.topAnchor.absolute += m_commonReturnOffsetY;
            Singleton<AcCommonReturnButton>.Instance.WindowOpen();
        }


            // The aura runs in both modes, but plays only for rarity 5 and 6.
            yield return StartCoroutine(_playAura());
        if (m_isGacha) {
            yield return StartCoroutine(_playEggStar());

            //-------------
            // ユーザータップまで待機
            //-------------
            PlayTweenGroup(99);
            m_stateDirection = EState.OK_WAIT;
            while(m_stateDirection == EState.OK_WAIT) { 
                yield return null; 
            }

            // Starts the close without waiting for it; in the list path, the loop then moves on to
            // the next monster.
            _onTapReturn();

        }
        else {
            // Detail view snaps the direction tweens to their end state instead of animating them.
            ResetAllMovingParts();
        }
    }
    
    /// <summary>
    /// 全ての演出を止める
    /// </summary>
    private void ResetAllMovingParts() {
        // Shared by detail opens and by the close coroutine, so both leave egg stars off and group
        // 99 at its end.
        StopAllEggStar();
        var tweeners = gameObject.GetComponentsInChildren<UITweener>();
        foreach (var tweener in tweeners) {
            //-------------
            // 演出用tweenグループ
            //-------------
            if (tweener.tweenGroup == 99) {
                // Group 99 tweens are sampled at factor 1, their end state, and then disabled.
                tweener.tweenFactor = 1.0f;
                tweener.Sample(1.0f, true);
                tweener.enabled = false;
            }
        }
    }

    /// <summary>
    /// Tweenを止める
    /// </summary>
    void StopTween(UITweener tween) {
        // Null tweens are ignored. Otherwise PlayReverse, then ResetToBeginning, leaves the tween
        // at its start before it is disabled.
        if (tween == null) {
            return;
        }
        tween.PlayReverse();
        tween.ResetToBeginning();
        tween.enabled = false;
    }

    /// <summary>
    /// 親に付いている中間TweenをStopする
    /// </summary>
    void StopParentTween(GameObject child) {
        StopTween(child.transform.parent.gameObject.GetComponent<TweenPosition>());
    }

    /// <summary>
    /// 親に付いている中間Tweenを再生する
    /// </summary>
    void PlayParentTween(GameObject child) {
        // The parent is first moved to local y 2000, then the tween is rewound and played forward
        // from its start.
        child.transform.parent.transform.localPosition = new Vector3(0f, 2000f, 0f);
        var aTweenPosition = child.transform.parent.gameObject.GetComponent<TweenPosition>();
        aTweenPosition.PlayForward();
        aTweenPosition.ResetToBeginning();
        aTweenPosition.PlayForward();
    }

    /// <summary>
    /// 卵演出を全部止める
    /// </summary>
    void StopAllEggStar() {
        // Stops and hides all six egg-star players, then swaps tween group 50 for group 51;
        // _playEggStar does the reverse swap.
        m_eggStar1.GetComponent<AcLwfPlayer>().Stop();
        m_eggStar2.GetComponent<AcLwfPlayer>().Stop();
        m_eggStar3.GetComponent<AcLwfPlayer>().Stop();
        m_eggStar4.GetComponent<AcLwfPlayer>().Stop();
        m_eggStar5.GetComponent<AcLwfPlayer>().Stop();
        m_eggStar6.GetComponent<AcLwfPlayer>().Stop();
        m_eggStar1.SetActive(false);
        m_eggStar2.SetActive(false);
        m_eggStar3.SetActive(false);
        m_eggStar4.SetActive(false);
        m_eggStar5.SetActive(false);
        m_eggStar6.SetActive(false);
        StopTweenGroup(50);
        PlayTweenGroup(51);

    }

    /// <summary>
    /// Lwfを再生する
    /// </summary>
    void PlayLwf(GameObject lwf) {
        AcLwfPlayer aLwfPlayer = lwf.GetComponent<AcLwfPlayer>();
        if (TargetCamera != null) {
            aLwfPlayer.SetCamera(TargetCamera);
        }
        // Rewound before the object is activated, so the first visible frame is the start.
        aLwfPlayer.ResetToBeginning();
        lwf.SetActive(true);
        aLwfPlayer.Play(true);
    }

    /// <summary>
    /// エフェクトだけ全部おしまい
    /// </summary>
    void StopAllEff() {
        // Destroys every effect child under m_effectsRoot; Unity carries out Destroy at the end of
        // the frame.
        foreach (Transform t in m_effectsRoot.transform) {
            Destroy(t.gameObject);
        }
    }

    /// <summary>
    /// エフェクトを再生する
    /// </summary>
    void PlayEff(GameObject effStar) {
        // Each call instantiates a new copy, and the copies remain until StopAllEff destroys them.
        var aNewEffect = GameObject.Instantiate(effStar);
        aNewEffect.transform.SetParent(m_effectsRoot.transform, false);
        aNewEffect.GetComponent<AcEffectSetting>().Play();
    }

    /// <summary>
    /// 指定孵化エフェクトの読み込み開始
    /// </summary>
    IEnumerator _LoadEggFallEff() {
        // Loads once per m_eggFallNum; for example, 3 gives a path ending in
        // "Effect_UI_Gacya_EggFall_r3_h2d".
        if (!m_dictPfbEffectEggFall.ContainsKey(m_eggFallNum)) {
            bool isLoading = true;
            GameObject go = null;
            string path = AcMasterDataText.GetText("PATH_D_DG_EFFECT") + string.Format("Effect_UI_Gacya_EggFall_r{0:0}_h2d", m_eggFallNum);
            LcAssetBundleLoader.Instance.Load(path,
               delegate( Object aObj ) {
                   go = aObj as GameObject;
                   isLoading = false;
               },
               false);
            while(isLoading) {
                yield return null;
            }
            m_dictPfbEffectEggFall[m_eggFallNum] = go;
        }
    }

    /// <summary>
    /// エフェクトをロードして
    /// </summary>
    IEnumerator _playAura() {

        // Loads the aura prefab on first use only; later calls go straight to the rarity check.
        if (m_pfbEffectEggStarAura == null) {
            bool isLoading = true;
            string path = AcMasterDataText.GetText("PATH_D_DG_EFFECT") + string.Format("Effect_UI_Egg_Star05_loop_h2d");
            LcAssetBundleLoader.Instance.Load(path,
               delegate( Object aObj ) {
                   m_pfbEffectEggStarAura = aObj as GameObject;
                   isLoading = false;
               },
               false);
            while(isLoading) {
                yield return null;
            }

        }

        var targetMsRarity = m_aMonsterIcon.GetUnitInfo().MasterDataLink.Rarity;
        // Rarity 1 to 4, and any value outside 1 to 6, plays no aura.
        switch(targetMsRarity) {
            case 1: break;
            case 2: break;
            case 3: break;
            case 4: break;
            case 5:
                PlayEff(m_pfbEffectEggStarAura);
                break;
            case 6:
                PlayEff(m_pfbEffectEggStarAura);
                break;
        }

    }

    /// <summary>
    /// Rarities 1 to 3 share jingle 03, while 4, 5 and 6 each have their own; other values play
    /// nothing.
    /// </summary>
    private void PlayNewMonsterSE() {
        var targetMsRarity = m_aMonsterIcon.GetUnitInfo().MasterDataLink.Rarity;
        switch(targetMsRarity) {
            case 1: SoundManager.Instance.PlayJingle(EJingleName.jingle_get_new_monster03.ToString(), 0.0f, 0.0f); break;
            case 2: SoundManager.Instance.PlayJingle(EJingleName.jingle_get_new_monster03.ToString(), 0.0f, 0.0f); break;
            case 3: SoundManager.Instance.PlayJingle(EJingleName.jingle_get_new_monster03.ToString(), 0.0f, 0.0f); break;
            case 4: SoundManager.Instance.PlayJingle(EJingleName.jingle_get_new_monster04.ToString(), 0.0f, 0.0f); break;
            case 5: SoundManager.Instance.PlayJingle(EJingleName.jingle_get_new_monster05.ToString(), 0.0f, 0.0f); break;
            case 6: SoundManager.Instance.PlayJingle(EJingleName.jingle_get_new_monster06.ToString(), 0.0f, 0.0f); break;
        }
    }

    /// <summary>
    /// 卵演出再生
    /// </summary>
    IEnumerator _playEggStar() {
        var targetMsRarity = m_aMonsterIcon.GetUnitInfo().MasterDataLink.Rarity;
        GameObject goPfbEffectEggStar = null;
        // Cached under the true rarity, but the asset index is capped at 5. Rarity 6 loads
        // "Effect_UI_Egg_Star05_h2d" and stores it under key 6, while rarity 3 loads
        // "Effect_UI_Egg_Star03_h2d" through the two-digit format.
        if (m_dictPfbEffectEggStar.ContainsKey(targetMsRarity)) {
            goPfbEffectEggStar = m_dictPfbEffectEggStar[targetMsRarity];
        }
        else {
            bool isLoading = true;
            uint rarity = targetMsRarity;
            if(rarity >= 6) {
                rarity = 5;
            }
            string path = AcMasterDataText.GetText("PATH_D_DG_EFFECT") + string.Format("Effect_UI_Egg_Star{0:00}_h2d", rarity);
            LcAssetBundleLoader.Instance.Load(path,
               delegate( Object aObj ) {
                   goPfbEffectEggStar = aObj as GameObject;
                   isLoading = false;
               },
               false);
            while(isLoading) {
                yield return null;
            }
            m_dictPfbEffectEggStar[targetMsRarity] = goPfbEffectEggStar;
        }


        // Clears every egg star first, so only the current rarity's one plays. A rarity outside 1
        // to 6 plays nothing but still gets the group swap below.
        StopAllEggStar();
        var aRarity = m_aMonsterIcon.GetUnitInfo().MasterDataLink.Rarity;
        switch(aRarity) {
            case 1:
                PlayLwf(m_eggStar1);
                PlayEff(goPfbEffectEggStar);
                break;
            case 2:
                PlayLwf(m_eggStar2);
                PlayEff(goPfbEffectEggStar);
                break;
            case 3:
                PlayLwf(m_eggStar3);
                PlayEff(goPfbEffectEggStar);
                break;
            case 4:
                PlayLwf(m_eggStar4);
                PlayEff(goPfbEffectEggStar);
                break;
            case 5:
                PlayLwf(m_eggStar5);
                PlayEff(goPfbEffectEggStar);
                break;
            case 6:
                PlayLwf(m_eggStar6);
                PlayEff(goPfbEffectEggStar);
                break;
        }
        StopTweenGroup(51);
        PlayTweenGroup(50);

    }

    

    /// <summary>
    /// ガチャ演出用
    /// </summary>
    public void OnTap() {

        //-------------
        // ガチャ演出のスキップ
        //-------------
        if(m_stateDirection == EState.SKIPPABLE) {
            m_stateDirection = EState.SKIP;
            return;
        }
        if(m_stateDirection == EState.SKIPPABLE_NEW) {
            m_stateDirection = EState.SKIP_NEW;
            return;
        }
        
        //-------------
        // モンスター詳細
        //-------------
        m_stateDirection = EState.OK;
        
        // In detail view a tap closes the window at once. In gacha mode the OK state releases the
        // wait loop in _waitOpenWindow, which then closes.
        if (!m_isGacha) {
            _onTapReturn();
        }
        
    }

    /// <summary>
    /// モンスター詳細画面用閉じるボタン
    /// </summary>
    private void _onTapReturn() {

        // The sound plays and effects are destroyed right away, before the window starts closing.
        SoundManager.Instance.PlaySe(ESeName.se_page_out.ToString(), 0.0f, 0.0f, false);


        StopAllEff();
        // Runs as a separate coroutine that callers do not wait for.
        StartCoroutine(_onTapReturnCoroutine());


    }
    private IEnumerator _onTapReturnCoroutine() {

        if (Singleton<AcCommonReturnButton>.IsValid) {
            Singleton<AcCommonReturnButton>.Instance.WindowClose();
        }

        //-------------
        // 自分
        //-------------
        WindowClose();

        // The on-close callback runs as soon as the close begins, not after it has finished.
        if (m_onCloseCallback != null) {
            m_onCloseCallback();
        }

        //-------------
        // 完全に閉じ終わるまで待つ
        //-------------
        while(IsOpen()) {
            yield return null;
        }

        ResetAllMovingParts();

        //-------------
        // 戻るボタン処理
        //-------------
        if (Singleton<AcCommonReturnButton>.IsValid) {
            // Restores data, anchor and visibility from the backups taken on open; the button
            // reopens only if a tap callback had been backed up.
            if(Singleton<AcCommonReturnButton>.IsValid && m_commonReturn != null) {
                Singleton<AcCommonReturnButton>.Instance.SetBackupData(m_commonReturn);
            }

            if(m_commonReturnWidget != null) {
                m_commonReturnWidget.topAnchor.absolute = m_commonReturnTopBackup;
            }

            if(m_commonReturnOnTapBackup != null) {
                Singleton<AcCommonReturnButton>.Instance.WindowOpen();
            }
        }
    }
}
