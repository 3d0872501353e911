/// <summary>
/// タウンの施設情報 (サーバーの施設レベル)
/// </summary>
public class AcTownData
{
    public Protocol.UserFacilities Facilities { get; private set; }

    public AcTownData()
    {
        Facilities = new Protocol.UserFacilities();
    }

    /// <summary>
    /// サーバーの施設情報を反映
    /// </summary>
    public void ApplyServerData(Protocol.UserFacilities aInfo)
    {
        Facilities = aInfo;
    }
}
