using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

/// <summary>The eight minigames, each entered from its scene as the map enters it.</summary>
public class MiniGameTests
{
    /// <summary>
    /// A minigame: its scene, the map stage it is played at, its manager's entry state, the player-file flags of its
    /// explanations (the first-time one first) and that explanation's text, how a whole round and one move are played,
    /// the level's fields that a saved round keeps, a text the continued round shows again, the points a finished round
    /// leaves in the player file (the round's points where not given) and the least points a won round has.
    /// </summary>
    sealed record Game(string Name, int Scene, int Stage, int Entry, int[] Explained, string Explanation,
        Action<Play> Round, Action<Play> Move, string[] Board, string Resumed = null, Func<Play, int> SavedPoints = null, int LeastPoints = 1);

    static readonly string[] Chains = { "vrstaElementaMatricaElemenata", "vrstaElementaUTrazeniNizElemenata", "nadjenNizElemenataKojiSeTraze",
        "miniGameZaokruzenNizElemenata", "miniGamePrecrtanNizElemenata" };

    static readonly Dictionary<string, Game> Games = new[]
    {
        new Game("MiniGame01", 5, 4, 102000, new[] { 4 }, "Как играть", BuildRoad, p => p.Run.Click(p.Get<GameObject[]>("miniGameElementi")[3]), new[] { "element", "tipElemenata" }),
        new Game("MiniGame02", 3, 2, 104000, new[] { 5 }, "Кликните на кусочек паззла,", SolvePuzzle, PlacePiece, new[] { "miniGameElementi" },
            LeastPoints: 591), // the pieces' points and the time left
        new Game("MiniGame03", 7, 6, 106000, new[] { 6, 7, 8 }, "Как играть", BlastWood, p => { p.Run.Click(p.Get<GameObject[]>("miniGameElementi")[BlastMove(p)]); p.WaitState(10); },
            new[] { "vrstaElementa", "elementPostoji", "podlogaPostoji", "miniGameDrvenaPodloga" }),
        new Game("MiniGame04", 9, 8, 108000, new[] { 9 }, "Как играть", RingChains, p => RingChain(p, 0), Chains),
        new Game("MiniGame05", 11, 10, 110000, new[] { 10 }, "Как играть", p => { while (!p.Completed) PairStep(p); }, PairPoints, new[] { "elementJeVidljiv" }, "1 / 24",
            p => 25 * p.Get<int>("brojRazlicitihElemenataPoNivou") * p.Get<int>("brojPojavljivanjaSvakogElementaPoNivou")),
        new Game("MiniGame06", 13, 12, 112000, new[] { 11 }, "Как играть", p => { while (!p.Completed) TurnStep(p); }, TurnStep, new[] { "rotacijaElementa" }),
        new Game("MiniGame14", 22, 32, 128000, new int[0], null, RingChains, p => RingChain(p, 0), Chains),
        new Game("MiniGame24", 29, 56, 148000, new int[0], null, RingChains, p => RingChain(p, 0), Chains),
    }.ToDictionary(g => g.Name);

    /// <summary>One minigame being played: a fresh run whose first player Ana is added through the menu, the level script and its manager.</summary>
    sealed class Play : IDisposable
    {
        public readonly GameRun Run = new GameRun();
        public Game Game;
        GameObject Root => Player.Find(go => go.name == Game.Name).First();
        public MonoBehaviour Level => Script(Game.Name);
        MonoBehaviour Manager => Script(Game.Name + "ManagerScript");
        MonoBehaviour Script(string type) => Root.GetComponentsInChildren<MonoBehaviour>().Single(c => c.GetType().Name == type);

        /// <summary>The player is added; her explanations are marked as read unless asked for.</summary>
        public Play(string name, bool explained = true)
        {
            Game = Games[name];
            Run.WaitFor(() => Player.CurrentScene == 1 && Run.Shows("Введите"), 10, "name prompt");
            Run.Do("type Ana", "wait 1");
            if (explained) foreach (int at in Game.Explained) WriteFile(at, '1');
        }

        /// <summary>The scene entered as the map enters it (the stage, the active player, the resume flag); with a state, waits for it.</summary>
        public Play Enter(bool resume = false, int? state = 10, int stage = 0)
        {
            GameManager.indexAktivnogIgraca = 0;
            GameManager.currentPlayerNextLevelToPlayFromMap = stage > 0 ? stage : Game.Stage;
            GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
            Player.LoadScene(Game.Scene);
            if (state is int s) WaitState(s);
            return this;
        }

        public string File => Run.PlayerFile(1);

        /// <summary>Characters of the player file from the given place on, set as the game writes them.</summary>
        public void WriteFile(int at, string value)
        {
            string path = Path.Combine(Run.Folder, "Player1.text");
            var text = System.IO.File.ReadAllText(path).ToCharArray();
            value.CopyTo(0, text, at, value.Length);
            System.IO.File.WriteAllText(path, new string(text));
        }

        public void WriteFile(int at, char value) => WriteFile(at, value.ToString());

        public int State => (int)Field(Manager, "stanjeIgreGameManager").GetValue(Manager);

        /// <summary>Frames until the manager is in state Entry + offset.</summary>
        public void WaitState(int offset, float seconds = 10) =>
            Run.WaitFor(() => Player.CurrentScene == Game.Scene && State == Game.Entry + offset, seconds, $"state {Game.Entry + offset} (now {State})");

        public T Get<T>(string field) => (T)Field(Level, field).GetValue(Level);
        public void Set(string field, object value) => Field(Level, field).SetValue(Level, value);

        static FieldInfo Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
                if (t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) is { } f) return f;
            throw new MissingFieldException(name);
        }

        /// <summary>Clicks the clone of the button's prefab (mustraNAME[0]), at its transform's position.</summary>
        public void Press(string button) => Run.Click(Run.Object($"mustra{button}[0](Clone)") ?? throw new InvalidOperationException(button + " not shown"));

        /// <summary>Presses the button, then waits for the manager's state.</summary>
        public void Press(string button, int state, float seconds = 3)
        {
            Press(button);
            WaitState(state, seconds);
        }

        /// <summary>Leave (109), then Yes: the round is saved to be continued and the menu comes back.</summary>
        public void Leave()
        {
            Press("BackToMainMenu", 902);
            Press("LeaveCurrentLevelYes");
            Run.WaitFor(() => Player.CurrentScene == 1, 5, "menu");
        }

        /// <summary>After Continue or Skip: the map, in state 95005.</summary>
        public void BackOnTheMap()
        {
            Run.WaitFor(() => Player.CurrentScene == 1, 5, "map");
            Assert.Equal(95005, GameManager.stanjeIgreGameManager);
        }

        public bool Completed => (bool)Level.GetType().GetMethod("LevelCompleted").Invoke(Level, null);

        public int Points => Get<int>("currentPlayerBrojPoena");
        public int SecondsLeft => Get<int>("currentPlayerPreostaloVreme");

        public void Dispose() => Run.Dispose();
    }

    static string Digits(int n) => n.ToString("000");

    // ---------- playing a round, as each game is ----------

    /// <summary>MiniGame01: the road from the start cell (left of cell 3) to the goal (right of cell 52), turned into place.</summary>
    static void BuildRoad(Play play)
    {
        var element = play.Get<int[]>("element");
        var tiles = play.Get<GameObject[]>("miniGameElementi");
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

    /// <summary>MiniGame02: the pieces by their number (piece i is the clone of mustraMiniGameElementi[i]).</summary>
    static Dictionary<int, GameObject> Pieces(Play play) => play.Run.Objects("mustraMiniGameElementi[").ToDictionary(
        go => int.Parse(go.name.Substring(23, go.name.IndexOf(']') - 23)), go => go);

    /// <summary>MiniGame02: the slots' centres in reading order (top row first, left to right): where the pieces stand.</summary>
    static List<Vector3> Slots(Play play) => Pieces(play).Values.Select(go => go.transform.localPosition)
        .OrderByDescending(p => p.y).ThenBy(p => p.x).ToList();

    static void Drag(GameObject piece, Vector3 to)
    {
        var from = piece.transform.localPosition;
        Player.Down(from.x, from.y);
        Player.Move((from.x + to.x) / 2, (from.y + to.y) / 2);
        Player.Move(to.x, to.y);
        Player.Up(to.x, to.y);
    }

    static bool Played(AudioClip clip) => SoundManager.instance.efxSource.clip == clip;

    /// <summary>MiniGame02: piece i belongs in slot i: each piece not in its slot is dragged there; the solved sound plays.</summary>
    static void SolvePuzzle(Play play)
    {
        var slots = Slots(play);
        var pieces = Pieces(play);
        for (int i = 0; i < pieces.Count; i++)
            if (!pieces[i].transform.localPosition.Equals(slots[i])) Drag(pieces[i], slots[i]);
        Assert.True(Played(((MiniGame02)play.Level).fxResenaSlagalica));
    }

    /// <summary>MiniGame02: one piece not in its slot dragged there, which earns its points.</summary>
    static void PlacePiece(Play play)
    {
        var slots = Slots(play);
        var pieces = Pieces(play);
        int wrong = Enumerable.Range(0, 12).First(i => !pieces[i].transform.localPosition.Equals(slots[i]));
        Drag(pieces[wrong], slots[wrong]);
        Assert.True(play.Points >= 100);
    }

    /// <summary>MiniGame03: the group of alike tiles (or the power tile) that blasts a wooden tile, clicked until none is left.</summary>
    static void BlastWood(Play play)
    {
        for (int move = 0; move < 400 && play.State == play.Game.Entry + 10; move++)
        {
            play.Run.Click(play.Get<GameObject[]>("miniGameElementi")[BlastMove(play)]);
            play.Run.WaitFor(() => play.State == play.Game.Entry + 10 || play.State >= play.Game.Entry + 600, 10, "the move played out");
        }
    }

    /// <summary>MiniGame03: the cell to click: a group on wood first, else a power tile, else any group.</summary>
    static int BlastMove(Play play)
    {
        var kind = play.Get<int[]>("vrstaElementa");
        var tile = play.Get<bool[]>("elementPostoji");
        var wood = play.Get<bool[]>("podlogaPostoji");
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
        var found = play.Get<bool[]>("nadjenNizElemenataKojiSeTraze");
        for (int chain = 0; chain < found.Length; chain++)
            if (!found[chain]) RingChain(play, chain);
    }

    /// <summary>One chain: found in the grid read in any of the eight directions, then dragged over.</summary>
    static void RingChain(Play play, int chain)
    {
        var cells = play.Get<GameObject[]>("miniGameMatricaElemenata");
        var grid = play.Get<int[]>("vrstaElementaMatricaElemenata");
        var sought = play.Get<int[]>("vrstaElementaUTrazeniNizElemenata");
        int length = play.Get<int[]>("duzinaNizaElemenata")[chain];
        int slots = sought.Length / play.Get<bool[]>("nadjenNizElemenataKojiSeTraze").Length;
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
                Assert.True(play.Get<bool[]>("nadjenNizElemenataKojiSeTraze")[chain], $"chain {chain} ringed");
                return;
            }
        Assert.Fail($"chain {chain} is not in the grid");
    }

    /// <summary>MiniGame06: a tile not yet upright, turned.</summary>
    static void TurnStep(Play play)
    {
        play.Run.Click(play.Get<GameObject[]>("miniGameElementi")[play.Get<int[]>("rotacijaElementa").ToList().FindIndex(r => r != 0)]);
        play.WaitState(10);
    }

    /// <summary>MiniGame05: moves on the pile until one more same-kind pair is removed.</summary>
    static void PairStep(Play play)
    {
        int found = play.Get<int[]>("elementJeVidljiv").Count(v => v == 0);
        while (play.Get<int[]>("elementJeVidljiv").Count(v => v == 0) == found) PileStep(play);
    }

    /// <summary>MiniGame05: one more pair removed, and its points flown to the score.</summary>
    static void PairPoints(Play play)
    {
        int points = play.Points;
        PairStep(play);
        play.Run.WaitFor(() => play.Points > points, 5, "the pair's points");
    }

    static bool Covers(Vector3 at, Vector2 p) => Math.Abs(p.x - at.x) <= 50 && Math.Abs(p.y - at.y) <= 50;

    /// <summary>MiniGame05, the pile read once: pairs an exposed item with the picked one, or picks and pairs two exposed ones;
    /// else drags the top item off the pile to a free place.</summary>
    static void PileStep(Play play)
    {
        var shownFlag = play.Get<int[]>("elementJeVidljiv").ToArray();
        var kind = play.Get<int[]>("indexElementa").ToArray();
        var layer = play.Get<int[]>("sortingOrderElementa").ToArray();
        var at = play.Get<GameObject[]>("miniGameElementi").Select(e => e.transform.localPosition).ToArray();
        // A point of item i where no higher item (but the one left out) lies: a press there picks i.
        bool Exposed(int i, int leftOut, out Vector2 point)
        {
            var others = Enumerable.Range(0, 240).Where(j => j != i && j != leftOut && shownFlag[j] == 1 && layer[j] > layer[i]).ToList();
            for (int dx = -45; dx <= 45; dx += 15)
                for (int dy = -45; dy <= 45; dy += 15)
                {
                    var p = point = new Vector2(at[i].x + dx, at[i].y + dy);
                    if (!others.Any(j => Covers(at[j], p))) return true;
                }
            point = default;
            return false;
        }
        var shown = Enumerable.Range(0, 240).Where(j => shownFlag[j] == 1).ToList();
        int first = play.Get<int>("indexPrvogAktivnogElementa");
        Vector2 p, q;
        if (first >= 0 && shownFlag[first] == 1)
            foreach (int b in shown)
                if (b != first && kind[b] == kind[first] && Exposed(b, first, out p)) { play.Run.Click(p.x, p.y); return; }
        foreach (int a in shown)
            if (Exposed(a, first, out p))
                foreach (int b in shown)
                    if (b != a && kind[b] == kind[a] && Exposed(b, a, out q)) { play.Run.Click(p.x, p.y); play.Run.Click(q.x, q.y); return; }
        int top = shown.Where(j => j != first).OrderByDescending(j => layer[j]).First();
        Exposed(top, first, out p);
        var free = FreePlaces().First(s => shown.All(j => j == top || !(Math.Abs(s.x - at[j].x) < 100 && Math.Abs(s.y - at[j].y) < 100)));
        Player.Down(p.x, p.y);
        Player.Move(free.x + p.x - at[top].x, free.y + p.y - at[top].y);
        Player.Up(free.x + p.x - at[top].x, free.y + p.y - at[top].y);
    }

    static IEnumerable<Vector2> FreePlaces()
    {
        for (int y = 400; y >= -400; y -= 110)
            for (int x = -850; x <= 850; x += 110)
                yield return new Vector2(x, y);
    }

    /// <summary>The round's state that a saved round keeps: the board's fields, the points and the whole seconds left.</summary>
    static string Board(Play play) => string.Join("|", play.Game.Board.Select(f => string.Join(",", play.Get<Array>(f).Cast<object>()
            .Select(o => o is GameObject go ? $"{go.activeSelf}@{go.transform.localPosition.x:0},{go.transform.localPosition.y:0}" : o))))
        + $"|{play.Points}|{play.SecondsLeft}";

    /// <summary>The points as the game shows them, with its thousands separator.</summary>
    static string Points(Play play) =>
        play.Points > 999 ? $"{play.Points / 1000}{play.Get<string>("stringZaLokalizacijuHiljada")}{play.Points % 1000:000}" : play.Points.ToString();

    public static IEnumerable<object[]> All => Games.Keys.Select(k => new object[] { k });
    public static IEnumerable<object[]> Explaining => All.Where(k => Games[(string)k[0]].Explained.Length > 0);

    // ---------- the jobs, one theory each over the minigames ----------

    [Theory, MemberData(nameof(All))]
    public void A_round_played_to_the_end_shows_its_points_and_Continue_saves_the_stage_done_and_returns_to_the_map(string name)
    {
        using var play = new Play(name).Enter();
        play.Game.Round(play);
        play.WaitState(610, 30);
        Assert.True(play.Run.Shows("Поздравляем!"));
        int points = play.Points, saved = (play.Game.SavedPoints ?? (p => p.Points))(play);
        Assert.True(points >= play.Game.LeastPoints, $"points {points}");
        Assert.True(play.Run.Shows(Points(play)), "the points of the round are shown");
        play.Press("LevelFinishedContinue");
        play.BackOnTheMap();
        var file = play.File;
        Assert.Equal(Digits(play.Game.Stage), file.Substring(20, 3));
        Assert.Equal("000", file.Substring(23, 3));
        Assert.Equal("100", file.Substring(200 + 3 * (play.Game.Stage - 1), 3));
        Assert.Equal(saved.ToString("0000000") + "000", file.Substring(1000 + 10 * (play.Game.Stage - 1), 10));
    }

    /// <summary>The clock runs; under 41 s the watch-out warning offers relaxed mode; declined, time runs out and Try again
    /// starts the round anew; taken (the toggle), character 37 is written, the clock stops and stays stopped on a new entry.</summary>
    [Theory, MemberData(nameof(All))]
    public void Timed_mode_warns_offers_relaxed_mode_and_times_up_offers_Try_again(string name)
    {
        using var play = new Play(name).Enter();
        var clock = play.Get<Text>("textTime");
        string before = clock.text;
        int full = play.SecondsLeft;
        play.Run.Wait(1.1f);
        Assert.NotEqual(before, clock.text);
        play.Game.Move(play);

        play.Set("currentPlayerFloatPreostaloVreme", 41.5f);
        play.WaitState(810, 3);
        Assert.True(play.Run.Shows("Внимание!"));
        play.Press("WatchOutOK", 820);
        Assert.True(play.Run.Shows("Расслабленный режим"));
        Assert.False(play.Get<Toggle>("levelTimedRelaxedModeToggle").isOn);
        play.Press("RelaxedModeOK", 10);
        Assert.Equal('0', play.File[37]);
        play.Set("currentPlayerFloatPreostaloVreme", 0.5f);
        play.WaitState(702, 3);
        Assert.True(play.Run.Shows("Время вышло!"));
        play.Press("TimesUpTryAgain", 10);
        Assert.InRange(play.SecondsLeft, full - 1, full);
        Assert.Equal(0, play.Points);
        Assert.Equal('0', play.File[37]);

        play.Set("currentPlayerFloatPreostaloVreme", 41.5f);
        play.WaitState(810, 3);
        play.Press("WatchOutOK", 820);
        play.Run.Do("toggle levelTimedRelaxedModeToggle");
        play.Press("RelaxedModeOK", 10);
        Assert.Equal('1', play.File[37]);
        int left = play.SecondsLeft;
        play.Run.Wait(1.5f);
        Assert.Equal(left, play.SecondsLeft);
        Assert.Equal(GameManager.stringRELAXED, clock.text);
        play.Set("currentPlayerFloatPreostaloVreme", 0.5f);
        play.Run.Wait(1);
        Assert.Equal(play.Game.Entry + 10, play.State);
        play.Leave();
        play.Enter();
        play.Run.Wait(0.5f);
        Assert.Equal(GameManager.stringRELAXED, play.Get<Text>("textTime").text);
    }

    [Theory, MemberData(nameof(All))]
    public void Skip_No_resumes_and_Yes_saves_the_stage_as_passed_and_returns_to_the_map(string name)
    {
        using var play = new Play(name).Enter();
        play.Press("Skip", 210);
        Assert.True(play.Run.Shows("Пропустить игру"));
        play.Press("SkipResume", 10);
        play.Press("Skip", 210);
        play.Press("SkipSkip");
        play.BackOnTheMap();
        var file = play.File;
        Assert.Equal(Digits(play.Game.Stage), file.Substring(20, 3));
        Assert.Equal("000", file.Substring(23, 3));
        Assert.Equal(Digits(play.Game.Stage), file.Substring(41, 3));
    }

    [Theory, MemberData(nameof(All))]
    public void Leave_No_resumes_and_Yes_saves_the_round_to_be_continued_and_returns_to_the_menu(string name)
    {
        using var play = new Play(name).Enter();
        play.Press("BackToMainMenu", 902);
        Assert.True(play.Run.Shows("Покинуть текущую игру?"));
        play.Press("LeaveCurrentLevelNo", 10);
        play.Leave();
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        Assert.Equal("000", play.File.Substring(20, 3));
        Assert.Equal(Digits(play.Game.Stage), play.File.Substring(23, 3));
    }

    [Theory, MemberData(nameof(All))]
    public void A_saved_round_continues_with_its_board_points_and_time(string name)
    {
        using var play = new Play(name).Enter();
        play.Game.Move(play);
        play.Run.Wait(1.5f);
        string board = Board(play);
        play.Leave();
        play.Enter(resume: true);
        Assert.Equal(board, Board(play));
        if (play.Game.Resumed != null) Assert.True(play.Run.Shows(play.Game.Resumed));
    }

    [Theory, MemberData(nameof(Explaining))]
    public void The_first_time_explanation_shows_once_and_its_OK_writes_the_flag(string name)
    {
        using var play = new Play(name, explained: false);
        int flag = play.Game.Explained[0];
        Assert.Equal('0', play.File[flag]);
        play.Enter(state: 992);
        Assert.True(play.Run.Shows(play.Game.Explanation));
        play.Press("ObjasnjenjePrviNivoOK", 10);
        Assert.Equal('1', play.File[flag]);
        play.Run.Wait(1);
        Assert.Equal(play.Game.Entry + 10, play.State);
        play.Enter(state: null);
        play.Run.Wait(1);
        Assert.Equal(play.Game.Entry + 10, play.State);
    }

    // ---------- rules of single minigames ----------

    /// <summary>A road through all fifty tiles fills every star place, and its finished-round star trail stays within them.</summary>
    [Fact]
    public void MiniGame01_a_road_through_every_tile_finishes_the_round()
    {
        using var play = new Play("MiniGame01").Enter();
        int[] element = play.Get<int[]>("element"), type = play.Get<int[]>("tipElemenata");
        // A snake over the five rows of ten, turning at the ends of the rows; every tile starts turned off the road.
        var corners = new[] { 12, 13, 22, 23, 32, 33, 42, 43 };
        for (int cell = 3; cell < 53; cell++)
        {
            type[cell] = corners.Contains(cell) ? 2 : 1;
            element[cell] = corners.Contains(cell) ? 3 : 1;
        }
        ((MiniGame01)play.Level).PostaviVeze();
        BuildRoad(play);
        play.WaitState(610, 30);
        Assert.True(play.Run.Shows("Поздравляем!"));
        Assert.Equal(168, play.Get<int>("ukupanBrojZvezdicaKojeTrebaPostaviti"));
    }

    [Fact]
    public void MiniGame02_skip_never_lowers_the_highest_stage_reached()
    {
        using var play = new Play("MiniGame02");
        play.WriteFile(20, "050");
        play.Enter(stage: 14);
        play.Press("Skip", 210);
        play.Press("SkipSkip");
        play.BackOnTheMap();
        Assert.Equal("050", play.File.Substring(20, 3));
        Assert.Equal("014", play.File.Substring(41, 3));
    }

    [Fact]
    public void MiniGame02_a_piece_let_go_over_another_changes_places_with_it_and_one_let_go_off_the_board_goes_back()
    {
        using var play = new Play("MiniGame02").Enter();
        var puzzle = (MiniGame02)play.Level;
        var slots = Slots(play);
        var pieces = Pieces(play);
        var first = pieces[0].transform.localPosition;
        var other = pieces.Values.First(p => p.transform.localPosition.Equals(slots[5]) && p != pieces[0]);

        Drag(pieces[0], new Vector3(0, -560, 0));
        Assert.True(Played(puzzle.fxNijeMogucaZamenaMestaUSlagalici));
        Assert.Equal(first, pieces[0].transform.localPosition);

        Drag(pieces[0], slots[5]);
        Assert.True(Played(puzzle.fxZamenaMestaUSlagalici));
        Assert.Equal(slots[5], pieces[0].transform.localPosition);
        Assert.Equal(first, other.transform.localPosition);
        Assert.Equal(slots, Slots(play));
    }

    [Fact]
    public void MiniGame02_a_piece_moved_out_of_its_slot_and_back_scores_no_more()
    {
        using var play = new Play("MiniGame02").Enter();
        var slots = Slots(play);
        var pieces = Pieces(play);
        bool Placed(int i) => pieces[i].transform.localPosition.Equals(slots[i]);
        int piece = Enumerable.Range(0, 12).First(i => !Placed(i));
        Drag(pieces[piece], slots[piece]);
        int points = play.Points;
        // Out to a slot whose piece is not its own, so that neither move places another piece.
        int away = Enumerable.Range(0, 12).First(i => !Placed(i));
        Drag(pieces[piece], slots[away]);
        Drag(pieces[piece], slots[piece]);
        Assert.True(Placed(piece));
        Assert.Equal(points, play.Points);
    }

    static bool Lone(int[] kind, bool[] tile, int i) => tile[i] && kind[i] < 6 && new[] { i % 12 > 0 ? i - 1 : -1, i % 12 < 11 ? i + 1 : -1, i - 12, i + 12 }
        .All(j => j < 0 || j >= 84 || !tile[j] || kind[j] != kind[i]);

    [Fact]
    public void MiniGame03_a_lone_tile_shows_the_wrong_click_tip_once()
    {
        using var play = new Play("MiniGame03");
        play.WriteFile(8, '0');
        play.Enter();
        var kind = play.Get<int[]>("vrstaElementa");
        var tile = play.Get<bool[]>("elementPostoji");
        var cells = play.Get<GameObject[]>("miniGameElementi");
        play.Run.Click(cells[Enumerable.Range(0, 84).First(i => Lone(kind, tile, i))]);
        play.WaitState(972, 3);
        play.Press("ObjasnjenjePrviNivoOKWrongClick", 10);
        Assert.Equal('1', play.File[8]);
        play.Run.Click(cells[Enumerable.Range(0, 84).First(i => Lone(kind, tile, i))]);
        play.Run.Wait(0.5f);
        Assert.Equal(play.Game.Entry + 10, play.State);
    }

    [Fact]
    public void MiniGame03_a_power_tile_blasts_the_wood_of_its_row()
    {
        using var play = new Play("MiniGame03").Enter();
        var kind = play.Get<int[]>("vrstaElementa");
        var tile = play.Get<bool[]>("elementPostoji");
        var wood = play.Get<bool[]>("podlogaPostoji");
        var cells = play.Get<GameObject[]>("miniGameElementi");
        int Power() => Enumerable.Range(0, 84).FirstOrDefault(i => tile[i] && kind[i] >= 6, -1);
        for (int move = 0; move < 200 && Power() < 0; move++) play.Game.Move(play);
        int power = Power();
        Assert.True(power >= 0, "a power tile came in");
        int points = play.Points, woodInRow = Enumerable.Range(power / 12 * 12, 12).Count(i => wood[i]);
        play.Run.Click(cells[power]);
        play.WaitState(10, 5);
        Assert.All(Enumerable.Range(power / 12 * 12, 12), i => Assert.False(wood[i]));
        Assert.True(play.Points >= points + 100 * woodInRow);
    }

    [Fact]
    public void MiniGame05_a_press_on_overlapping_items_picks_the_topmost_which_drags_and_an_unlike_second_is_not_removed()
    {
        using var play = new Play("MiniGame05").Enter();
        var items = play.Get<GameObject[]>("miniGameElementi");
        int[] kind = play.Get<int[]>("indexElementa"), layer = play.Get<int[]>("sortingOrderElementa");
        Vector3 At(int i) => items[i].transform.localPosition;
        bool Holds(int i, Vector2 p) => Covers(At(i), p);
        // A point under exactly two items of different kinds.
        var (low, high, point) = (from a in Enumerable.Range(0, 48) from b in Enumerable.Range(0, 48)
                                  where layer[b] > layer[a] && kind[a] != kind[b]
                                  let p = new Vector2((At(a).x + At(b).x) / 2, (At(a).y + At(b).y) / 2)
                                  where Holds(a, p) && Holds(b, p) && Enumerable.Range(0, 48).Count(j => Holds(j, p)) == 2
                                  select (a, b, p)).First();
        Vector3 lowAt = At(low), highAt = At(high);
        Player.Down(point.x, point.y);
        Player.Move(point.x + 30, point.y - 20);
        Player.Up(point.x + 30, point.y - 20);
        Assert.Equal(high, play.Get<int>("indexPrvogAktivnogElementa"));
        Assert.Equal((lowAt.x, lowAt.y), (At(low).x, At(low).y));
        Assert.Equal((highAt.x + 30, highAt.y - 20), (At(high).x, At(high).y));
        // The lower one, pressed where no other higher item lies, is of another kind: nothing is removed, it becomes the picked one.
        var free = (from dx in Enumerable.Range(-4, 9) from dy in Enumerable.Range(-4, 9)
                    let p = new Vector2(At(low).x + 10 * dx, At(low).y + 10 * dy)
                    where !Enumerable.Range(0, 48).Any(j => j != low && j != high && layer[j] > layer[low] && Holds(j, p))
                    select p).First();
        play.Run.Click(free.x, free.y);
        Assert.Equal((highAt.x + 30, highAt.y - 20), (At(high).x, At(high).y));
        Assert.Equal(48, play.Get<int[]>("elementJeVidljiv").Count(v => v == 1));
        Assert.Equal(low, play.Get<int>("indexPrvogAktivnogElementa"));
    }

    [Fact]
    public void MiniGame05_and_06_last_stages_load_their_own_pile_and_picture()
    {
        using var play = new Play("MiniGame05", explained: false).Enter(state: 992, stage: 118);
        Assert.True(play.Run.Shows("0 / 96"));
        play.Game = Games["MiniGame06"];
        play.Enter(state: 992, stage: 120);
        var prefabs = play.Get<GameObject[]>("mustraMiniGameElementi");
        Assert.Same(prefabs[28 * 9].GetComponent<SpriteRenderer>().sprite, play.Get<GameObject[]>("miniGameElementi")[0].GetComponent<SpriteRenderer>().sprite);
    }
}
