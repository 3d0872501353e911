/// <summary>
/// 所持ポイント情報
/// </summary>
public class LcDataPossessionPoint
{

}
