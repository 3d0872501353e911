using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// スキルを管理するクラス
/// </summary>
public class AcDgSkill : Singleton<AcDgSkill>
{
    /// <summary>
    /// スキルの進行状況
    /// </summary>
    private enum ESkillSequence
    {
        None,               // なにもないとき
        ExecStat,           // スキル発動演出開始
        WaitSkillEmitEffect,// スキル発動演出終了待ち
        EndSkillEmitEffect, // スキル発動演出終了
        AdaptSkill,         // スキル適用中
        Complete,           // スキル発動終了
    }

    [SerializeField] private float m_flyingEffectDuration = 0.5f;

    [SerializeField] private LcThreePointCurveTween.EaseType m_easeType;

    public AcMasterDataSkillRecord SkillRecord; //< スキル情報
    public int SkillBlockCount; //< スキル発動時のブロックのつながり数
    public AcMasterDataMonsterRecord MonsterRecord; //< スキルを発動させたモンスター(スキル演出で使用)

    public bool IsReady { get; private set; }

    public bool IsMoveCamera { get; set; }
    public bool IsRaidBossSkill { get; set; }

    // 状態
    private ESkillSequence m_skillSequence;

    // 演出用データ・リソース
    private Dictionary<uint, string> m_fileNameList; //< スキル情報のファイル名
    private Dictionary<uint, string> m_seFileList;  //< スキル情報のSEファイル名

    // アセットバンドル管理用
    private Dictionary<int, GameObject> m_dictPfbEmitEffect;    //< 発動者エフェクトプレハブ群
    private Dictionary<int, GameObject> m_dictPfbGridEffect;    //< アダプトエフェクトプレハブ群
    private Dictionary<int, GameObject> m_dictPfbFlyingEffect;  //< 飛行エフェクトプレハブ群

    private string m_pathDgEffectSkill;

    private List<uint> m_skillExecutedMonsterList;

    private Coroutine m_afterSkillFadeIn;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AcDgSkill()
    {
        
    }

    /// <summary>
    /// 初期化
    /// </summary>
    protected override void Awake()
    {
        // MonoBehaviour初期化
        base.Awake();

        // データ初期化
        _construct();
    }

    /// <summary>
    /// プリロード
    /// </summary>
    /// <param name="aMonsterRecordList">モンスターレコードリスト</param>
    public void PreLoad(List<AcMasterDataMonsterRecord> aMonsterRecordList)
    {
        StartCoroutine(_preLoad(aMonsterRecordList));
    }

    /// <summary>
    /// プリロード
    /// </summary>
    /// <param name="aMonsterRecordList">モンスターレコードリスト</param>
    /// <returns>コルーチン</returns>
    private IEnumerator _preLoad(List<AcMasterDataMonsterRecord> aMonsterRecordList)
    {
        IsReady = false;
        List<int> skillIdList = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetSkillListAllCurrent();
        foreach (var monsterRecord in aMonsterRecordList)
        {
            int skillId = (int)monsterRecord.EnemySkillId;
            if (skillId != 0 && !skillIdList.Contains(skillId)) //nullのチェックは今後発生しない
            {// 重複対策
                skillIdList.Add(skillId);
            }
        }
        yield return (StartCoroutine(_preLoadSkillEffect(skillIdList)));
        IsReady = true;
    }

    /// <summary>
    /// スキルエフェクトをプリロードする
    /// </summary>
    /// <param name="aSkillIdList">スキルレコードリスト</param>
    public void PreLoadSkillEffect(List<int> aSkillIdList)
    {
        StartCoroutine(_preLoadSkillEffect(aSkillIdList));
    }

    /// <summary>
    /// スキルエフェクトをプリロードする
    /// </summary>
    /// <param name="aSkillIdList">スキルレコードリスト</param>
    /// <returns>コルーチン</returns>
    private IEnumerator _preLoadSkillEffect(List<int> aSkillIdList)
    {
        foreach (var skillId in aSkillIdList)
        {
            if (skillId == 0)
            {
                continue;
            }

            AcMasterDataSkillRecord skillRecord = AcMasterDataSkill.GetRecord((uint)skillId);
            if (skillRecord == null)
            {
                continue;
            }
            
            yield return (StartCoroutine(_loadSkillEffectPrefab(m_dictPfbEmitEffect, (int)skillRecord.EmitEffectId)));
            yield return (StartCoroutine(_loadSkillEffectPrefab(m_dictPfbGridEffect, (int)skillRecord.AdaptEffectId)));
            yield return (StartCoroutine(_loadSkillEffectPrefab(m_dictPfbFlyingEffect, (int)skillRecord.OtherEffectId)));
        }
    }

    /// <summary>
    /// スキルを実行する
    /// </summary>
    /// <param name="aFlrObj">前準備：選択したモンスター</param>
    /// <param name="aUserGrid">前準備：スキルを発動したユーザーの場所</param>
    /// <param name="aIsHeroSkill">前準備：ヒーロースキルか</param>
    /// <returns>プロセス結果コード</returns>
    public static EResultCodeGame ExecSkill(AcDgFloorObject aFlrObj, AcDgGrid aUserGrid, bool aIsHeroSkill)
    {
        if (!IsValid)
        {
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
        }

        AcDgGrid baseGrid = AcDgGridManager.GetGrid(aFlrObj.GridX, aFlrObj.GridY);

        return ExecSkill(baseGrid, baseGrid, aUserGrid, aIsHeroSkill);
    }

    /// <summary>
    /// スキルを実行する
    /// </summary>
    /// <param name="aBaseGrid">前準備：範囲指定の基準になるグリッド</param>
    /// <param name="aSelectGrid">前準備：選択したグリッド</param>
    /// <param name="aUserGrid">前準備：スキルを発動したユーザーの場所</param>
    /// <param name="aIsHeroSkill">前準備：ヒーロースキルか</param>
    /// <returns>プロセス結果コード</returns>
    public static EResultCodeGame ExecSkill(AcDgGrid aBaseGrid, AcDgGrid aSelectGrid, AcDgGrid aUserGrid, bool aIsHeroSkill)
    {
        if (!IsValid)
        {
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
        }

        AcDgGrid baseGrid = aBaseGrid;
        if (Instance._isSingleTargetSkill(Instance.SkillRecord))
        {// 単発スキルはMarkerで指定したグリッドが原点になるため
            baseGrid = aIsHeroSkill ? aSelectGrid : AcDgHero.GetCurrentGrid();
        }

        List < AcDgGrid > tmpGridList = AcDgGridUtility.GetGridListByRangeType(baseGrid.GridX, baseGrid.GridY, Instance.SkillRecord, aIsHeroSkill);

        return Instance._execSkill(Instance.SkillRecord, Instance.SkillBlockCount, tmpGridList, baseGrid.transform, aUserGrid, aIsHeroSkill);
    }

    /// <summary>
    /// スキルが動いているか確認します
    /// </summary>
    public static bool IsSkillRunning()
    {
        if (!IsValid)
        {
            AcResultCodeGame.ReturnError(EResultCodeGame.ERR_NOT_INSTANCED);
            return false;
        }

        return (Instance.m_skillSequence != ESkillSequence.None && Instance.m_skillSequence != ESkillSequence.Complete);
    }

    /// <summary>
    /// スキルの通常使用可能なグリッドを取得
    /// </summary>
    /// <param name="aBaseGrid">基準になるグリッド</param>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aIsHeroSide">ヒーロー側のスキルか</param>
    public List<AcDgGrid> GetSkillUsableGrid(AcDgGrid aBaseGrid, AcMasterDataSkillRecord aSkillRecord, bool aIsHeroSide)
    {
        List<AcDgGrid> gridList = null;
        switch ((ERangeId)aSkillRecord.RangeId)
        {
            case ERangeId.RANGE_SINGLE:
                if (aIsHeroSide)
                {
                    gridList = AcDgGridManager.GetGridListByObjectType(EFloorObjectType.ENEMY);
                }
                else
                {
                    gridList = new List<AcDgGrid>() { AcDgHero.GetCurrentGrid() };
                }
                gridList = _excludeSkillUsableGrid(aSkillRecord, gridList);
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_RED:
                gridList = _getGridAreaOneColor(EColorType.Color01, aIsHeroSide);
                gridList = _excludeSkillUsableGrid(aSkillRecord, gridList);
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_BLUE:
                gridList = _getGridAreaOneColor(EColorType.Color02, aIsHeroSide);
                gridList = _excludeSkillUsableGrid(aSkillRecord, gridList);
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_YELLOW:
                gridList = _getGridAreaOneColor(EColorType.Color03, aIsHeroSide);
                gridList = _excludeSkillUsableGrid(aSkillRecord, gridList);
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_GREEN:
                gridList = _getGridAreaOneColor(EColorType.Color04, aIsHeroSide);
                gridList = _excludeSkillUsableGrid(aSkillRecord, gridList);
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_PURPLE:
                gridList = _getGridAreaOneColor(EColorType.Color05, aIsHeroSide);
                gridList = _excludeSkillUsableGrid(aSkillRecord, gridList);
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_BROWN:
                gridList = _getGridAreaOneColor(EColorType.Color06, aIsHeroSide);
                gridList = _excludeSkillUsableGrid(aSkillRecord, gridList);
                break;
            case ERangeId.RANGE_CIRCLE_1:
            case ERangeId.RANGE_CIRCLE_2:
            case ERangeId.RANGE_CIRCLE_3:
            case ERangeId.RANGE_CIRCLE_4:
            case ERangeId.RANGE_CIRCLE_5:
            case ERangeId.RANGE_COLOR_RED:
            case ERangeId.RANGE_COLOR_RED_FOR_ENEMY:
            case ERangeId.RANGE_COLOR_BLUE:
            case ERangeId.RANGE_COLOR_BLUE_FOR_ENEMY:
            case ERangeId.RANGE_COLOR_YELLOW:
            case ERangeId.RANGE_COLOR_YELLOW_FOR_ENEMY:
            case ERangeId.RANGE_COLOR_GREEN:
            case ERangeId.RANGE_COLOR_GREEN_FOR_ENEMY:
            case ERangeId.RANGE_COLOR_PURPLE:
            case ERangeId.RANGE_COLOR_PURPLE_FOR_ENEMY:
            case ERangeId.RANGE_COLOR_BROWN:
            case ERangeId.RANGE_COLOR_BROWN_FOR_ENEMY:
            case ERangeId.RANGE_PLAN_E:
            case ERangeId.RANGE_PLAN_E_FOR_ENEMY:
            case ERangeId.RANGE_IN_CIRCLE:
                gridList = AcDgGridUtility.GetGridListByRangeType(aBaseGrid.GridX, aBaseGrid.GridY, aSkillRecord, aIsHeroSide);
                gridList = _excludeSkillUsableGrid(aSkillRecord, gridList);
                break;
            default:
                gridList = AcDgGridUtility.GetGridListByRangeType(aBaseGrid.GridX, aBaseGrid.GridY, aSkillRecord, aIsHeroSide);
                if (gridList == null)
                {
                    gridList = new List<AcDgGrid>();
                }
                // 含まれていなかったら追加。aBaseGridはGetGridListByRangeType()のなかで除外されているため。
                if (!gridList.Any(x => x.GridX == aBaseGrid.GridX && x.GridY == aBaseGrid.GridY))
                {
                    gridList.Add(aBaseGrid);
                }
                break;
        }
        return gridList;
    }

    /// <summary>
    /// スキルの発動範囲か
    /// </summary>
    public bool IsSkillUsableRange(AcDgGrid aCheckGrid, List<AcDgGrid> aSkillUsableGridList)
    {
        if (aSkillUsableGridList == null)
        {
            return false;
        }

        return aSkillUsableGridList.Any(x => x.GridX == aCheckGrid.GridX && x.GridY == aCheckGrid.GridY);
    }

    /// <summary>
    /// データの初期化
    /// </summary>
    private void _construct()
    {
        m_skillSequence = ESkillSequence.None;
        m_fileNameList = new Dictionary<uint, string>();
        m_seFileList = new Dictionary<uint, string>();
        m_dictPfbEmitEffect = new Dictionary<int, GameObject>();
        m_dictPfbGridEffect = new Dictionary<int, GameObject>();
        m_dictPfbFlyingEffect = new Dictionary<int, GameObject>();
        m_pathDgEffectSkill = string.Empty;
        m_skillExecutedMonsterList = new List<uint>();
        IsMoveCamera = true;
    }

    /// <summary>
    /// 実行できるか
    /// </summary>
    private bool _isExecable()
    {
        return (m_skillSequence == ESkillSequence.None || m_skillSequence == ESkillSequence.Complete);
    }

    /// <summary>
    /// ダンジョンスキルエフェクトリソースパスを取得する
    /// </summary>
    private string _getResourcePathDungeonEffectSkill()
    {
        if (string.IsNullOrEmpty(m_pathDgEffectSkill))
        {
            // 前提再確認：AcMasterDataText.Init()が実行されている
            m_pathDgEffectSkill = AcMasterDataText.GetText(EResourcePathKey.PATH_D_DG_EFFECT_SKILL.ToString());
        }

        return m_pathDgEffectSkill;
    }

    /// <summary>
    /// 1色のグリッド領域を取得
    /// </summary>
    private List<AcDgGrid> _getGridAreaOneColor(EColorType aColorType, bool aIsHeroSide)
    {
        List<AcDgGrid> retGridList = new List<AcDgGrid>();

        if (aIsHeroSide)
        {// ヒーロースキルが発動
            List<AcDgGrid> allEnemyGridList = AcDgGridManager.GetGridListByObjectType(EFloorObjectType.ENEMY);
            foreach (var grid in allEnemyGridList)
            {
                AcDgFloorEnemy flrEnemy = grid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
                if (flrEnemy.RecordLink.UnitColor == (uint)aColorType)
                {
                    retGridList.Add(grid);
                }
            }
        }
        else
        {// 敵モンスタースキルが発動
            retGridList.Add(AcDgHero.GetCurrentGrid());
        }
        return retGridList;
    }

    /// <summary>
    /// レコードリストを指定したスキルエフェクトプレハブをロードする
    /// </summary>
    /// <param name="aDictPfb">プレハブ格納Dictionary</param>
    /// <param name="aEffectId">エフェクトID</param>
    private IEnumerator _loadSkillEffectPrefab(Dictionary<int, GameObject> aDictPfb, int aEffectId)
    {
        if (aEffectId == 0)
        {
            yield break;
        }

        if (aDictPfb.ContainsKey(aEffectId))
        {
            yield break;
        }

        GameObject pfbEffect = null;
        string path = _getResourcePathDungeonEffectSkill() + AcMasterDataFileId.GetFileName((uint)aEffectId);

        bool isLoading = true;
        LcAssetBundleLoader.Instance.Load(path, (aObj) =>
        {
            pfbEffect = aObj as GameObject;
            isLoading = false;
        });
        while (isLoading)
        {
            yield return null;
        }
        aDictPfb[aEffectId] = pfbEffect;
        Singleton<AcDgEffect>.Instance.SetLoadedPrefab(path, pfbEffect);
    }

    /// <summary>
    /// スキルが使用できないグリッドがあったら除外する
    /// </summary>
    /// <param name="aSkillRecord">スキル</param>
    /// <param name="aGridList">確認したいグリッド</param>
    /// <returns>除外後のグリッド</returns>
    private List<AcDgGrid> _excludeSkillUsableGrid(AcMasterDataSkillRecord aSkillRecord, List<AcDgGrid> aGridList)
    {
        if (LcUtility.IsNullOrEmptyList(aGridList))
        {
            return null;
        }

        if(aSkillRecord.EffectId != 300 && aSkillRecord.EffectId != 800)
        {
            return aGridList;
        }

        for(int i = aGridList.Count-1; i >=0; i--)
        {
            AcDgGrid grid = aGridList[i];
            AcDgFloorEnemy floorEnemy = grid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
            if (floorEnemy == null)
            {
                continue;
            }

            // ポイズンは弱点、宝箱には使用できない
            if(aSkillRecord.EffectId == 300)
            {
                if(floorEnemy.RecordLink.IsSatanWeakPoint() || floorEnemy.RecordLink.IsTreasure())
                {
                    aGridList.Remove(grid);
                    continue;
                }
            }

            // ATKDOWNは宝箱には使用できない
            if((aSkillRecord.EffectId == 800) && floorEnemy.RecordLink.IsTreasure())
            {
                aGridList.Remove(grid);
                continue;
            }
        }
        return aGridList;
    }

    /// <summary>
    /// スキル実行(共通処理)
    /// 演出開始
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aSkillBlockCount">エフェクトブロックの繋がり数</param>
    /// <param name="aTargetGridList">スキルが影響を与えるグリッド一覧</param>
    /// <param name="aSkillPos">スキルを発動する座標</param>
    /// <param name="aUserGrid">スキルを発動するユーザー</param>
    /// <param name="aIsHeroSkill">ヒーロースキルか</param>
    /// <returns>プロセス結果コード</returns>
    private EResultCodeGame _execSkill(AcMasterDataSkillRecord aSkillRecord, int aSkillBlockCount, List<AcDgGrid> aTargetGridList, Transform aSkillPos, AcDgGrid aUserGrid, bool aIsHeroSkill)
    {
        if (!_isExecable())
        {
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_SK_INVALID_ID);
        }

        if (aSkillRecord == null)
        {
            return AcResultCodeGame.ReturnError(EResultCodeGame.ERR_SK_INVALID_ID);
        }

        if ((ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_MY_POSITION)
        {
            aSkillPos = aUserGrid.transform;
        }

        m_skillSequence = ESkillSequence.ExecStat;
        StartCoroutine(_crtnExecSkill(aSkillRecord, aSkillBlockCount, aTargetGridList, aSkillPos, aUserGrid, aIsHeroSkill));

        return EResultCodeGame.SUCCESS;
    }

    /// <summary>
    /// スキル実行(共通処理)
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aSkillBlockCount">エフェクトブロックの繋がり数</param>
    /// <param name="aTargetGridList">スキルが影響を与えるグリッド一覧</param>
    /// <param name="aSkillPos">スキルを発動する座標</param>
    /// <param name="aUserGrid">スキルを発動するユーザー</param>
    /// <param name="aIsHeroSkill">ヒーロースキルか</param>
    /// <returns>コルーチン</returns>
    private IEnumerator _crtnExecSkill(AcMasterDataSkillRecord aSkillRecord, int aSkillBlockCount, List<AcDgGrid> aTargetGridList, Transform aSkillPos, AcDgGrid aUserGrid, bool aIsHeroSkill)
    {
        if (AcDgHero.FloorHero == null || LcUtility.IsNullOrEmptyList<AcDgGrid>(aTargetGridList))
        {
            m_skillSequence = ESkillSequence.Complete;
            yield break;
        }

        // カメラ移動
        if (IsMoveCamera)
        {
            if (_isSingleTargetSkill(aSkillRecord))
            {
                // 画面ブレ防止のため、ユーザーが中央になるように
                Vector3 tmpSkillPos = (aUserGrid.transform.position + aTargetGridList[0].transform.position) * 0.5f;
                Singleton<AcDgCameraTarget>.Instance.MoveToPos(tmpSkillPos);
            }
            else
            {
                Singleton<AcDgCameraTarget>.Instance.MoveToPos(aSkillPos.position);
            }
        }

        // グリッド最前面へソートレイヤ変更
        AcDgGuiAttack.SetIsVisible(false);

        AcDgGridMarkerManager.DestroyMarkerSkill();
        List<AcDgFloorObject> originalSortObjList = new List<AcDgFloorObject>();
        List<AcDgFloorObject> newSortObjList = new List<AcDgFloorObject>();
        AcDgFloorObject[] objects = AcDgGridManager.GetFloorObjectAll();
        for (int i = 0; i < objects.Length; i++)
        {
            AcDgFloorObject flrObj = objects[i];
            bool isTargetGrid = false;
            if ((aUserGrid != null && aUserGrid.GridX == flrObj.GridX && aUserGrid.GridY == flrObj.GridY) || aTargetGridList.Any(x => x.GridX == flrObj.GridX && x.GridY == flrObj.GridY))
            {
                isTargetGrid = true;
                flrObj.SetSortingLayer(ESortingLayerName.foreground);
                originalSortObjList.Add(flrObj);
            }
            else
            {
                isTargetGrid = false;
                newSortObjList.Add(flrObj);
            }

            // モンスター発動時はターン表示を隠す
            AcDgFloorEnemy flrEnemy = flrObj as AcDgFloorEnemy;
            if (flrEnemy != null)
            {
                if (flrEnemy.IsMidBoss)
                {
                    flrEnemy.SetEnableMidBossEffect(false);
                }
                flrEnemy.SetTurnVisible(false);
                flrEnemy.SetAttrVisible(false);
                flrEnemy.SetStateEffectVisible(false);
                flrEnemy.SetChargeEffectVisible(false);
                if (!isTargetGrid)
                {
                    flrEnemy.SetLifeVisible(false);
                }
            }
            else if (!isTargetGrid)
            {
                AcDgFloorHero floorHero = flrObj as AcDgFloorHero;
                if (floorHero != null)
                {
                    floorHero.SetStateEffectVisible(false);
                }
            }
        }

        // 発動時に前表示(画面にスキルを出す準備をさせるため)
        if (m_afterSkillFadeIn != null)
        {
            StopCoroutine(m_afterSkillFadeIn);
        }
        Singleton<AcDgGuiBlackFade>.Instance.SetEnableFront(true, 0.8f);
        yield return new WaitForSeconds(0.8f);

        // スキル発動者演出再生
        GameObject effectEmit = null;
        AcDgSkillEffectSetting effectEmitSetting = null;
        float delayDamage = 0f;
        bool isMonsterSkill = false;
        if (aSkillRecord.EmitEffectId != 0
            && m_dictPfbEmitEffect.ContainsKey((int)aSkillRecord.EmitEffectId))
        {
            effectEmit = Instantiate(m_dictPfbEmitEffect[(int)aSkillRecord.EmitEffectId]);
            effectEmit.transform.position = new Vector3(Singleton<AcDgCamera>.Instance.transform.position.x, Singleton<AcDgCamera>.Instance.transform.position.y, 0f);
            effectEmitSetting = effectEmit.GetComponent<AcDgSkillEffectSetting>();
            delayDamage = effectEmitSetting.DelayDamageEmit;
            effectEmit.SetActive(false);
        }

        if (aIsHeroSkill)
        {
            isMonsterSkill = true;
        }
        else
        {
            if (aUserGrid != null)
            {
                AcDgFloorEnemy flrEnemy = aUserGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
                if (flrEnemy != null && !m_skillExecutedMonsterList.Contains(flrEnemy.RecordLink.Id)) // ここは敵だけが通る
                {
                    m_skillExecutedMonsterList.Add(flrEnemy.RecordLink.Id);
                    isMonsterSkill = true;
                }
            }
        }

        // スキル演出開始
        if (isMonsterSkill)
        {
            // スキル名表示前にSE再生
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_skill_go02.ToString(), 0, 0);
            bool isPlayingVisualEffect = true;
            Singleton<AcDgGuiSkillCutIn>.Instance.Play(MonsterRecord, SkillRecord, delegate{
                isPlayingVisualEffect = false;
            });
            while (isPlayingVisualEffect)
            {
                yield return null;
            }
        }

        // スキル名表示前にSE再生
        float waitTime = 0f;
        if (aUserGrid != null)
        {
#if !UNITY_EDITOR && UNITY_IOS
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_skill00.ToString(), 0, 0);
#else
            SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_skill00.ToString(), 0, 0);
#endif
            bool isPlaying = true;
            GameObject effectGo = null;
            AcDgEffect.InvokeSkillEmit(aUserGrid.transform, aIsHeroSkill, delegate (GameObject aGameObj)
            {
                effectGo = aGameObj;
                isPlaying = false;
            });

            while (isPlaying)
            {
                yield return null;
            }

            // エフェクト再生停止まで待機する時間を算出する
            AcEffectSetting effectSetting = effectGo.GetComponent<AcEffectSetting>();
            if (effectSetting != null)
            {
                waitTime = effectSetting.GetLifeTime();
            }
        }
        yield return new WaitForSeconds(waitTime);

        // スキル発動演出終了

        // グリッド適用演出準備
        float adaptStartTime = _adaptSkill(aSkillRecord, aSkillBlockCount, aTargetGridList, delayDamage, aUserGrid, aIsHeroSkill);
        if (effectEmit != null)
        {
            effectEmit.SetActive(true); // 中のScriptがアクティブになったタイミングでエフェクトの列挙子が走るので、除外
        }

        // グリッド適用演出終了待ち
        float totalTime = 0f;
        while (true)
        {
            yield return null;
            totalTime += Time.deltaTime;
            if( (AcDgDamage.UpdateDamage() == 0) && (totalTime >= adaptStartTime) ) { break; }
        }
        yield return null;

        // スキル発動終了
        IsRaidBossSkill = false;
        AcDgGuiAttack.SetIsVisible(true);
        SkillRecord = null;
        SkillBlockCount = 0;
        Singleton<AcDgGridManager>.Instance.ClearKeepRandomGrid();
        Singleton<AcDgRaidManager>.instance.ClearExecutedBuffDebuffFlag();

        // ソートレイヤを戻す
        foreach (AcDgFloorObject flrObj in originalSortObjList)
        {
            if (flrObj != null)
            {
                flrObj.ResetSortingLayer();
            }
        }

        objects = AcDgGridManager.GetFloorObjectAll();
        for (int i = 0; i < objects.Length; i++)
        {
            AcDgFloorObject flrObj = objects[i];

            // モンスター発動時に隠したターン表示を戻す
            AcDgFloorEnemy flrEnemy = flrObj as AcDgFloorEnemy;
            if (flrEnemy != null)
            {
                if (flrEnemy.IsMidBoss)
                {
                    flrEnemy.SetEnableMidBossEffect(true);
                }
                flrEnemy.SetTurnVisible(true);
                flrEnemy.SetAttrVisible(true);
                flrEnemy.SetStateEffectVisible(true);
                flrEnemy.SetChargeEffectVisible(true);
                flrEnemy.SetLifeVisible(true);
            }
            else
            {
                AcDgFloorHero floorHero = flrObj as AcDgFloorHero;
                if (floorHero != null)
                {
                    floorHero.SetStateEffectVisible(true);
                }
            }
        }

        if (aIsHeroSkill)
        {
            Singleton<AcDgGuiUnitManager>.Instance.AfterUsingSkillProc();
        }
        m_afterSkillFadeIn = StartCoroutine(_afterSkillFadeIn());
        m_skillSequence = ESkillSequence.Complete;
    }

    /// <summary>
    /// スキル演出後にフェードイン
    /// </summary>
    private IEnumerator _afterSkillFadeIn()
    {
        yield return new WaitForSeconds(1.0f);
        Singleton<AcDgGuiBlackFade>.Instance.SetEnable(false);
        Singleton<AcDgGuiBlackFade>.Instance.SetEnableFront(false, 1.0f);
    }

    /// <summary>
    /// スキル発動者演出コールバック
    /// </summary>
    private void _callbackSkillEmitEffect()
    {
        m_skillSequence = ESkillSequence.EndSkillEmitEffect;
    }

    /// <summary>
    /// スキルによるダメージ表示処理
    /// </summary>
    private void _updateDamage()
    {
        AcDgDamage.UpdateDamage();
    }

    /// <summary>
    /// スキルダメージ域適用演出を行う
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aSkillBlockCount">エフェクトブロックの繋がり数</param>
    /// <param name="aTargetGridList">スキルが影響を与えるグリッド一覧</param>
    /// <param name="aDelay">演出を開始する時間</param>
    /// <param name="aUserGrid">スキルを発動するユーザー</param>
    /// <param name="aIsHeroSkill">ヒーロースキルか</param>
    /// <returns>演出開始からの継続時間</returns>
    private float _adaptSkill(AcMasterDataSkillRecord aSkillRecord, int aSkillBlockCount, List<AcDgGrid> aTargetGridList, float aDelay, AcDgGrid aUserGrid, bool aIsHeroSkill)
    {
        float adaptContinueTime = 0;
        AcDgFloorHero flrHero = AcDgHero.FloorHero;
        if (flrHero == null)
        {
            return adaptContinueTime;
        }

        switch ((EEffectId)aSkillRecord.EffectId)
        {
            case EEffectId.ATTACK_ENEMY:
                adaptContinueTime = _adaptSkillAttackArea(aSkillRecord, aSkillBlockCount, aTargetGridList, flrHero, false, false, aDelay, aUserGrid, aIsHeroSkill);
                break;
            case EEffectId.ATTACK_ENEMY_BROKEN_BLOCK:
                adaptContinueTime = _adaptSkillAttackArea(aSkillRecord, aSkillBlockCount, aTargetGridList, flrHero, true, false, aDelay, aUserGrid, aIsHeroSkill);
                break;
            case EEffectId.ATTACK_IGNORE_DEFENSE:
                adaptContinueTime = _adaptSkillAttackArea(aSkillRecord, aSkillBlockCount, aTargetGridList, flrHero, false, true, aDelay, aUserGrid, aIsHeroSkill);
                break;
            case EEffectId.ATTACK_IGNORE_DEFENSE_BROKEN_BLOCK:
                adaptContinueTime = _adaptSkillAttackArea(aSkillRecord, aSkillBlockCount, aTargetGridList, flrHero, true, true, aDelay, aUserGrid, aIsHeroSkill);
                break;
            case EEffectId.HEAL:
                adaptContinueTime = _adaptSkillHeal(aSkillRecord, aSkillBlockCount, aTargetGridList, flrHero, aDelay, aUserGrid, aIsHeroSkill);
                break;
            case EEffectId.DRAIN:
                adaptContinueTime = _adaptSkillDrain(aSkillRecord, aSkillBlockCount, aTargetGridList, flrHero, aDelay, aUserGrid, aIsHeroSkill);
                break;
            case EEffectId.COLOR_CHANGE:
                adaptContinueTime = _adaptSkillChangeColor(aSkillRecord, aTargetGridList, aDelay);
                break;
            case EEffectId.CALL_10000001:
                adaptContinueTime = _adaptSkillCallMonster(aSkillRecord, aTargetGridList, flrHero, aDelay, aUserGrid, aIsHeroSkill);
                break;
            case EEffectId.POISON:
                adaptContinueTime = _adaptSkillBuffDebuff(new List<EDgStatus> { EDgStatus.POISON }, aSkillRecord, aTargetGridList, flrHero, aDelay, aUserGrid, true);
                break;
            case EEffectId.ATK_UP:
                adaptContinueTime = _adaptSkillBuffDebuff(new List<EDgStatus> { EDgStatus.ATK_UP }, aSkillRecord, aTargetGridList, flrHero, aDelay, aUserGrid, true);
                break;
            case EEffectId.ATK_DOWN:
                adaptContinueTime = _adaptSkillBuffDebuff(new List<EDgStatus> { EDgStatus.ATK_DOWN }, aSkillRecord, aTargetGridList, flrHero, aDelay, aUserGrid, true);
                break;
            case EEffectId.DEF_UP:
                adaptContinueTime = _adaptSkillBuffDebuff(new List<EDgStatus> { EDgStatus.DEFENSE_NORMAL }, aSkillRecord, aTargetGridList, flrHero, aDelay, aUserGrid, true);
                break;
            case EEffectId.ALLDEF_UP:
                adaptContinueTime = _adaptSkillBuffDebuff(new List<EDgStatus> { EDgStatus.DEFENSE_ALL }, aSkillRecord, aTargetGridList, flrHero, aDelay, aUserGrid, true);
                break;
            case EEffectId.DEF_DOWN:
                adaptContinueTime = _adaptSkillBuffDebuff(new List<EDgStatus> { EDgStatus.DEFENSE_NORMAL, EDgStatus.DEFENSE_ALL }, aSkillRecord, aTargetGridList, flrHero, aDelay, aUserGrid, false);
                break;
        }

        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(_getSeFileName(aSkillRecord.SeId), 0f, 0);   //スキル発動時、種類ごとの効果SE再生
        return adaptContinueTime;
    }

    /// <summary>
    /// エフェクトIDが攻撃のスキルの演出を行う
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aSkillBlockCount">エフェクトブロックの繋がり数</param>
    /// <param name="aTargetGridList">スキルが影響を与えるグリッド一覧</param>
    /// <param name="aFlrHero">ヒーローレコード</param>
    /// <param name="aIsBreakBlock">障害物(ブロック)を破壊するか</param>
    /// <param name="aIsIgnoreDefense">防御力を無視するか</param>
    /// <param name="aDelay">演出を開始する時間</param>
    /// <param name="aUserGrid">スキルを発動するユーザー</param>
    /// <param name="aIsHeroSkill">ヒーロースキルか</param>
    /// <returns>演出開始からの継続時間</returns>
    private float _adaptSkillAttackArea(AcMasterDataSkillRecord aSkillRecord, int aSkillBlockCount, List<AcDgGrid> aTargetGridList, AcDgFloorHero aFlrHero, bool aIsBreakBlock, bool aIsIgnoreDefense, float aDelay, AcDgGrid aUserGrid, bool aIsHeroSkill)
    {
        if (LcUtility.IsNullOrEmptyList<AcDgGrid>(aTargetGridList))
        {
            return 0f;
        }

        EColorType attackColor = (EColorType)aSkillRecord.ColorType;
        EDamagedBy damagedBy = aIsHeroSkill ? EDamagedBy.HeroSkill : EDamagedBy.EnemySkill;
        if (aIsBreakBlock)
        {
            foreach (var targetGrid in aTargetGridList.Where(elm => elm.HasTypeList(new EFloorObjectType[] { EFloorObjectType.BLOCK, EFloorObjectType.ITEM, EFloorObjectType.ENEMY_MIMICRY })))
            {
                targetGrid.SetDamage(999999999, aDelay, damagedBy, null, 0, 0, attackColor, EDgAttackAttrType.None, aIsIgnoreDefense);
            }
        }

        float delayDmgFlyingEf = 0f;

        float bufAtkRate = (IsRaidBossSkill) ? Singleton<AcDgRaidManager>.Instance.GetFloorBoss().GetBuffDebuffAtkRate() : 1f;

        foreach (var targetGrid in aTargetGridList.Where(elm => elm.HasTypeList(new EFloorObjectType[] { EFloorObjectType.HERO, EFloorObjectType.ENEMY })))
        {
            if (aUserGrid != null && targetGrid.GridX == aUserGrid.GridX && targetGrid.GridY == aUserGrid.GridY)
            {
                continue;
            }

            var flrEnemy = (targetGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy);
            EColorType attackedColor = AcDgDefine.COLORLESS;
            if (flrEnemy != null)
            {
                attackedColor = (EColorType)flrEnemy.RecordLink.UnitColor;
            }
            else
            {
                attackedColor = (EColorType)Singleton<AcDgGuiUnitManager>.Instance.GetActiveUnit().RecordLink.UnitColor;
            }

            float atk = aSkillRecord.Attack * bufAtkRate;

            // 属性有利逆境ダメージ値
            int attrRetoDamage = 0;
            attrRetoDamage += AcDgUtility.GetAttributeDamage((int)atk, attackColor, attackedColor);
            // ブロック消費数有利逆境ダメージ値
            attrRetoDamage += AcDgUtility.GetBlockChainDamage((int)atk, aSkillBlockCount);

            // 基礎ダメージ
            int tmpDmgValue = (int)atk + attrRetoDamage;

            if (flrEnemy != null)
            {
                flrEnemy.SetDamageView(tmpDmgValue);
            }
            if(_invokeFlyingEffect(aSkillRecord, aUserGrid, targetGrid, aDelay))
            {
                delayDmgFlyingEf = m_flyingEffectDuration;
            }

            targetGrid.SetDamage(tmpDmgValue, aDelay + delayDmgFlyingEf, damagedBy, null, 0, 0, attackColor, AcDgUtility.GetAttrTypeAttacker(attackColor, attackedColor), aIsIgnoreDefense);
        }

        _invokeGridEffect(aSkillRecord, aTargetGridList, aDelay + delayDmgFlyingEf);
        return aDelay + delayDmgFlyingEf;
    }

    /// <summary>
    /// エフェクトIDが回復のスキルの演出を行う
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aSkillBlockCount">エフェクトブロックの繋がり数</param>
    /// <param name="aTargetGridList">スキルが影響を与えるグリッド一覧</param>
    /// <param name="aFlrHero">ヒーローレコード</param>
    /// <param name="aDelay">演出を開始する時間</param>
    /// <param name="aUserGrid">スキルを発動するユーザー</param>
    /// <param name="aIsHeroSkill">ヒーロースキルか</param>
    /// <returns>演出開始からの継続時間</returns>
    private float _adaptSkillHeal(AcMasterDataSkillRecord aSkillRecord, int aSkillBlockCount, List<AcDgGrid> aTargetGridList, AcDgFloorHero aFlrHero, float aDelay, AcDgGrid aUserGrid, bool aIsHeroSkill)
    {
        int recoverValue = AcDgDamage.CalcSkillRecover(aSkillRecord, aSkillBlockCount);
        foreach (var targetGrid in aTargetGridList.Where(elm => elm.HasTypeList(new EFloorObjectType[] { EFloorObjectType.ENEMY, EFloorObjectType.HERO })))
        {
            AcDgFloorEnemy flrEnemy = targetGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
            if (flrEnemy != null)
            {
                flrEnemy.ApplyRecover(recoverValue, aDelay);
            }
            else
            {
                aFlrHero.ApplyRecover(recoverValue, aDelay);
            }
        }

        _invokeGridEffect(aSkillRecord, aTargetGridList, aDelay);
        return aDelay;
    }

    /// <summary>
    /// エフェクトIDが吸収のスキルの演出を行う
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aSkillBlockCount">エフェクトブロックの繋がり数</param>
    /// <param name="aTargetGridList">スキルが影響を与えるグリッド一覧</param>
    /// <param name="aFlrHero">ヒーローレコード</param>
    /// <param name="aDelay">演出を開始する時間</param>
    /// <param name="aUserGrid">スキルを発動するユーザー</param>
    /// <param name="aIsHeroSkill">ヒーロースキルか</param>
    /// <returns>演出開始からの継続時間</returns>
    private float _adaptSkillDrain(AcMasterDataSkillRecord aSkillRecord, int aSkillBlockCount, List<AcDgGrid> aTargetGridList, AcDgFloorHero aFlrHero, float aDelay, AcDgGrid aUserGrid, bool aIsHeroSkill)
    {
        if (LcUtility.IsNullOrEmptyList<AcDgGrid>(aTargetGridList))
        {
            return 0f;
        }

        _invokeGridEffect(aSkillRecord, aTargetGridList, aDelay);

        EColorType attackColor = (EColorType)aSkillRecord.ColorType;
        int skillRecoverValue = 0;
        float skillRecoverRate = aSkillRecord.FloatParam1;
        EDamagedBy damagedBy = aIsHeroSkill ? EDamagedBy.HeroSkill : EDamagedBy.EnemySkill;

        float delayDmgFlyingEf = aDelay;

        float bufAtkRate = (IsRaidBossSkill) ? Singleton<AcDgRaidManager>.Instance.GetFloorBoss().GetBuffDebuffAtkRate() : 1f;
        int weekPoint = (IsRaidBossSkill) ? Singleton<AcDgRaidManager>.Instance.GetBossHp(): 0; 

        foreach (var targetGrid in aTargetGridList.Where(elm => elm.HasTypeList(new EFloorObjectType[] { EFloorObjectType.ENEMY, EFloorObjectType.HERO })))
        {
            if(aUserGrid != null && targetGrid.GridX == aUserGrid.GridX && targetGrid.GridY == aUserGrid.GridY)
            {
                continue;
            }

            var flrEnemy = (targetGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy);
            EColorType attackedColor = AcDgDefine.COLORLESS;
            if (flrEnemy != null)
            {
                attackedColor = (EColorType)flrEnemy.RecordLink.UnitColor;
            }
            else
            {
                attackedColor = (EColorType)Singleton<AcDgGuiUnitManager>.Instance.GetActiveUnit().RecordLink.UnitColor;
            }

            float atk = aSkillRecord.Attack * bufAtkRate;

            // 属性有利逆境ダメージ値
            int attrRetoDamage = 0;
            attrRetoDamage += AcDgUtility.GetAttributeDamage((int)atk, attackColor, attackedColor);
            // ブロック消費数有利逆境ダメージ値
            attrRetoDamage += AcDgUtility.GetBlockChainDamage((int)atk, aSkillBlockCount);

            // 基礎ダメージ
            int tmpDmgValue = (int)atk + attrRetoDamage;

            if (flrEnemy != null)
            {
                flrEnemy.SetDamageView(tmpDmgValue);
            }
            if (_invokeFlyingEffect(aSkillRecord, targetGrid.transform.position, ((IsRaidBossSkill) ? (Singleton<AcDgGuiRaidManager>.Instance.GetRecoverUiPos()) : (aUserGrid.transform.position)), aDelay))
            {
                delayDmgFlyingEf = aDelay + m_flyingEffectDuration;
            }

            targetGrid.SetDamage(tmpDmgValue, aDelay, damagedBy, null, 0, 0, attackColor, AcDgUtility.GetAttrTypeAttacker(attackColor, attackedColor));

            if(IsRaidBossSkill && flrEnemy != null && flrEnemy.RecordLink.IsSatanWeakPoint())
            {
                skillRecoverValue += 1;
                weekPoint -= 1;
            }
            else
            {
                skillRecoverValue += (int)(tmpDmgValue * skillRecoverRate);
            }
        }

        if (aIsHeroSkill)
        {
            aFlrHero.ApplyRecover(skillRecoverValue, delayDmgFlyingEf);
        }
        else
        {
            if(IsRaidBossSkill)
            {
                if(weekPoint > 0 && skillRecoverValue > 0)
                {
                    Singleton<AcDgRaidManager>.Instance.ApplyRecover(skillRecoverValue, delayDmgFlyingEf);
                }
            }
            else
            {
                AcDgFloorEnemy flrEnemy = aUserGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
                flrEnemy.ApplyRecover(skillRecoverValue, delayDmgFlyingEf);

            }
        }

        return delayDmgFlyingEf;
    }

    /// <summary>
    /// エフェクトIDが色変換のスキルの演出を行う
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aTargetGridList">スキルが影響を与えるグリッド一覧</param>
    /// <param name="aDelay">演出を開始する時間</param>
    /// <returns>演出開始からの継続時間</returns>
    private float _adaptSkillChangeColor(AcMasterDataSkillRecord aSkillRecord, List<AcDgGrid> aTargetGridList, float aDelay)
    {
        if (LcUtility.IsNullOrEmptyList<AcDgGrid>(aTargetGridList))
        {
            return 0f;
        }

        StartCoroutine(_adaptSkillChangeColorRoutine(aSkillRecord, aTargetGridList, aDelay));

        return aDelay;
    }

    /// <summary>
    /// エフェクトIDが色変換のスキルの演出を行う
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aTargetGridList">スキルが影響を与えるグリッド一覧</param>
    /// <param name="aDelay">演出を開始する時間</param>
    /// <returns>コルーチン</returns>
    private IEnumerator _adaptSkillChangeColorRoutine(AcMasterDataSkillRecord aSkillRecord, List<AcDgGrid> aTargetGridList, float aDelay)
    {
        _invokeGridEffect(aSkillRecord, aTargetGridList, aDelay);
        if (aDelay > 0)
        {
            yield return new WaitForSeconds(aDelay);
        }

        int changeColor = (int)aSkillRecord.Param1;

        foreach (var targetGrid in aTargetGridList)
        {
            AcDgFloorBlock flrBlock = targetGrid.GetFloorObjectByType(EFloorObjectType.BLOCK) as AcDgFloorBlock;
            if (flrBlock == null)
            {
                continue;
            }

            flrBlock.SetColorTypeTemporary(changeColor);
        }
    }

    /// <summary>
    /// エフェクトIDが状態異常系のスキルの演出を行う
    /// </summary>
    /// <param name="aChangeStatusList">変更する状態異常のリスト</param>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aTargetGridList">スキルが影響を与えるグリッド一覧</param>
    /// <param name="aFlrHero">ヒーローレコード</param>
    /// <param name="aDelay">演出を開始する時間</param>
    /// <param name="aUserGrid">スキルを発動するユーザー</param>
    /// <param name="aIsAdapt">適用か解除か</param>
    /// <returns>演出開始からの継続時間</returns>
    private float _adaptSkillBuffDebuff(List<EDgStatus> aChangeStatusList, AcMasterDataSkillRecord aSkillRecord, List<AcDgGrid> aTargetGridList, AcDgFloorHero aFlrHero, float aDelay, AcDgGrid aUserGrid, bool aIsAdapt)
    {
		if(LcUtility.IsNullOrEmptyList<AcDgGrid>(aTargetGridList))
		{
			return 0f;
		}

        float continuTime = 0f;
        foreach (var targetGrid in aTargetGridList.Where(elm => elm.HasTypeList(new EFloorObjectType[] { EFloorObjectType.ENEMY, EFloorObjectType.HERO })))
        {
            if (_invokeFlyingEffect(aSkillRecord, aUserGrid, targetGrid, aDelay))
            {
                continuTime = m_flyingEffectDuration;
            }

            AcDgFloorEnemy flrEnemy = targetGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
            if (flrEnemy != null)
            {
                StartCoroutine(_updateEnemyBuffDebuff(flrEnemy, aChangeStatusList, aSkillRecord, aIsAdapt, aDelay + continuTime));
            }
            else
            {
                StartCoroutine(_updatePlayerBuffDebuff(aFlrHero, aChangeStatusList, aSkillRecord, aIsAdapt, aDelay + continuTime));
            }
        }

        _invokeGridEffect(aSkillRecord, aTargetGridList, aDelay + continuTime);
        return aDelay + continuTime;
    }

    /// <summary>
    /// エフェクトIDが召喚系のスキルの演出を行う
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aTargetGridList">スキルが影響を与えるグリッド一覧</param>
    /// <param name="aFlrHero">ヒーローレコード</param>
    /// <param name="aDelay">演出を開始する時間</param>
    /// <param name="aUserGrid">スキルを発動するユーザー</param>
    /// <param name="aIsHeroSkill">ヒーロースキルか</param>
    /// <returns>演出開始からの継続時間</returns>
    private float _adaptSkillCallMonster(AcMasterDataSkillRecord aSkillRecord, List<AcDgGrid> aTargetGridList, AcDgFloorHero aFlrHero, float aDelay, AcDgGrid aUserGrid, bool aIsHeroSkill)
    {
        if (LcUtility.IsNullOrEmptyList<AcDgGrid>(aTargetGridList))
        {
            return 0f;
        }

        foreach (var targetGrid in aTargetGridList)
        {
            if(aUserGrid != null && targetGrid.GridX == aUserGrid.GridX && targetGrid.GridY == aUserGrid.GridY)
            {
                continue;
            }

            if (targetGrid.HasType(EFloorObjectType.HERO))
            {
                continue;
            }

            AcDgFloorEnemy targetFloorEnemy = targetGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
            if (targetFloorEnemy != null)
            {
                if (targetFloorEnemy.IsMidBoss)
                {
                    continue;
                }
            }


            targetGrid.RemoveObjectAll();
            AcDgDungeonGenerator.CreateFieldEnemy(aSkillRecord.Param1, targetGrid.GridX, targetGrid.GridY, false, 0, (int)aSkillRecord.Param2, (int)aSkillRecord.Param3);
        }

        _invokeGridEffect(aSkillRecord, aTargetGridList, aDelay);
        return aDelay;
    }

    /// <summary>
    /// ファイルIDからファイル名を取得する。
    /// </summary>
    /// <param name="aFileId">ファイルID</param>
    private string _getEffectFileName(uint aFileId)
    {
        if (m_fileNameList.ContainsKey(aFileId))
        {
            return m_fileNameList[aFileId];
        }

        string fileName = AcMasterDataFileId.GetFileName(aFileId);

        if (string.IsNullOrEmpty(fileName))
        {
            return string.Empty;
        }

        m_fileNameList.Add(aFileId, fileName);
        return fileName;
    }

    /// <summary>
    /// ファイルIDからse名を取得する。
    /// </summary>
    /// <param name="aFileId">ファイルID</param>
    private string _getSeFileName(uint aFileId)
    {
        if (m_seFileList.ContainsKey(aFileId))
        {
            return m_seFileList[aFileId];
        }

        string fileName = AcMasterDataFileId.GetFileName(aFileId);

        if (string.IsNullOrEmpty(fileName))
        {
            return string.Empty;
        }

        m_seFileList.Add(aFileId, fileName);
        return fileName;
    }

    /// <summary>
    /// グリッド演出名の取得
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <returns>グリッド演出名パス</returns>
    private string _getGridEffectName(AcMasterDataSkillRecord aSkillRecord)
    {
        return _getResourcePathDungeonEffectSkill() + _getEffectFileName(aSkillRecord.AdaptEffectId);
    }

    /// <summary>
    /// その他演出名の取得
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <returns>その他演出名</returns>
    private string _getOtherEffectName(AcMasterDataSkillRecord aSkillRecord)
    {
        return _getResourcePathDungeonEffectSkill() + _getEffectFileName(aSkillRecord.OtherEffectId);
    }

    /// <summary>
    /// 単体指定のスキルか
    /// </summary>
    /// <param name="aSkillRecord">スキルの確認</param>
    /// <returns>単体指定のスキルのときtrue</returns>
    private bool _isSingleTargetSkill(AcMasterDataSkillRecord aSkillRecord)
    {
        if ((ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_SINGLE
            || (ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_SINGLE_AND_COLOR_RED
            || (ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_SINGLE_AND_COLOR_BLUE
            || (ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_SINGLE_AND_COLOR_YELLOW
            || (ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_SINGLE_AND_COLOR_GREEN
            || (ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_SINGLE_AND_COLOR_PURPLE
            || (ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_SINGLE_AND_COLOR_BROWN)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 全色単体指定のスキルか
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <returns></returns>
    private bool _isSingleAllColorTargetSkill(AcMasterDataSkillRecord aSkillRecord)
    {
        if ((ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_SINGLE)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 単色単体指定のスキルか
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <returns></returns>
    private bool _isSingleColorTargetSkill(AcMasterDataSkillRecord aSkillRecord, out EColorType aColorType)
    {
        aColorType = AcDgDefine.COLORLESS;
        bool isSingleColorTargetSkill = true;
        switch ((ERangeId)aSkillRecord.RangeId)
        {
            case ERangeId.RANGE_SINGLE_AND_COLOR_RED:
                aColorType = EColorType.Color01;
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_BLUE:
                aColorType = EColorType.Color02;
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_YELLOW:
                aColorType = EColorType.Color03;
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_GREEN:
                aColorType = EColorType.Color04;
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_PURPLE:
                aColorType = EColorType.Color05;
                break;
            case ERangeId.RANGE_SINGLE_AND_COLOR_BROWN:
                aColorType = EColorType.Color06;
                break;
            default:
                if (aSkillRecord.AreaIconId != 0 && aSkillRecord.RangeParam1 != 0)
                {
                    aColorType = (EColorType)aSkillRecord.RangeParam1;
                }
                else
                {
                    isSingleColorTargetSkill = false;
                }
                break;
        }
        return isSingleColorTargetSkill;
    }

    /// <summary>
    /// 全色複数指定のスキルか
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <returns></returns>
    private bool _isMultipleAllColorTargetSkill(AcMasterDataSkillRecord aSkillRecord)
    {
        if ((ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_PLAN_E ||
           (ERangeId)aSkillRecord.RangeId == ERangeId.RANGE_PLAN_E_FOR_ENEMY)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 単色複数指定のスキルか
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <returns></returns>
    private bool _isMultipleColorTargetSkill(AcMasterDataSkillRecord aSkillRecord, out EColorType aColorType)
    {
        aColorType = AcDgDefine.COLORLESS;
        bool isMultipleColorTargetSkill = true;
        switch ((ERangeId)aSkillRecord.RangeId)
        {
            case ERangeId.RANGE_COLOR_RED:
            case ERangeId.RANGE_COLOR_RED_FOR_ENEMY:
                aColorType = EColorType.Color01;
                break;
            case ERangeId.RANGE_COLOR_BLUE:
            case ERangeId.RANGE_COLOR_BLUE_FOR_ENEMY:
                aColorType = EColorType.Color02;
                break;
            case ERangeId.RANGE_COLOR_YELLOW:
            case ERangeId.RANGE_COLOR_YELLOW_FOR_ENEMY:
                aColorType = EColorType.Color03;
                break;
            case ERangeId.RANGE_COLOR_GREEN:
            case ERangeId.RANGE_COLOR_GREEN_FOR_ENEMY:
                aColorType = EColorType.Color04;
                break;
            case ERangeId.RANGE_COLOR_PURPLE:
            case ERangeId.RANGE_COLOR_PURPLE_FOR_ENEMY:
                aColorType = EColorType.Color05;
                break;
            case ERangeId.RANGE_COLOR_BROWN:
            case ERangeId.RANGE_COLOR_BROWN_FOR_ENEMY:
                aColorType = EColorType.Color06;
                break;
            default:
                isMultipleColorTargetSkill = false;
                break;
        }
        return isMultipleColorTargetSkill;
    }

    /// <summary>
    /// グリッド演出を出すか
    /// </summary>
    /// <param name="aSkillRecord">スキルの確認</param>
    private bool _isExecGridEffect(AcMasterDataSkillRecord aSkillRecord)
    {
        return (aSkillRecord.AdaptEffectId != 0);
    }

    /// <summary>
    /// その他演出を出すか
    /// </summary>
    /// <param name="aSkillRecord">スキルの確認</param>
    private bool _isExecOtherEffect(AcMasterDataSkillRecord aSkillRecord)
    {
        return (aSkillRecord.OtherEffectId != 0);
    }

    /// <summary>
    /// グリッド演出の実行
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aTargetGridList">グリッドリスト</param>
    /// <param name="aDelay">演出を開始する時間</param>
    private void _invokeGridEffect(AcMasterDataSkillRecord aSkillRecord, List<AcDgGrid> aTargetGridList, float aDelay)
    {
        foreach (var targetGrid in aTargetGridList)
        {
            if (_isExecGridEffect(aSkillRecord))
            {
                AcDgEffect.InvokeEffect(_getGridEffectName(aSkillRecord), targetGrid.transform, new Vector3(), true, Quaternion.identity, aDelay, null);
            }
        }
    }

    /// <summary>
    /// 飛行演出の実行
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aUserGrid">ユーザーのいるグリッド</param>
    /// <param name="aTargetGrid">効果ありのグリッド</param>
    /// <param name="aDelay">演出を開始する時間</param>
    private bool _invokeFlyingEffect(AcMasterDataSkillRecord aSkillRecord, AcDgGrid aUserGrid, AcDgGrid aTargetGrid, float aDelay)
    {
        if (aUserGrid == null || aTargetGrid == null )
        {
            return false;
        }

        return _invokeFlyingEffect(aSkillRecord, aUserGrid.transform.position, aTargetGrid.transform.position, aDelay);
    }

    /// <summary>
    /// 飛行演出の実行
    /// </summary>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aStartPos">飛行開始地点</param>
    /// <param name="aEndPos">飛行終点地点</param>
    /// <param name="aDelay">演出を開始する時間</param>
    private bool _invokeFlyingEffect(AcMasterDataSkillRecord aSkillRecord, Vector3 aStartPos, Vector3 aEndPos, float aDelay)
    {
        bool isExeced = false;
        if (_isExecOtherEffect(aSkillRecord))
        {
            AcDgEffect.InvokeEffectDirectHit(aStartPos, aEndPos, _getOtherEffectName(aSkillRecord), m_flyingEffectDuration, aDelay, m_easeType);
            isExeced = true;
        }
        return isExeced;
    }

    /// <summary>
    /// 敵側の状態を書き換える
    /// </summary>
    /// <param name="aFlrEnemy">対象の敵</param>
    /// <param name="aChangeStatusList">変更したいステータスリスト</param>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aIsAdapt">付与か解除か</param>
    /// <param name="aDelay">反映開始までの時間</param>
    private IEnumerator _updateEnemyBuffDebuff(AcDgFloorEnemy aFlrEnemy, List<EDgStatus> aChangeStatusList, AcMasterDataSkillRecord aSkillRecord, bool aIsAdapt, float aDelay)
    {
        yield return new WaitForSeconds(aDelay);

        bool isHit = true;
        if (aSkillRecord.AreaIconId != 0 && aSkillRecord.RangeParam1 != 0 && aSkillRecord.RangeParam1 != aFlrEnemy.RecordLink.UnitColor)
        {
            isHit = false;
        }

        if (isHit)
        {
            foreach (EDgStatus status in aChangeStatusList)
            {
                if (aIsAdapt)
                {
                    aFlrEnemy.AddBuffDebuff(status, aSkillRecord);
                }
                else
                {
                    aFlrEnemy.ClearBuffDebuff(status);
                }
            }
        }
    }


    /// <summary>
    /// プレイヤー側の状態を書き換える
    /// </summary>
    /// <param name="aFlrHero">ヒーロー</param>
    /// <param name="aChangeStatusList">変更したいステータスリスト</param>
    /// <param name="aSkillRecord">スキルレコード</param>
    /// <param name="aIsAdapt">付与か解除か</param>
    /// <param name="aDelay">反映開始までの時間</param>
    private IEnumerator _updatePlayerBuffDebuff(AcDgFloorHero aFlrHero, List<EDgStatus> aChangeStatusList, AcMasterDataSkillRecord aSkillRecord, bool aIsAdapt, float aDelay)
    {
        yield return new WaitForSeconds(aDelay);

        foreach (EDgStatus status in aChangeStatusList)
        {
            EColorType targetColor = AcDgDefine.COLORLESS;
            if (_isSingleColorTargetSkill(aSkillRecord, out targetColor))
            {
                // 単色単体指定の場合
                aFlrHero.UpdateBuffDebuffSingleColor(status, aSkillRecord, targetColor, aIsAdapt);
            }
            else if (_isMultipleColorTargetSkill(aSkillRecord, out targetColor))
            {
                // 単色複数指定の場合
                aFlrHero.UpdateBuffDebuffMultipleColor(status, aSkillRecord, targetColor, aIsAdapt);
            }
            else if (_isMultipleAllColorTargetSkill(aSkillRecord))
            {
                // 全色複数指定の場合
                aFlrHero.UpdateBuffDebuffMultipleAllColor(status, aSkillRecord, aIsAdapt);
            }
            else
            {
                // 全色単体指定の場合
                // 他の場合
                if (aIsAdapt)
                {
                    aFlrHero.AddBuffDebuff(status, aSkillRecord);
                }
                else
                {
                    aFlrHero.ClearBuffDebuff(status);
                }
            }
        }
    }

}
