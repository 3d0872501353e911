/// <summary>
/// LWF アニメーションの名前
/// </summary>
public enum ELwfName
{
	EfCutIn,
}
