/*
 * Loads a conversation script from an asset bundle and turns it into message objects keyed by
 * message ID. LoadScript requests the bundle, and the load callback starts a coroutine. The
 * coroutine hands the text to a thread-pool worker, which splits it into token rows and fills
 * m_dictMessageData; the coroutine then polls the worker each frame and sets the state to
 * COMPLETE. The state moves through NONE, LOADING, LOADED and COMPLETE, or goes to ERROR when the
 * loaded object is not an AcTextAsset. Only once IsReady is true has the worker finished filling
 * the dictionary that GetMessageData reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// マスターデータクラス
/// </summary>
public class AcMasterDataMessage : MonoBehaviour
{
    /// <summary>
    /// This enum is nested in this class. NONE is the field's default value until LoadScript runs.
    /// </summary>
    protected enum EMasterDataLoadState
    {
        NONE,
        LOADING,
        ERROR,
        LOADED,
        COMPLETE
    }

    /// <summary>
    /// ステータスを参照
    /// </summary>
    public bool IsReady
    {
        get
        {
            return (m_masterDataLoadState == EMasterDataLoadState.COMPLETE);
        }
    }

    private string m_scriptName;
    protected EMasterDataLoadState m_masterDataLoadState;

    /// <summary>
    /// Filled on the worker thread during parsing and read by GetMessageData. It is cleared at the
    /// start of every parse, so a new script replaces the old messages.
    /// </summary>
    private Dictionary<int, MasterDataMessage.LcDataMessage> m_dictMessageData = new Dictionary<int, MasterDataMessage.LcDataMessage>();

    // コンストラクタ
    public AcMasterDataMessage()
    {
    }

    /// <summary>
    /// 会話スクリプトの読み込み開始
    /// ※　アセットバンドル対応
    /// </summary>
    public void LoadScript(string aScriptName)
    {
        // アセットバンドルから読み込む

        m_scriptName = aScriptName;
        m_masterDataLoadState = EMasterDataLoadState.LOADING;
        //Reference(アドレス指定でマスターデータスクリプトを読み込む)
        string filePath = AcMasterDataText.GetText(EResourcePathKey.PATH_D_MASTER_DATA.ToString());

        // The request path is the PATH_D_MASTER_DATA text with the script name appended directly;
        // no separator is added here.
        LcAssetBundleLoader.Instance.Load(filePath + m_scriptName, callbackAssetBundleLoad, false);
    }

    /// <summary>
    /// IDを指定して会話データを取得する
    /// </summary>
    public MasterDataMessage.LcDataMessage GetMessageData(int aMessageId)
    {
        // 会話IDが無い場合は null
        if (!m_dictMessageData.ContainsKey(aMessageId))
        {
            // An unknown ID gives null instead of throwing.
            return null;
        }

        return m_dictMessageData[aMessageId];
    }

    #region 非公開メソッド

    #region アセットバンドル読み込み

    /// <summary>
    /// アセットバンドル読み込み完了時のコールバック
    /// </summary>
    private void callbackAssetBundleLoad(UnityEngine.Object aObject)
    {
        // マスターデータを解析
        AcTextAsset textAsset = aObject as AcTextAsset;
        // A missing object, or one of another type, ends in ERROR. No coroutine starts, so the
        // state never reaches COMPLETE for this load.
        if (null == textAsset)
        {
            /// エラー情報の記録
            LcLogger.Error("error master data load : " + m_scriptName, 1);

            m_masterDataLoadState = EMasterDataLoadState.ERROR;
            return;
        }

        m_masterDataLoadState = EMasterDataLoadState.LOADED;

        // 終了確認開始
        StartCoroutine(StateLoadMasterData(textAsset));
    }

    /// <summary>
    /// マスタデータ読み込み
    /// </summary>
    private IEnumerator StateLoadMasterData(AcTextAsset textAsset)
    {
        // Parsing runs off the main thread. The coroutine yields once per frame until the work
        // item reports completion, and only then marks COMPLETE.
        LcThreadWork work = LcThreadPool.QueueUserWorkItem(LoadMasterDataThread, textAsset);
        while (!work.IsComplete())
        {
            yield return null;
        }
        // 終了処理
        m_masterDataLoadState = EMasterDataLoadState.COMPLETE;
    }

    /// <summary>
    /// マスターデータの解析スレッドの開始
    /// </summary>
    private void LoadMasterDataThread(System.Object obj)
    {
        AcTextAsset textAsset = obj as AcTextAsset;
        List<string[]> aDataArray = LoadTsvFile(textAsset);
        LoadMasterData(aDataArray);
    }
    #endregion


    /// <summary>
    /// 配列データから生成
    /// </summary>
    private void LoadMasterData(List<string[]> aDataArray)
    {
        m_dictMessageData.Clear();

        // 会話データリスト生成
        int currentMsgId = -1;
        // currentMsgId starts at -1, so command rows that come before the first start row match no
        // message and are dropped.
        for (int i = 0; i < aDataArray.Count; i++)
        {
            string[] columns = aDataArray[i];
            if (null == columns || columns.Length < 1)
            {
                continue;
            }

            // Column 0 must be an integer command code, or int.Parse throws. Null or empty token
            // arrays were already skipped just above.
            MasterDataMessage.ECommandType code = (MasterDataMessage.ECommandType)int.Parse(columns[0]);

            // 会話ID開始
            if (code == MasterDataMessage.ECommandType.MSG_CMD_START)
            {
                // A start row must carry its message ID in column 1.
                currentMsgId = int.Parse(columns[1]);

                if (m_dictMessageData.ContainsKey(currentMsgId))
                {
                    Debug.LogError("Message ID 重複: " + currentMsgId);
                    // currentMsgId already holds the repeated ID, so the rows that follow are
                    // appended to the first message that used that ID.
                    continue;
                }

                // 会話タグ生成
                MasterDataMessage.LcDataMessage tagMessage = new MasterDataMessage.LcDataMessage();
                tagMessage.Id = currentMsgId;
                m_dictMessageData.Add(currentMsgId, tagMessage);
            }
            // 会話繋げて表示
            else if (code == MasterDataMessage.ECommandType.MSG_FLG_TALK_CONTINUE)
            {
                if (m_dictMessageData.ContainsKey(currentMsgId))
                {
                    // This row only flags the current message; it adds no command.
                    m_dictMessageData[currentMsgId].TalkContinue = true;
                }
            }
            // コマンド生成
            else
            {
                MasterDataMessage.LcDataCommand command = CreateMessageCommand(columns);

                if (m_dictMessageData.ContainsKey(currentMsgId))
                {
                    m_dictMessageData[currentMsgId].Commands.Add(command);
                }
            }
        }
    }

    /// <summary>
    /// メッセージコマンドを生成
    /// </summary>
    private MasterDataMessage.LcDataCommand CreateMessageCommand(string[] aColumns)
    {
        int index = 0;

        // コマンドタイプ
        MasterDataMessage.ECommandType command = (MasterDataMessage.ECommandType)int.Parse(aColumns[index++]);

        // 各パラメータ
        int[] param = new int[5];
        // Columns 1 to 5 fill the five integer parameters. An empty cell, a non-numeric cell
        // (TryParse sets 0 on failure) or a short row leaves 0.
        for (int i = 0; i < param.Length; i++)
        {
            if (index >= aColumns.Length)
            {
                break;
            }
            if (!string.IsNullOrEmpty(aColumns[index]))
            {
                int.TryParse(aColumns[index], out param[i]);
            }
            index++;
        }

        // その他可変パラメータ
        string[] variablText = null;
        // ParamsTxt holds every column after the command code as raw text.
        if (aColumns.Length > 1)
        {
            variablText = new string[aColumns.Length - 1];
            Array.Copy(aColumns, 1, variablText, 0, aColumns.Length-1);
        }
        
        // テキストのキー
        string textKey = string.Empty;
        // Columns 4 and 5 also serve as the text key and name key, and "0" means none. For columns
        // ["5","1","","2","TXT_01","0"]: Params is [1,0,2,0,0], ParamsTxt is
        // ["1","","2","TXT_01","0"], TextKey is TXT_01 and NameKey stays empty.
        if (aColumns.Length > 4 && aColumns[4] != "0")
        {
            textKey = aColumns[4];
        }
        
        // アトキのキー
        string nameKey = string.Empty;
        if (aColumns.Length > 5 && aColumns[5] != "0")
        {
            nameKey = aColumns[5];
        }

        // コマンド生成
        MasterDataMessage.LcDataCommand resultCommand = new MasterDataMessage.LcDataCommand();
        resultCommand.Command = command;
        resultCommand.Params = param;
        resultCommand.ParamsTxt = variablText;
        resultCommand.TextKey = textKey;
        resultCommand.NameKey = nameKey;

        return resultCommand;
    }

    /// <summary>
    /// TSVファイルから配列を生成
    /// </summary>
    private List<string[]> LoadTsvFile(AcTextAsset textAsset)
    {
        // Tab, CR and LF are passed as separators, and "#" as the comment marker, to
        // LcUtility.SplitFileToTokenList.
        char[] separaterCharArray = { '\t', '\r', '\n' };
        string commentStartString = "#";

        return LcUtility.SplitFileToTokenList(textAsset.text, separaterCharArray, commentStartString);
    }

    #endregion
}
