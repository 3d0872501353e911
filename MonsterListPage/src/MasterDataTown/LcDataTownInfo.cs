/*
 * Holds a town's stage id and one level per facility type, starting with an empty level map.
 */
namespace MasterDataTown
{
    public class LcDataTownInfo
    {
        public System.Collections.Generic.Dictionary<EFacilityType, int> FacilityLevel = new System.Collections.Generic.Dictionary<EFacilityType, int>() ;

        public int StageId { get; set; }
    }
}
