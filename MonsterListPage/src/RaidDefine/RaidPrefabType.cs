/*
 * Prefab names matched against monster master data to choose how much of a mini raid's icon is
 * shown.
 */
namespace RaidDefine
{
    /// <summary>
    /// レイドのプレハブの種類
    /// </summary>
    public class RaidPrefabType
    {
        public const string NORMAL = "ms_common00_pfb";
        public const string EYE = "ms_common01_pfb";
    }
}
