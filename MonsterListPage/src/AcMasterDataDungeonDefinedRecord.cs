using System.Collections.Generic;

/// <summary>
/// 定義済みダンジョンの1行
/// </summary>
/// <remarks>
/// A Grid row places ObjectName ("block", "enemy", "boss") at GridX, GridY with up to four
/// parameters; an Operation or Help row keeps its tokens in TokenList.
/// </remarks>
public class AcMasterDataDungeonDefinedRecord
{
    public EDgDefinedDungeonRecordType DefinedDungeonRecordType;   // 行の種類
    public int GridX;                                               // グリッドX
    public int GridY;                                               // グリッドY
    public string ObjectName;                                       // オブジェクト名
    public string Param01;                                          // パラメータ1
    public string Param02;                                          // パラメータ2
    public string Param03;                                          // パラメータ3
    public string Param04;                                          // パラメータ4
    public List<string> TokenList;                                  // オペレーション、ヘルプのトークン

    public AcMasterDataDungeonDefinedRecord()
    {
        DefinedDungeonRecordType = EDgDefinedDungeonRecordType.Grid;
        GridX = 0;
        GridY = 0;
        ObjectName = string.Empty;
        Param01 = string.Empty;
        Param02 = string.Empty;
        Param03 = string.Empty;
        Param04 = string.Empty;
        TokenList = new List<string>();
    }
}
