using System.Collections.Generic;
using Protocol;

/// <summary>
/// ユーザーデータ
/// </summary>
/// <remarks>
/// Filled from the server's UserInfo by ApplyServerData and kept up to date by each scene from the
/// replies it gets. Gold and gem are each held as the free part and the paid (art) part; the
/// totals are their sums.
/// </remarks>
public class AcUserData
{
    public long UserId;                     // ユーザーID
    public string AccId = string.Empty;     // アカウントID
    public string AuthTicket = string.Empty;// 認証チケット
    public string ServerIp = string.Empty;  // ログインサーバー
    public string HelpId = string.Empty;    // 問い合わせ用ID
    public string Name = string.Empty;      // 名前
    public int Level;                       // レベル
    public int Exp;                         // 経験値

    public int Gold;                        // ゴールド (無償)
    public int GoldArt;                     // ゴールド (有償)
    public int Gem;                         // ジェム (無償)
    public int GemArt;                      // ジェム (有償)
    public int FriendPoint;                 // フレンドポイント

    public int Stamina;                     // スタミナ
    public int StaminaMax;                  // スタミナ最大値
    public int RecoverStaminaSec;           // スタミナ全回復までの秒数

    public int BestStageId;                 // 到達ステージ
    public int BestStageClearedId;          // クリア済みステージ
    public StageStatusType BestStageStatusType; // 到達ステージの状態
    public int CurrentStageId;              // 現在のステージ
    public int FloorId;                     // 現在のフロア
    public int TotalPlayCount;              // 総プレイ回数
    public int TotalFloorCount;             // 総フロア数

    public int MonsterHoldMax;              // モンスター所持上限
    public int MonsterExtendLevel;          // モンスターBOX拡張段階
    public int FriendCountMax;              // フレンド数上限
    public int BagSize;                     // バッグサイズ (0 は未設定)
    public int Bread;                       // パン

    public LcEncryptInt BaseLife;           // 基本体力
    public int BaseAttack;                  // 基本攻撃力

    public bool PlayedInitialGacha;         // 初回ガチャ済み
    public bool PlayedInitialEvolution;     // 初回進化済み

    public MonsterSortInfo SortInfoSyn = new MonsterSortInfo();                 // 合成のソート
    public MonsterSortInfo SortInfoDeckEdit = new MonsterSortInfo();            // デッキ編集のソート
    public MonsterSortInfo SortInfoEvolutionBase = new MonsterSortInfo();       // 進化ベースのソート
    public MonsterSortInfo SortInfoEvolutionMaterial = new MonsterSortInfo();   // 進化素材のソート
    public MonsterSortInfo SortInfoSale = new MonsterSortInfo();                // 売却のソート

    public List<MonsterCollectionInfo> MonsterPictureBookInfo = new List<MonsterCollectionInfo>(); // 図鑑

    /// <summary>
    /// ゴールド合計
    /// </summary>
    public int TotalGold
    {
        get { return Gold + GoldArt; }
    }

    /// <summary>
    /// ジェム合計
    /// </summary>
    public int TotalGem
    {
        get { return Gem + GemArt; }
    }

    /// <summary>
    /// スタミナ消費
    /// </summary>
    public void UseStamina(int aStamina)
    {
        Stamina -= aStamina;
    }

    /// <summary>
    /// 所持モンスター数が上限を超えているか
    /// </summary>
    public bool IsExceedMonsterHoldLimit()
    {
        return SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnitNum() > MonsterHoldMax;
    }

    /// <summary>
    /// サーバーのユーザー情報を反映
    /// </summary>
    public void ApplyServerData(UserInfo aInfo)
    {
        UserId = aInfo.user_id;
        Name = aInfo.name;
        Level = aInfo.level;
        Exp = aInfo.exp;
        Gold = aInfo.gold_normal;
        GoldArt = aInfo.gold_art;
        Gem = aInfo.gem_normal;
        GemArt = aInfo.gem_art;
        Stamina = aInfo.stamina;
        StaminaMax = aInfo.free_stamina_max;
        RecoverStaminaSec = aInfo.recover_stamina_sec;
        FriendPoint = aInfo.friend_point;
        BestStageClearedId = aInfo.best_stage_cleared_id;
        BestStageStatusType = aInfo.best_stage_status_type;
        CurrentStageId = aInfo.current_stage_id;
        MonsterExtendLevel = aInfo.monster_extend_level;
        MonsterHoldMax = aInfo.monster_hold_max;
        FriendCountMax = aInfo.friend_count_max;
        BaseLife = aInfo.base_hp;
        TotalPlayCount = aInfo.total_play_count;
    }
}
