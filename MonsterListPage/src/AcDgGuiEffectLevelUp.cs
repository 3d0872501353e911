/*
 * Plays a level-up animation through the static Play. The player object is shown and started with
 * a finish callback that hides it again, and Awake hides it at load.
 */
#region @using

using UnityEngine;

#endregion

public class AcDgGuiEffectLevelUp : Singleton<AcDgGuiEffectLevelUp>
{
    #region-- field --

    [SerializeField] AcLwfPlayer m_lwfPlaer = null;

    #endregion

    #region-- public method --
    #region-- static --

    public static void Play()
    {
        Singleton<AcDgGuiEffectLevelUp>.Instance._play();
    }

    #endregion
    #endregion

    #region-- private method --

    protected override void Awake()
    {
        base.Awake();

        m_lwfPlaer.gameObject.SetActive(false);
    }

    private void _play()
    {
        m_lwfPlaer.gameObject.SetActive(true);
        // _callbackFinish deactivates the object, so each play ends with it hidden until the next
        // Play.
        m_lwfPlaer.Play(false, _callbackFinish);
    }

    private void _callbackFinish()
    {
        m_lwfPlaer.gameObject.SetActive(false);
    }

    #endregion
}
