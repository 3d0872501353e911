/// <summary>
/// 挑戦中のレイド (シーンを跨いで保持)
/// </summary>
public class AcRaidData
{
    public Protocol.RaidInfo RaidData = new Protocol.RaidInfo();   // レイド情報
    public bool Completion = false;                                 // レイドボスを倒したか
}
