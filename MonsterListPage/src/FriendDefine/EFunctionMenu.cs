namespace FriendDefine
{
    /// <summary>
    /// フレンド画面のメニュー (Top が既定値)
    /// </summary>
    public enum EFunctionMenu
    {
        Top,
        Search,
        SearchConfirm,
        Approval,
        Partners,
        Applying,
        Invitation,
    }
}
