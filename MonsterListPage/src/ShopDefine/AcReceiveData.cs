using Protocol;

namespace ShopDefine
{
    /// <summary>
    /// ウィンドウ情報.
    /// </summary>
    public class ChangeValueInfo
    {
        /// <summary>
        /// 種別.
        /// </summary>
        public InventoryType Type { get; set; }

        /// <summary>
        /// 変更前.
        /// </summary>
        public int Before { get; set; }

        /// <summary>
        /// 変更後.
        /// </summary>
        public int After { get; set; }
    }

    /// <summary>
    /// 確認ウィンドウ情報.
    /// </summary>
    public class ConfirmDialogInfo
    {
        /// <summary>
        /// メッセージ.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 値1.
        /// </summary>
        public ChangeValueInfo Value1 { get; set; }

        /// <summary>
        /// 値2.
        /// </summary>
        public ChangeValueInfo Value2 { get; set; }
    }

    /// <summary>
    /// 受信データ基底クラス.
    /// </summary>
    public abstract class AcReceiveDataBase
    {
        /// <summary>
        /// ヘッダー情報.
        /// </summary>
        public AcReceiveHeader Header { get; set; }
    }

    /// <summary>
    /// スタミナ回復情報.
    /// </summary>
    public class AcReceiveDataRecoverUserStamina : AcReceiveDataBase
    {
        /// <summary>
        /// 受信データ(S2C_RecoverUserStamina).
        /// </summary>
        public Protocol.S2C_RecoverUserStamina Data { get; set; }
    }

    /// <summary>
    /// 手持ちコック最大数追加情報.
    /// </summary>
    public class AcReceiveDataExtendUserMonsterHoldMax : AcReceiveDataBase
    {
        /// <summary>
        /// 受信データ(S2C_ExtendUserMonsterHoldMax).
        /// </summary>
        public Protocol.S2C_ExtendUserMonsterHoldMax Data { get; set; }
    }
}
