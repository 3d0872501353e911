namespace MasterDataTown
{
    /// <summary>
    /// 施設の種類 (LcDataTownInfo.FacilityLevel のキー)
    /// </summary>
    public enum EFacilityType
    {
    }
}
