using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

/// <summary>Issue 5: Levels 01 to 05, each played from its scene as the map enters it.</summary>
public class Level01To05Tests
{
    public static TheoryData<int> Levels => new TheoryData<int> { 1, 2, 3, 4, 5 };

    /// <summary>A level scene entered as the map enters it, with the player that the menu added.</summary>
    sealed class Level : IDisposable
    {
        public readonly GameRun Game = new GameRun();
        public readonly int Number;
        public MonoBehaviour Script, Manager;

        public Level(int number, bool resume = false, Action<GameRun> beforeEntry = null, bool play = true, int stage = 0)
        {
            Number = number;
            Stage = stage > 0 ? stage : 2 * number - 1;
            Game.WaitFor(() => Player.CurrentScene == 1 && Game.Shows("Введите"), 10, "name prompt");
            Game.Do("type Ana", "wait 1");
            beforeEntry?.Invoke(Game);
            Enter(resume, play);
        }

        /// <summary>The map's hand-over and the load of the level's scene.</summary>
        public void Enter(bool resume, bool play = true)
        {
            GameManager.indexAktivnogIgraca = 0;
            GameManager.currentPlayerNextLevelToPlayFromMap = Stage;
            GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
            Player.LoadScene(2 * Number);
            var root = Player.Find(go => go.name == $"Level0{Number}").Single();
            Script = root.GetComponentsInChildren<MonoBehaviour>().Single(c => c.GetType().Name == $"Level0{Number}");
            Manager = root.GetComponentsInChildren<MonoBehaviour>().Single(c => c.GetType().Name == $"Level0{Number}ManagerScript");
            if (play) Playing();
        }

        /// <summary>The map stage played: by default the first that the level's scene serves (shared/scenes.md).</summary>
        public readonly int Stage;
        public int State => Get<int>(Manager, "stanjeIgreGameManager");

        /// <summary>Waits for play on the main picture; Level01's first-level explanation is closed with OK on the way.</summary>
        public void Playing()
        {
            Game.WaitFor(() => State == 101010 || State == 101992, 5, "play or the first-level explanation");
            Game.Wait(0.1f);
            if (State < 101990) return;
            WaitState(101992);
            ClickTo("objasnjenjePrviNivoOK", 101010);
        }

        /// <summary>Clicks the level's object of that field, then waits for the manager's state.</summary>
        public void ClickTo(string field, int state, float seconds = 5) { Game.Click(Obj(field)); WaitState(state, seconds); }

        /// <summary>Leave with confirm: Back, then Yes; the menu scene follows.</summary>
        public void LeaveWithYes()
        {
            ClickTo("backToMainMenu", 101902);
            Game.Click(Obj("leaveCurrentLevelYes"));
            Game.WaitFor(() => Player.CurrentScene == 1, 5, "menu scene");
        }

        public void WaitState(int state, float seconds = 5) => Game.WaitFor(() => State == state, seconds, $"state {state} (now {State})");
        public GameObject Obj(string field) => Get<GameObject>(Script, field);
        public T S<T>(string field) => Get<T>(Script, field);
        public void Set(string field, object value) => Field(Script, field).SetValue(Script, value);
        public string Text(string field, int i) => S<Text[]>(field)[i].text;

        /// <summary>The item shown on name plate j.</summary>
        public int OnPlate(int j) => S<int[]>("nizIndexaDaLiSeTraziDatiPredmet")[j];
        public GameObject Item(int i) => S<GameObject[]>("predmeti")[i];

        public int[] Found => S<int[]>("currentPlayerDaLiJeNadjenDatiPredmet");
        public int[] Sought => S<int[]>("currentPlayerDaLiSeTraziDatiPredmet");
        public int Score => S<int>("currentPlayerBrojPoena");
        public int TimeLeft => S<int>("currentPlayerPreostaloVreme");

        /// <summary>Sets the time left, as the clock keeps it (seconds, whole and running).</summary>
        public void SetTimeLeft(int seconds)
        {
            Set("currentPlayerPreostaloVreme", seconds);
            var f = Field(Script, "currentPlayerFloatPreostaloVreme");
            f.SetValue(Script, Convert.ChangeType(seconds, f.FieldType));
        }

        /// <summary>Plays on the main picture: the listed items of the main picture on the plates are clicked.</summary>
        public bool ClickMainPlates()
        {
            bool clicked = false;
            for (int j = 0; j < 6; j++)
            {
                int i = OnPlate(j);
                if (i >= 0 && i < 30 && Sought[i] == 1 && Found[i] == 0) { Game.Click(Item(i)); clicked = true; }
            }
            return clicked;
        }

        public bool HiddenOnPlates() => Enumerable.Range(0, 6).Select(OnPlate).Any(i => i >= 30 && i < 40 && Found[i] == 0);

        /// <summary>Opens the hidden location through its portal and waits until it is open.</summary>
        public void OpenHidden() => ClickTo("portDoSkrivenePozadine", 101110);

        /// <summary>Finds listed items on the main picture until a hidden-location item is on a plate.</summary>
        public void PlayUntilHiddenOnPlate()
        {
            for (int round = 0; round < 10 && !HiddenOnPlates(); round++) { ClickMainPlates(); Game.Wait(3); }
            Assert.True(HiddenOnPlates(), "a hidden-location item on a plate");
        }

        /// <summary>Finds every listed item, the hidden location's through its portal.</summary>
        public void FindAll()
        {
            for (int round = 0; round < 20 && State >= 101010 && State < 101600; round++)
            {
                if (!ClickMainPlates() && HiddenOnPlates())
                {
                    OpenHidden();
                    for (int j = 0; j < 6; j++)
                        if (OnPlate(j) >= 30 && OnPlate(j) < 40 && Found[OnPlate(j)] == 0) Game.Click(Item(OnPlate(j)));
                }
                Game.Wait(3);
            }
        }

        /// <summary>Zooms in with the button, drags the zoomed background from x, zooms out with the same button.</summary>
        public void ZoomPanAndBack(string button, string zoomed, string background, float x, int state)
        {
            ClickTo(button, state);
            Assert.True(S<bool>(zoomed));
            var moved = Obj(background).transform;
            float before = moved.localPosition.x;
            Player.Down(x, 0); Player.Move(x + 100, 0); Player.Move(x + 200, 0); Player.Up(x + 200, 0);
            Assert.NotEqual(before, moved.localPosition.x);
            ClickTo(button, state);
            Assert.False(S<bool>(zoomed));
        }

        public void Dispose() => Game.Dispose();
    }

    static FieldInfo Field(object o, string name)
    {
        for (var t = o.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (f != null) return f;
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }
    static T Get<T>(object o, string name) => (T)Field(o, name).GetValue(o);

    [Theory, MemberData(nameof(Levels))]
    public void Finding_a_listed_item_counts_it_scores_and_frees_its_plate(int n)
    {
        using var level = new Level(n);
        int item = level.OnPlate(0), next = level.OnPlate(6);
        string nextName = level.S<string[]>("imenaSvihPredmeta")[next];
        Assert.StartsWith("0 /", level.Text("ispisPreostalogBrojaPredmeta", 2));
        level.Game.Click(level.Item(item));
        Assert.Equal(1, level.Found[item]);
        level.Game.Wait(4);
        Assert.StartsWith("1 /", level.Text("ispisPreostalogBrojaPredmeta", 2));
        Assert.NotEqual("0", level.S<Text>("textScore").text);
        Assert.Equal(next, level.OnPlate(0));
        Assert.Equal(nextName, level.Text("ispisPredmeta", 0));
    }

    [Theory, MemberData(nameof(Levels))]
    public void Hint_works_once_charged(int n)
    {
        using var level = new Level(n);
        var hint = level.Obj("hintHint");
        level.Game.Click(hint);
        Assert.True(level.S<bool>("hintUToku"));
        // The hint points at a listed item, or at the portal (100) for one of the hidden location.
        int pointed = level.S<int>("redniBrojPredmetaNaKojiPokazujeHint");
        Assert.True(pointed == 100 ? level.HiddenOnPlates() : Enumerable.Range(0, 6).Select(level.OnPlate).Contains(pointed), $"hint at {pointed}");
        level.Game.WaitFor(() => !level.S<bool>("hintUToku"), 10, "the hint's end");
        level.Game.Click(hint);
        Assert.False(level.S<bool>("hintUToku"));
        level.Set("trenutnoVremePunjenjaHint", level.S<float>("UKUPNO_VREME_PUNJENJA_HINT"));
        level.Game.Click(hint);
        Assert.True(level.S<bool>("hintUToku"));
    }

    [Theory, MemberData(nameof(Levels))]
    public void Zoom_in_pans_and_zooms_out(int n)
    {
        using var level = new Level(n);
        var item = level.Item(level.OnPlate(0));
        float x0 = item.transform.localPosition.x;
        level.ZoomPanAndBack("zoomIn", "zumiranjeUkljuceno", "pozadina", 0, 101010);
        Assert.Equal(1f, level.S<float>("vrednostZumiranja"));
        Assert.Equal(x0, item.transform.localPosition.x);
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_portal_opens_the_hidden_location_with_its_camera_and_items(int n)
    {
        using var level = new Level(n);
        level.PlayUntilHiddenOnPlate();
        level.OpenHidden();
        var camera = level.S<Camera>("kameraZaSkrivenuPozadinu");
        Assert.True(camera.rect.width > 0.3f);
        int hidden = Enumerable.Range(0, 6).Select(level.OnPlate).First(i => i >= 30 && level.Found[i] == 0);
        level.Game.Click(level.Item(hidden));
        Assert.Equal(1, level.Found[hidden]);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Hearts_and_anchors_are_counted_and_bring_the_animal_and_ship(int n)
    {
        using var level = new Level(n);
        level.Game.Click(level.S<GameObject[]>("srce")[0]);
        foreach (var anchor in level.S<GameObject[]>("sidro")) level.Game.Click(anchor);
        Assert.StartsWith("1 /", level.Text("ispisPreostalogBrojaPredmeta", 0));
        Assert.StartsWith("3 /", level.Text("ispisPreostalogBrojaPredmeta", 3));
        level.Game.Wait(3);
        Assert.Contains(level.S<GameObject[]>("zivotinje"), z => z.activeSelf);
        Assert.Contains(level.S<GameObject[]>("brodovi"), b => b.activeSelf);
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_clock_runs_warns_below_the_limit_and_relaxed_mode_stops_it(int n)
    {
        using var level = new Level(n);
        int t0 = level.TimeLeft;
        level.Game.Wait(2);
        Assert.InRange(level.TimeLeft, t0 - 3, t0 - 1);
        level.SetTimeLeft(42);
        level.Game.Wait(2);
        level.WaitState(101810);
        level.ClickTo("watchOutOK", 101820);
        level.Game.Do("toggle levelTimedRelaxedModeToggle");
        level.ClickTo("relaxedModeOK", 101010);
        Assert.Equal('1', level.Game.PlayerFile(1)[37]);
        int t1 = level.TimeLeft;
        level.Game.Wait(3);
        Assert.Equal(t1, level.TimeLeft);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Times_up_offers_try_again_with_a_fresh_clock(int n)
    {
        using var level = new Level(n);
        int full = level.S<int>("UKUPNO_VREME_IGRANJA_TIMED_MODE");
        level.Set("watchOutJeAktiviran", true);
        level.SetTimeLeft(1);
        level.WaitState(101702, 5);
        level.ClickTo("timesUpTryAgain", 101010, 5);
        Assert.InRange(level.TimeLeft, full - 2, full);
        Assert.DoesNotContain(1, level.Found);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Leave_asks_first_no_resumes_and_yes_saves_and_returns_to_the_menu(int n)
    {
        using var level = new Level(n);
        level.ClickTo("backToMainMenu", 101902);
        level.ClickTo("leaveCurrentLevelNo", 101010);
        level.LeaveWithYes();
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        Assert.Equal(level.Stage.ToString("000"), level.Game.PlayerFile(1).Substring(23, 3));
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_albums_open_from_the_level_and_close_back_to_it(int n)
    {
        using var level = new Level(n);
        level.ClickTo("albumZivotinja", 101751);
        level.ClickTo("zivotinjeBack", 101010);
        level.ClickTo("albumBrodova", 101771);
        level.ClickTo("brodoviBack", 101010);
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_finished_level_shows_its_reward_and_continue_saves_and_returns_to_the_map(int n)
    {
        using var level = new Level(n);
        level.FindAll();
        level.WaitState(101604, 10);
        int found = level.Score, timeBonus = level.TimeLeft;
        level.ClickTo("levelFinishedDobijenaSlikaOK", 101670, 30);
        Assert.Equal(found + timeBonus, level.Score);
        Assert.StartsWith("0", level.S<Text>("textLevelCompletedBrojNadjenihSrcaBroj").text);
        level.Game.Click(level.Obj("levelFinishedContinue"));
        level.Game.WaitFor(() => Player.CurrentScene == 1, 5, "map scene");
        Assert.Equal(95005, GameManager.stanjeIgreGameManager);
        string file = level.Game.PlayerFile(1);
        Assert.Equal(level.Stage.ToString("000"), file.Substring(20, 3));
        Assert.Equal('1', file[200 + 3 * (level.Stage - 1)]);
        Assert.Equal(level.Score.ToString("0000000"), file.Substring(1000 + 10 * (level.Stage - 1), 7));
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_saved_stage_continues_with_its_score_time_and_queue(int n)
    {
        using var level = new Level(n);
        level.Game.Click(level.S<GameObject[]>("srce")[1]);
        level.Game.Click(level.S<GameObject[]>("sidro")[2]);
        level.ClickMainPlates();
        level.Game.Wait(3);
        int score = level.Score, time = level.TimeLeft;
        int[] queue = level.S<int[]>("nizIndexaDaLiSeTraziDatiPredmet").ToArray();
        level.LeaveWithYes();
        Assert.True(score > 0);
        level.Enter(resume: true);
        Assert.Equal(score, level.Score);
        Assert.InRange(level.TimeLeft, time - 2, time);
        Assert.Equal(queue.Take(15), level.S<int[]>("nizIndexaDaLiSeTraziDatiPredmet").Take(15));
        Assert.Equal(new[] { 0, 1, 0 }, level.S<int[]>("currentPlayerDaLiJeNadjenoDatoSrce"));
        Assert.Equal(new[] { 0, 0, 1 }, level.S<int[]>("currentPlayerDaLiJeNadjenoDatoSidro"));
        Assert.StartsWith("1 /", level.Text("ispisPreostalogBrojaPredmeta", 3));
    }

    [Fact]
    public void Level01_explains_itself_on_the_first_entry_only()
    {
        using var level = new Level(1, play: false);
        level.WaitState(101992);
        Assert.True(level.Game.Shows("Как играть"));
        Assert.Equal('0', level.Game.PlayerFile(1)[3]);
        level.ClickTo("objasnjenjePrviNivoOK", 101010);
        Assert.Equal('1', level.Game.PlayerFile(1)[3]);
        level.Enter(resume: false, play: false);
        level.Game.WaitFor(() => level.State == 101010, 5, "play");
        level.Game.Wait(0.5f);
        Assert.Equal(101010, level.State);
    }

    [Fact]
    public void Level01_time_up_retry_with_the_cheat_on_the_third_page_lists_items()
    {
        using var level = new Level(1, beforeEntry: game => GameManager.cheatOn = true);
        // The right mouse button cycles the cheat page 0, 1, 2 (the stand-in has only the left button).
        Field(level.Manager, "cheatOnSwitch").SetValue(level.Manager, 2);
        level.Set("watchOutJeAktiviran", true);
        level.SetTimeLeft(1);
        level.WaitState(101702, 5);
        level.ClickTo("timesUpTryAgain", 101010, 5);
        Assert.Equal(15, level.Sought.Count(x => x == 1));
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_relaxed_player_plays_without_a_clock(int n)
    {
        using var level = new Level(n, beforeEntry: game =>
        {
            string file = game.PlayerFile(1);
            System.IO.File.WriteAllText(System.IO.Path.Combine(game.Folder, "Player1.text"), file.Substring(0, 37) + "1" + file.Substring(38));
        });
        int t0 = level.TimeLeft;
        level.Game.Wait(3);
        Assert.Equal(t0, level.TimeLeft);
        Assert.True(level.S<Toggle>("levelTimedRelaxedModeToggle").isOn);
        Assert.Contains(level.S<string>("stringRELAXED"), level.S<Text>("textTime").text);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Inside_the_hidden_location_hint_zoom_albums_and_leave_work(int n)
    {
        using var level = new Level(n);
        level.PlayUntilHiddenOnPlate();
        level.OpenHidden();
        level.Set("trenutnoVremePunjenjaHint", level.S<float>("UKUPNO_VREME_PUNJENJA_HINT"));
        level.Game.Click(level.Obj("hintHint"));
        Assert.True(level.S<bool>("hintUToku"));
        Assert.True(level.S<int>("redniBrojPredmetaNaKojiPokazujeHint") >= 30);
        level.Game.WaitFor(() => !level.S<bool>("hintUToku"), 10, "the hint's end");
        level.ZoomPanAndBack("zoomInSkrivenaLokacija", "zumiranjeUkljucenoSkrivenaLokacija", "skrivenaPozadina", 10000, 101110);
        level.ClickTo("albumZivotinja", 101763);
        level.ClickTo("zivotinjeBack", 101110);
        level.ClickTo("backToMainMenu", 101952);
        level.ClickTo("leaveCurrentLevelNo", 101110);
    }
}
