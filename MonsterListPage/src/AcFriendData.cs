using System.Collections.Generic;

/// <summary>
/// 助っ人に呼べるフレンドの一覧 (ホームで取得し、シーンを跨いで保持)
/// </summary>
public class AcFriendData
{
    public List<Protocol.HelperInfo> FriendList = new List<Protocol.HelperInfo>();
}
