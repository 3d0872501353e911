using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

// Master data loaded through AcMasterDataBase from the game's Resources folder, through the engine
// stand-in (LcAssetBundleLoader answers a ReloadAsync on the next frame).
public class MasterDataTests : IDisposable
{
    readonly string m_resourcesRoot = Host.ResourcesRoot;

    public MasterDataTests()
    {
        Host.Reset();
        Host.PersistentDataPath = Directory.CreateTempSubdirectory("unittests").FullName;
        Host.ResourcesRoot = GameResources();
        new GameObject("AssetBundleLoader").AddComponent<LcAssetBundleLoader>();
    }

    // The game's Resources folder beside this folder (the build output may lie outside the tree).
    static string GameResources([CallerFilePath] string aThisFile = "")
    {
        return Path.Combine(Path.GetDirectoryName(aThisFile), "..", "MonsterListPage", "Resources");
    }

    public void Dispose()
    {
        Host.ResourcesRoot = m_resourcesRoot;
        Host.Reset();
    }

    // As the scenes do it (AcTitleLoginManager.StateInitialize): Load reads the file at once once
    // AcMasterTextManager has its local table (Awake).
    [Fact]
    public void LanguageTableLoadsFromItsFileAndAnswersLookups()
    {
        GameObject masterData = new GameObject("MasterData");
        masterData.AddComponent<AcMasterTextManager>();
        masterData.AddComponent<AcMasterDataLanguage>();

        Assert.True(AcMasterDataLanguage.Load());

        Assert.True(Singleton<AcMasterDataLanguage>.Instance.IsReady());
        Assert.Equal(2u, AcMasterDataLanguage.GetLanguageIdFromCountry("JP"));
        Assert.Equal(1u, AcMasterDataLanguage.GetLanguageIdFromCountry("US"));
    }

    // The login's text reload (AcLoginManagerOld) reloads each text table loaded before: one whose
    // file is not there ends its load all the same, and the reload calls back.
    [Fact]
    public void TextReloadEndsThoughATableIsNotThere()
    {
        GameObject masterData = new GameObject("MasterData");
        masterData.AddComponent<LocalizationManager>();
        masterData.AddComponent<AcMasterDataText>();
        masterData.AddComponent<AcMasterTextManager>();
        AcTextAsset file = ScriptableObject.CreateInstance<AcTextAsset>();
        file.text = "TX_TEST_ONLY\t-\n";
        masterData.AddComponent<AcMasterDataTextJapanese>().SetMasterDataObject(file);

        bool loaded = false;
        Singleton<AcMasterTextManager>.Instance.LoadMasterText("TextNotThere", () => loaded = true);
        Assert.True(Host.RunUntil(() => loaded, 10));
        bool reloaded = false;
        Singleton<AcMasterTextManager>.Instance.ReloadText(() => reloaded = true);
        Assert.True(Host.RunUntil(() => reloaded, 10));
    }

    // AcDgGameController loads each tutorial stage's defined dungeon with SetFilePath and
    // ReloadAsync: a stage whose file is missing must end the load (not stay loading), so the
    // next stage's file still loads.
    [Fact]
    public void MissingFileEndsTheLoadAndTheNextFileStillLoads()
    {
        string root = Directory.CreateTempSubdirectory("unittests").FullName;
        Directory.CreateDirectory(Path.Combine(root, "MasterData", "DungeonDefined"));
        File.WriteAllText(Path.Combine(root, "MasterData", "DungeonDefined", "stage_2.txt"), "3\t4\tenemy\t101\n");
        Host.ResourcesRoot = root;
        AcMasterDataDungeonDefined defined = new GameObject("DungeonDefined").AddComponent<AcMasterDataDungeonDefined>();

        AcMasterDataDungeonDefined.SetFilePath("MasterData/DungeonDefined/stage_1");
        defined.ReloadAsync();
        Host.RunFrames(5);
        Assert.False(defined.IsReady());

        AcMasterDataDungeonDefined.SetFilePath("MasterData/DungeonDefined/stage_2");
        defined.ReloadAsync();
        Assert.True(Host.RunUntil(() => defined.IsReady(), 10));
        Assert.Equal(3, defined.GetEnemyRecordList()[0].GridX);
    }
}
