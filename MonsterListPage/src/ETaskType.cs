/// <summary>
/// タスクの処理段階
/// </summary>
public enum ETaskType
{
	Start,

	Update,
}
