/// <summary>
/// UI sound effects; the value indexes AcUISoundManager.SE, so the order follows that array.
/// </summary>
public enum EUISoundSE
{
	SYSTEM_OK00,
	SYSTEM_CANCEL00,
	SYSTEM_CLICK00,
}
