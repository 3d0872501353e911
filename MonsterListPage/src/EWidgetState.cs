/// <summary>
/// Visibility of a widget that fades in and out.
/// </summary>
public enum EWidgetState
{
	Show,
	Opening,
	Closing,
	Hide,
}
