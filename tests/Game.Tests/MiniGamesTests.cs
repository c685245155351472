using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>Issue 9: MiniGame01, 03, 04, 14 and 24, each entered from its scene as the map enters it.</summary>
public class MiniGamesTests
{
    /// <summary>A minigame: its scene, a map stage it serves, its entry state and the player-file flags of its explanations.</summary>
    public record Game(int Scene, int Stage, string Level, string Manager, int Entry, int[] Explained);

    static readonly Dictionary<string, Game> Games = new()
    {
        ["MiniGame01"] = new Game(5, 4, "MiniGame01", "MiniGame01ManagerScript", 102000, new[] { 4 }),
        ["MiniGame03"] = new Game(7, 6, "MiniGame03", "MiniGame03ManagerScript", 106000, new[] { 6, 7, 8 }),
        ["MiniGame04"] = new Game(9, 8, "MiniGame04", "MiniGame04ManagerScript", 108000, new[] { 9 }),
        ["MiniGame14"] = new Game(22, 32, "MiniGame14", "MiniGame14ManagerScript", 128000, new int[0]),
        ["MiniGame24"] = new Game(29, 56, "MiniGame24", "MiniGame24ManagerScript", 148000, new int[0]),
    };

    /// <summary>One minigame being played: the run, the level script and its manager.</summary>
    sealed class Play : IDisposable
    {
        public readonly GameRun Run;
        public readonly Game Game;
        public MonoBehaviour Level => Script(Game.Level);
        public MonoBehaviour Manager => Script(Game.Manager);
        MonoBehaviour Script(string type) => Player.Find(go => go.name == Game.Level).Single().GetComponentsInChildren<MonoBehaviour>().Single(c => c.GetType().Name == type);

        public Play(string name, bool explained = true)
        {
            Game = Games[name];
            Run = new GameRun();
            Run.WaitFor(() => Run.Shows("Введите"), 10, "name prompt");
            Run.Do("type Ana", "wait 1");
            if (explained) foreach (int at in Game.Explained) WriteFile(at, '1');
        }

        /// <summary>The scene entered as the map enters it: the stage, the active player and the resume flag.</summary>
        public Play Enter(bool resume = false)
        {
            GameManager.indexAktivnogIgraca = 0;
            GameManager.currentPlayerNextLevelToPlayFromMap = Game.Stage;
            GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
            GameManager.stanjeIgreGameManager = 100000 + 1000 * Game.Stage;
            Player.LoadScene(Game.Scene);
            WaitState(10, 5);
            return this;
        }

        public string File => Run.PlayerFile(1);

        /// <summary>One character of the player file, set as the game writes its flags.</summary>
        public void WriteFile(int at, char value)
        {
            string path = Path.Combine(Run.Folder, "Player1.text");
            var text = System.IO.File.ReadAllText(path).ToCharArray();
            text[at] = value;
            System.IO.File.WriteAllText(path, new string(text));
        }

        public int State => (int)Get(Manager, "stanjeIgreGameManager");

        /// <summary>Frames until the manager is in state Entry + offset.</summary>
        public void WaitState(int offset, float seconds = 10) =>
            Run.WaitFor(() => Player.CurrentScene == Game.Scene && State == Game.Entry + offset, seconds, $"state {Game.Entry + offset} (now {State})");

        /// <summary>Clicks a clone that the minigame keeps in a field.</summary>
        public void Click(string field) => Run.Click((GameObject)Get(Level, field));

        /// <summary>Leave (109), then Yes: the round is saved to be continued and the menu comes back.</summary>
        public void Leave()
        {
            Click("backToMainMenu");
            WaitState(902, 3);
            Click("leaveCurrentLevelYes");
            Run.WaitFor(() => Player.CurrentScene == 1, 5, "menu");
        }

        public void Dispose() => Run.Dispose();
    }

    static FieldInfo FieldOf(Type t, string name)
    {
        for (; t != null; t = t.BaseType)
            if (t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) is { } f) return f;
        throw new MissingFieldException(name);
    }

    static object Get(object o, string name) => FieldOf(o.GetType(), name).GetValue(o);
    static void Set(object o, string name, object value) => FieldOf(o.GetType(), name).SetValue(o, value);

    // ---------- playing a round, as each game is ----------

    /// <summary>MiniGame01: the road from the start cell (left of cell 3) to the goal (right of cell 52), turned into place.</summary>
    static void BuildRoad(Play play)
    {
        var level = play.Level;
        var element = (int[])Get(level, "element");
        var tiles = (GameObject[])Get(level, "miniGameElementi");
        // Sides: 1 left, 2 up, 3 right, 4 down. Straights 0 {1,3}, 1 {2,4}; corners 2 {1,2}, 3 {2,3}, 4 {3,4}, 5 {4,1}.
        int Next(int cell, int side)
        {
            int r = (cell - 3) / 10, c = (cell - 3) % 10;
            return side switch { 1 => c > 0 ? cell - 1 : -1, 3 => c < 9 ? cell + 1 : -1, 2 => r > 0 ? cell - 10 : -1, _ => r < 4 ? cell + 10 : -1 };
        }
        int Opposite(int side) => side switch { 1 => 3, 3 => 1, 2 => 4, _ => 2 };
        int Orientation(int a, int b)
        {
            var s = new SortedSet<int> { a, b };
            if (s.SetEquals(new[] { 1, 3 })) return 0;
            if (s.SetEquals(new[] { 2, 4 })) return 1;
            if (s.SetEquals(new[] { 1, 2 })) return 2;
            if (s.SetEquals(new[] { 2, 3 })) return 3;
            if (s.SetEquals(new[] { 3, 4 })) return 4;
            return 5;
        }
        var path = new List<(int cell, int orientation)>();
        var used = new HashSet<int>();
        bool Walk(int cell, int inSide)
        {
            if (cell < 0 || used.Contains(cell) || element[cell] == 9) return false;
            var outs = element[cell] <= 1 ? new[] { Opposite(inSide) } : (inSide % 2 == 1 ? new[] { 2, 4 } : new[] { 1, 3 });
            used.Add(cell);
            foreach (int o in outs)
            {
                path.Add((cell, Orientation(inSide, o)));
                if (cell == 52 && o == 3) return true;
                if (Walk(Next(cell, o), Opposite(o))) return true;
                path.RemoveAt(path.Count - 1);
            }
            used.Remove(cell);
            return false;
        }
        Assert.True(Walk(3, 1), "a road exists");
        foreach (var (cell, orientation) in path)
        {
            int turns = element[cell] <= 1 ? (orientation - element[cell] + 2) % 2 : (orientation - element[cell] + 4) % 4;
            for (int i = 0; i < turns; i++) play.Run.Click(tiles[cell]);
            Assert.Equal(orientation, element[cell]);
        }
    }

    /// <summary>MiniGame03: the group of alike tiles (or the power tile) that blasts a wooden tile, clicked until none is left.</summary>
    static void BlastWood(Play play)
    {
        for (int move = 0; move < 400 && play.State == play.Game.Entry + 10; move++)
        {
            play.Run.Click(((GameObject[])Get(play.Level, "miniGameElementi"))[BlastMove(play)]);
            play.Run.WaitFor(() => play.State == play.Game.Entry + 10 || play.State >= play.Game.Entry + 600, 10, "the move played out");
        }
    }

    /// <summary>MiniGame03: the cell to click: a group on wood first, else a power tile, else any group.</summary>
    static int BlastMove(Play play)
    {
        var kind = (int[])Get(play.Level, "vrstaElementa");
        var tile = (bool[])Get(play.Level, "elementPostoji");
        var wood = (bool[])Get(play.Level, "podlogaPostoji");
        int Group(int start)
        {
            var seen = new HashSet<int> { start };
            var todo = new Stack<int>(seen);
            while (todo.Count > 0)
            {
                int i = todo.Pop();
                foreach (int j in new[] { i % 12 > 0 ? i - 1 : -1, i % 12 < 11 ? i + 1 : -1, i - 12, i + 12 })
                    if (j >= 0 && j < 84 && tile[j] && kind[j] == kind[start] && seen.Add(j)) todo.Push(j);
            }
            return seen.Count;
        }
        var cells = Enumerable.Range(0, 84).Where(i => tile[i]).ToList();
        var groups = cells.Where(i => kind[i] < 6 && Group(i) >= 2).ToList();
        var power = cells.Where(i => kind[i] >= 6).ToList();
        var woods = cells.Where(i => wood[i]).ToList();
        // Else the group nearest to wood, so that the tiles falling in after it may match there.
        int Distance(int i) => woods.Count == 0 ? 0 : woods.Min(w => Math.Abs(w % 12 - i % 12) + Math.Abs(w / 12 - i / 12));
        return groups.Where(i => wood[i]).Concat(power).Concat(groups.OrderBy(Distance)).First();
    }

    /// <summary>MiniGame04, 14 and 24: every chain of animals that is still sought, ringed by a drag from its first cell to its last.</summary>
    static void RingChains(Play play)
    {
        var found = (bool[])Get(play.Level, "nadjenNizElemenataKojiSeTraze");
        for (int chain = 0; chain < found.Length; chain++)
            if (!found[chain]) RingChain(play, chain);
    }

    /// <summary>One chain: found in the grid read in any of the eight directions, then dragged over.</summary>
    static void RingChain(Play play, int chain)
    {
        var cells = (GameObject[])Get(play.Level, "miniGameMatricaElemenata");
        var grid = (int[])Get(play.Level, "vrstaElementaMatricaElemenata");
        var sought = (int[])Get(play.Level, "vrstaElementaUTrazeniNizElemenata");
        int length = ((int[])Get(play.Level, "duzinaNizaElemenata"))[chain];
        int slots = sought.Length / ((bool[])Get(play.Level, "nadjenNizElemenataKojiSeTraze")).Length;
        int columns = cells.Count(c => c.transform.localPosition.y == cells[0].transform.localPosition.y);
        int rows = cells.Length / columns;
        foreach (int start in Enumerable.Range(0, cells.Length))
            foreach (var (dx, dy) in new[] { (1, 0), (1, 1), (0, 1), (-1, 1), (-1, 0), (-1, -1), (0, -1), (1, -1) })
            {
                int x = start % columns, y = start / columns, endX = x + dx * (length - 1), endY = y + dy * (length - 1);
                if (endX < 0 || endX >= columns || endY < 0 || endY >= rows) continue;
                if (Enumerable.Range(0, length).Any(j => grid[start + j * (dy * columns + dx)] != sought[chain * slots + j])) continue;
                var first = cells[start].transform.localPosition;
                var last = cells[endY * columns + endX].transform.localPosition;
                play.Run.Do($"down {first.x} {first.y}", $"move {last.x} {last.y}", $"up {last.x} {last.y}");
                Assert.True(((bool[])Get(play.Level, "nadjenNizElemenataKojiSeTraze"))[chain], $"chain {chain} ringed");
                return;
            }
        Assert.Fail($"chain {chain} is not in the grid");
    }

    static readonly string[] Chains = { "vrstaElementaMatricaElemenata", "vrstaElementaUTrazeniNizElemenata", "nadjenNizElemenataKojiSeTraze",
        "miniGameZaokruzenNizElemenata", "miniGamePrecrtanNizElemenata" };

    /// <summary>A whole round played, and one move of a round, as each game is played.</summary>
    static readonly Dictionary<string, (Action<Play> round, Action<Play> move, string[] board)> Plays = new()
    {
        ["MiniGame01"] = (BuildRoad, p => p.Run.Click(((GameObject[])Get(p.Level, "miniGameElementi"))[3]), new[] { "element", "tipElemenata" }),
        ["MiniGame03"] = (BlastWood, p => { p.Run.Click(((GameObject[])Get(p.Level, "miniGameElementi"))[BlastMove(p)]); p.WaitState(10); }, new[] { "vrstaElementa", "elementPostoji", "podlogaPostoji", "miniGameDrvenaPodloga" }),
        ["MiniGame04"] = (RingChains, p => RingChain(p, 0), Chains),
        ["MiniGame14"] = (RingChains, p => RingChain(p, 0), Chains),
        ["MiniGame24"] = (RingChains, p => RingChain(p, 0), Chains),
    };

    /// <summary>The round's state that a saved round keeps: the board's fields, the points and the whole seconds left.</summary>
    static string Board(Play play) => string.Join("|", Plays[play.Game.Level].board.Select(f => string.Join(",", ((Array)Get(play.Level, f)).Cast<object>()
            .Select(o => o is GameObject go ? $"{go.activeSelf}@{go.transform.localPosition.x:0},{go.transform.localPosition.y:0}" : o))))
        + $"|{Get(play.Level, "currentPlayerBrojPoena")}|{Get(play.Level, "currentPlayerPreostaloVreme")}";

    static string Points(Play play)
    {
        int points = (int)Get(play.Level, "currentPlayerBrojPoena");
        return points > 999 ? $"{points / 1000}{Get(play.Level, "stringZaLokalizacijuHiljada")}{points % 1000:000}" : points.ToString();
    }

    static string Digits(int n) => n.ToString("000");

    public static IEnumerable<object[]> All => Games.Keys.Where(Plays.ContainsKey).Select(k => new object[] { k });
    public static IEnumerable<object[]> Explaining => All.Where(k => Games[(string)k[0]].Explained.Length > 0);

    // ---------- the jobs ----------

    [Theory, MemberData(nameof(All))]
    public void Round_played_to_the_end_then_Continue_saves_the_stage_and_returns_to_the_map(string name)
    {
        using var play = new Play(name).Enter();
        Plays[name].round(play);
        play.WaitState(610, 30);
        Assert.True((int)Get(play.Level, "currentPlayerBrojPoena") > 0);
        Assert.True(play.Run.Shows(Points(play)), "the points of the round are shown");
        play.Click("levelFinishedContinue");
        play.Run.WaitFor(() => Player.CurrentScene == 1, 5, "map");
        Assert.Contains(GameManager.stanjeIgreGameManager, new[] { 95005, 95010 });
        Assert.Equal("100", play.File.Substring(200 + 3 * (play.Game.Stage - 1), 3));
    }

    [Theory, MemberData(nameof(All))]
    public void Watch_out_offers_relaxed_mode_which_the_player_file_keeps(string name)
    {
        using var play = new Play(name).Enter();
        var clock = (UnityEngine.UI.Text)Get(play.Level, "textTime");
        string before = clock.text;
        play.Run.Wait(1.1f);
        Assert.NotEqual(before, clock.text);
        Set(play.Level, "currentPlayerFloatPreostaloVreme", 41.5f);
        play.WaitState(810, 3);
        play.Click("watchOutOK");
        play.WaitState(820, 3);
        play.Run.Do("toggle levelTimedRelaxedModeToggle");
        play.Click("relaxedModeOK");
        play.WaitState(10, 3);
        Assert.Equal('1', play.File[37]);
        play.Run.Wait(0.1f);
        Assert.Equal((string)Get(play.Level, "stringRELAXED"), clock.text);
        Set(play.Level, "currentPlayerFloatPreostaloVreme", 0.5f);
        play.Run.Wait(2);
        Assert.Equal(play.Game.Entry + 10, play.State);
        play.Leave();
        play.Enter();
        play.Run.Wait(0.5f);
        Assert.Equal((string)Get(play.Level, "stringRELAXED"), ((UnityEngine.UI.Text)Get(play.Level, "textTime")).text);
    }

    [Theory, MemberData(nameof(All))]
    public void Times_up_then_Try_again_starts_the_round_anew(string name)
    {
        using var play = new Play(name).Enter();
        int full = (int)Get(play.Level, "currentPlayerPreostaloVreme");
        Plays[name].move(play);
        Set(play.Level, "watchOutJeAktiviran", true);
        Set(play.Level, "currentPlayerFloatPreostaloVreme", 0.5f);
        play.WaitState(702, 3);
        play.Click("timesUpTryAgain");
        play.WaitState(10, 3);
        Assert.InRange((int)Get(play.Level, "currentPlayerPreostaloVreme"), full - 1, full);
        Assert.Equal(0, (int)Get(play.Level, "currentPlayerBrojPoena"));
        Assert.Equal('0', play.File[37]);
    }

    [Theory, MemberData(nameof(All))]
    public void Skip_yes_saves_the_stage_as_passed_and_no_resumes(string name)
    {
        using var play = new Play(name).Enter();
        play.Click("skip");
        play.WaitState(210, 3);
        play.Click("skipResume");
        play.WaitState(10, 3);
        play.Click("skip");
        play.WaitState(210, 3);
        play.Click("skipSkip");
        play.Run.WaitFor(() => Player.CurrentScene == 1, 5, "map");
        Assert.Contains(GameManager.stanjeIgreGameManager, new[] { 95005, 95010 });
        Assert.Equal(Digits(play.Game.Stage), play.File.Substring(20, 3));
    }

    [Theory, MemberData(nameof(All))]
    public void Leave_yes_saves_the_round_to_continue_and_no_resumes(string name)
    {
        using var play = new Play(name).Enter();
        play.Click("backToMainMenu");
        play.WaitState(902, 3);
        play.Click("leaveCurrentLevelNo");
        play.WaitState(10, 3);
        play.Leave();
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        Assert.Equal(Digits(play.Game.Stage), play.File.Substring(23, 3));
    }

    [Theory, MemberData(nameof(All))]
    public void A_saved_round_continues_where_it_was_left(string name)
    {
        using var play = new Play(name).Enter();
        Plays[name].move(play);
        play.Run.Wait(1.5f);
        string board = Board(play);
        play.Leave();
        play.Enter(resume: true);
        Assert.Equal(board, Board(play));
    }

    [Theory, MemberData(nameof(Explaining))]
    public void The_first_time_explanation_shows_once_and_OK_writes_its_flag(string name)
    {
        using var play = new Play(name, explained: false);
        play.Enter();
        play.WaitState(992, 5);
        play.Click("objasnjenjePrviNivoOK");
        play.WaitState(10, 3);
        Assert.Equal('1', play.File[play.Game.Explained[0]]);
        play.Run.Wait(1);
        Assert.Equal(play.Game.Entry + 10, play.State);
    }

    // ---------- MiniGame03's own rules ----------

    [Fact]
    public void MiniGame03_a_lone_tile_shows_the_wrong_click_tip_once()
    {
        using var play = new Play("MiniGame03");
        play.WriteFile(8, '0');
        play.Enter();
        var kind = (int[])Get(play.Level, "vrstaElementa");
        var tile = (bool[])Get(play.Level, "elementPostoji");
        bool Lone(int i) => tile[i] && kind[i] < 6 && new[] { i % 12 > 0 ? i - 1 : -1, i % 12 < 11 ? i + 1 : -1, i - 12, i + 12 }
            .All(j => j < 0 || j >= 84 || !tile[j] || kind[j] != kind[i]);
        var cells = (GameObject[])Get(play.Level, "miniGameElementi");
        play.Run.Click(cells[Enumerable.Range(0, 84).First(Lone)]);
        play.WaitState(972, 3);
        play.Click("objasnjenjePrviNivoOKWrongClick");
        play.WaitState(10, 3);
        Assert.Equal('1', play.File[8]);
        play.Run.Click(cells[Enumerable.Range(0, 84).First(Lone)]);
        play.Run.Wait(0.5f);
        Assert.Equal(play.Game.Entry + 10, play.State);
    }

    [Fact]
    public void MiniGame03_a_power_tile_blasts_the_wood_of_its_row()
    {
        using var play = new Play("MiniGame03").Enter();
        var kind = (int[])Get(play.Level, "vrstaElementa");
        var tile = (bool[])Get(play.Level, "elementPostoji");
        var wood = (bool[])Get(play.Level, "podlogaPostoji");
        var cells = (GameObject[])Get(play.Level, "miniGameElementi");
        int Power() => Enumerable.Range(0, 84).FirstOrDefault(i => tile[i] && kind[i] >= 6, -1);
        for (int move = 0; move < 200 && Power() < 0; move++) Plays["MiniGame03"].move(play);
        int power = Power();
        Assert.True(power >= 0, "a power tile came in");
        int points = (int)Get(play.Level, "currentPlayerBrojPoena"), woodInRow = Enumerable.Range(power / 12 * 12, 12).Count(i => wood[i]);
        play.Run.Click(cells[power]);
        play.WaitState(10, 5);
        Assert.All(Enumerable.Range(power / 12 * 12, 12), i => Assert.False(wood[i]));
        Assert.True((int)Get(play.Level, "currentPlayerBrojPoena") >= points + 100 * woodInRow);
    }
}
