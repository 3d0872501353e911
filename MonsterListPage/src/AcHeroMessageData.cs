/// <summary>
/// ダンジョンで主人公が呟く言葉
/// </summary>
/// <remarks>
/// The lines are the game's own text, which no readable table gives: each stays empty, and an
/// empty line shows no bubble (AcDgGuiHeroPopupMessage).
/// </remarks>
public class AcHeroMessageData
{
    public string Dying = string.Empty;     // 瀕死
    public string Hungry = string.Empty;    // 空腹
    public string Heal = string.Empty;      // 回復
    public string Eat = string.Empty;       // 食事
    public string Grave = string.Empty;     // 棺発見
    public string Treasure = string.Empty;  // 宝箱
    public string Idle = string.Empty;      // 放置
}
