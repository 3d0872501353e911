/*
 * Drives the monster scenes of a signed-in player through a GameHarness and checks each screen
 * against the account kept by the harness server. Each test builds its own harness and signs in,
 * which feeds the monster tables and waits for four units. It then opens a scene or menu, calls
 * the handlers that taps would call, and waits frame by frame with RunUntil until the next menu or
 * window has finished opening. Server results are read under a lock on game.Server.State and
 * compared with the client's DataHolderNew copies, so each action is checked on both sides. The
 * private helpers at the end find the shown list, its icons and the dialog buttons by component
 * type and object name.
 */
using System.Collections.Generic;
using System.Linq;
using PrpgServer;
using UnityEngine;
using Xunit;

// The monster scenes through their managers: the monster scene's menus (PrivaNoMenuManager: the
// list's sort and colour filter, synthesis, sale with its warning for rare monsters), the evolution
// scene (AcEvolutionMenuManager) and the picture book (AcPictureBookMenuManager). The monster
// tables are fed through their own parse path. Each player has the three starters (in the decks)
// and the monster of the first, free draw (rarity 4, in no deck).
public class MonsterTests
{
    /// <summary>
    /// Sets the sort window to rarity with every colour but starter 2's, then expects the list to
    /// show exactly the other colours' units, ordered by rarity, then master id, then unique id,
    /// each descending.
    /// </summary>
    [Fact]
    public void ListIsSortedByTheRuleAndFilteredByColour()
    {
        using (GameHarness game = new GameHarness())
        {
            OpenMonsterMenu(game, x => x.OnClickSyn(), EMonsterMenu.SynBaseSelect);
            MonsterListPage.PrivaNoMonsterList list = ShownList();
            // Taken before any filter is applied, so it holds every unit and is the source for the
            // expected order below.
            List<AcUnitInfo> units = DataHolderNew.Instance.UnitManager.GetUnitListAll();

            // The sort window: by rarity, every colour but the starter 2's (all off, then the
            // others on: taking one colour off takes "all" off, and that every colour).
            int hiddenColor = MonsterMasterData.Color(2);
            // The wait needs the window open and one of its rule toggles on, so the toggles hold
            // their starting values before they are changed.
            list.GetComponentInChildren<AcMonsterListSortButton>().CallbackSortButton();
            AcMonsterListSortWindow window = Singleton<AcMonsterListSortWindow>.Instance;
            Assert.True(game.RunUntil(() => window.IsOpenComplete() && window.GetComponentsInChildren<UIToggle>().Any(x => x.name.StartsWith("Rule") && x.value), 100), game.Tail(30));
            AcMonsterSortColorCheckBox[] colors = window.ContentsObject().GetComponentsInChildren<AcMonsterSortColorCheckBox>();
            // Colour type 0 is the "all" box: unchecking it clears every box, as the next
            // assertion checks, so the wanted colours can then be turned on one by one.
            colors.Single(x => x.ColorType == 0).SetCheck(false);
            Assert.DoesNotContain(colors, x => x.IsCheck());
            foreach (AcMonsterSortColorCheckBox color in colors.Where(x => x.ColorType != 0 && x.ColorType != hiddenColor))
            {
                color.SetCheck(true);
            }
            // Rule toggles are named "Rule" plus the enum name, so this finds the toggle
            // "RuleRarity".
            window.ContentsObject().GetComponentsInChildren<UIToggle>().Single(x => x.name == "Rule" + EMonsterSortRule.Rarity).value = true;
            window.CallbackOkButton();
            // The list takes the new rule only after frames pass, so its icons are read after its
            // SortRule has changed.
            Assert.True(game.RunUntil(() => list.SortInfo.SortRule == EMonsterSortRule.Rarity, 100), game.Tail(30));

            // Ties on rarity fall to master id and then unique id, so the order is total and can
            // be compared item by item with the shown icons.
            List<int> expected = units.Where(x => x.MainColorType != hiddenColor)
                .OrderByDescending(x => x.MasterDataLink.Rarity).ThenByDescending(x => x.MasterDataLink.Id).ThenByDescending(x => x.UniqueId)
                .Select(x => x.UniqueId).ToList();
            // With four units this asks for two or three: the filter must drop at least one unit
            // and leave at least two, so the order is actually tested.
            Assert.InRange(expected.Count, 2, units.Count - 1);
            Assert.Equal(expected, ShownIcons(list).Select(x => x.GetUnitInfo().UniqueId));
            // The chosen filter and rule must also reach the user data's synthesis sort info, not
            // only the list on screen.
            Assert.False(DataHolderNew.Instance.UserData.SortInfoSyn.ColorFilter[(EColorType)hiddenColor]);
            Assert.Equal(EMonsterSortRule.Rarity, DataHolderNew.Instance.UserData.SortInfoSyn.SortRule);
            // the list's art (its shelter, the icons) is there
            Assert.Empty(game.Exceptions);
        }
    }

    /// <summary>
    /// Only the "all" box is turned off, which leaves no colour checked; the list must then show no
    /// icon and report zero pages.
    /// </summary>
    [Fact]
    public void ListFilteredToNoColourShowsNoMonster()
    {
        using (GameHarness game = new GameHarness())
        {
            OpenMonsterMenu(game, x => x.OnClickSyn(), EMonsterMenu.SynBaseSelect);
            MonsterListPage.PrivaNoMonsterList list = ShownList();
            Assert.NotEmpty(ShownIcons(list));

            // The sort window: every colour off ("all" off), OK.
            list.GetComponentInChildren<AcMonsterListSortButton>().CallbackSortButton();
            AcMonsterListSortWindow window = Singleton<AcMonsterListSortWindow>.Instance;
            Assert.True(game.RunUntil(() => window.IsOpenComplete() && window.GetComponentsInChildren<UIToggle>().Any(x => x.name.StartsWith("Rule") && x.value), 100), game.Tail(30));
            window.ContentsObject().GetComponentsInChildren<AcMonsterSortColorCheckBox>().Single(x => x.ColorType == 0).SetCheck(false);
            window.CallbackOkButton();
            // The wait is on one colour's filter entry turning false, which shows that OK's choice
            // has reached the list.
            Assert.True(game.RunUntil(() => !list.SortInfo.ColorFilter[EColorType.Color06], 100), game.Tail(30));

            Assert.Empty(ShownIcons(list));
            // PageMax is unsigned, hence the expected value is written as 0u.
            Assert.Equal(0u, list.PageMax);
            Assert.Empty(game.Exceptions);
        }
    }

    /// <summary>
    /// Synthesises the drawn monster into starter 1 and checks the gold paid, the material's
    /// removal and the base's new level, on the server and on the client.
    /// </summary>
    [Fact]
    public void SynthesisFeedsTheMaterialToTheBase()
    {
        using (GameHarness game = new GameHarness())
        {
            OpenMonsterMenu(game, x => x.OnClickSyn(), EMonsterMenu.SynBaseSelect);
            AcUnitInfo material = Drawn();
            // Master id 1 picks starter 1 as the base; Single also asserts that exactly one such
            // unit is held.
            AcUnitInfo baseUnit = DataHolderNew.Instance.UnitManager.GetUnitListAll().Single(x => x.ServerMonsterInfo.monster_id == 1);
            // Read before synthesis so the gold after it can be checked as this value minus the
            // cost.
            int gold = DataHolderNew.Instance.UserData.TotalGold;

            PrivaNoMenuSynConfirm confirm = ConfirmWithMaterial(game, baseUnit, material);
            // The expected cost adds the server's base, level and per-material constants, one
            // material being chosen.
            int cost = ServerData.SYN_BASE_COST + ServerData.SYN_LEVEL_COST + ServerData.SYN_MATERIAL_COST;
            // CostGold is what the confirmation computed for the chosen base and material before
            // anything was sent.
            Assert.Equal(cost, Singleton<PrivaNoDataHolder>.Instance.CostGold);

            // The material is rare: the game asks first.
            confirm.OnTapStartSyn();
            // Because the material is rare a yes/no window opens first; only its Yes goes on to
            // the synthesis and the result menu.
            Assert.True(game.RunUntil(() => Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 100), game.Tail(30));
            DialogButton(Scenes.DIALOG_YES).OnClick();
            WaitMenu<PrivaNoMenuSynResult>(game);

            int level;
            lock (game.Server.State)
            {
                Account account = game.Server.State.Accounts.Values.Single();
                Assert.False(account.Monsters.ContainsKey(material.UniqueId));
                Assert.Equal(gold - cost, account.Gold);
                // The level is taken from the server's record of the base, then compared with the
                // client's unit below.
                level = account.Monsters[baseUnit.UniqueId].monster_level;
            }
            // Level 2, or 3 on a great success, which doubles the experience.
            Assert.Contains(level, new[] { 2, 3 });
            // The material must be gone from the client's units as well as from the server's.
            Assert.Null(DataHolderNew.Instance.UnitManager.GetUnit(material.UniqueId));
            Assert.Equal(level, DataHolderNew.Instance.UnitManager.GetUnit(baseUnit.UniqueId).Lv);
            Assert.Equal(gold - cost, DataHolderNew.Instance.UserData.TotalGold);
            Assert.Empty(game.Exceptions);
        }
    }

    // Back from the confirmation to the base list, the same base tapped again keeps its material.
    [Fact]
    public void TheSameBaseTappedAgainKeepsItsMaterial()
    {
        using (GameHarness game = new GameHarness())
        {
            OpenMonsterMenu(game, x => x.OnClickSyn(), EMonsterMenu.SynBaseSelect);
            AcUnitInfo material = Drawn();
            AcUnitInfo baseUnit = DataHolderNew.Instance.UnitManager.GetUnitListAll().Single(x => x.ServerMonsterInfo.monster_id == 1);

            PrivaNoMenuSynConfirm confirm = ConfirmWithMaterial(game, baseUnit, material);
            // Read with the material chosen, so it can be compared once the same base is opened
            // again.
            int cost = Singleton<PrivaNoDataHolder>.Instance.CostGold;

            // back to the base list, the same base again
            Ui.TapReturn(game);
            // Returning from the confirmation brings back the base selection list.
            WaitMenu<PrivaNoMenuSynBaseSelect>(game);
            // Tapping the same base again must keep the chosen material and its cost instead of
            // clearing them.
            Icon(ShownList(), baseUnit.UniqueId).OnTapIcon();
            confirm = WaitMenu<PrivaNoMenuSynConfirm>(game);
            Assert.Equal(new[] { material.UniqueId }, Singleton<PrivaNoDataHolder>.Instance.SynMaterialUnit.Select(x => x.UniqueId));
            Assert.Equal(cost, Singleton<PrivaNoDataHolder>.Instance.CostGold);
            // The material frame named Material0 must still show the kept material.
            Assert.Equal(material.UniqueId, confirm.GetComponentsInChildren<AcMonsterIcon>().Single(x => x.name == "Material0").GetUnitInfo().UniqueId);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void SaleOfARareMonsterWaitsForTheWarning()
    {
        using (GameHarness game = new GameHarness())
        {
            OpenMonsterMenu(game, x => x.OnClickSale(), EMonsterMenu.Sale);
            AcUnitInfo drawn = Drawn();
            int gold = DataHolderNew.Instance.UserData.TotalGold;
            // The sale selection's own handlers are called below, with the icons found in the list
            // on screen.
            PrivaNoMenuSaleMonsterSelect select = Object.FindObjectOfType(typeof(PrivaNoMenuSaleMonsterSelect)) as PrivaNoMenuSaleMonsterSelect;

            // A monster in a deck is not for sale; the drawn one is.
            select.OnTapMonsterIcon(Icon(ShownList(), DataHolderNew.Instance.DeckManager.GetUnitCurrent(EDeckPos.Unit1).UniqueId));
            select.OnTapMonsterIcon(Icon(ShownList(), drawn.UniqueId));
            // Only the drawn unit counts as selected, so the tap on the deck monster, made first,
            // selected nothing.
            Assert.Equal(new[] { drawn }, ShownList().GetComponentsInChildren<AcMonsterIcon>().Where(x => ShownList().IsSelected(x.GetUnitInfo().UniqueId)).Select(x => x.GetUnitInfo()));
            select.OnTapOk();
            PrivaNoMenuSaleConfirm confirm = WaitMenu<PrivaNoMenuSaleConfirm>(game);

            // Rarity 4: the warning comes first; No keeps the monster.
            confirm.OnTapOk();
            Assert.True(game.RunUntil(() => Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 100), game.Tail(30));
            // No closes the warning without selling.
            DialogButton(Scenes.DIALOG_NO).OnClick();
            // The condition never holds, so this just runs 30 frames before the server's state is
            // checked; its false result is ignored.
            game.RunUntil(() => false, 30);
            lock (game.Server.State)
            {
                Assert.True(game.Server.State.Accounts.Values.Single().Monsters.ContainsKey(drawn.UniqueId));
            }

            // Yes sells it.
            Assert.True(game.RunUntil(() => !Singleton<AcYesNoWindow>.Instance.IsOpen(), 100), game.Tail(30));
            // OK is asked again only after the first window has closed, so the wait below refers
            // to this second warning.
            confirm.OnTapOk();
            Assert.True(game.RunUntil(() => Singleton<AcYesNoWindow>.Instance.IsOpenComplete(), 100), game.Tail(30));
            DialogButton(Scenes.DIALOG_YES).OnClick();
            // The unit leaving the client's unit manager marks the sale as handled.
            Assert.True(game.RunUntil(() => DataHolderNew.Instance.UnitManager.GetUnit(drawn.UniqueId) == null, 300), game.Tail(30));
            // Gold grows by SALE_PRICE_PER_LEVEL once, the price of a single level, on both client
            // and server.
            Assert.Equal(gold + ServerData.SALE_PRICE_PER_LEVEL, DataHolderNew.Instance.UserData.TotalGold);
            lock (game.Server.State)
            {
                Account account = game.Server.State.Accounts.Values.Single();
                Assert.False(account.Monsters.ContainsKey(drawn.UniqueId));
                Assert.Equal(gold + ServerData.SALE_PRICE_PER_LEVEL, account.Gold);
            }
        }
    }

    [Fact]
    public void FirstEvolutionGetsTheTutorialMonstersAndEvolvesTheBase()
    {
        using (GameHarness game = new GameHarness())
        {
            SignIn(game);
            // Feeds one help row, its fields joined by tabs as in the table files, of the text
            // help type with text keys for its title and body.
            Feed<AcMasterDataHelp>(string.Join("\t", 2190, 1, 1, (int)EMasterDataId.HLP_TYPE_TEXT, "TX_HELP_TITLE", "", "TX_HELP_TEXT"));
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.MonsterEvolution.ToString());

            // The first evolution: the tutorial's base and material come from the server, its help
            // is shown, then the base's evolution is asked for.
            Assert.True(game.RunUntil(() => Singleton<AcHelpPanel>.Instance.IsOpenComplete && Object.FindObjectOfType(typeof(AcHelpViewText)) != null
                && ((AcHelpViewText)Object.FindObjectOfType(typeof(AcHelpViewText))).NowSequence == AcHelpViewBase<AcHelpViewText>.ESequence.Show, 300), game.Tail(30));
            // The base is found by the tutorial base's master id only after the help is open, by
            // which time the server's tutorial monsters are in the unit manager.
            AcUnitInfo baseUnit = DataHolderNew.Instance.UnitManager.GetUnitListAll().Single(x => x.ServerMonsterInfo.monster_id == MonsterMasterData.TUTORIAL_EVO_BASE);
            ((AcHelpViewText)Object.FindObjectOfType(typeof(AcHelpViewText))).OnClickCloseButton();
            // Assigned inside the wait's lambda so the object found is kept once the wait ends.
            AcEvolutionMenuConfirm confirm = null;
            Assert.True(game.RunUntil(() => (confirm = Object.FindObjectOfType(typeof(AcEvolutionMenuConfirm)) as AcEvolutionMenuConfirm) != null && confirm.IsOpenComplete(), 300), game.Tail(30));
            AcEvolutionDataHolder holder = Singleton<AcEvolutionDataHolder>.Instance;
            // Same instance: the holder points at the unit manager's own object for the base.
            Assert.Same(baseUnit, holder.BaseUnitInfo);
            // Assert.Single also checks that the tutorial gives exactly one material.
            int materialId = Assert.Single(holder.MaterialMonsterList).unique_monster_id;

            confirm.CallbackOkButton();
            // PlayedInitialEvolution turning true marks the evolution's reply as handled on the
            // client.
            Assert.True(game.RunUntil(() => DataHolderNew.Instance.UserData.PlayedInitialEvolution, 300), game.Tail(30));
            // The base keeps its unique id but now carries master id 104, and the server must
            // agree below.
            Assert.Equal(104, DataHolderNew.Instance.UnitManager.GetUnit(baseUnit.UniqueId).ServerMonsterInfo.monster_id);
            Assert.Null(DataHolderNew.Instance.UnitManager.GetUnit(materialId));
            lock (game.Server.State)
            {
                Account account = game.Server.State.Accounts.Values.Single();
                Assert.Equal(104, account.Monsters[baseUnit.UniqueId].monster_id);
                Assert.False(account.Monsters.ContainsKey(materialId));
                Assert.True(account.PlayedInitialEvolution);
            }

            // The result: the movie with the evolved monster's model fading in over it, then the
            // evolved monster's detail, which the player taps away; then the base selection again.
            AcEvolutionMenuResult result = null;
            // Same pattern as the confirmation: the result menu found inside the wait and kept.
            Assert.True(game.RunUntil(() => (result = Object.FindObjectOfType(typeof(AcEvolutionMenuResult)) as AcEvolutionMenuResult) != null && result.IsOpenComplete(), 300), game.Tail(30));
            AcMonsterDetailWindow detail = Singleton<AcMonsterDetailWindow>.Instance;
            // The detail window opens only after the movie, hence the longer wait of 600 frames.
            Assert.True(game.RunUntil(() => detail.IsOpenComplete(), 600), game.Tail(30));
            // An alpha above zero shows the evolved model has begun fading in over the movie.
            Assert.True(result.gameObject.GetComponentInChildren<AcMonsterModel>(true).MaterialLink.color.a > 0f);
            Assert.Equal(104, result.gameObject.GetComponentInChildren<AcMonsterIcon>(true).GetUnitInfo().ServerMonsterInfo.monster_id);
            UIButton tap = detail.ContentsObject().GetComponent<UIButton>();
            // The tap is repeated every frame until the detail window is no longer open.
            Assert.True(game.RunUntil(() => { tap.OnClick(); return !detail.IsOpen(); }, 300), game.Tail(30));
            AcEvolutionMenuBaseSelect baseSelect = null;
            Assert.True(game.RunUntil(() => (baseSelect = Object.FindObjectOfType(typeof(AcEvolutionMenuBaseSelect)) as AcEvolutionMenuBaseSelect) != null && baseSelect.IsOpenComplete(), 300), game.Tail(30));
            // no art is missing on the way: what is not found is text (the tables' files) or "" (a
            // name from a table that is not fed)
            Assert.Empty(game.Exceptions);
            // Every log line is scanned: an "asset not found" line is allowed only if nothing
            // follows the colon or it points into MasterData/; any other line names missing art.
            Assert.DoesNotContain(game.Tail(int.MaxValue).Split('\n'), x => x.Contains("asset not found : ") && !x.TrimEnd().EndsWith(":") && !x.Contains("MasterData/"));
        }
    }

    [Fact]
    public void PictureBookShowsEveryMonsterAndMarksThoseNotYetHad()
    {
        using (GameHarness game = new GameHarness())
        {
            SignIn(game);
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.MonsterPictureBook.ToString());
            // Waits for the scene, the picture book info from the server and at least one icon in
            // the list.
            Assert.True(game.RunUntil(() => Application.loadedLevelName == ESceneName.MonsterPictureBook.ToString()
                && DataHolderNew.Instance.UserData.MonsterPictureBookInfo.Count > 0 && ShownIcons(ShownList()).Any(), 300), game.Tail(30));

            List<int> had;
            lock (game.Server.State)
            {
                // The keys of the account's collection are the master ids it has had; the client's
                // picture book info must list the same ids.
                had = game.Server.State.Accounts.Values.Single().Collection.Keys.ToList();
            }
            Assert.Equal(had.OrderBy(x => x), DataHolderNew.Instance.UserData.MonsterPictureBookInfo.Select(x => x.monster_id).OrderBy(x => x));
            // every monster of the tables, in the book's order; those not had yet are marked
            List<AcMonsterIcon> icons = ShownIcons(ShownList()).ToList();
            // Compares the icons' picture book ids with a sorted copy of themselves, so they must
            // be in ascending book order.
            Assert.Equal(icons.Select(x => (int)x.GetUnitInfo().MasterDataLink.PictureBookId).OrderBy(x => x), icons.Select(x => (int)x.GetUnitInfo().MasterDataLink.PictureBookId));
            // If the list spans more than one page the expected side becomes -1 and the assertion
            // fails, so every monster must fit on one page.
            Assert.Equal(AcMasterDataMonster.GetMonsterDataAll().Count, ShownList().PageMax == 1 ? icons.Count : -1);
            foreach (AcMonsterIcon icon in icons)
            {
                // An icon must be greyed exactly when its monster has not been had.
                Assert.Equal(!had.Contains(icon.GetUnitInfo().ServerMonsterInfo.monster_id), IsBeforeGet(icon));
            }
        }
    }

    // A new player signed in, the first draw's monster in hand.
    private static void SignIn(GameHarness aGame)
    {
        // Signs in with the monster tables fed and must land on the Gacha scene.
        Assert.True(aGame.SignIn("Alice", MonsterMasterData.Feed) == ESceneName.Gacha, aGame.Failure);
        // Four units: the three starters and the monster of the first draw.
        Assert.True(aGame.RunUntil(() => DataHolderNew.Instance.UnitManager.GetUnitNum() == 4, 300), aGame.Tail(30));
    }

    // The monster scene from the bottom menu, then one of its functions.
    private static void OpenMonsterMenu(GameHarness aGame, System.Action<PrivaNoMenuFunctionList> aTap, EMonsterMenu aMenu)
    {
        SignIn(aGame);
        Singleton<AcMenuButton>.Instance.OnClickMonster();
        PrivaNoMenuFunctionList functions = WaitMenu<PrivaNoMenuFunctionList>(aGame);
        Assert.True(aGame.RunUntil(() => Singleton<SceneManager>.Instance.IsOpened(), 100), aGame.Tail(30));
        aTap(functions);
        // The manager is checked first, so the menu is looked for only once the monster scene's
        // manager exists.
        Assert.True(aGame.RunUntil(() => Singleton<PrivaNoMenuManager>.Instance != null && Menu(aMenu).IsOpenComplete(), 200), aGame.Tail(30));
    }

    /// <summary>
    /// Only the two menus these tests open are mapped; any other value gives null.
    /// </summary>
    private static PrivaNoMenuBase Menu(EMonsterMenu aMenu)
    {
        switch (aMenu)
        {
        case EMonsterMenu.SynBaseSelect: return (PrivaNoMenuBase)Object.FindObjectOfType(typeof(PrivaNoMenuSynBaseSelect));
        case EMonsterMenu.Sale: return (PrivaNoMenuBase)Object.FindObjectOfType(typeof(PrivaNoMenuSaleMonsterSelect));
        }
        return null;
    }

    // The base tapped in the base list, then its material frame, the material from the list, OK.
    private static PrivaNoMenuSynConfirm ConfirmWithMaterial(GameHarness aGame, AcUnitInfo aBase, AcUnitInfo aMaterial)
    {
        Icon(ShownList(), aBase.UniqueId).OnTapIcon();
        PrivaNoMenuSynConfirm confirm = WaitMenu<PrivaNoMenuSynConfirm>(aGame);
        // Material0 is the first material frame; tapping it opens the material selection.
        confirm.OnTapMaterialFrame(confirm.GetComponentsInChildren<AcMonsterIcon>().Single(x => x.name == "Material0"));
        PrivaNoMenuSynMaterialSelect materialSelect = WaitMenu<PrivaNoMenuSynMaterialSelect>(aGame);
        Icon(ShownList(), aMaterial.UniqueId).OnTapIcon();
        materialSelect.OnTapOk();
        // OK leads back to the confirmation, so the same type is waited for again and the reopened
        // confirmation is returned.
        return WaitMenu<PrivaNoMenuSynConfirm>(aGame);
    }

    private static T WaitMenu<T>(GameHarness aGame) where T : PrivaNoMenuBase
    {
        T menu = null;
        // The menu's type name goes before the log tail, so a timeout says which menu never
        // opened.
        Assert.True(aGame.RunUntil(() => (menu = Object.FindObjectOfType(typeof(T)) as T) != null && menu.IsOpenComplete(), 300), typeof(T).Name + aGame.Tail(30));
        return menu;
    }

    // The monster of the first draw (in no deck).
    private static AcUnitInfo Drawn()
    {
        // Single asserts that exactly one unit is in no deck.
        return DataHolderNew.Instance.UnitManager.GetUnitListAll().Single(x => !DataHolderNew.Instance.DeckManager.IsSetDeckAll(x.UniqueId));
    }

    // The monster list on screen (the one whose menu is open).
    private static MonsterListPage.PrivaNoMonsterList ShownList()
    {
        // Each menu can hold its own list; the one active in the hierarchy is on screen, and
        // Single fails if there are none or several.
        return Object.FindObjectsOfType(typeof(MonsterListPage.PrivaNoMonsterList)).Cast<MonsterListPage.PrivaNoMonsterList>()
            .Single(x => x.gameObject.activeInHierarchy);
    }

    private static IEnumerable<AcMonsterIcon> ShownIcons(MonsterListPage.PrivaNoMonsterList aList)
    {
        return aList.GetComponentsInChildren<AcMonsterIcon>();
    }

    private static AcMonsterIcon Icon(MonsterListPage.PrivaNoMonsterList aList, int aUniqueId)
    {
        return ShownIcons(aList).Single(x => x.GetUnitInfo().UniqueId == aUniqueId);
    }

    // Whether the icon shows a monster not had yet: its picture greyed.
    private static bool IsBeforeGet(AcMonsterIcon aIcon)
    {
        // A not-yet-had monster is drawn greyed, which shows as a red channel below 1.
        return aIcon.GetComponentsInChildren<UITexture>().Single(x => x.name == "TexMsIcon").color.r < 1f;
    }

    private static UIButton DialogButton(string aName)
    {
        // Buttons are found by object name, such as Scenes.DIALOG_YES or Scenes.DIALOG_NO.
        return Singleton<AcYesNoWindow>.Instance.ContentsObject().GetComponentsInChildren<UIButton>().Single(x => x.name == aName);
    }

    private static void Feed<T>(params string[] aRows) where T : AcMasterDataBase<T>
    {
        AcTextAsset file = ScriptableObject.CreateInstance<AcTextAsset>();
        // Rows are joined by newlines with a trailing newline, the shape of a table file, and
        // SetMasterDataObject parses them through the table's own path.
        file.text = string.Join("\n", aRows) + "\n";
        Singleton<T>.Instance.SetMasterDataObject(file);
    }
}
