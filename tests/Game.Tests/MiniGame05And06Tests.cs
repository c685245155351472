using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>Issue 10: MiniGame05 (scene 11, stage 10) and MiniGame06 (scene 13, stage 12), each played from its scene.</summary>
public class MiniGame05And06Tests
{
    /// <summary>One minigame entered as the map enters it, read through its manager and level components.</summary>
    sealed class MiniGame
    {
        public readonly GameRun Run;
        public readonly int Scene, Stage, Base;
        public MiniGame(GameRun run, int scene, int stage) { Run = run; Scene = scene; Stage = stage; Base = scene == 11 ? 110_000 : 112_000; }

        GameObject Root => Player.Find(go => go.name == (Scene == 11 ? "MiniGame05" : "MiniGame06"))[0];
        MonoBehaviour Manager => Scene == 11 ? Root.GetComponent<MiniGame05ManagerScript>() : Root.GetComponent<MiniGame06ManagerScript>();
        public MonoBehaviour Level => Scene == 11 ? Root.GetComponent<MiniGame05>() : Root.GetComponent<MiniGame06>();
        public int State => (int)Manager.GetType().GetField("stanjeIgreGameManager").GetValue(Manager);
        public T Get<T>(string field) => (T)Level.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Level);

        /// <summary>The map's hand-over, then the scene.</summary>
        public MiniGame Enter(bool resume = false)
        {
            GameManager.currentPlayerNextLevelToPlayFromMap = Stage;
            GameManager.indexAktivnogIgraca = 0;
            GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
            Player.LoadScene(Scene);
            return this;
        }

        public void WaitState(int local, float seconds = 10) =>
            Run.WaitFor(() => Player.CurrentScene == Scene && State == Base + local, seconds, $"state {Base + local}");

        /// <summary>Clicks the clone of the named prefab (its position read from its transform).</summary>
        public void Press(string prefab) => Run.Click(Run.Object(prefab + "(Clone)"));

        /// <summary>Leave (id 109), answered with the given button of its confirmation.</summary>
        public void Leave(string answer)
        {
            Press("mustraBackToMainMenu[0]");
            WaitState(902);
            Press(answer);
        }

        /// <summary>Past the first-time explanation (its OK), into play.</summary>
        public MiniGame IntoPlay()
        {
            WaitState(992);
            Press("mustraObjasnjenjePrviNivoOK[0]");
            WaitState(10);
            return this;
        }

        public bool Completed => (bool)Level.GetType().GetMethod("LevelCompleted").Invoke(Level, null);

        /// <summary>One move of play: a tile turned (MiniGame06), or a same-kind pair found (MiniGame05).</summary>
        public void PlayStep()
        {
            if (Scene == 13) { TurnTile(Get<int[]>("rotacijaElementa").ToList().FindIndex(r => r != 0)); return; }
            int found = Get<int[]>("elementJeVidljiv").Count(v => v == 0);
            while (Get<int[]>("elementJeVidljiv").Count(v => v == 0) == found) PileStep();
        }

        public void PlayToTheEnd()
        {
            while (!Completed) PlayStep();
        }

        void TurnTile(int i)
        {
            Run.Click(Get<GameObject[]>("miniGameElementi")[i]);
            WaitState(10);
        }

        // ----- MiniGame05: the pile, read once a step -----

        int[] shownFlag, kind, layer;
        Vector3[] at;

        static bool Covers(Vector3 at, Vector2 p) => Math.Abs(p.x - at.x) <= 50 && Math.Abs(p.y - at.y) <= 50;

        /// <summary>A point of item i where no higher item (but the one left out) lies: a press there picks i.</summary>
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

        /// <summary>Pairs an exposed item with the picked one, or picks and pairs two exposed ones; else drags the top item off the pile.</summary>
        void PileStep()
        {
            shownFlag = Get<int[]>("elementJeVidljiv").ToArray();
            kind = Get<int[]>("indexElementa").ToArray();
            layer = Get<int[]>("sortingOrderElementa").ToArray();
            at = Get<GameObject[]>("miniGameElementi").Select(e => e.transform.localPosition).ToArray();
            var shown = Enumerable.Range(0, 240).Where(j => shownFlag[j] == 1).ToList();
            int first = Get<int>("indexPrvogAktivnogElementa");
            Vector2 p, q;
            if (first >= 0 && shownFlag[first] == 1)
                foreach (int b in shown)
                    if (b != first && kind[b] == kind[first] && Exposed(b, first, out p)) { Run.Click(p.x, p.y); return; }
            foreach (int a in shown)
                if (Exposed(a, first, out p))
                    foreach (int b in shown)
                        if (b != a && kind[b] == kind[a] && Exposed(b, a, out q)) { Run.Click(p.x, p.y); Run.Click(q.x, q.y); return; }
            int top = shown.Where(j => j != first).OrderByDescending(j => layer[j]).First();
            Exposed(top, first, out p);
            var free = Slots().First(s => shown.All(j => j == top || !(Math.Abs(s.x - at[j].x) < 100 && Math.Abs(s.y - at[j].y) < 100)));
            Player.Down(p.x, p.y);
            Player.Move(free.x + p.x - at[top].x, free.y + p.y - at[top].y);
            Player.Up(free.x + p.x - at[top].x, free.y + p.y - at[top].y);
        }

        static IEnumerable<Vector2> Slots()
        {
            for (int y = 400; y >= -400; y -= 110)
                for (int x = -850; x <= 850; x += 110)
                    yield return new Vector2(x, y);
        }
    }

    /// <summary>A fresh run whose first player is added through the menu.</summary>
    static GameRun NewRun()
    {
        var run = new GameRun();
        run.WaitFor(() => run.Shows("Введите"), 10, "name prompt");
        run.Do("type Ana", "wait 1");
        return run;
    }

    static string Digits(int n) => n.ToString("000");

    /// <summary>The round saved with 45 s left (Leave, Yes; the time as the game writes it), continued: the watch-out
    /// warning comes under 41 s, and its OK leads to the relaxed-mode offer.</summary>
    static void ContinuedWith45SecondsLeftToTheWarning(MiniGame game)
    {
        game.Leave("mustraLeaveCurrentLevelYes[0]");
        game.Run.WaitFor(() => Player.CurrentScene == 1, 5, "the menu");
        string file = game.Run.PlayerFile(1);
        File.WriteAllText(Path.Combine(game.Run.Folder, "Player1.text"), file.Substring(0, 33) + "0045" + file.Substring(37));
        game.Enter(resume: true);
        game.WaitState(810, 10);
        game.Press("mustraWatchOutOK[0]");
        game.WaitState(820);
    }

    public static IEnumerable<object[]> Minigames => new[] { new object[] { 11, 10 }, new object[] { 13, 12 } };

    [Theory]
    [MemberData(nameof(Minigames))]
    public void A_round_played_to_the_end_shows_its_points_and_Continue_saves_the_stage_and_returns_to_the_map(int scene, int stage)
    {
        using var run = NewRun();
        var game = new MiniGame(run, scene, stage).Enter().IntoPlay();
        game.PlayToTheEnd();
        game.WaitState(610, 20);
        Assert.NotEqual("0", game.Get<UnityEngine.UI.Text>("textLevelCompletedPoints").text);
        Assert.NotNull(run.Object("mustraLevelFinishedContinue[0](Clone)"));
        game.Press("mustraLevelFinishedContinue[0]");
        run.WaitFor(() => Player.CurrentScene == 1, 5, "the map");
        Assert.Equal(95005, GameManager.stanjeIgreGameManager);
        Assert.Equal("100", run.PlayerFile(1).Substring(200 + 3 * (stage - 1), 3));
    }

    [Theory]
    [MemberData(nameof(Minigames))]
    public void Timed_mode_warns_offers_relaxed_mode_and_times_up_offers_Try_again(int scene, int stage)
    {
        using var run = NewRun();
        var game = new MiniGame(run, scene, stage).Enter().IntoPlay();
        string clock = game.Get<UnityEngine.UI.Text>("textTime").text;
        run.Wait(2);
        Assert.NotEqual(clock, game.Get<UnityEngine.UI.Text>("textTime").text);
        ContinuedWith45SecondsLeftToTheWarning(game);
        Assert.False(game.Get<UnityEngine.UI.Toggle>("levelTimedRelaxedModeToggle").isOn);
        game.Press("mustraRelaxedModeOK[0]");
        game.WaitState(10);
        Assert.Equal('0', run.PlayerFile(1)[37]);
        game.WaitState(702, 50);
        game.Press("mustraTimesUpTryAgain[0]");
        game.WaitState(10);
        Assert.InRange(game.Get<int>("currentPlayerPreostaloVreme"), 400, 600);
    }

    [Theory]
    [MemberData(nameof(Minigames))]
    public void Relaxed_mode_chosen_at_the_warning_is_written_and_stops_the_clock(int scene, int stage)
    {
        using var run = NewRun();
        var game = new MiniGame(run, scene, stage).Enter().IntoPlay();
        ContinuedWith45SecondsLeftToTheWarning(game);
        run.Do("toggle levelTimedRelaxedModeToggle");
        game.Press("mustraRelaxedModeOK[0]");
        game.WaitState(10);
        Assert.Equal('1', run.PlayerFile(1)[37]);
        int left = game.Get<int>("currentPlayerPreostaloVreme");
        run.Wait(3);
        Assert.Equal(left, game.Get<int>("currentPlayerPreostaloVreme"));
        Assert.Equal(GameManager.stringRELAXED, game.Get<UnityEngine.UI.Text>("textTime").text);
    }

    [Theory]
    [MemberData(nameof(Minigames))]
    public void Skip_No_resumes_and_Yes_saves_the_stage_as_passed_and_returns_to_the_map(int scene, int stage)
    {
        using var run = NewRun();
        var game = new MiniGame(run, scene, stage).Enter().IntoPlay();
        game.Press("mustraSkip[0]");
        game.WaitState(210);
        game.Press("mustraSkipResume[0]");
        game.WaitState(10);
        game.Press("mustraSkip[0]");
        game.WaitState(210);
        game.Press("mustraSkipSkip[0]");
        run.WaitFor(() => Player.CurrentScene == 1, 5, "the map");
        Assert.Equal(95005, GameManager.stanjeIgreGameManager);
        Assert.Equal(Digits(stage), run.PlayerFile(1).Substring(20, 3));
    }

    [Theory]
    [MemberData(nameof(Minigames))]
    public void Leave_No_resumes_and_Yes_saves_the_round_and_returns_to_the_menu_where_it_continues(int scene, int stage)
    {
        using var run = NewRun();
        var game = new MiniGame(run, scene, stage).Enter().IntoPlay();
        game.PlayStep();
        game.Leave("mustraLeaveCurrentLevelNo[0]");
        game.WaitState(10);
        var state = scene == 11 ? game.Get<int[]>("elementJeVidljiv").ToArray() : game.Get<int[]>("rotacijaElementa").ToArray();
        game.Leave("mustraLeaveCurrentLevelYes[0]");
        run.WaitFor(() => Player.CurrentScene == 1, 5, "the menu");
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        Assert.Equal(Digits(stage), run.PlayerFile(1).Substring(23, 3));

        game.Enter(resume: true);
        game.WaitState(10);
        Assert.Equal(state, scene == 11 ? game.Get<int[]>("elementJeVidljiv") : game.Get<int[]>("rotacijaElementa"));
        if (scene == 11) Assert.True(run.Shows("1 / 24"));
    }

    [Theory]
    [MemberData(nameof(Minigames))]
    public void The_first_time_explanation_OK_writes_the_flag_and_is_not_shown_again(int scene, int stage)
    {
        using var run = NewRun();
        int flag = scene == 11 ? 10 : 11;
        Assert.Equal('0', run.PlayerFile(1)[flag]);
        var game = new MiniGame(run, scene, stage).Enter();
        game.WaitState(992);
        Assert.True(run.Shows("Как играть"));
        game.Press("mustraObjasnjenjePrviNivoOK[0]");
        game.WaitState(10);
        Assert.Equal('1', run.PlayerFile(1)[flag]);
        game.Enter();
        run.Wait(1);
        Assert.Equal(game.Base + 10, game.State);
    }

    [Fact]
    public void The_last_stages_load_their_own_pile_and_picture()
    {
        using var run = NewRun();
        new MiniGame(run, 11, 118).Enter().WaitState(992);
        Assert.True(run.Shows("0 / 96"));
        var game = new MiniGame(run, 13, 120).Enter();
        game.WaitState(992);
        var picture = game.Get<GameObject[]>("mustraMiniGameElementi");
        Assert.Same(picture[28 * 9].GetComponent<SpriteRenderer>().sprite, game.Get<GameObject[]>("miniGameElementi")[0].GetComponent<SpriteRenderer>().sprite);
    }

    [Fact]
    public void A_press_on_overlapping_items_picks_the_topmost_which_drags_and_an_unlike_second_is_not_removed()
    {
        using var run = NewRun();
        var game = new MiniGame(run, 11, 10).Enter().IntoPlay();
        var items = game.Get<GameObject[]>("miniGameElementi");
        int[] kind = game.Get<int[]>("indexElementa"), layer = game.Get<int[]>("sortingOrderElementa");
        Vector3 At(int i) => items[i].transform.localPosition;
        bool Holds(int i, Vector2 p) => Math.Abs(p.x - At(i).x) <= 50 && Math.Abs(p.y - At(i).y) <= 50;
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
        Assert.Equal(high, game.Get<int>("indexPrvogAktivnogElementa"));
        Assert.Equal((lowAt.x, lowAt.y), (At(low).x, At(low).y));
        Assert.Equal((highAt.x + 30, highAt.y - 20), (At(high).x, At(high).y));
        // The lower one, pressed where no other higher item lies, is of another kind: nothing is removed, it becomes the picked one.
        var free = (from dx in Enumerable.Range(-4, 9) from dy in Enumerable.Range(-4, 9)
                    let p = new Vector2(At(low).x + 10 * dx, At(low).y + 10 * dy)
                    where !Enumerable.Range(0, 48).Any(j => j != low && j != high && layer[j] > layer[low] && Holds(j, p))
                    select p).First();
        run.Click(free.x, free.y);
        Assert.Equal(48, game.Get<int[]>("elementJeVidljiv").Count(v => v == 1));
        Assert.Equal(low, game.Get<int>("indexPrvogAktivnogElementa"));
    }
}
