using UnityEngine;

//ロードするデータの読み込み状況状態
public enum ELoadState
{
	/// <summary>
	/// None is 0, so a new load-state field starts with no data.
	/// </summary>
	None,       //データ無し
	Loading,    //読み込み中
	Complete,   //読み込み完了
}
