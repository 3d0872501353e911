/// <summary>
/// 準備完了を返すインターフェース
/// </summary>
public interface LiIsReady
{
	bool IsReady();
}
