using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

/// <summary>Issue 8: Levels 16 to 20, each entered from its scene as the map enters it.</summary>
public class Level16To20Tests
{
    /// <summary>Scene index and first map stage of each level (shared/scenes.md).</summary>
    public static readonly TheoryData<int, int> Levels = new TheoryData<int, int>
    {
        { 24, 31 }, { 25, 33 }, { 26, 35 }, { 27, 37 }, { 28, 39 },
    };

    /// <summary>One level run: the game, and the level's manager and level script as the scene made them.</summary>
    sealed class Run : IDisposable
    {
        public readonly GameRun Game;
        readonly string name;
        public Run(GameRun game, int scene) { Game = game; name = "Level" + (scene - 8); }
        object Manager => typeof(GameManager).Assembly.GetType(name + "ManagerScript").GetField("instance").GetValue(null);
        object Level => Manager.GetType().GetField(name.ToLowerInvariant() + "Script").GetValue(Manager);
        static FieldInfo Find(Type t, string field) =>
            t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) ?? throw new MissingFieldException(t.Name, field);

        public T Get<T>(string field) => (T)Find(Level.GetType(), field).GetValue(Level);
        public void Set(string field, object value) => Find(Level.GetType(), field).SetValue(Level, value);

        public Text[] Plates => Get<Text[]>("ispisPredmeta");
        public Text[] Counts => Get<Text[]>("ispisPreostalogBrojaPredmeta");
        public GameObject Item(int i) => Get<GameObject[]>("predmeti")[i];
        public int Sought(int plate) => Get<int[]>("nizIndexaDaLiSeTraziDatiPredmet")[plate];
        public int[] Queue => Enumerable.Range(0, 15).Select(Sought).ToArray();
        public string Score => Get<Text>("textScore").text;
        public string Time => Get<Text>("textTime").text;

        /// <summary>The first name plate whose item lies in the main picture, or in the hidden location (at x = 10000); -1 if none.</summary>
        public int Plate(bool hidden) => Array.FindIndex(Enumerable.Range(0, 6).ToArray(),
            p => Sought(p) != 999 && Item(Sought(p)).transform.localPosition.x > 5000 == hidden);

        /// <summary>A click where the object's transform puts it.</summary>
        public void Click(GameObject go) => Game.Click(go.transform.localPosition.x, go.transform.localPosition.y);
        public void Click(string field) => Click(Get<GameObject>(field));

        /// <summary>Waits until the button of a dialog is shown and faded in, then clicks it.</summary>
        public void Press(string button, float seconds = 3)
        {
            var go = Get<GameObject>(button);
            Game.WaitFor(() => go.activeInHierarchy, seconds, button + " shown");
            Game.Wait(0.5f);
            Click(go);
        }

        /// <summary>The map's hand-over of a stage, then its scene; waits until the level is shown.</summary>
        public void Load(int scene, int stage, bool resume)
        {
            GameManager.currentPlayerNextLevelToPlayFromMap = stage;
            GameManager.indexAktivnogIgraca = 0;
            GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
            Player.LoadScene(scene);
            Game.WaitFor(() => Plates[0].color.a >= 1 && Plates[0].text != "" && Score != "", 5, "level shown");
            Game.Wait(0.5f);
        }

        public void Dispose() => Game.Dispose();
    }

    /// <summary>A player added through the menu, then the level's scene loaded as the map loads it.</summary>
    static Run Enter(int scene, int stage)
    {
        var game = new GameRun();
        game.WaitFor(() => game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        var run = new Run(game, scene);
        run.Load(scene, stage, false);
        return run;
    }

    /// <summary>Finds the item of a main-picture plate and waits until its points reach the score.</summary>
    static void FindOne(Run run)
    {
        string score = run.Score;
        run.Click(run.Item(run.Sought(run.Plate(false))));
        run.Game.WaitFor(() => run.Score != score, 5, "points reach the score");
    }

    /// <summary>Leaves the level with Yes and waits for the menu.</summary>
    static void Leave(Run run)
    {
        run.Click("backToMainMenu");
        run.Press("leaveCurrentLevelYes");
        run.Game.WaitFor(() => Player.CurrentScene == 1, 5, "back in the menu");
    }

    /// <summary>Puts the clock at the given time left, answers the watch-out warning and the relaxed-mode offer.</summary>
    static void WarnedAt(Run run, float secondsLeft, bool relaxed)
    {
        run.Set("currentPlayerFloatPreostaloVreme", secondsLeft);
        run.Press("watchOutOK");
        var ok = run.Get<GameObject>("relaxedModeOK");
        run.Game.WaitFor(() => ok.activeInHierarchy, 3, "relaxed-mode offer");
        run.Game.Wait(0.5f);
        if (relaxed) run.Game.Do("toggle levelTimedRelaxedModeToggle");
        run.Click(ok);
    }

    static Vector2 At(GameObject go) => new Vector2(go.transform.localPosition.x, go.transform.localPosition.y);

    [Theory, MemberData(nameof(Levels))]
    public void Finding_a_listed_item_frees_its_plate_counts_it_and_flies_its_points_to_the_score(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        int plate = run.Plate(false);
        string name = run.Plates[plate].text;
        Assert.Equal(6, run.Plates.Count(p => !string.IsNullOrEmpty(p.text)));
        Assert.Equal("0", run.Score);
        run.Click(run.Item(run.Sought(plate)));
        run.Game.Wait(0.2f);
        Assert.StartsWith("1", run.Counts[2].text);
        run.Game.WaitFor(() => run.Score != "0", 5, "points reach the score");
        run.Game.WaitFor(() => run.Plates[plate].text != name && run.Plates[plate].text != "", 5, "next item on the freed plate");
        Assert.DoesNotContain(run.Plates, p => p.text == name);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Hint_once_charged_zoom_with_panning_and_the_hidden_location_with_its_camera_and_items(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        // A new game starts with the hint charged; once used, it waits for the next charge.
        run.Click("hintHint");
        Assert.True(run.Get<bool>("hintUToku"));
        Assert.True(run.Get<float>("trenutnoVremePunjenjaHint") < 1);
        var target = new Vector2(run.Get<float>("krajnjaPozicijaXHint"), run.Get<float>("krajnjaPozicijaYHint"));
        var port = run.Get<GameObject>("portDoSkrivenePozadine");
        Assert.Contains(target, Enumerable.Range(0, 6).Select(p => At(run.Item(run.Sought(p)))).Append(At(port)));
        run.Game.WaitFor(() => !run.Get<bool>("hintUToku"), 15, "hint over");
        run.Click("hintHint");
        Assert.False(run.Get<bool>("hintUToku"));

        var pozadina = run.Get<GameObject>("pozadina");
        run.Click("zoomIn");
        run.Game.WaitFor(() => pozadina.transform.localScale.x > 1.5f, 3, "zoomed in");
        run.Game.Wait(1);
        float x = pozadina.transform.localPosition.x;
        run.Game.Do("down 0 -330", "move 50 -330", "move 100 -330", "up 100 -330");
        Assert.True(pozadina.transform.localPosition.x > x + 50, "the picture follows the drag");
        run.Click("zoomIn");
        run.Game.WaitFor(() => pozadina.transform.localScale.x == 1, 3, "zoomed out");

        // Items of the main picture are found until one of the hidden location's comes onto a plate.
        while (run.Plate(true) < 0)
        {
            int main = run.Plate(false), item = run.Sought(main);
            run.Click(run.Item(item));
            run.Game.WaitFor(() => run.Sought(main) != item, 5, "plate refilled");
            run.Game.Wait(1);
        }
        int hiddenItem = run.Sought(run.Plate(true));
        string found = run.Counts[2].text;
        run.Click(port);
        var camera = run.Get<Camera>("kameraZaSkrivenuPozadinu");
        run.Game.WaitFor(() => run.Get<bool>("skrivenaPozadinaAktivna") && camera.rect.width > 0.4f, 3, "hidden location open");
        run.Game.Wait(1);
        var hidden = run.Get<GameObject[]>("predmeti").Where(go => go != null && go.activeInHierarchy && go.transform.localPosition.x > 5000).ToList();
        Assert.NotEmpty(hidden);
        Assert.All(hidden, go => Assert.InRange(go.transform.localPosition.x, camera.transform.localPosition.x - 512, camera.transform.localPosition.x + 512));
        run.Click(run.Item(hiddenItem));
        run.Game.Wait(0.2f);
        Assert.NotEqual(found, run.Counts[2].text);
        run.Game.Click(0, -500);
        run.Game.WaitFor(() => !run.Get<bool>("skrivenaPozadinaAktivna"), 3, "hidden location closed");
    }

    [Theory, MemberData(nameof(Levels))]
    public void Hearts_and_anchors_are_counted_and_bring_the_animal_and_ship_animations(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        foreach (var heart in run.Get<GameObject[]>("srce")) { run.Click(heart); run.Game.Wait(0.1f); }
        run.Game.WaitFor(() => run.Get<GameObject[]>("zivotinje").Any(z => z.activeInHierarchy), 5, "an animal comes out");
        foreach (var anchor in run.Get<GameObject[]>("sidro")) { run.Click(anchor); run.Game.Wait(0.1f); }
        run.Game.WaitFor(() => run.Get<GameObject[]>("brodovi").Any(b => b.activeInHierarchy), 5, "the ship comes out");
        Assert.StartsWith("3 /", run.Counts[0].text);
        Assert.StartsWith("3 /", run.Counts[3].text);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Timed_mode_warns_below_41_seconds_offers_relaxed_mode_and_ends_with_times_up_and_try_again(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        string clock = run.Time;
        run.Game.Wait(1.5f);
        Assert.NotEqual(clock, run.Time);

        // The clock is put a few seconds from the end, as if the limit had nearly run out; timed mode is kept.
        WarnedAt(run, 3.5f, relaxed: false);
        Assert.Equal('0', run.Game.PlayerFile(1)[37]);
        run.Press("timesUpTryAgain", 8);
        run.Game.WaitFor(() => run.Get<float>("currentPlayerFloatPreostaloVreme") > 60 && run.Plates[0].color.a >= 1, 5, "the level again, with its time");

        // Relaxed mode, chosen in the same offer: the clock stops.
        WarnedAt(run, 30f, relaxed: true);
        Assert.Equal('1', run.Game.PlayerFile(1)[37]);
        run.Game.Wait(1);
        float left = run.Get<float>("currentPlayerFloatPreostaloVreme");
        run.Game.Wait(2);
        Assert.Equal(left, run.Get<float>("currentPlayerFloatPreostaloVreme"));
        Assert.Equal(run.Get<string>("stringRELAXED"), run.Time);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Leaving_asks_first_no_resumes_and_yes_saves_the_stage_and_returns_to_the_menu(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        FindOne(run);
        run.Click("backToMainMenu");
        run.Press("leaveCurrentLevelNo");
        run.Game.WaitFor(() => !run.Get<GameObject>("leaveCurrentLevelNo").activeInHierarchy, 3, "dialog closed");
        run.Game.Wait(1);
        string clock = run.Time;
        run.Game.Wait(1.5f);
        Assert.NotEqual(clock, run.Time);

        Leave(run);
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        Assert.Equal(stage.ToString("000"), run.Game.PlayerFile(1).Substring(23, 3));
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_animals_and_ships_albums_open_from_the_level_turn_pages_and_close(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        foreach (var (album, page, next, back, shown) in new[] {
            ("albumZivotinja", "aktivnaStranicaZivotinje", "zivotinjeStrelicaNext", "zivotinjeBack", "podlogaZaPrikazZivotinja"),
            ("albumBrodova", "aktivnaStranicaBrodova", "brodoviStrelicaNext", "brodoviBack", "podlogaZaPrikazBrodova") })
        {
            var podloga = run.Get<GameObject>(shown);
            run.Click(album);
            run.Game.WaitFor(() => podloga.activeInHierarchy, 3, album + " open");
            run.Game.Wait(1);
            int first = run.Get<int>(page);
            run.Click(next);
            run.Game.Wait(0.5f);
            Assert.Equal(first + 1, run.Get<int>(page));
            run.Click(back);
            run.Game.WaitFor(() => !podloga.activeInHierarchy, 3, album + " closed");
            run.Game.Wait(1);
        }
        FindOne(run);
    }

    /// <summary>Finds every listed item: those of the main picture, then behind the portal those of the hidden location.</summary>
    static void FindAll(Run run)
    {
        var ok = run.Get<GameObject>("levelFinishedDobijenaSlikaOK");
        for (int round = 0; round < 40 && Enumerable.Range(0, 6).Any(p => run.Sought(p) != 999); round++)
        {
            int plate = run.Plate(false);
            if (plate >= 0)
            {
                run.Click(run.Item(run.Sought(plate)));
                run.Game.Wait(1.5f);
                continue;
            }
            run.Click("portDoSkrivenePozadine");
            run.Game.WaitFor(() => run.Get<bool>("skrivenaPozadinaAktivna"), 3, "hidden location open");
            run.Game.Wait(1);
            while ((plate = run.Plate(true)) >= 0)
            {
                run.Click(run.Item(run.Sought(plate)));
                run.Game.Wait(1.5f);
            }
            run.Game.WaitFor(() => !run.Get<bool>("skrivenaPozadinaAktivna") || ok.activeInHierarchy, 5, "hidden location closed");
        }
        run.Game.WaitFor(() => ok.activeInHierarchy, 10, "the reward picture");
    }

    [Theory, MemberData(nameof(Levels))]
    public void Level_finished_shows_the_picture_transfers_points_with_the_time_bonus_and_continue_saves_and_goes_to_the_map(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        foreach (var heart in run.Get<GameObject[]>("srce")) { run.Click(heart); run.Game.Wait(0.1f); }
        FindAll(run);
        run.Game.Wait(0.5f);
        int score = run.Get<int>("currentPlayerBrojPoena");
        Assert.True(run.Get<float>("currentPlayerFloatPreostaloVreme") > 60);
        run.Click("levelFinishedDobijenaSlikaOK");
        var cont = run.Get<GameObject>("levelFinishedContinue");
        run.Game.WaitFor(() => cont.activeInHierarchy && cont.GetComponent<Renderer>().material.color.a >= 1, 30, "the score screen done");
        int points = run.Get<int>("currentPlayerBrojPoena");
        Assert.True(points > score, $"time bonus: {points} after {score}");
        Assert.Equal(Convert.ToString(points), run.Get<Text>("textLevelCompletedPoints").text.Replace(" ", "").Replace(".", "").Replace(",", ""));
        Assert.Equal("3", run.Get<Text>("textLevelCompletedBrojNadjenihSrcaBroj").text.Trim().Substring(0, 1));
        Assert.True(run.Get<GameObject>("levelFinishedZvezdicaPredmeti").activeInHierarchy);
        Assert.True(run.Get<GameObject>("levelFinishedZvezdicaSrce").activeInHierarchy);
        Assert.False(run.Get<GameObject>("levelFinishedZvezdicaSidro").activeInHierarchy);
        run.Press("levelFinishedContinue");
        run.Game.WaitFor(() => Player.CurrentScene == 1, 5, "back on the map");
        Assert.Equal(95005, GameManager.stanjeIgreGameManager);
        string file = run.Game.PlayerFile(1);
        Assert.Equal('1', file[200 + 3 * (stage - 1)]);
        Assert.Equal(points.ToString("0000000"), file.Substring(1000 + 10 * (stage - 1), 7));
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_saved_stage_continues_with_its_score_time_and_item_queue(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        FindOne(run);
        run.Game.Wait(2);
        int score = run.Get<int>("currentPlayerBrojPoena");
        int time = run.Get<int>("currentPlayerPreostaloVreme");
        int[] queue = run.Queue;
        Leave(run);

        run.Load(scene, stage, resume: true);
        Assert.Equal(score, run.Get<int>("currentPlayerBrojPoena"));
        Assert.Equal(Convert.ToString(score), run.Score);
        Assert.InRange(run.Get<int>("currentPlayerPreostaloVreme"), time - 2, time);
        Assert.Equal(queue, run.Queue);
        Assert.StartsWith("1", run.Counts[2].text);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Leaving_while_the_points_still_fly_keeps_them_in_the_save(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        int item = run.Sought(run.Plate(false));
        run.Click(run.Item(item));
        run.Click("backToMainMenu");
        run.Game.WaitFor(() => run.Get<GameObject>("leaveCurrentLevelYes").activeInHierarchy, 3, "leave dialog");
        Assert.Equal("0", run.Score);
        run.Press("leaveCurrentLevelYes");
        run.Game.WaitFor(() => Player.CurrentScene == 1, 5, "back in the menu");
        Assert.Equal(run.Get<int[]>("brojPoenaPredmeta")[item].ToString("0000000"), run.Game.PlayerFile(1).Substring(26, 7));
    }
}
