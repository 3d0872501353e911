// The player at the screen: before each frame looks at what the game shows and makes the taps a
// player would make to get from the title into the game: accept the terms window, tap to start,
// type the name for a new account, tap OK and confirm with Yes. A dialog with no button to tap
// (e.g. the jailbreak notice) stops the run. Used by Program and by the tests' harness.
using System;
using UnityEngine;

public class Player
{
    private readonly string m_name;
    private bool m_isNameSent;

    public Player(string aName)
    {
        m_name = aName;
    }

    /// <summary>Why the run stopped without reaching a scene; null while it goes on.</summary>
    public string Failure { get; private set; }

    /// <summary>
    /// Runs frames, tapping as the screens come, until a scene other than the title has loaded and
    /// its entry manager has started; returns that scene, or null when a dialog blocks the way or
    /// maxFrames pass first (Failure says which).
    /// </summary>
    public ESceneName? PlayUntilNextScene(int aMaxFrames)
    {
        for (int frame = 0; frame < aMaxFrames; ++frame)
        {
            ESceneName? scene = _startedScene();
            if (scene != null)
            {
                return scene;
            }
            Tap();
            if (Failure != null)
            {
                return null;
            }
            Host.RunFrame();
        }
        Failure = "no scene reached within " + aMaxFrames + " frames";
        return null;
    }

    /// <summary>Makes the tap that the screen asks for now, if any.</summary>
    public void Tap()
    {
        // A dialog is on top of everything else.
        if (Singleton<AcYesNoWindow>.IsValid && Singleton<AcYesNoWindow>.Instance.IsOpenComplete())
        {
            GameObject dialog = Singleton<AcYesNoWindow>.Instance.ContentsObject();
            GameObject yes = _find(dialog, Scenes.DIALOG_YES);
            bool isOverName = m_isNameSent && Singleton<AcCreateNameWindow>.IsValid && Singleton<AcCreateNameWindow>.Instance.IsOpen();
            if (isOverName && yes != null)
            {
                // the name's confirmation
                _tap(yes);
            }
            else if (isOverName)
            {
                Failure = "the game refused the name " + m_name;
            }
            else if (yes == null && _find(dialog, Scenes.DIALOG_NO) == null && _find(dialog, Scenes.DIALOG_YES_ONLY) == null)
            {
                Failure = "a dialog without buttons blocks the game";
            }
            return;
        }

        if (Singleton<AcTitleFirstTermWindow>.IsValid && Singleton<AcTitleFirstTermWindow>.Instance.IsOpenComplete())
        {
            _tap(_find(Singleton<AcTitleFirstTermWindow>.Instance.ContentsObject(), Scenes.TERM_AGREE));
            return;
        }

        if (Singleton<AcCreateNameWindow>.IsValid && Singleton<AcCreateNameWindow>.Instance.IsOpenComplete())
        {
            if (!m_isNameSent)
            {
                if (string.IsNullOrEmpty(m_name))
                {
                    Failure = "the game asks for a name for a new account and none was given";
                    return;
                }
                GameObject window = Singleton<AcCreateNameWindow>.Instance.ContentsObject();
                _find(window, Scenes.NAME_INPUT).GetComponent<UIInput>().value = m_name;
                _tap(_find(window, Scenes.NAME_OK));
                m_isNameSent = true;
            }
            return;
        }

        GameObject tapToStart = GameObject.Find(Scenes.TAP_TO_START);
        if (tapToStart != null && tapToStart.GetComponent<UIButton>().isEnabled)
        {
            _tap(tapToStart);
        }
    }

    // The scene loaded after the title, once its entry manager has had its Start (scripts start
    // in the first frame after their scene loads, so one frame on from finding it).
    private ESceneName? _startedScene()
    {
        ESceneName scene;
        if (!Enum.TryParse(Application.loadedLevelName, out scene) || scene == ESceneName.Title)
        {
            return null;
        }
        MonoBehaviour manager = UnityEngine.Object.FindObjectOfType(Scenes.EntryManager(scene)) as MonoBehaviour;
        if (manager == null || !manager.isActiveAndEnabled)
        {
            return null;
        }
        Host.RunFrame();
        return scene;
    }

    private static void _tap(GameObject aButton)
    {
        Debug.Log("[player] tap " + aButton.name);
        UICamera.Notify(aButton, "OnClick", null);
    }

    // An active object of that name under aRoot, or null.
    private static GameObject _find(GameObject aRoot, string aName)
    {
        foreach (Transform transform in aRoot.GetComponentsInChildren<Transform>())
        {
            if (transform.name == aName)
            {
                return transform.gameObject;
            }
        }
        return null;
    }
}
