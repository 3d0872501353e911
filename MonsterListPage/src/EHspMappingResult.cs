using UnityEngine;

//紐付け結果
public enum EHspMappingResult
{
    /// <summary>
    /// SUCCESS is 0, the default of an unassigned result.
    /// </summary>
    SUCCESS,              //成功
    CANCELED,             //キャンセル
    ERROR,                //失敗
    ALREADY_MAPPED,       //既に紐付け済みの為失敗
}
