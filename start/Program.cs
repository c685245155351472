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
        float Number(int i) => float.Parse(args[i], CultureInfo.InvariantCulture);
        switch (words[0])
        {
            case "": break;
            case "click": Player.Click(Number(0), Number(1)); break;
            case "down": Player.Down(Number(0), Number(1)); break;
            case "move": Player.Move(Number(0), Number(1)); break;
            case "up": Player.Up(Number(0), Number(1)); break;
            case "type": if (!Player.Type(rest)) Refuse(output, "no input field is shown"); break;
            case "toggle": if (!Player.Toggle(rest)) Refuse(output, $"no toggle {rest}"); break;
            case "slide": if (!Player.Slide(args[0], Number(1))) Refuse(output, $"no slider {args[0]}"); break;
            case "wait": Player.Wait(args.Length > 0 ? Number(0) : 0); break;
            case "show": Player.Show(output); Player.Frame(); break;
            case "quit": return false;
            default: Refuse(output, $"unknown command: {words[0]}"); break;
        }
        return !Player.QuitRequested;
    }

    static void Refuse(TextWriter output, string why)
    {
        output.WriteLine(why);
        Player.Frame();
    }
}
