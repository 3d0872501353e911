namespace MasterDataMessage
{
    /// <summary>
    /// 会話データのコマンド (値は EMasterDataId の同名の値)
    /// </summary>
    public enum ECommandType
    {
        MSG_CMD_START = (int)EMasterDataId.MSG_CMD_START,
        MSG_FLG_TALK_CONTINUE = (int)EMasterDataId.MSG_FLG_TALK_CONTINUE,
    }
}
