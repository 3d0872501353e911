/// <summary>
/// 属性の相性
/// One attribute colour with the colour it is strong against and the colour it is weak against.
/// </summary>
public class AttributeStrength
{
	public EColorType ColorType { get; private set; }	// 属性

	public EColorType StrongColor { get; private set; }	// 有利な属性

	public EColorType WeakColor { get; private set; }	// 不利な属性

	public AttributeStrength(EColorType aColorType, EColorType aStrongColor, EColorType aWeakColor)
	{
		ColorType = aColorType;
		StrongColor = aStrongColor;
		WeakColor = aWeakColor;
	}
}
