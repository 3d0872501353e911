/// <summary>
/// ヘルプID用クラス
/// </summary>
public class AcHelpId
{
    //ストーリー画面
    /// <summary>
    /// ストーリー画面
    /// </summary>
    ///<remarks>画面表示直後</remarks>
    public const int StoryHome = 1080;
        
    /// <summary>
    /// ワールド選択画面
    /// </summary>
    public const int StoryWorldSelect = 1090;
        
    /// <summary>
    /// クエストクリア
    /// </summary>
    ///<remarks>後攻</remarks>
    public const int StoryRaidClear01 = 1110;

    /// <summary>
    /// クエストクリア
    /// </summary>
    ///<remarks>ドロップ後</remarks>
    public const int StoryRaidClear02 = 1130;

    /// <summary>
    /// クエストクリア
    /// </summary>
    ///<remarks>最後のドロップ後</remarks>
    public const int StoryRaidClear03 = 1150;
        
    //チュートリアル画面
    /// <summary>
    /// ガチャチュートリアル結果
    /// </summary>
    public const int FirstResult01 = 2010;
                
    /// <summary>
    /// ガチャチュートリアルフリーパット
    /// </summary>
    public const int FirstFreeGacha = 2015;
        
    /// <summary>
    /// Home画面
    /// </summary>
    public const int FirstHome = 2020;

    /// <summary>
    /// ヘルパー選択
    /// </summary>
    public const int FirstChooseHelper = 2030;

    /// <summary>
    /// メダルチュートリアル結果
    /// </summary>
    public const int FirstResult02 = 2040;
        
    /// <summary>
    /// ワールド選択
    /// </summary>
    public const int FirstWorldSelect = 2050;

    /// <summary>
    /// イベント選択
    /// </summary>
    public const int FirstEventSelect = 2060;

    /// <summary>
    /// デッキ編成
    /// </summary>
    public const int FirstDeckEdit = 2070;

    /// <summary>
    /// どっくん合成
    /// </summary>
    public const int FirstSynBaseSelect = 2080;

    /// <summary>
    /// 合成素材選択
    /// </summary>
    public const int FirstSynLvMax = 2090;

    /// <summary>
    /// どっくん進化
    /// </summary>
    public const int FirstEvolution = 2100;
        
    /// <summary>
    /// どっくん売却
    /// </summary>
    public const int FirstSale = 2110;

    /// <summary>
    /// ブリリアントボールガチャ
    /// </summary>
    public const int FirstGacha = 2120;

    /// <summary>
    /// ファーファーガチャ
    /// </summary>
    public const int FirstFurfurGacha = 2130;

    /// <summary>
    /// レイド
    /// </summary>
    public const int FirstRaid = 2140;

    /// <summary>
    /// レイド入室 ドロップ後
    /// </summary>
    public const int FirstRaidBoss01 = 2150;

    /// <summary>
    /// レイド入室 ドロップ演出2周目
    /// </summary>
    public const int FirstRaidBoss02 = 2160;
        
    /// <summary>
    /// レイド入室 応援
    /// </summary>
    public const int FirstRaidBoss03 = 2170;

    /// <summary>
    /// レイド結果
    /// </summary>
    public const int FirstRaidEndList = 2180;

    /// <summary>
    /// どっくん進化
    /// </summary>
    public const int FirstEvolution01=2190;

    /// <summary>
    /// どっくん進化
    /// </summary>
    public const int FirstEvolution02 = 2200;

    /// <summary>
    /// どっくん進化
    /// </summary>
    public const int FirstEvolution03 = 2210;

    //空欄補充
    /// <summary>
    /// フレンド
    /// </summary>
    public const int EmptyFriend=3010;

    /// <summary>
    /// フレンド申請あり
    /// </summary>
    public const int EmptyFriendApproval = 3020;
        
    /// <summary>
    /// フレンド申請中
    /// </summary>
    public const int EmptyFriendApplying = 3030;

    /// <summary>
    /// プレゼントボックス
    /// </summary>
    public const int EmptyPresentBox=3040;

    /// <summary>
    /// ミッション
    /// </summary>
    public const int EmptyMission = 3050;

    /// <summary>
    /// レイド合同
    /// </summary>
    public const int EmptyRaidJoint = 3060;

    /// <summary>
    /// レイド派遣
    /// </summary>
    public const int EmptyRaidSummon = 3070;

    /// <summary>
    /// レイド画面
    /// </summary>
    public const int EmptyRaidEnd = 3080;

    /// <summary>
    /// リーダー選択
    /// </summary>
    public const int EmptyEvolutionBase = 3090;
}
