/// <summary>
/// 属性の相性
/// The colour an attribute colour is strong against and the colour it is weak against (the
/// attribute colour itself is the key it is kept under, so it is not kept here).
/// </summary>
public class AttributeStrength
{
	public EColorType StrongColor { get; private set; }	// 有利な属性

	public EColorType WeakColor { get; private set; }	// 不利な属性

	public AttributeStrength(EColorType aColorType, EColorType aStrongColor, EColorType aWeakColor)
	{
		StrongColor = aStrongColor;
		WeakColor = aWeakColor;
	}
}
