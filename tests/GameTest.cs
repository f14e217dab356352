// Runs the game as the player does, through its scenes (example/Scenes.cs) and its commands
// (example/Player.cs), from empty PlayerPrefs, with each test's log kept apart.
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest
{
    readonly StringWriter log = new StringWriter();

    protected GameTest()
    {
        Engine.Reset();
        Engine.Output = log;
        Player.Start();
    }

    /// <summary>Runs the commands and returns their log, in which no script may have thrown.</summary>
    protected string Run(params string[] commands)
    {
        log.GetStringBuilder().Clear();
        foreach (string command in commands) Player.Run(command);
        string text = log.ToString();
        Assert.DoesNotContain("Exception", text);
        Assert.DoesNotContain("Cannot read", text);
        return text;
    }

    protected static GameObject Find(string name) { return Scenes.Find(name); }

    protected static bool Active(string name) { return Find(name).activeInHierarchy; }

    protected static string Sprite(string name) { return Find(name).GetComponent<SpriteRenderer>().sprite.name; }

    protected static string Text(string name) { return Find(name).GetComponent<GUIText>().text; }

    protected static Transform Truck { get { return Find("truck").transform; } }

    /// <summary>From the start screen to level 1, as a user goes.</summary>
    protected void PlayLevel1()
    {
        Run("click start_game", "click Button_Parking_MODE", "click SESON1_button", "click levelload1");
    }

    /// <summary>Drives the truck from the start to the finish and stops it there.</summary>
    protected void Park()
    {
        Run("drive 1 0 1", "wait 1.5");
    }
}
