/*
 * Runs Unity-style scripts as a console loop, one frame per input line. Each frame calls the
 * public method named by the line on every live script, applies any requested scene load, runs
 * Update on all live scripts, then prints their type names and, when a Game is live, its two
 * texts. Scene 0 is requested before the first frame, and a load keeps only scripts passed to
 * DontDestroyOnLoad.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static System.Reflection.BindingFlags;

public static class Player
{
    static void Call(IEnumerable<MonoBehaviour> scripts, string name, BindingFlags access)
    {
        foreach (MonoBehaviour script in scripts)
        {
            // DeclaredOnly skips inherited methods, and scripts without the method are passed
            // over.
            script.GetType().GetMethod(name, access | Instance | DeclaredOnly)?.Invoke(script, null);
        }
    }

    public static void Main()
    {
        // Static state is reset so that a repeated run, as in the tests, starts fresh.
        UnityEngine.Object.Kept.Clear();
        Application.HasQuit = false;
        SceneManager.Requested = 0;
        List<MonoBehaviour> live = new();
        string line = "";
        do
        {
            Call(live, line, Public);
            if (SceneManager.Requested is int buildIndex)
            {
                SceneManager.Requested = null;
                live.RemoveAll(s => !UnityEngine.Object.Kept.Contains(s.gameObject));
                MonoBehaviour[] scene = buildIndex switch
                {
                    0 => new MonoBehaviour[] { new DontDestroy(), new SceneSwitcher() },
                    1 => new MonoBehaviour[] { new Game { TEXT = new Text(), Counter = new Text() }, new SceneSwitcher2() },
                    _ => new MonoBehaviour[] { new QuitGameScript() },
                };
                live.AddRange(scene);
                // Every new script gets Awake before any of them gets Start.
                Call(scene, "Awake", NonPublic);
                Call(scene, "Start", NonPublic);
            }
            Call(live, "Update", NonPublic);
            Game game = live.OfType<Game>().FirstOrDefault();
            Console.WriteLine(string.Join(", ", live.Select(s => s.GetType().Name))
                + (game == null ? "" : " | " + game.TEXT.text + " | " + game.Counter.text));
        }
        while (!Application.HasQuit && (line = Console.ReadLine()) != null);
    }
}
