/// <summary>
/// シーン遷移先で最初に開くメニューなどの指定
/// </summary>
public class AcSceneChangeOption
{
    /// <summary>
    /// Every field starts at a value that asks for nothing special: no raid selection, zero raids,
    /// the monster function list, no FurfurGacha start, the friend Top menu and no shop function.
    /// </summary>
    public bool RaidSelect = false;                                                     // レイド選択から開く
    public int RaidSelectCount = 0;                                                     // 参加できるレイド数
    public EMonsterMenu MonsterSceneStartMenu = EMonsterMenu.FunctionList;              // モンスターシーンの開始メニュー
    public bool FurfurGachaStart = false;                                               // ふるふるガチャから開く
    public FriendDefine.EFunctionMenu FriendSceneStartFunction = FriendDefine.EFunctionMenu.Top; // フレンドシーンの開始メニュー
    public ShopDefine.EFunctionType ShopSceneStartFunction = ShopDefine.EFunctionType.None;     // ショップシーンの開始機能
}
