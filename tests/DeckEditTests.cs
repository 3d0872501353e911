using System.Linq;
using PrpgServer;
using UnityEngine;
using Xunit;

// The deck edit scene through its manager (AcDeckEditManager): a monster from the list put into a
// deck's slot and the deck stored (ChangeUserDeck), the main deck changed on its own
// (ChangeUserMainDeckIdx), the deck edit reached from the stage select's deck area and left by
// that area's return button. The monster and stage tables are fed through their own parse path.
public class DeckEditTests
{
    [Fact]
    public void DeckFilledFromTheListIsStoredAndTheMainDeckSet()
    {
        using (GameHarness game = new GameHarness())
        {
            // A new player's first, free draw gives a monster outside the decks; after it the game
            // goes on to the deck edit.
            Assert.True(game.SignIn("Alice", StageData.Feed) == ESceneName.Gacha, game.Failure);
            Assert.True(game.RunUntil(() => DataHolderNew.Instance.UnitManager.GetUnitNum() == 4, 300), game.Tail(30));
            AcUnitInfo drawn = DataHolderNew.Instance.UnitManager.GetUnitListAll().Single(x => !DataHolderNew.Instance.DeckManager.IsSetDeckAll(x.UniqueId));
            OpenDeckEdit(game);

            // Deck 2, its first slot: the drawn monster from the list.
            AcDeckListWindowManager deckArea = Find<AcDeckListWindowManager>();
            deckArea.OnTapChangeRightButton();
            Assert.Equal(EDeckIndex.Deck2, DataHolderNew.Instance.DeckManager.GetCurrentDeckIndex());
            ListIcon(drawn.UniqueId).OnTapIcon();
            deckArea.SearchMonsterIcon(EDeckIndex.Deck2, EDeckPos.Unit1).OnTapIcon();
            Assert.Same(drawn, DataHolderNew.Instance.DeckManager.GetUnit(EDeckIndex.Deck2, EDeckPos.Unit1));

            // Leaving stores the deck and makes it the main deck.
            Ui.TapReturn(game);
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.Home.ToString(), 300), game.Tail(30));
            Account account = Account(game);
            lock (game.Server.State)
            {
                Assert.Equal(drawn.UniqueId, account.Decks[2][1]);
                Assert.Equal(2, account.UserInfo.main_deck_index);
            }
            Assert.Equal(drawn.UniqueId, DataHolderNew.Instance.DeckManager.GetUnit(EDeckIndex.Deck2, EDeckPos.Unit1).UniqueId);

            // Back in the deck edit by the stage select's deck area (its deck edit button), deck 1
            // chosen again and nothing else changed: the deck area's return button (the deck edit
            // hides it; its own click) goes back to the stage select, and only the main deck goes.
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.StageSelect.ToString());
            Assert.True(game.RunUntil(() => Find<AcWorldListItem>() != null && Singleton<SceneManager>.Instance.IsOpened(), 600), game.Tail(30));
            OtherTests.Tap(Find<AcDeckListWindowManager>().gameObject, "BtnDeckEdit");
            DeckEditReady(game);
            deckArea = Find<AcDeckListWindowManager>();
            deckArea.OnTapChangeLeftButton();
            deckArea.gameObject.GetComponentsInChildren<UIButton>(true).Single(x => x.name == "BtnReturn").OnClick();
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.StageSelect.ToString(), 600), game.Tail(30));
            lock (game.Server.State)
            {
                Assert.Equal(1, account.UserInfo.main_deck_index);
                Assert.Equal(drawn.UniqueId, account.Decks[2][1]);
            }
            Assert.Equal(EDeckIndex.Deck1, DataHolderNew.Instance.DeckManager.GetCurrentDeckIndex());
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void TheLastDeckAsTheMainDeckGivesItsOwnTotalLife()
    {
        using (GameHarness game = new GameHarness())
        {
            // Deck 6, the last the server sends, as the main deck, holding one starter only.
            Assert.True(game.SignIn("Alice", StageData.Feed) != null, game.Failure);
            Account account = Account(game);
            int starter;
            lock (game.Server.State)
            {
                starter = account.Decks[1][1];
                account.Decks[6] = new System.Collections.Generic.Dictionary<int, int> { { 1, starter } };
                account.UserInfo.main_deck_index = 6;
            }
            game.Restart();
            Assert.True(game.SignIn(null, StageData.Feed) != null, game.Failure);
            AcDeckManager decks = DataHolderNew.Instance.DeckManager;
            Assert.Equal(EDeckIndex.Deck6, decks.GetCurrentDeckIndex());
            Assert.Equal(DataHolderNew.Instance.UnitManager.GetUnit(starter).Life, decks.GetTotalLifeCurrent());
        }
    }

    private static void OpenDeckEdit(GameHarness aGame)
    {
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.DeckEdit.ToString());
        DeckEditReady(aGame);
    }

    // The deck edit with its monster list and decks' slots up.
    private static void DeckEditReady(GameHarness aGame)
    {
        Assert.True(aGame.RunUntil(() => Application.loadedLevelName == ESceneName.DeckEdit.ToString()
            && Find<AcDeckListWindowManager>().GetComponentsInChildren<AcMonsterIcon>().Length == 18, 300), aGame.Tail(30));
        // the decks' slide to the main deck ends before the arrows take a tap
        Assert.True(aGame.RunUntil(() => !Find<AcDeckListWindowManager>().GetComponentInChildren<TweenPosition>().enabled, 100), aGame.Tail(30));
    }

    // The icon of a monster in the deck edit's monster list.
    private static AcMonsterIcon ListIcon(int aUniqueId)
    {
        return Find<MonsterListPage.PrivaNoMonsterList>().GetComponentsInChildren<AcMonsterIcon>()
            .Single(x => x.GetUnitInfo().UniqueId == aUniqueId);
    }

    private static T Find<T>() where T : Object
    {
        return (T)Object.FindObjectOfType(typeof(T));
    }

    private static Account Account(GameHarness aGame)
    {
        lock (aGame.Server.State)
        {
            return aGame.Server.State.Accounts.Values.Single();
        }
    }
}
