/// <summary>
/// UI jingles; the value indexes AcUISoundManager.JINGLE.
/// </summary>
public enum EUISoundJingle
{
	REWARD00,
}
