/*
 * Plays a skill cut-in: the casting monster appears with a coloured effect and the skill name,
 * then is hidden again before the caller's callback runs. Start preloads one effect prefab per
 * EColorType value from asset bundles into m_dictCutInEffectPfb, keyed by the colour's numeric
 * value. Play runs the _play coroutine, which builds and caches one AcDgFloorEnemy object per
 * monster id on first use, picks the effect by the skill's ColorType and waits out the effect's
 * lifetime. IsPlaying is true from the start of _play until just before the callback.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

/// <summary>
/// スキルカットインクラス.
/// </summary>
public class AcDgGuiSkillCutIn : Singleton<AcDgGuiSkillCutIn>
{
    /// <summary>
    /// カットイン表示カメラ．
    /// </summary>
    [SerializeField]
    private Camera m_dispCamera;

    /// <summary>
    /// カットインPFBリスト.
    /// </summary>
    [SerializeField]
    private GameObject[] m_pfbLwfSkillCutIn = null;

    /// <summary>
    /// モンスタープリハブ.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbMsBase = null;

    /// <summary>
    /// モンスター出現場所.
    /// </summary>
    [SerializeField]
    private Transform m_tfMonsterRoot = null;

    /// <summary>
    /// モンスターに付けるTween.
    /// </summary>
    [SerializeField]
    private TweenPosition m_twMonsterRoot = null;

    /// <summary>
    /// スキル名のラベル.
    /// </summary>
    [SerializeField]
    private UILabel m_lbSkillName = null;

    /// <summary>
    /// スキル名の為のTween.
    /// </summary>
    [SerializeField]
    private UITweener[] m_twSkillName = null;

    /// <summary>
    /// カットインのLWF.
    /// </summary>
    private Dictionary<uint, AcLwfPlayer> m_dictCutInLwf = null;

    /// <summary>
    /// モンスターのデータ持ちオブジェクト.
    /// </summary>
    private Dictionary<uint, AcDgFloorEnemy> m_dictMonsterObj = null;

    /// <summary>
    /// モンスターのインスタンス.
    /// </summary>
    private Dictionary<uint, GameObject> m_dictCutInEffectPfb = null;
    
    /// <summary>
    /// プロパティ：演出中フラグ
    /// </summary>
    public bool IsPlaying { get; private set; }

    /// <summary>
    /// カットイン演出を再生する.
    /// </summary>
    /// <param name="aMonsterRecord">モンスターmstの行データ.</param>
    /// <param name="aSkillRecord">スキルmstの行データ.</param>
    /// <param name="aFinishedCallback">終了時コールバック.</param>
    public void Play(
        AcMasterDataMonsterRecord aMonsterRecord,
        AcMasterDataSkillRecord aSkillRecord,
        Action aFinishedCallback)
    {
        // カットイン演出を再生する
        StartCoroutine(_play(aMonsterRecord, aSkillRecord, aFinishedCallback));
    }

    /// <summary>
    /// エフェクトを再生する.
    /// </summary>
    /// <returns>The play.</returns>
    /// <param name="aMonsterRecord">モンスターmstの行データ.</param>
    /// <param name="aSkillRecord">スキルmstの行データ.</param>
    /// <param name="aFinishedCallback">終了時コールバック.</param>
    private IEnumerator _play(
        AcMasterDataMonsterRecord aMonsterRecord,
        AcMasterDataSkillRecord aSkillRecord,
        Action aFinishedCallback)
    {
        IsPlaying = true;

        // アセットバンドルのダウンロードが若干重いので、このタイミングでキャッシュしておく
        
        // カットインの為の個体持ちオブジェクトを生成する.
        if (!m_dictMonsterObj.ContainsKey(aMonsterRecord.Id))
        {
            // The first use of a monster id creates its display object under the monster tween
            // root and caches it, so later cut-ins for the same id skip loading.
            GameObject goMsBase = Instantiate(m_pfbMsBase);
            goMsBase.transform.SetParent(m_twMonsterRoot.transform, false);
            
            AcDgFloorEnemy flrEnemy = goMsBase.GetComponent<AcDgFloorEnemy>();
            m_dictMonsterObj[aMonsterRecord.Id] = flrEnemy;
            
            flrEnemy.SetData(aMonsterRecord, 1, 0, false);
            flrEnemy.SetUiVisible(false);
            flrEnemy.LoadResourceAsync(false);
            
            // The coroutine yields one frame at a time until the enemy reports IsReady, so a
            // first-time cut-in starts later than a cached one.
            while (!flrEnemy.IsReady)
            {
                yield return null;
            }
            
            // Moves the loaded renderer onto the layer named GUI.
            flrEnemy.GetRenderer().gameObject.layer = LayerMask.NameToLayer("GUI");
        }
        
        // カットインのエフェクトを準備する.
        uint effectColor = aSkillRecord.ColorType;
        // The effect plays only if Start has already stored a non-null prefab for this colour.
        // Otherwise the coroutine skips the whole display block and goes straight to hiding and
        // the callback, so nothing is shown.
        if (m_dictCutInEffectPfb.ContainsKey(effectColor) &&
            m_dictCutInEffectPfb[effectColor] != null)
        {
            GameObject goEffect = Instantiate(m_dictCutInEffectPfb[effectColor]);
            goEffect.transform.SetParent(transform, false);
            AcEffectSetting effectSetting = goEffect.GetComponent<AcEffectSetting>();
            
            // スキル名の設定.
            m_lbSkillName.enabled = true;
            m_lbSkillName.text = aSkillRecord.SkillName;
            m_lbSkillName.transform.localScale = Vector3.one;
            m_lbSkillName.color = Color.white;
            Color topColor;
            Color bottomColor;
            // The label gradient comes from AcDgSetting for the skill's colour, the same key that
            // chose the effect above.
            Singleton<AcDgSetting>.Instance.GetSkillNameColor((EColorType)aSkillRecord.ColorType, out topColor, out bottomColor);
            m_lbSkillName.gradientTop = topColor;
            m_lbSkillName.gradientBottom = bottomColor;
            AcGameUtility.PlayTweenListBeginning(m_twSkillName, true);
            
            // 登場演出.
            iTween.ShakePosition(m_tfMonsterRoot.gameObject, iTween.Hash(
                "x", 0.015f, "y", 0.015f, "time", 1.5f));
            
            m_dictMonsterObj[aMonsterRecord.Id].gameObject.SetActive(true);
            AcGameUtility.PlayTweenBeginning(m_twMonsterRoot, true);
            
            // The cut-in lasts for the lifetime the new effect reports, in scaled seconds as
            // WaitForSeconds measures them.
            yield return new WaitForSeconds(effectSetting.GetLifeTime());
        }
        
        // 退場演出は特に無し.
        m_dictMonsterObj[aMonsterRecord.Id].gameObject.SetActive(false);
        // The monster object is hidden rather than destroyed, so it stays cached for the next
        // cut-in with that id. The label is enabled again only when an effect plays.
        m_lbSkillName.enabled = false;

        IsPlaying = false;
        if (aFinishedCallback != null)
        {
            aFinishedCallback();
        }
    }

    /// <summary>
    /// 起動時処理.
    /// </summary>
    private void Awake()
    {
        IsPlaying = false;

        m_dictCutInLwf = new Dictionary<uint, AcLwfPlayer>();
        m_dictMonsterObj = new Dictionary<uint, AcDgFloorEnemy>();
        m_dictCutInEffectPfb = new Dictionary<uint, GameObject>();
        m_twMonsterRoot.enabled = false;
        AcGameUtility.SetTweenListEnabled(false, m_twSkillName);
        m_lbSkillName.enabled = false;
    }

    /// <summary>
    /// スタート.
    /// </summary>
    /// <returns>The start.</returns>
    private IEnumerator Start()
    {
        // カットインエフェクトのプリロードを行う（フリーズ回避のため）.
        foreach (EColorType colorType in Enum.GetValues(typeof(EColorType)))
        {
            // The path is the LWF resource directory plus the EfCutIn name, a slash, then the
            // EfCutIn name followed by the colour's enum name, giving one bundle per colour.
            string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_LWF) +
                ELwfName.EfCutIn.ToString() + "/" + ELwfName.EfCutIn + colorType.ToString();
            bool isLoading = true;
            
            // Loads run one after another: the loop waits for this callback before it requests the
            // next colour.
            LcAssetBundleLoader.Instance.Load(path, (obj) =>
            {
                // Keyed by the enum's numeric value, so _play can look the prefab up directly with
                // the skill record's ColorType.
                m_dictCutInEffectPfb[(uint)colorType] = obj as GameObject;
                isLoading = false;
            });
            
            while (isLoading)
            {
                yield return null;
            }
        }
    }
}
