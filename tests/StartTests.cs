using System.Linq;
using PrpgServer;
using UnityEngine;
using Xunit;

// start/'s path from the title, in-process against the server stand-in: a new player signs in
// through the platform's guest sign-in, creates an account with the name typed in, and the scene
// the title chooses starts; coming back signs the same account in.
public class StartTests
{
    [Fact]
    public void NewPlayerCreatesAnAccountAndReachesTheChosenScene()
    {
        using (GameHarness game = new GameHarness())
        {
            // A new account has not played the initial gacha, and no tutorial stage is known
            // (the stage tables are not loaded): the title chooses the gacha.
            Assert.True(game.SignIn("Alice") == ESceneName.Gacha, game.Failure);

            Account account;
            lock (game.Server.State)
            {
                account = Assert.Single(game.Server.State.Accounts.Values);
            }
            Assert.Equal("Alice", account.UserInfo.name);
            AcUserData user = DataHolderNew.Instance.UserData;
            Assert.Equal("Alice", user.Name);
            Assert.Equal(account.UserId, user.UserId);
            Assert.False(string.IsNullOrEmpty(user.AuthTicket));
            Assert.Equal(account.AuthTicket, user.AuthTicket);
            // The user info, the monster list and the deck list are the game's now.
            Assert.Equal(account.UserInfo.gold_normal, user.Gold);
            Assert.Equal(account.Monsters.Count, DataHolderNew.Instance.UnitManager.GetUnitNum());
            Assert.Contains(DataHolderNew.Instance.DeckManager.GetUnitListAllCurrent(), x => x != null);

            // The same player again: signed in to the same account, none created.
            game.Restart();
            Assert.True(game.SignIn(null) == ESceneName.Gacha, game.Failure);
            lock (game.Server.State)
            {
                Assert.Single(game.Server.State.Accounts.Values);
            }
            Assert.Equal(account.UserId, DataHolderNew.Instance.UserData.UserId);
            Assert.Equal("Alice", DataHolderNew.Instance.UserData.Name);
        }
    }

    // The older login screen, loaded beside the title (whose own sign-in waits for the tap to
    // start): a returning player signs in once the platform sign-in and the data are ready.
    [Fact]
    public void OldLoginScreenSignsTheReturningPlayerIn()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice") != null, game.Failure);
            Account account;
            string oldTicket;
            lock (game.Server.State)
            {
                account = Assert.Single(game.Server.State.Accounts.Values);
                oldTicket = account.AuthTicket;
            }

            game.Restart();
            Host.RegisterScene("LoginOld", () =>
            {
                Scenes.CreateTitle();
                new GameObject("LoginManagerOld").AddComponent<AcLoginManagerOld>();
            });
            Host.LoadScene("LoginOld");

            Assert.True(game.RunUntil(() => DataHolderNew.IsValid && !string.IsNullOrEmpty(DataHolderNew.Instance.UserData.AuthTicket), GameHarness.MAX_SIGN_IN_FRAMES), game.Failure);
            lock (game.Server.State)
            {
                Assert.NotEqual(oldTicket, account.AuthTicket);
                Assert.Equal(account.AuthTicket, DataHolderNew.Instance.UserData.AuthTicket);
            }
            Assert.Equal(account.UserId, DataHolderNew.Instance.UserData.UserId);
        }
    }
}
