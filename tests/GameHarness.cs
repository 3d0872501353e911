using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using PrpgServer;
using UnityEngine;

// One game against the server stand-in, in this process, as start/ plays it: the server on a free
// loopback port (PRPG_SERVER_URL points at it), a fresh persistent folder (a new player), the
// scenes of start/Scenes registered, frames paced, and start/Player making the taps.
//
//   using (GameHarness game = new GameHarness())
//   {
//       ESceneName? scene = game.SignIn("Alice");    // Title to the scene the title chooses
//       Assert.True(scene != null, game.Failure);
//       game.RunUntil(() => ..., 300);               // then drive that scene
//   }
//
// Restart() ends the game and boots a new one on the same server and persistent folder (the same
// player coming back). The engine and the game's own singletons that outlive a scene (the network
// manager, the platform sign-in) are reset at each start, as a new process would have them.
public sealed class GameHarness : IDisposable
{
    public const int MAX_SIGN_IN_FRAMES = 30 * 60;
    // a table's load: its Start, the loader's frame, the answer
    private const int TABLE_LOAD_FRAMES = 5;

    private readonly string m_oldUrl = Environment.GetEnvironmentVariable("PRPG_SERVER_URL");
    private readonly bool m_oldPaceFrames = Host.PaceFrames;
    private readonly bool m_oldConsoleLog = Host.ConsoleLog;
    private readonly string m_oldResourcesRoot = Host.ResourcesRoot;
    private readonly StringBuilder m_log = new StringBuilder();
    private readonly List<string> m_exceptions = new List<string>();

    public GameServer Server { get; private set; }
    public string PersistentDataPath { get; private set; }
    public Player Player { get; private set; }

    public GameHarness()
    {
        Server = GameServer.Start(null);
        Environment.SetEnvironmentVariable("PRPG_SERVER_URL", Server.Url);
        PersistentDataPath = Directory.CreateTempSubdirectory("gameharness").FullName;
        Host.PaceFrames = true;
        Host.ConsoleLog = false;
        Host.ResourcesRoot = _gameResources();
        Host.LogMessage += _onLog;
        _boot();
    }

    /// <summary>Why the last SignIn stopped short, with the end of the game's log.</summary>
    public string Failure
    {
        get { return (Player == null ? null : Player.Failure) + Environment.NewLine + Tail(60); }
    }

    /// <summary>Exceptions the game's scripts threw (message and first stack line), in order.</summary>
    public IList<string> Exceptions
    {
        get { lock (m_log) { return m_exceptions.ToArray(); } }
    }

    /// <summary>Loads the title and plays it as start/ does; the scene reached, or null (see Failure).</summary>
    public ESceneName? SignIn(string aName, int aMaxFrames = MAX_SIGN_IN_FRAMES)
    {
        Host.LoadScene(ESceneName.Title.ToString());
        Player = new Player(aName);
        return Player.PlayUntilNextScene(aMaxFrames);
    }

    /// <summary>
    /// SignIn with master data: aFeed runs once the title's tables have tried their files (named
    /// by the hidden text table, so they fail) and before the account's monsters and decks are
    /// read, so that the rows it feeds through the tables' own parse are there when they are.
    /// </summary>
    public ESceneName? SignIn(string aName, Action aFeed, int aMaxFrames = MAX_SIGN_IN_FRAMES)
    {
        Host.LoadScene(ESceneName.Title.ToString());
        Host.RunFrames(TABLE_LOAD_FRAMES);
        aFeed();
        Player = new Player(aName);
        return Player.PlayUntilNextScene(aMaxFrames);
    }

    public bool RunUntil(Func<bool> aCondition, int aMaxFrames)
    {
        return Host.RunUntil(aCondition, aMaxFrames);
    }

    /// <summary>Ends this game and boots a new one: same server, same persistent folder.</summary>
    public void Restart()
    {
        _shutdown();
        _boot();
    }

    /// <summary>The last lines of the game's log.</summary>
    public string Tail(int aLines)
    {
        lock (m_log)
        {
            string[] lines = m_log.ToString().Split('\n');
            return string.Join("\n", lines, Math.Max(0, lines.Length - aLines), Math.Min(aLines, lines.Length));
        }
    }

    public void Dispose()
    {
        _shutdown();
        Server.Stop();
        Host.LogMessage -= _onLog;
        Environment.SetEnvironmentVariable("PRPG_SERVER_URL", m_oldUrl);
        Host.PaceFrames = m_oldPaceFrames;
        Host.ConsoleLog = m_oldConsoleLog;
        Host.ResourcesRoot = m_oldResourcesRoot;
    }

    // The game's Resources folder in the tree beside this folder (the build output may lie
    // outside the tree).
    private static string _gameResources([CallerFilePath] string aThisFile = "")
    {
        return Path.Combine(Path.GetDirectoryName(aThisFile), "..", "MonsterListPage", "Resources");
    }

    private void _boot()
    {
        Host.Reset();
        Host.PersistentDataPath = PersistentDataPath;
        Scenes.Register();
    }

    // What a new process would not have: the network manager and its socket, and the platform
    // sign-in and purchase managers (plain statics of the game, kept across Host.Reset).
    private void _shutdown()
    {
        LcSingleton<AcNetworkManager>.Shutdown();
        LcSingleton<AcNetworkWebSocketManager>.Shutdown();
        typeof(AcHspManagerImpl).GetProperty("Instance").SetValue(null, null);
        typeof(AcHspPurchaseManagerImpl).GetProperty("Instance").SetValue(null, null);
        Host.Reset();
    }

    private void _onLog(LogType aType, string aMessage, string aStackTrace)
    {
        lock (m_log)
        {
            m_log.Append(aType == LogType.Log ? string.Empty : aType + ": ").AppendLine(aMessage);
            if (aType == LogType.Exception)
            {
                m_log.AppendLine(aStackTrace);
                m_exceptions.Add(aMessage + " " + aStackTrace.Split('\n')[0].Trim());
            }
        }
    }
}
