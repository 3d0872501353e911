using System;
using System.Collections.Generic;
using System.Linq;
using PrpgServer;
using UnityEngine;
using Xunit;

// The friend scene through its menu manager (AcFriendMenuManager): the top menu's rows, the search
// by friend code, the lists of friends and of applications received and sent, each row's button,
// and the dialogs they open. The other player is an account made on the server stand-in; the
// monster tables the rows read are fed as MonsterMasterData gives them.
public class FriendTests
{
    [Fact]
    public void SearchByFriendCodeApplyAndCancelTheApplication()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", MonsterMasterData.Feed) == ESceneName.Gacha, game.Failure);
            long aliceId = DataHolderNew.Instance.UserData.UserId;
            Account bob;
            lock (game.Server.State)
            {
                bob = game.Server.State.CreateAccount("bob", "Bob", "JP", DateTime.Now);
            }
            OpenFriend(game);

            // The search: Bob's friend code typed in, found, applied to.
            Function(FriendDefine.EFunctionMenu.Search).OnClick();
            AcFriendMenuSearch search = OpenMenu<AcFriendMenuSearch>(game);
            // The copy of Alice's own friend code to the clipboard, and its notice.
            search.GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnCopyId").OnClick();
            lock (game.Server.State)
            {
                Assert.Equal(game.Server.State.FindAccount(aliceId).FriendCode, Host.Clipboard);
            }
            Ui.TapDialog(game, Scenes.DIALOG_YES_ONLY);
            Assert.True(game.RunUntil(() => !Singleton<AcYesNoWindow>.Instance.IsOpen(), 600), game.Tail(30));
            search.GetComponentsInChildren<UIInput>().Single().value = bob.FriendCode;
            search.GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnFind").OnClick();
            AcFriendMenuSearchConfirm found = OpenMenu<AcFriendMenuSearchConfirm>(game);
            AcFriendListItem row = found.GetComponentsInChildren<AcFriendListItem>().Single();
            Assert.Equal("Bob", Label(row, "m_friendName"));
            Assert.Equal(FriendDefine.EExtensionType.Apply, row.ExtensionType);
            row.GetComponentsInChildren<UIButton>().Single(x => x.name == "BtnExtension").OnClick();
            Assert.True(game.RunUntil(() => Singleton<AcFriendApplyConfirmDialog>.Instance.IsOpenComplete(), 300), game.Tail(30));
            Singleton<AcFriendApplyConfirmDialog>.Instance.CallbackButtonOK();
            Ui.TapDialog(game, Scenes.DIALOG_YES_ONLY);
            lock (game.Server.State)
            {
                Assert.NotNull(game.Server.State.FindApplication(aliceId, bob.UserId));
            }

            // The applications sent: Bob's, cancelled.
            OpenMenu<AcFriendMenuTop>(game);
            Function(FriendDefine.EFunctionMenu.Applying).OnClick();
            AcFriendMenuApplying applying = OpenMenu<AcFriendMenuApplying>(game);
            row = applying.GetComponentsInChildren<AcFriendListItem>().Single();
            Assert.Equal("Bob", Label(row, "m_friendName"));
            Assert.Equal(FriendDefine.EExtensionType.Cancel, row.ExtensionType);
            row.CallbackClick();
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => Singleton<AcFriendDataHolder>.Instance.ApplyingList.Count == 0, 300), game.Tail(30));
            lock (game.Server.State)
            {
                Assert.Null(game.Server.State.FindApplication(aliceId, bob.UserId));
            }
            Assert.Empty(game.Exceptions);
        }
    }

    // An application that the other player answered meanwhile: its cancel fails on the server,
    // which the game shows, and the entry goes as the server has it no more.
    [Fact]
    public void CancelOfAnApplicationAnsweredMeanwhileShowsTheError()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", MonsterMasterData.Feed) == ESceneName.Gacha, game.Failure);
            long aliceId = DataHolderNew.Instance.UserData.UserId;
            lock (game.Server.State)
            {
                Account bob = game.Server.State.CreateAccount("bob", "Bob", "JP", DateTime.Now);
                game.Server.State.FriendApplications.Add(new FriendApplication { FromUserId = aliceId, ToUserId = bob.UserId, Comment = string.Empty });
            }
            OpenFriend(game);
            Function(FriendDefine.EFunctionMenu.Applying).OnClick();
            AcFriendListItem row = OpenMenu<AcFriendMenuApplying>(game).GetComponentsInChildren<AcFriendListItem>().Single();

            // Bob turns it down before Alice cancels it.
            lock (game.Server.State)
            {
                game.Server.State.FriendApplications.Clear();
            }
            row.CallbackClick();
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Ui.TapDialog(game, Scenes.DIALOG_YES_ONLY);
            Assert.True(game.RunUntil(() => Singleton<AcFriendDataHolder>.Instance.ApplyingList.Count == 0, 300), game.Tail(30));
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void ApproveAnApplicationReceivedThenRemoveTheFriend()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", MonsterMasterData.Feed) == ESceneName.Gacha, game.Failure);
            long aliceId = DataHolderNew.Instance.UserData.UserId;
            Account carol;
            lock (game.Server.State)
            {
                carol = game.Server.State.CreateAccount("carol", "Carol", "JP", DateTime.Now);
                game.Server.State.FriendApplications.Add(new FriendApplication { FromUserId = carol.UserId, ToUserId = aliceId, Comment = string.Empty });
            }
            OpenFriend(game);

            // The applications received: Carol's, approved.
            Function(FriendDefine.EFunctionMenu.Approval).OnClick();
            AcFriendMenuApproval approval = OpenMenu<AcFriendMenuApproval>(game);
            AcFriendListItem row = approval.GetComponentsInChildren<AcFriendListItem>().Single();
            Assert.Equal("Carol", Label(row, "m_friendName"));
            Assert.Equal(FriendDefine.EExtensionType.Approval, row.ExtensionType);
            row.CallbackClick();
            Ui.TapDialog(game, "BtnSelection1");
            Assert.True(game.RunUntil(() => Singleton<AcFriendDataHolder>.Instance.UserFriendList.Count == 1, 300), game.Tail(30));
            lock (game.Server.State)
            {
                Assert.Contains(carol.UserId, game.Server.State.FindAccount(aliceId).Friends);
                Assert.Contains(aliceId, carol.Friends);
            }

            // The friends: Carol, removed. (Back to the top by the return button: the help that
            // an empty list opens has no table here.)
            Ui.TapReturn(game);
            OpenMenu<AcFriendMenuTop>(game);
            Function(FriendDefine.EFunctionMenu.Partners).OnClick();
            AcFriendMenuPartners partners = OpenMenu<AcFriendMenuPartners>(game);
            row = partners.GetComponentsInChildren<AcFriendListItem>().Single();
            Assert.Equal("Carol", Label(row, "m_friendName"));
            Assert.Equal(FriendDefine.EExtensionType.Delete, row.ExtensionType);
            row.CallbackClick();
            Ui.TapDialog(game, Scenes.DIALOG_YES);
            Assert.True(game.RunUntil(() => Singleton<AcFriendDataHolder>.Instance.UserFriendList.Count == 0, 300), game.Tail(30));
            lock (game.Server.State)
            {
                Assert.Empty(game.Server.State.FindAccount(aliceId).Friends);
                Assert.Empty(carol.Friends);
            }
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void TwoTapsOnAMenuRowOpenOneMenu()
    {
        using (GameHarness game = new GameHarness())
        {
            Assert.True(game.SignIn("Alice", MonsterMasterData.Feed) == ESceneName.Gacha, game.Failure);
            OpenFriend(game);

            // Two taps on the search row in one frame: one search menu comes.
            UIButton search = Function(FriendDefine.EFunctionMenu.Search);
            search.OnClick();
            search.OnClick();
            OpenMenu<AcFriendMenuSearch>(game);
            Assert.Single(Find<AcFriendMenuSearch>());
            Assert.Empty(game.Exceptions);
        }
    }

    // To the friend scene, until its top menu is up.
    static void OpenFriend(GameHarness aGame)
    {
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Friend.ToString());
        OpenMenu<AcFriendMenuTop>(aGame);
    }

    // The menu of that type once it is open (the menu manager makes one menu at a time).
    internal static T OpenMenu<T>(GameHarness aGame) where T : AcFriendMenuBase
    {
        Assert.True(aGame.RunUntil(() => Find<T>().Any(x => x.IsOpenComplete()), 600), aGame.Tail(30));
        return Find<T>().Single(x => x.IsOpenComplete());
    }

    // The top menu's row of a function (Search, Partners, Approval, Applying, in that order).
    static UIButton Function(FriendDefine.EFunctionMenu aMenu)
    {
        FriendDefine.EFunctionMenu[] order = { FriendDefine.EFunctionMenu.Search, FriendDefine.EFunctionMenu.Partners, FriendDefine.EFunctionMenu.Approval, FriendDefine.EFunctionMenu.Applying };
        AcFriendMenuTop top = Find<AcFriendMenuTop>().Single(x => x.IsOpenComplete());
        return top.GetComponentsInChildren<AcFriendFunctionListItem>()[Array.IndexOf(order, aMenu)].GetComponentInChildren<UIButton>();
    }

    // A label of a row, by its field's name (the scene's blank label object carries it).
    static string Label(Component aRow, string aField)
    {
        return aRow.GetComponentsInChildren<UILabel>().Single(x => x.name == aField).text;
    }

    static IEnumerable<T> Find<T>() where T : Component
    {
        return UnityEngine.Object.FindObjectsOfType(typeof(T)).Cast<T>();
    }
}
