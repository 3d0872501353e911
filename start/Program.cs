// The host example: plays Unity's part for the game and no more. It registers the scenes, loads
// the title, runs frames at the game's pace and makes the taps a player would make (accept the
// terms, tap to start, the name of a new account from the first argument), printing the game's
// log. It ends with 0 once the scene the title chooses has loaded and its manager has started,
// and with 1 when a dialog blocks the way or no scene is reached within the frame limit.
//
//   PRPG_SERVER_URL=ws://127.0.0.1:18080/prpg dotnet run --project start -- Alice
using System;
using UnityEngine;

public static class Program
{
    // Two minutes of frames at the game's 30 frames a second.
    private const int MAX_FRAMES = 30 * 120;

    public static int Main(string[] aArgs)
    {
        string name = aArgs.Length > 0 ? aArgs[0] : null;

        Host.PaceFrames = true;
        Scenes.Register();
        Host.LoadScene(ESceneName.Title.ToString());

        Player player = new Player(name);
        ESceneName? scene = player.PlayUntilNextScene(MAX_FRAMES);
        // The player quits: the game closes its connection.
        Host.SendApplicationQuit();
        if (scene == null)
        {
            Console.WriteLine("[start] failed: " + player.Failure);
            return 1;
        }
        Console.WriteLine("[start] " + scene + " loaded and its " + Scenes.EntryManager(scene.Value).Name + " started");
        return 0;
    }
}
