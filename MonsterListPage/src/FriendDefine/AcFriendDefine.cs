/*
 * Holds friend-related server responses, each paired with its receive header, in small classes,
 * one per request kind: friend list get and remove, friend apply and its cancel, the application
 * list, agree, friend code and user search. Each class has exactly two settable auto-properties
 * and no logic, so the header's result code can travel with the typed payload. Both properties
 * stay null until assigned.
 */
using UnityEngine;

namespace FriendDefine
{
    /// <summary>
    /// フレンドリスト取得
    /// </summary>
    public class AcReceiveDataGetUserFriendList
    {
        /// <summary>
        /// The header carries the result code that tells whether the payload below can be used.
        /// </summary>
        public AcReceiveHeader ReceiveHeader { get; set; }
        public Protocol.S2C_GetUserFriendList GetUserFriendList { get; set; }
    }

    /// <summary>
    /// フレンドリスト削除
    /// </summary>
    public class AcReceiveDataRemoveUserFriendList
    {
        public AcReceiveHeader ReceiveHeader { get; set; }
        public Protocol.S2C_RemoveUserFriendList RemoveUserFriendList { get; set; }
    }

    /// <summary>
    /// フレンド申請
    /// </summary>
    public class AcReceiveDataApplyFriend
    {
        public AcReceiveHeader ReceiveHeader { get; set; }
        public Protocol.S2C_ApplyFriend ApplyFriend { get; set; }
    }

    /// <summary>
    /// フレンド申請 取り消し
    /// </summary>
    public class AcReceiveDataCancelApplyFriend
    {
        public AcReceiveHeader ReceiveHeader { get; set; }
        public Protocol.S2C_CancelApplyFriend CancelApplyFriend { get; set; }
    }

    /// <summary>
    /// フレンド申請リスト取得
    /// </summary>
    public class AcReceiveDataFriendApplicationList
    {
        public AcReceiveHeader ReceiveHeader { get; set; }
        public Protocol.S2C_GetFriendApplicationList GetFriendApplicationList { get; set; }
    }

    /// <summary>
    /// フレンド承認 
    /// </summary>
    public class AcReceiveDataAgreeFriend
    {
        public AcReceiveHeader ReceiveHeader { get; set; }
        public Protocol.S2C_AgreeFriend AgreeFriend { get; set; }
    }

    /// <summary>
    /// フレンドID情報
    /// </summary>
    public class AcReceiveDataGetUserFriendCode
    {
        /// <summary>
        /// This payload property is named UserFriendCode, without the Get prefix that the
        /// friend-list holder's property uses.
        /// </summary>
        public AcReceiveHeader ReceiveHeader { get; set; }
        public Protocol.S2C_GetUserFriendCode UserFriendCode { get; set; }
    }

    /// <summary>
    /// フレンド検索
    /// </summary>
    public class AcReceiveDataSearchUserData
    {
        public AcReceiveHeader ReceiveHeader { get; set; }
        public Protocol.S2C_SearchUserData SearchUserData { get; set; }
    }
}
