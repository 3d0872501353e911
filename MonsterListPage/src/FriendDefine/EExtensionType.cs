namespace FriendDefine
{
    /// <summary>
    /// フレンドリスト項目の追加ボタンの種類 (None はボタン無し)
    /// </summary>
    public enum EExtensionType
    {
        None,
        Apply,
        Approval,
        Cancel,
        Delete,
    }
}
