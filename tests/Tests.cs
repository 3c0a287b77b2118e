/*
 * Drives Player.Main through redirected console streams: each press becomes one input line and
 * each frame prints one output line, and the tests check the last line, a frame count or the
 * script lists.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class Tests
{
    static string[] Play(params string[] presses)
    {
        StringWriter output = new();
        Console.SetIn(new StringReader(string.Join("\n", presses)));
        Console.SetOut(output);
        Player.Main();
        // The first line is the frame printed before any press, and empty entries are dropped.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void Guessing()
    {
        Assert.EndsWith("Is it 375? | 2", Play("SwitchScene", "Lower", "Higher").Last());
    }

    [Fact]
    public void GuessingReaches1000()
    {
        Assert.EndsWith("Is it 1000? | 9", Play("SwitchScene" + string.Concat(Enumerable.Repeat("\nHigher", 9))).Last());
    }

    [Fact]
    public void Scenes()
    {
        Assert.Equal(new[] { "SceneSwitcher", "SceneSwitcher2", "SceneSwitcher", "SceneSwitcher2", "QuitGameScript" },
            Play("SwitchScene", "SwitchScene", "SwitchScene", "QuitSwitch").Select(f => f.Split(" |")[0].Split(", ").Last()));
    }

    [Fact]
    public void Quitting()
    {
        // Quitting ends the loop before "Lower" is read, which leaves the initial frame plus
        // three.
        Assert.Equal(4, Play("SwitchScene", "QuitSwitch", "QuitGame", "Lower").Length);
    }

    [Fact]
    public void DontDestroyStaysAcrossLoads()
    {
        Assert.StartsWith("DontDestroy, Game, SceneSwitcher2 |", Play("SwitchScene")[1]);
    }
}
