using System.Collections.Generic;

namespace MasterDataMessage
{
    /// <summary>
    /// メッセージ情報
    /// </summary>
    public class LcDataMessage
    {
        #region property

        /// <summary>
        /// メッセージID
        /// </summary>
        public int Id
        {
            // There is no range check here; any int is accepted.
            get;
            set;
        }

        /// <summary>
        /// Conditionsからのコマンド一覧
        /// </summary>
        public List<LcDataCommand> Commands = new List<LcDataCommand>();

        /// <summary>
        /// 会話を続けるか 
        /// </summary>
        public bool TalkContinue
        {
            // Defaults to false when it is not set.
            get;
            set;
        }
        #endregion
    }

    /// <summary>
    /// コマンド情報
    /// </summary>
    public class LcDataCommand
    {
        #region property

        /// <summary>
        /// 基本コマンド名称
        /// </summary>
        public ECommandType Command
        {
            get;
            set;
        }

        /// <summary>
        /// コマンドパラメータ(アイテムID等)
        /// </summary>
        public int[] Params
        {
            // Null until it is assigned; there is no default array.
            get;
            set;
        }

        /// <summary>
        /// コマンドパラメータ文字列情報
        /// </summary>
        public string[] ParamsTxt
        {
            // Null until it is assigned, and its length is not tied to Params.
            get;
            set;
        }

        /// <summary>
        /// テキストキー
        /// </summary>
        public string TextKey
        {
            get;
            set;
        }

        /// <summary>
        /// 解放した時に埋める　　アイテム名ID　or　人名ID
        /// </summary>
        public string NameKey
        {
            // Holds the name key used when something is unlocked, either for an item name or for a
            // person's name.
            get;
            set;
        }
        #endregion
    }
}
