/// <summary>
/// タウンの施設情報 (サーバーの施設レベル)
/// </summary>
/// <remarks>
/// Nothing reads the facility levels, so they are not kept.
/// </remarks>
public class AcTownData
{
    /// <summary>
    /// サーバーの施設情報を反映
    /// </summary>
    public void ApplyServerData(Protocol.UserFacilities aInfo)
    {
    }
}
