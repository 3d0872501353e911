/*
 * Shows gacha results as a looping carousel of monster models. Initialize pads the ID list, then a
 * coroutine loads the star effect, the models, the veil texture and, for premium draws, a halo
 * prefab before setting IsReady. PlaySlide runs an endless loop: it shows the centre monster's
 * stars, name, stats and sales text, then waits for a timeout or a slide-button tap. It then
 * shifts every visible model one slot, recycling the model that leaves one edge into the opposite
 * edge. The tap handlers reach that loop only through two shared flags, and Close stops the loop
 * and fades everything out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ガチャ結果確認モンスター表示.
/// </summary>
public class AcGachaConfirmMonster : MonoBehaviour
{
    // モンスターの最低モデル数.
    private const int MONSTER_MODEL_REQUIRED_NUM = 5;

    [SerializeField]
    private UITweener m_twMonsterName = null;

    [SerializeField]
    private UILabel m_lbMonsterName = null;

    [SerializeField]
    private UIWidget m_widgetMonsterName = null;

    [SerializeField]
    private UITweener[] m_twArrayStatus = null;

    [SerializeField]
    private UILabel m_lbAtk = null;

    [SerializeField]
    private UILabel m_lbHp = null;

    [SerializeField]
    private UITweener m_twSalesText = null;

    [SerializeField]
    private UILabel m_lbSalesText = null;

    [SerializeField]
    private Transform m_tfRarityRoot = null;

    [SerializeField]
    private GameObject m_pfbRarityEffect = null;

    [SerializeField]
    private TweenColor m_twVeil = null;

    [SerializeField]
    private UITexture m_veil = null;

    [SerializeField]
    private UIButton m_btnSlideRight = null;

    [SerializeField]
    private UIButton m_btnSlideLeft = null;

    [SerializeField]
    private TweenPosition m_twSlideRight = null;

    [SerializeField]
    private TweenPosition m_twSlideLeft = null;

    /// <summary>
    /// Widgets kept disabled from Awake until setup finishes, and disabled again by Close.
    /// </summary>
    [SerializeField]
    private UIWidget[] m_uiAnchorWidget = null;

    /// <summary>
    /// Prefab cloned once per padded monster ID; each clone must carry an
    /// AcGachaConfirmMonsterModel component.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbGachaConfirmMonsterModel = null;

    /// <summary>
    /// Slot transforms indexed by the integer value of EGachaConfirmMonsterPos; models copy local
    /// position and scale from them.
    /// </summary>
    [SerializeField]
    private Transform[] m_tfMonsterPosArray = null;

    [SerializeField]
    private Transform m_tfHeloRoot = null;

    /// <summary>
    /// Parent of every created model; models wait here inactive until they are given a slot.
    /// </summary>
    [SerializeField]
    private Transform m_tfMonsterPoolRoot = null;

    // スライド時にモンスター停止時間. default = 4.0f
    [SerializeField]
    private float m_monsterStopTime = 4f;

    // スライド時にモンスターの移動時間. default = 0.4f
    [SerializeField]
    private float m_monsterMoveTime = 0.4f;

    // モンスターIDリスト.
    private List<int> m_monsterIdList = null;

    // 現在表示しているモンスターインデックス.
    private int m_currentMonsterIndex = 0;

    // プレミアムガチャフラグ.
    private bool m_isPremium = false;

    // レアリティエフェクト.
    private AcLwfPlayer m_lwfRarity = null;

    // リソーステクスチャー辞書.
    private Dictionary<string, Texture> m_dictResourceTexture = null;

    // モンスターヘイロープレハブ.
    private GameObject m_pfbEffectHalo = null;

    // 魔方陣プレハブ.
    private GameObject m_pfbMagicCircle = null;

    // モンスターモデルリスト.
    private List<AcGachaConfirmMonsterModel> m_monsterModelList = null;

    // 表示しているモンスターモデルリスト.
    private List<AcGachaConfirmMonsterModel> m_activeMonsterList = null;

    // 現在の中心にあるモンスターモデル.
    private AcGachaConfirmMonsterModel m_centerModel = null;

    // 左スライド.
    private bool m_isSlideLeft = true;

    // 手動スライドタップ.
    private bool m_isTapSlideButton = false;

    /// <summary>
    /// 準備完了.
    /// </summary>
    public bool IsReady { get; private set; }

    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="aMonsterIdList">モンスターIDリスト.</param>
    /// <param name="aIsPremium">プレミアムフラグ.</param>
    /// <param name="aAnchorSetting">モンスター名テキストアンカー.</param>
    public void Initialize(List<int> aMonsterIdList, bool aIsPremium, AcAnchorSetting aAnchorSetting)
    {
        // A null or empty list returns at once, leaving the models, flags and IsReady as they
        // were.
        if (LcUtility.IsNullOrEmptyList(aMonsterIdList))
        {
            LcLogger.Error("monster id list is empty.");
            return;
        }

        _clear();

        // MONSTER_MODEL_REQUIRED_NUMに不足しているものは同IDモンスターを追加する.
        List<int> addedMonsterIdList = new List<int>(aMonsterIdList);
        // The whole list is appended each round, so the result can overshoot the minimum: [7, 9]
        // becomes [7, 9, 7, 9] and then [7, 9, 7, 9, 7, 9], six entries, while [7] becomes five
        // copies of 7.
        while (addedMonsterIdList.Count < MONSTER_MODEL_REQUIRED_NUM)
        {
            addedMonsterIdList.AddRange(aMonsterIdList);
        }

        // Stops any earlier setup or slide loop, so two coroutines never rebuild or move the same
        // models at once.
        StopAllCoroutines();
        StartCoroutine(_initialize(addedMonsterIdList, aIsPremium, aAnchorSetting));
        return;
    }

    // 初期化.
    private IEnumerator _initialize(List<int> aMonsterIdList, bool aIsPremium, AcAnchorSetting aAnchorSetting)
    {
        // モンスターID.
        m_monsterIdList = aMonsterIdList;

        // プレミアムフラグ.
        m_isPremium = aIsPremium;

        // Cleared so that a re-initialization reports not ready until every awaited asset below
        // has loaded.
        this.IsReady = false;

        // 星エフェクトを生成していない場合.
        if (m_lwfRarity == null)
        {
            // 星エフェクト生成.
            GameObject goRarityEffect = UnityEngine.GameObject.Instantiate(m_pfbRarityEffect);
            // The star effect is created once per component and reused by later initializations;
            // setup waits for it to load because _playLwfRarity swaps textures on it.
            goRarityEffect.transform.SetParent(m_tfRarityRoot, false);
            m_lwfRarity = goRarityEffect.GetComponent<AcLwfPlayer>();

            while (!m_lwfRarity.IsLoaded)
            {
                yield return null;
            }
        }

        // モンスターモデル生成.
        yield return StartCoroutine(_createFirstMonster(aMonsterIdList));

        // 紗の背景読み込み.
        if (m_veil.mainTexture == null)
        {
            // This load is not awaited, so the veil texture may arrive after IsReady becomes true.
            string path = AcMasterDataText.GetText("PATH_D_GACHA") + "GachaVeil";
            LcAssetBundleLoader.Instance.Load(path, (aObj) =>
            {
                m_veil.mainTexture = aObj as Texture;
            });
        }

        // プレミアム時は後光読み込み.
        if (aIsPremium)
        {
            // The halo load is awaited; if the loaded object is not a GameObject the field stays
            // null and the slide loop skips the halo.
            bool isLoading = true;
            string path = AcMasterDataText.GetText("PATH_D_DG_EFFECT") + "Effect_UI_GacyaPremium_h2d";
            LcAssetBundleLoader.Instance.Load(path, (aObj) =>
            {
                m_pfbEffectHalo = aObj as GameObject;
                isLoading = false;
            });

            while (isLoading)
            {
                yield return null;
            }
        }

        // モンスター名テキストのアンカーを設定.
        aAnchorSetting.SetAnchor(m_widgetMonsterName);

        // 表示.
        foreach (var widget in m_uiAnchorWidget)
        {
            widget.enabled = true;
        }

        // PlaySlide reads m_activeMonsterList and m_centerModel, which are filled only by the
        // setup above.
        this.IsReady = true;
    }

    /// <summary>
    /// スライド再生.
    /// </summary>
    public void PlaySlide()
    {
        // Each call starts another loop and does not stop one already running; Close and
        // Initialize stop all of them.
        StartCoroutine(_playSlide());
    }

    // スライド.
    private IEnumerator _playSlide()
    {
        // モンスターのフェードイン.
        foreach (var activeMonster in m_activeMonsterList)
        {
            activeMonster.MonsterModel.FadeIn();
        }

        // ベール.
        AcGameUtility.PlayTweenBeginning(m_twVeil, true);

        // ボタン表示.
        m_btnSlideRight.gameObject.SetActive(true);
        m_btnSlideLeft.gameObject.SetActive(true);

        // スライドループ.
        while (true)
        {
            // Buttons respond only while the centre monster is stopped; they are switched off
            // again before the models move.
            _setSlideButtonEnable(true);

            // ヘイロー.
            GameObject goEffectHalo = null;
            
            // プレミアム時はヘイロー再生.
            if (m_isPremium && m_pfbEffectHalo != null)
            {
                // A new halo is created each cycle and destroyed when that cycle's stop ends.
                goEffectHalo = GameObject.Instantiate(m_pfbEffectHalo);
                goEffectHalo.transform.SetParent(m_tfHeloRoot, false);
            }

            // レアリティ.
            _playLwfRarity(m_centerModel.RecordLink.Rarity);

            // モンスター名.
            m_lbMonsterName.text = m_centerModel.RecordLink.MonsterName;
            // Labels are filled from the centre model before their tweens play forward.
            AcGameUtility.PlayTweenBeginning(m_twMonsterName, true);

            // パラメータ.
            m_lbAtk.text = m_centerModel.MaxAtk.ToString();
            m_lbHp.text = m_centerModel.MaxHp.ToString();
            AcGameUtility.PlayTweenListBeginning(m_twArrayStatus, true);

            // コメント.
            m_lbSalesText.text = m_centerModel.RecordLink.SalesText;
            AcGameUtility.PlayTweenBeginning(m_twSalesText, true);

            // モンスター停止.
            float elapsedTime = 0f;
            // Waits up to m_monsterStopTime seconds of frame time (4 s at 60 fps is about 240
            // frames); a tap flag set by OnTapSlideRight or OnTapSlideLeft ends the wait after the
            // current frame.
            while (elapsedTime < m_monsterStopTime)
            {
                yield return null;
                elapsedTime += Time.deltaTime;

                // スライドボタンをタップしたら停止.
                if (m_isTapSlideButton)
                {
                    break;
                }
            }

            // Reset Tap Slide Button.
            m_isTapSlideButton = false;

            // From here until the next cycle, the buttons and their position tweens stay off while
            // the stars hide, the labels tween out and the models move.
            _setSlideButtonEnable(false);

            // エフェクト非表示.
            m_lwfRarity.gameObject.SetActive(false);

            // ヘイロー削除.
            if (goEffectHalo != null)
            {
                GameObject.Destroy(goEffectHalo);
            }

            // モンスター名.
            AcGameUtility.PlayTweenBeginning(m_twMonsterName, false);

            // パラメータ.
            AcGameUtility.PlayTweenListBeginning(m_twArrayStatus, false);

            // コメント.
            AcGameUtility.PlayTweenBeginning(m_twSalesText, false);

            // アウトモデル.
            AcGachaConfirmMonsterModel putOutModel = null;

            // ボーダーモデル.
            AcGachaConfirmMonsterModel borderModel = null;
            
            // 表示しているモンスターをスライド.
            foreach (var monsterModel in m_activeMonsterList)
            {
                // スライド前のモンスター位置.
                var beforePos = monsterModel.CurrentPos;

                //　一つスライド.
                var newPos = m_isSlideLeft ? monsterModel.SlideLeft() : monsterModel.SlideRight();

                // スライドによって中心に移動したモンスター.
                if (newPos == EGachaConfirmMonsterPos.Center)
                {
                    // The model that lands on Center becomes the one whose name, stats and stars
                    // the next cycle shows.
                    m_centerModel = monsterModel;
                }

                // スライドによってアウトサイドに移動したモンスター.
                else if ((m_isSlideLeft && beforePos == EGachaConfirmMonsterPos.LeftOutside)
                    || (!m_isSlideLeft && beforePos == EGachaConfirmMonsterPos.RightOutside))
                {
                    // モンスターを非表示にする.
                    putOutModel = monsterModel;
                }

                // スライドによってボーダーに移動したモンスター.
                else if ((m_isSlideLeft && beforePos == EGachaConfirmMonsterPos.RightOutside)
                  || (!m_isSlideLeft && beforePos == EGachaConfirmMonsterPos.LeftOutside))
                {
                    // 反対側のボーダーpositionに移動するモンスター.
                    borderModel = monsterModel;
                }
            }

            // モンスター移動開始.
            yield return new WaitForSeconds(m_monsterMoveTime);

            // モンスター暗部解除.
            m_centerModel.DarkenMaskEnable(false);

            // 非表示にするモンスターがいる.
            if (putOutModel != null)
            {
                // 表示リスト削除.
                m_activeMonsterList.Remove(putOutModel);
                // putOutModel was already on the leading outside slot, and SlideLeft or SlideRight
                // leaves such a model in place, so its before-position identifies it. It is
                // removed before the next model is chosen because, with as many models as slots,
                // that next model is this same object: five models at indices 0 to 4 slide left, 0
                // goes out, 4 is the border model, and 4 + 1 wraps to 0.
                putOutModel.gameObject.SetActive(false);
            }

            // 次に表示するモンスターを取得.
            AcGachaConfirmMonsterModel nextAppearModel = _getNextAppearModel(m_isSlideLeft, borderModel);
            // The entering model's index is one past the border model's in the slide direction.
            // _getNextAppearModel reads borderModel.Index, so the slide must have found a model on
            // the trailing outside slot.
            nextAppearModel.gameObject.SetActive(true);
            // The entering model snaps, without a tween, onto the outside slot opposite the slide
            // direction and joins the visible list for the next slide.
            nextAppearModel.SetPos(m_isSlideLeft ? EGachaConfirmMonsterPos.RightOutside : EGachaConfirmMonsterPos.LeftOutside);

            // 表示リストに追加.
            m_activeMonsterList.Add(nextAppearModel);

            // One frame passes before the next display cycle starts.
            yield return null;
        }
    }

    /// <summary>
    /// 閉じる.
    /// </summary>
    public void Close()
    {
        // The loop is stopped first, so it cannot show the halo, stars or labels again once the
        // fade-out has begun.
        StopAllCoroutines();

        // モンスターのフェードアウト.
        foreach (var activeMonster in m_activeMonsterList)
        {
            activeMonster.MonsterModel.FadeOut();
        }

        // 非表示.
        foreach (var widget in m_uiAnchorWidget)
        {
            widget.enabled = false;
        }

        // ベール.
        AcGameUtility.PlayTweenBeginning(m_twVeil, false);
    }

    // Slide Right button.
    public void OnTapSlideRight()
    {
        // The right button sets a leftward slide, moving models toward lower slot values; the
        // running loop reads both flags on its next frame.
        m_isSlideLeft = true;
        m_isTapSlideButton = true;
    }

    // Slide Left button.
    public void OnTapSlideLeft()
    {
        // The left button sets a rightward slide, moving models toward higher slot values.
        m_isSlideLeft = false;
        m_isTapSlideButton = true;
    }

    // Awake.
    private void Awake()
    {
        // Collections are created here rather than in Initialize, so the texture cache lasts
        // across re-initializations.
        m_dictResourceTexture = new Dictionary<string, Texture>();
        m_monsterModelList = new List<AcGachaConfirmMonsterModel>();
        m_activeMonsterList = new List<AcGachaConfirmMonsterModel>();

        // The slide buttons stay hidden until PlaySlide shows them.
        m_btnSlideRight.gameObject.SetActive(false);
        m_btnSlideLeft.gameObject.SetActive(false);

        m_isSlideLeft = true;
        m_isTapSlideButton = false;

        // 非表示.
        foreach (var widget in m_uiAnchorWidget)
        {
            widget.enabled = false;
        }
    }

    // モンスター生成.
    private IEnumerator _createFirstMonster(List<int> aMonsterIdList)
    {
        // 魔方陣プレハブが読み込まれていない場合.
        if (m_pfbMagicCircle == null)
        {
            // The magic circle prefab is loaded once and shared by every model created afterwards.
            bool isLoading = true;
            string path = AcMasterDataText.GetText("PATH_D_GACHA") + "MagicCircle";
            LcAssetBundleLoader.Instance.Load(path, (aObj) =>
            {
                m_pfbMagicCircle = aObj as GameObject;
                isLoading = false;
            });

            while (isLoading)
            {
                yield return null;
            }
        }

        // モンスターモデル生成.
        foreach (var oldModel in m_monsterModelList)
        {
            // Models from a previous initialization are destroyed; the null check skips objects
            // Unity has already destroyed.
            if (oldModel != null)
            {
                GameObject.Destroy(oldModel.gameObject);
            }
        }
        m_monsterModelList.Clear();
        m_activeMonsterList.Clear();

        int index = 0;
        foreach (var monsterId in aMonsterIdList)
        {
            // Models are created one at a time, each awaiting its own load callback, so a model's
            // Index equals its place in the list and in the padded ID list.
            GameObject goMonsterModel = GameObject.Instantiate(m_pfbGachaConfirmMonsterModel);
            goMonsterModel.transform.SetParent(m_tfMonsterPoolRoot, false);
            AcGachaConfirmMonsterModel monsterModel = goMonsterModel.GetComponent<AcGachaConfirmMonsterModel>();

            bool isLoading = true;

            monsterModel.Initialize(monsterId, index, m_tfMonsterPosArray, m_pfbMagicCircle, () =>
            {
                isLoading = false;
            });

            while (isLoading)
            {
                yield return null;
            }

            m_monsterModelList.Add(monsterModel);

            // Each model is parked inactive until the slot pass below or a later slide activates
            // it.
            goMonsterModel.SetActive(false);

            index++;
        }

        // インデックスを最初に.
        m_currentMonsterIndex = 0;

        // Slots are filled in enum order, from LeftOutside up to the number of enum names, so enum
        // values serve directly as slot indices.
        int enumNum = Enum.GetNames(typeof(EGachaConfirmMonsterPos)).Length;

        m_activeMonsterList.Clear();

        index = 0;

        // モンスター位置enumをイテレート.
        EGachaConfirmMonsterPos monsterPos = EGachaConfirmMonsterPos.LeftOutside;
        while (monsterPos < (EGachaConfirmMonsterPos)enumNum)
        {
            // Models are taken from index 0 upward, wrapping through _getNextIndex if there are
            // more slots than models.
            AcGachaConfirmMonsterModel currentModel = m_monsterModelList[index];

            // モンスター出現.
            currentModel.gameObject.SetActive(true);
            currentModel.SetPos(monsterPos);

            // 表示リストに追加.
            m_activeMonsterList.Add(currentModel);

            // 中心位置のモンスター
            if (monsterPos == EGachaConfirmMonsterPos.Center)
            {
                m_centerModel = currentModel;
                // Only the centre model is shown at full colour; every other slot is dimmed.
                currentModel.DarkenMaskEnable(false);
            }

            // 中心でないモンスターは暗部をかける.
            else
            {
                currentModel.DarkenMaskEnable(true);
            }

            // インデックスを進める.
            index = _getNextIndex(true, index);

            monsterPos++;
        }
    }

    // クリア.
    private void _clear()
    {
        // 星エフェクトを生成している場合.
        if (m_lwfRarity != null)
        {
            // Hides the stars and makes the veil fully transparent with its tween stopped, so the
            // veil stays invisible until PlaySlide tweens it in.
            m_lwfRarity.gameObject.SetActive(false);
        }

        // 紗のアルファ値を初期化.
        if (m_veil != null)
        {
            m_veil.color = Color.clear;
        }

        m_twVeil.enabled = false;
    }

    // 次に出現するモンスターモデル取得.
    private AcGachaConfirmMonsterModel _getNextAppearModel(bool aIsSlideLeft, AcGachaConfirmMonsterModel aBorderModel)
    {
        int nextIndex = _getNextIndex(aIsSlideLeft, aBorderModel.Index);

        return m_monsterModelList[nextIndex];
    }

    // 次のモンスターインデックス取得.
    private int _getNextIndex(bool aIsSlideLeft, int aCurrentIndex)
    {
        int nextIndex = aCurrentIndex;

        if (aIsSlideLeft)
        {
            // The bound is the padded ID list, whose count matches the model list. With six
            // models, a leftward step from 5 wraps to 0 and a rightward step from 0 wraps to 5.
            ++nextIndex;

            // 次のインデックスがリストの最大数以上の場合.
            if (nextIndex >= m_monsterIdList.Count)
            {
                // 最初のインデックスにリセット.
                nextIndex = 0;
            }
        }

        // 右スライド.
        else
        {
            --nextIndex;

            // 次のインデックスがリスト最小数より小さい場合.
            if (nextIndex < 0)
            {
                // 最終インデックスにセット.
                nextIndex = m_monsterIdList.Count - 1;
            }
        }

        return nextIndex;
    }

    // レアリティエフェクト再生.
    private void _playLwfRarity(uint aRarity)
    {
        // レアリティエフェクトを表示.
        m_lwfRarity.gameObject.SetActive(true);

        // The effect is reset and shown each cycle before its star textures are swapped.
        m_lwfRarity.Init();

        // レアリティ分の星を変える.
        for (int i = 1; i <= 5; ++i)
        {
            Texture tex = null;

            // レアリティにもとづき星マーク塗りつぶし.
            if (i <= aRarity)
            {
                // Slot i is filled when i is at most the rarity. Rarity 3 fills star01 to star03
                // and leaves star04 and star05 empty; rarity 0 leaves all five empty, and anything
                // above 5 fills all.
                tex = _getResourceTexture("star");
            }

            // 塗りつぶし外.
            else
            {
                tex = _getResourceTexture("star_null");
            }

            // テクスチャー指定.
            m_lwfRarity.ReplaceTexture(string.Format("star{0:00}", i), tex);
        }

        // 再生.
        m_lwfRarity.Play();
    }

    // リソース読み込みテクスチャー.
    private Texture _getResourceTexture(string aTexName)
    {
        string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_LWF) + "fx_h2d_gacya_page_pre/";

        Texture rtex = null;

        // Results are cached by name, and a null from a failed Resources.Load is cached too, so
        // each name is looked up once per component.
        if (m_dictResourceTexture.ContainsKey(aTexName))
        {
            rtex = m_dictResourceTexture[aTexName];
        }
        else
        {
            rtex = Resources.Load(path + aTexName) as Texture;
            m_dictResourceTexture[aTexName] = rtex;
        }

        return rtex;
    }

    // スライドボタン有効化.
    private void _setSlideButtonEnable(bool aEnable)
    {
        // The button components and their position tweens are switched together.
        m_btnSlideLeft.enabled = aEnable;
        m_btnSlideRight.enabled = aEnable;
        m_twSlideLeft.enabled = aEnable;
        m_twSlideRight.enabled = aEnable;
    }
}
