// The host's part, what the Unity player and its input do: it gives the player loop the build list
// and the physics, and turns each typed command into pointer, mouse and key events and frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    public static void Start()
    {
        Player.Scenes.Clear();
        Player.Scenes.Add(("menu", Scenes.Menu));
        Player.Scenes.Add(("2kisioyunekrani", () => Scenes.Game(true)));
        Player.Scenes.Add(("freeoyunekrani", () => Scenes.Game(false)));
        Player.Physics = Scenes.Physics;
        Player.Boot();
        Player.Frame();
    }

    /// <summary>
    /// tap NAME, hold NAME SECONDS, click NAME, key escape, wait SECONDS or show NAME. A scene load
    /// that the command asked for happens before the next command.
    /// </summary>
    public static void Command(string line)
    {
        // Splitting drops repeated spaces, so an empty line gives no words, FirstOrDefault gives
        // null and the usage line is printed.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Everything after the command word, joined again with single spaces, so a name such as
        // Main Camera survives the split.
        string rest = string.Join(" ", words.Skip(1));
        try
        {
            switch (words.FirstOrDefault())
            {
                case "tap": Press(rest, 1); break;
                // The last word is the seconds and the words between are the name; "hold" alone
                // makes "hold" itself the last word, which fails to parse and lands in the
                // FormatException handler.
                case "hold": Press(string.Join(" ", words.Skip(1).SkipLast(1)), Frames(words.Last())); break;
                case "click": Click(rest); break;
                // The key counts as down for exactly one frame and is released before the next
                // command is read.
                case "key": Player.Keys.Add(rest); Run(1); Player.Keys.Remove(rest); break;
                case "wait": Run(Frames(rest)); break;
                case "show": Show(rest); break;
                default: Console.WriteLine("commands: tap NAME, hold NAME SECONDS, click NAME, key escape, wait SECONDS, show NAME"); break;
            }
        }
        catch (FormatException)
        {
            Console.WriteLine("not a number of seconds: " + line);
        }
        // Frame loads a pending scene before it runs, so this usually takes one frame; it repeats
        // only if the new scene asks for another load, and it stops once the game quits.
        while (Player.LoadPending && !Player.Quitting)
            Player.Frame();
    }

    /// <summary>
    /// Seconds become whole frames at 60 a second, rounded: 0.5 gives 30, 0.01 gives 0.6 and so 1,
    /// and 0.005 gives 0.3 and so 0. The invariant culture means a decimal point is needed whatever
    /// the machine's locale.
    /// </summary>
    private static int Frames(string seconds) => (int)Math.Round(double.Parse(seconds, CultureInfo.InvariantCulture) / Player.FrameLength);

    private static void Run(int frames)
    {
        // Stops early once the game quits, so no frame runs after quitting.
        for (int i = 0; i < frames && !Player.Quitting; i++)
            Player.Frame();
    }

    private static GameObject Find(string name)
    {
        // GameObject.Find looks only at active objects, so tap, hold and click cannot reach a
        // hidden object, while show can.
        var found = GameObject.Find(name);
        if (found == null)
            Console.WriteLine("no active object " + name);
        return found;
    }

    private static void Press(string name, int frames)
    {
        var target = Find(name);
        if (target == null)
            return;
        // The pointer stays down for the given frames; PointerUp then also runs the onClick of any
        // Button on the target.
        Player.PointerDown(target);
        Run(frames);
        Player.PointerUp(target);
    }

    private static void Click(string name)
    {
        var target = Find(name);
        if (target == null)
            return;
        // Mouse messages go by name to the object's scripts, one frame apart, not through the
        // pointer handlers that Press uses.
        Player.Send(target, "OnMouseDown");
        Run(1);
        Player.Send(target, "OnMouseUp");
    }

    private static void Show(string name)
    {
        // Searches every object of the loaded scene, inactive ones included, and takes the first
        // with that name.
        var o = Player.Objects.FirstOrDefault(x => x.name == name);
        if (o == null)
        {
            Console.WriteLine("no object " + name);
            return;
        }
        var state = new List<string> { o.activeInHierarchy ? "active" : "inactive", "tag " + o.tag, "position " + Show(o.transform.position.x, o.transform.position.y, o.transform.position.z) };
        var text = o.GetComponent<Text>();
        // Newlines are written as \n so the whole state stays on one output line.
        if (text != null)
            state.Add($"text \"{text.text.Replace("\n", "\\n")}\", enabled {text.enabled}");
        // When an override sprite is set, its name is reported instead of the base sprite's.
        var image = o.GetComponent<Image>();
        if (image != null)
            state.Add($"colour {Show(image.color.r, image.color.g, image.color.b, image.color.a)}, sprite {(image.overrideSprite ?? image.sprite)?.name ?? "none"}, enabled {image.enabled}");
        var renderer = o.GetComponent<Renderer>();
        // A SpriteRenderer is reported by its sprite, any other renderer by its material colour.
        if (renderer is SpriteRenderer sprite)
            state.Add($"sprite {sprite.sprite?.name ?? "none"}, enabled {sprite.enabled}");
        else if (renderer != null)
            state.Add("colour " + Show(renderer.material.color.r, renderer.material.color.g, renderer.material.color.b, renderer.material.color.a));
        var camera = o.GetComponent<Camera>();
        if (camera != null)
            state.Add("field of view " + Show(camera.fieldOfView));
        Console.WriteLine(name + ": " + string.Join(", ", state));
    }

    private static string Show(params float[] values)
    {
        // At most three decimals with trailing zeros dropped: 13.40709 shows as 13.407 and 4 as 4;
        // a single value comes back bare, several inside parentheses.
        var shown = values.Select(v => v.ToString("0.###", CultureInfo.InvariantCulture));
        return values.Length == 1 ? shown.First() : "(" + string.Join(", ", shown) + ")";
    }
}
