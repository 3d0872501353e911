using System.Linq;
using UnityEngine;
using Xunit;

// The Other scene, reached from the bottom menu after signing in: its list of functions (a row
// each, in AcOtherWindowManager's order) opens the information and licence pages, the help list,
// the name change, the settings and the data backup.
public class OtherTests
{
    // rows of the list (AcOtherWindowManager._creatOtherList)
    internal const int ROW_INFO = 0;
    internal const int ROW_PRESENT_BOX = 1;
    internal const int ROW_NAME = 3;
    internal const int ROW_HELP = 5;
    internal const int ROW_OPTION = 6;
    internal const int ROW_BACKUP = 7;
    internal const int ROW_LICENSE = 9;

    /// <summary>Taps Other in the bottom menu and waits for the scene's list; its rows in order.</summary>
    internal static AcOtherListItem[] OpenOther(GameHarness aGame)
    {
        Singleton<AcMenuButton>.Instance.OnClickOther();
        AcOtherListItem[] rows = null;
        aGame.RunUntil(() =>
        {
            AcOtherWindowManager window = Object.FindObjectOfType(typeof(AcOtherWindowManager)) as AcOtherWindowManager;
            rows = window == null ? null : window.GetComponentsInChildren<AcOtherListItem>();
            return rows != null && rows.Length == 14 && Singleton<SceneManager>.Instance.IsOpened();
        }, 300);
        Assert.True(rows != null && rows.Length == 14, aGame.Tail(40));
        return rows;
    }

    /// <summary>A tap on the button of that name under aRoot.</summary>
    internal static void Tap(GameObject aRoot, string aName)
    {
        Tap(aRoot.GetComponentsInChildren<Transform>().First(x => x.name == aName).gameObject);
    }

    internal static void Tap(GameObject aButton)
    {
        UICamera.Notify(aButton, "OnClick", null);
    }

    /// <summary>A tap on aButton opens the web view (at aUrl, if given), which a tap on it closes.</summary>
    internal static void TapWebView(GameHarness aGame, GameObject aButton, string aUrl)
    {
        AcWebViewWindow webView = Singleton<AcWebViewWindow>.Instance;
        Tap(aButton);
        Assert.True(aGame.RunUntil(() => webView.IsOpenComplete(), 600), aGame.Tail(40));
        if (aUrl != null)
        {
            Assert.Contains("LoadURL: no web view on this machine: " + aUrl + "?time=", aGame.Tail(20));
        }
        Tap(webView.gameObject);
        Assert.True(aGame.RunUntil(() => !webView.IsOpen(), 600), aGame.Tail(40));
    }

    [Fact]
    public void RenameReachesTheServerAndTheGame()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice") == ESceneName.Gacha, game.Failure);
            AcOtherListItem[] rows = OpenOther(game);

            // The information and the licence, each in the web view at the address the code
            // gives, closed by a tap on it.
            foreach ((int row, string url) page in new[] { (ROW_INFO, "information/informaition.html"), (ROW_LICENSE, AcMasterDataText.GetText("TX_LAW_URL_LICENSE")) })
            {
                TapWebView(game, rows[page.row].gameObject, AcGameUtility.ConvertURL(page.url));
            }

            // The help list, with the help table's one entry; closed, the panel's background and
            // touch guard go off.
            StageData.Feed<AcMasterDataHelp>(StageData.Row(1, 10, 10, 3, "HELP_TITLE", "", "HELP_TEXT"));
            AcHelpPanel help = Singleton<AcHelpPanel>.Instance;
            Tap(rows[ROW_HELP].gameObject);
            Assert.True(game.RunUntil(() => help.IsOpenComplete && Singleton<AcHelpList>.IsValid && Singleton<AcHelpList>.Instance.NowSequence == AcHelpList.ESequence.Show, 100), game.Tail(40));
            Assert.Single(Singleton<AcHelpList>.Instance.GetComponentsInChildren<AcHelpListItem>());
            Tap(help.gameObject, "BtnClose");
            Assert.True(game.RunUntil(() => !help.IsOpen, 100), game.Tail(40));
            Assert.False(help.GetComponent<BoxCollider>().enabled);
            Assert.False(help.transform.Find("Bg").GetComponent<UISprite>().enabled);
            // Opened again and closed as soon as its list shows, while the background still fades
            // in: the panel goes off all the same.
            Tap(rows[ROW_HELP].gameObject);
            Assert.True(game.RunUntil(() => Singleton<AcHelpList>.IsValid && Singleton<AcHelpList>.Instance.NowSequence == AcHelpList.ESequence.Show, 100), game.Tail(40));
            Assert.False(help.IsOpenComplete);
            Tap(Singleton<AcHelpList>.Instance.gameObject, "BtnClose");
            Assert.True(game.RunUntil(() => !help.IsOpen, 100), game.Tail(40));

            Tap(rows[ROW_NAME].gameObject);

            AcCreateNameWindow nameWindow = Singleton<AcCreateNameWindow>.Instance;
            Assert.True(game.RunUntil(() => nameWindow.IsOpenComplete(), 60), game.Tail(40));
            nameWindow.ContentsObject().GetComponentsInChildren<UIInput>().Single().value = "Bob";
            Tap(nameWindow.ContentsObject(), "BtnNameYes");
            // the name's confirmation
            Assert.True(game.RunUntil(() => Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 60), game.Tail(40));
            Tap(Singleton<AcYesNoWindow>.Instance.ContentsObject(), Scenes.DIALOG_YES);

            Assert.True(game.RunUntil(() => DataHolderNew.Instance.UserData.Name == "Bob", 150), game.Tail(40));
            lock (game.Server.State)
            {
                Assert.Equal("Bob", game.Server.State.Accounts.Values.Single().UserInfo.name);
            }
            Assert.Empty(game.Exceptions);
        }
    }

    // The dialog takes one open at a time: a three-choice open while a yes/no shows is ignored, and
    // so is a yes/no open while a three-choice shows; each answer goes to the shown dialog's own
    // callback only.
    [Fact]
    public void AnOpenWhileAnotherDialogShowsIsIgnored()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice") == ESceneName.Gacha, game.Failure);
            AcYesNoWindow dialog = Singleton<AcYesNoWindow>.Instance;
            Assert.True(game.RunUntil(() => !dialog.IsOpen(), 600), game.Tail(40));
            bool? answer = null;
            AcYesNoWindow.ESelectionResult choice = AcYesNoWindow.ESelectionResult.NotSelect;
            dialog.OpenYesNo("TITLE", "TEXT", x => answer = x);
            dialog.Open3Selections("TITLE", "TEXT", new[] { "1", "2", "3" }, x => choice = x);
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => !dialog.IsOpen(), 600), game.Tail(40));
            Assert.True(answer);
            Assert.Equal(AcYesNoWindow.ESelectionResult.NotSelect, choice);

            answer = null;
            dialog.Open3Selections("TITLE", "TEXT", new[] { "1", "2", "3" }, x => choice = x);
            dialog.OpenYesNo("TITLE", "TEXT", x => answer = x);
            Ui.TapDialog(game, "BtnSelection1");
            Assert.True(game.RunUntil(() => !dialog.IsOpen(), 600), game.Tail(40));
            Assert.Equal(AcYesNoWindow.ESelectionResult.Selection1, choice);
            Assert.Null(answer);
            Assert.Empty(game.Exceptions);
        }
    }

    // A timer set again from its own callback (a delay repeated) fires again.
    [Fact]
    public void TimerSetAgainInItsCallbackFiresAgain()
    {
        Host.Reset();
        LcTimerCallback timer = new GameObject("Timer").AddComponent<LcTimerCallback>();
        int fired = 0;
        System.Action<GameObject> callback = null;
        callback = x => { if (++fired == 1) timer.SetTimer(0.1f, callback); };
        timer.SetTimer(0.1f, callback);
        Assert.True(Host.RunUntil(() => fired == 2, 60));
        Host.Reset();
    }

    [Fact]
    public void OptionsAreSavedAndComeBackOnTheNextStart()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice") == ESceneName.Gacha, game.Failure);
            Tap(OpenOther(game)[ROW_OPTION].gameObject);

            AcDgGuiWindowGameConfig config = Singleton<AcDgGuiWindowGameConfig>.Instance;
            Assert.True(game.RunUntil(() => config.IsOpenComplete(), 60), game.Tail(40));
            Transform[] parts = config.GetComponentsInChildren<Transform>();
            parts.Single(x => x.name == "TglQuickMode").GetComponent<UIToggle>().value = true;
            parts.Single(x => x.name == "SliderBgmVolume").GetComponent<UISlider>().value = 0.5f;
            Assert.Equal("ON", parts.Single(x => x.name == "m_lbQuiqMode").GetComponent<UILabel>().text);
            Assert.Equal("50%", parts.Single(x => x.name == "m_lbVolumeBgm").GetComponent<UILabel>().text);
            Tap(config.ContentsObject(), "BtnClose");
            Assert.True(game.RunUntil(() => !config.IsOpen(), 60), game.Tail(40));

            // The next start reads them back (the title checks the account's monsters against
            // the monster table).
            game.Restart();
            Assert.True(game.SignIn(null, MonsterMasterData.Feed) != null, game.Failure);
            AcOptionData options = DataHolderNew.Instance.OptionData;
            Assert.True(options.isQuickMode);
            Assert.Equal(0.5f, options.BGMVolume);
            Assert.False(options.isPowerSave);
            Assert.Equal(1f, options.SEVolume);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void BackupMapsTheAccountAndTheNextStartSignsInWithTheProvider()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice") == ESceneName.Gacha, game.Failure);
            long userId = DataHolderNew.Instance.UserData.UserId;
            Tap(OpenOther(game)[ROW_BACKUP].gameObject);

            // The notice, then the mapping to the sign-in provider; the game keeps that it signs in
            // with the provider and shows the result.
            AcYesNoWindow dialog = Singleton<AcYesNoWindow>.Instance;
            Assert.True(game.RunUntil(() => dialog.IsOpenComplete(), 60), game.Tail(40));
            Tap(dialog.ContentsObject(), Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => AcLoginDataProxy.GetLoginType() == ELOGIN_TYPE.GOOGLE && dialog.IsOpenComplete(), 150), game.Tail(40));
            Tap(dialog.ContentsObject(), Scenes.DIALOG_YES_ONLY);
            Assert.True(game.RunUntil(() => !dialog.IsOpen() && AcHspManager.IsLogined(), 60), game.Tail(40));

            // The next start signs in with the provider, to the same account.
            game.Restart();
            Assert.True(game.SignIn(null, MonsterMasterData.Feed) != null, game.Failure);
            Assert.True(AcHspManager.IsIdpLogined());
            Assert.Equal(userId, DataHolderNew.Instance.UserData.UserId);
            lock (game.Server.State)
            {
                Assert.Equal(userId, game.Server.State.Accounts.Values.Single().UserId);
            }
        }
    }
}
