using System.Collections.Generic;

/// <summary>
/// ミッション一覧 (ホームで取得し、シーンを跨いで保持)
/// </summary>
public class AcMissionData
{
    public List<Protocol.MissionInfo> MissionList = new List<Protocol.MissionInfo>();          // ミッション
    public List<Protocol.MissionSetInfo> MissionSetList = new List<Protocol.MissionSetInfo>(); // ミッションセット

    /// <summary>
    /// IDからミッションを取得 (無ければ null)
    /// </summary>
    public Protocol.MissionInfo GetMissionInfoById(int aMissionId)
    {
        return MissionList.Find(x => x.mission_id == aMissionId);
    }
}
