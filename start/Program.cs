using System;
using System.Globalization;
using System.IO;
using UnityEngine.StandIn;

/// <summary>
/// The start: loads scene 0 and reads typed commands from standard input, one a line
/// (click, down, move, up X Y; type TEXT; toggle NAME; slide NAME VALUE; wait SECONDS; show; quit).
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        string folder = Path.Combine(Directory.GetCurrentDirectory(), "save");
        for (int i = 0; i + 1 < args.Length; i++)
            if (args[i] == "--save") folder = Path.GetFullPath(args[i + 1]);
        Boot(folder);
        string line;
        while (!Player.QuitRequested && (line = Console.ReadLine()) != null)
            if (!Execute(line, Console.Out)) break;
        return 0;
    }

    /// <summary>The engine anew, the save folder set, scene 0 loaded.</summary>
    public static void Boot(string saveFolder)
    {
        Player.Reset();
        Directory.CreateDirectory(saveFolder);
        Player.SaveFolder = saveFolder;
        SceneList.Register();
        Player.LoadScene(0);
    }

    /// <summary>Runs one typed command (at least one frame); false once the game is to stop.</summary>
    public static bool Execute(string line, TextWriter output)
    {
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        string[] args = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var number = new float[args.Length];
        // True when the words from the given one on are that many numbers and no more.
        bool Numbers(int from, int count)
        {
            if (args.Length != from + count) return false;
            for (int i = from; i < args.Length; i++)
                if (!float.TryParse(args[i], NumberStyles.Float, CultureInfo.InvariantCulture, out number[i])) return false;
            return true;
        }
        switch (words[0])
        {
            case "": break;
            case "click" when Numbers(0, 2): Player.Click(number[0], number[1]); break;
            case "down" when Numbers(0, 2): Player.Down(number[0], number[1]); break;
            case "move" when Numbers(0, 2): Player.Move(number[0], number[1]); break;
            case "up" when Numbers(0, 2): Player.Up(number[0], number[1]); break;
            case "type": if (!Player.Type(rest)) Refuse(output, "no input field is shown"); break;
            case "toggle": if (!Player.Toggle(rest)) Refuse(output, $"no toggle {rest}"); break;
            case "slide" when Numbers(1, 1): if (!Player.Slide(args[0], number[1])) Refuse(output, $"no slider {args[0]}"); break;
            case "wait" when args.Length == 0 || Numbers(0, 1): Player.Wait(args.Length > 0 ? number[0] : 0); break;
            case "show": Player.Show(output); Player.Frame(); break;
            case "quit": return false;
            default: Refuse(output, $"unknown command: {line.Trim()}"); break;
        }
        return !Player.QuitRequested;
    }

    static void Refuse(TextWriter output, string why)
    {
        output.WriteLine(why);
        Player.Frame();
    }
}
