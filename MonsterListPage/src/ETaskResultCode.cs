/// <summary>
/// LcTask の処理結果
/// </summary>
public enum ETaskResultCode
{
	/// <summary>
	/// 同じ処理を次の更新でも続ける (開始処理なら実行処理へ進む)
	/// </summary>
	CONTINUE,

	/// <summary>
	/// タスク終了、チェインの次のタスクへ
	/// </summary>
	FINISH,

	/// <summary>
	/// 次の処理へ (開始処理なら実行処理へ、実行処理ならチェインの次のタスクへ)
	/// </summary>
	NEXT,
}
