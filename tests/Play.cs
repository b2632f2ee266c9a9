using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the program afresh, as the start command does: no PlayerPrefs, the game's
/// statics as a new process has them, the menu loaded, and what it prints captured.
/// </summary>
public abstract class Play : IDisposable
{
    private readonly TextWriter console = Console.Out;
    private readonly StringWriter printed = new StringWriter();

    protected Play()
    {
        File.Delete("PlayerPrefs.txt");
        tekraroyna.oyunusifirla();
        Anladımbutonu.tamam = 0;
        kuphareket2.otooyna = 0;
        Console.SetOut(printed);
        Host.Start();
    }

    public void Dispose() => Console.SetOut(console);

    protected static void Do(params string[] commands)
    {
        foreach (var command in commands)
            Host.Command(command);
    }

    /// <summary>
    /// What was printed since the last call.
    /// </summary>
    protected string Printed()
    {
        string text = printed.ToString();
        printed.GetStringBuilder().Clear();
        return text;
    }

    protected static GameObject Find(string name) => GameObject.Find(name);

    protected static string TextOf(string name) => Find(name).GetComponent<Text>().text;

    protected static GameObject Inactive(string name)
    {
        foreach (var o in Player.Objects)
            if (o.name == name)
                return o;
        return null;
    }

    protected static void AgainstComputer() => Do("tap bilgisayarakarsi", "wait 5", "tap AnladimButonu");

    protected static void FreePlay() => Do("tap serbestoyna", "wait 27");

    /// <summary>
    /// The player's move on Cube 4 (block 5, layer 1), through the game's own buttons.
    /// </summary>
    protected static void PullCube4() => Do("click Cube 4", "hold ilerihareket2 1");

    /// <summary>
    /// Physics' part: the block is knocked out of its place and falls at the end of the next frame.
    /// </summary>
    protected static void KnockOut(string name)
    {
        Find(name).transform.position += new Vector3(0, -2, 0);
        Player.Frame();
    }
}
