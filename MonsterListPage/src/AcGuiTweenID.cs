/// <summary>
/// Tween groups (UITweener.tweenGroup) that Util.PlayTweenGroup and Util.StopTweenGroup start and
/// stop; 0 is NGUI's default group and is not used here.
/// </summary>
public static class AcGuiTweenID
{
	public const int GACHA_SELECT_FIRST = 1;
	public const int GACHA_SELECT_END_HOME = 2;
}
