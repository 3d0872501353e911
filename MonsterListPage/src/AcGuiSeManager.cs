/// <summary>
/// Plays the sound effects of GUI buttons (AcGuiSeButton) by their ESe id.
/// </summary>
public static class AcGuiSeManager
{
    /// <summary>
    /// 効果音再生
    /// </summary>
    /// <param name="aSeId">効果音ID（noneなら鳴らさない）</param>
    public static void PlaySe(ESe aSeId)
    {
        if (aSeId == ESe.none)
        {
            return;
        }
        SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(aSeId.ToString());
    }
}
