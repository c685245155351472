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

    /// <summary>One level run: the game, the level's manager and level script.</summary>
    sealed class Run : IDisposable
    {
        public readonly GameRun Game;
        public readonly int Scene, Stage;
        public Run(GameRun game, int scene, int stage) { Game = game; Scene = scene; Stage = stage; }
        string Name => "Level" + (Scene - 8);
        public object Manager => Type(Name + "ManagerScript").GetField("instance").GetValue(null);
        public object Level => Manager.GetType().GetField(Name.ToLowerInvariant().Replace("level", "level") + "Script").GetValue(Manager);
        static Type Type(string name) => typeof(GameManager).Assembly.GetType(name);

        public T Get<T>(string field) => (T)Find(Level.GetType(), field).GetValue(Level);
        public void Set(string field, object value) => Find(Level.GetType(), field).SetValue(Level, value);
        public int State => (int)Find(Manager.GetType(), "stanjeIgreGameManager").GetValue(Manager);
        static FieldInfo Find(Type t, string name) =>
            t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) ?? throw new MissingFieldException(t.Name, name);

        public Text[] Plates => Get<Text[]>("ispisPredmeta");
        public Text[] Counts => Get<Text[]>("ispisPreostalogBrojaPredmeta");
        public GameObject Item(int i) => Get<GameObject[]>("predmeti")[i];
        public int Sought(int plate) => Get<int[]>("nizIndexaDaLiSeTraziDatiPredmet")[plate];
        /// <summary>The first name plate whose item lies in the main picture (the hidden location sits at x = 10000).</summary>
        public int MainPlate() => Enumerable.Range(0, 6).First(p => Item(Sought(p)).transform.localPosition.x < 5000);
        public string Score => Get<Text>("textScore").text;
        public string Time => Get<Text>("textTime").text;

        /// <summary>A click on an object of the main picture, where its transform puts it.</summary>
        public void Click(GameObject go) => Game.Click(go.transform.localPosition.x, go.transform.localPosition.y);

        public void Dispose() => Game.Dispose();
    }

    /// <summary>A player added through the menu, then the level's scene loaded as the map loads it.</summary>
    static Run Enter(int scene, int stage, bool resume = false)
    {
        var game = new GameRun();
        game.WaitFor(() => game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.indexAktivnogIgraca = 0;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
        Player.LoadScene(scene);
        var run = new Run(game, scene, stage);
        game.WaitFor(() => run.Plates[0].color.a >= 1 && run.Plates[0].text != "" && run.Score != "", 5, "level shown");
        game.Wait(0.5f);
        return run;
    }

    [Theory, MemberData(nameof(Levels))]
    public void Finding_a_listed_item_frees_its_plate_counts_it_and_flies_its_points_to_the_score(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        int plate = run.MainPlate();
        int item = run.Sought(plate);
        string name = run.Plates[plate].text;
        Assert.Equal(6, run.Plates.Count(p => !string.IsNullOrEmpty(p.text)));
        Assert.Equal("0", run.Score);
        run.Click(run.Item(item));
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
        run.Click(run.Get<GameObject>("hintHint"));
        Assert.True(run.Get<bool>("hintUToku"));
        Assert.True(run.Get<float>("trenutnoVremePunjenjaHint") < 1);
        var target = new Vector2(run.Get<float>("krajnjaPozicijaXHint"), run.Get<float>("krajnjaPozicijaYHint"));
        var port = run.Get<GameObject>("portDoSkrivenePozadine");
        Assert.Contains(target, Enumerable.Range(0, 6).Select(p => At(run.Item(run.Sought(p)))).Append(At(port)));
        run.Game.WaitFor(() => !run.Get<bool>("hintUToku"), 15, "hint over");
        run.Click(run.Get<GameObject>("hintHint"));
        Assert.False(run.Get<bool>("hintUToku"));

        var pozadina = run.Get<GameObject>("pozadina");
        run.Click(run.Get<GameObject>("zoomIn"));
        run.Game.WaitFor(() => pozadina.transform.localScale.x > 1.5f, 3, "zoomed in");
        run.Game.Wait(1);
        float x = pozadina.transform.localPosition.x;
        run.Game.Do("down 0 -330", "move 50 -330", "move 100 -330", "up 100 -330");
        Assert.True(pozadina.transform.localPosition.x > x + 50, "the picture follows the drag");
        run.Click(run.Get<GameObject>("zoomIn"));
        run.Game.WaitFor(() => pozadina.transform.localScale.x == 1, 3, "zoomed out");

        // Items of the main picture are found until one of the hidden location's comes onto a plate.
        int plate;
        while ((plate = Array.FindIndex(Enumerable.Range(0, 6).ToArray(), p => run.Sought(p) != 999 && run.Item(run.Sought(p)).transform.localPosition.x > 5000)) < 0)
        {
            int main = run.MainPlate(), item = run.Sought(main);
            run.Click(run.Item(item));
            run.Game.WaitFor(() => run.Sought(main) != item, 5, "plate refilled");
            run.Game.Wait(1);
        }
        int hiddenItem = run.Sought(plate);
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

    static Vector2 At(GameObject go) => new Vector2(go.transform.localPosition.x, go.transform.localPosition.y);

    [Theory, MemberData(nameof(Levels))]
    public void Timed_mode_warns_below_41_seconds_offers_relaxed_mode_and_ends_with_times_up_and_try_again(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        string clock = run.Time;
        run.Game.Wait(1.5f);
        Assert.NotEqual(clock, run.Time);

        // The clock is put a few seconds from the end (as if the limit had nearly run out).
        run.Set("currentPlayerFloatPreostaloVreme", 3.5f);
        run.Game.WaitFor(() => run.Get<GameObject>("watchOutOK").activeInHierarchy, 3, "watch-out warning");
        run.Game.Wait(0.5f);
        run.Click(run.Get<GameObject>("watchOutOK"));
        run.Game.WaitFor(() => run.Get<GameObject>("relaxedModeOK").activeInHierarchy, 3, "relaxed-mode offer");
        run.Game.Wait(0.5f);
        run.Click(run.Get<GameObject>("relaxedModeOK"));
        Assert.Equal('0', run.Game.PlayerFile(1)[37]);
        run.Game.WaitFor(() => run.Get<GameObject>("timesUpTryAgain").activeInHierarchy, 8, "time's up");
        run.Game.Wait(0.5f);
        run.Click(run.Get<GameObject>("timesUpTryAgain"));
        run.Game.WaitFor(() => run.Get<float>("currentPlayerFloatPreostaloVreme") > 60 && run.Plates[0].color.a >= 1, 5, "the level again, with its time");

        // Relaxed mode, chosen in the same offer: the clock stops.
        run.Set("currentPlayerFloatPreostaloVreme", 30f);
        run.Game.WaitFor(() => run.Get<GameObject>("watchOutOK").activeInHierarchy, 3, "watch-out warning");
        run.Game.Wait(0.5f);
        run.Click(run.Get<GameObject>("watchOutOK"));
        run.Game.WaitFor(() => run.Get<GameObject>("relaxedModeOK").activeInHierarchy, 3, "relaxed-mode offer");
        run.Game.Wait(0.5f);
        run.Game.Do("toggle levelTimedRelaxedModeToggle");
        run.Click(run.Get<GameObject>("relaxedModeOK"));
        Assert.Equal('1', run.Game.PlayerFile(1)[37]);
        run.Game.Wait(1);
        float left = run.Get<float>("currentPlayerFloatPreostaloVreme");
        run.Game.Wait(2);
        Assert.Equal(left, run.Get<float>("currentPlayerFloatPreostaloVreme"));
        Assert.Equal(run.Get<string>("stringRELAXED"), run.Time);
    }

    /// <summary>Finds the item of a main-picture plate and waits until its points reach the score.</summary>
    static void FindOne(Run run)
    {
        string score = run.Score;
        run.Click(run.Item(run.Sought(run.MainPlate())));
        run.Game.WaitFor(() => run.Score != score, 5, "points reach the score");
    }

    [Theory, MemberData(nameof(Levels))]
    public void Leaving_asks_first_no_resumes_and_yes_saves_the_stage_and_returns_to_the_menu(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        FindOne(run);
        run.Click(run.Get<GameObject>("backToMainMenu"));
        run.Game.WaitFor(() => run.Get<GameObject>("leaveCurrentLevelNo").activeInHierarchy, 3, "leave dialog");
        run.Game.Wait(0.5f);
        run.Click(run.Get<GameObject>("leaveCurrentLevelNo"));
        run.Game.WaitFor(() => !run.Get<GameObject>("leaveCurrentLevelNo").activeInHierarchy, 3, "dialog closed");
        run.Game.Wait(1);
        string clock = run.Time;
        run.Game.Wait(1.5f);
        Assert.NotEqual(clock, run.Time);

        run.Click(run.Get<GameObject>("backToMainMenu"));
        run.Game.WaitFor(() => run.Get<GameObject>("leaveCurrentLevelYes").activeInHierarchy, 3, "leave dialog");
        run.Game.Wait(0.5f);
        run.Click(run.Get<GameObject>("leaveCurrentLevelYes"));
        run.Game.WaitFor(() => Player.CurrentScene == 1, 5, "back in the menu");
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
            run.Click(run.Get<GameObject>(album));
            run.Game.WaitFor(() => podloga.activeInHierarchy, 3, album + " open");
            run.Game.Wait(1);
            int first = run.Get<int>(page);
            run.Click(run.Get<GameObject>(next));
            run.Game.Wait(0.5f);
            Assert.Equal(first + 1, run.Get<int>(page));
            run.Click(run.Get<GameObject>(back));
            run.Game.WaitFor(() => !podloga.activeInHierarchy, 3, album + " closed");
            run.Game.Wait(1);
        }
        FindOne(run);
    }

    /// <summary>The plate whose item lies in the hidden location, or -1.</summary>
    static int HiddenPlate(Run run) => Array.FindIndex(Enumerable.Range(0, 6).ToArray(),
        p => run.Sought(p) != 999 && run.Item(run.Sought(p)).transform.localPosition.x > 5000);

    /// <summary>Finds every listed item: those of the main picture, then behind the portal those of the hidden location.</summary>
    static void FindAll(Run run)
    {
        var ok = run.Get<GameObject>("levelFinishedDobijenaSlikaOK");
        for (int round = 0; round < 40 && Enumerable.Range(0, 6).Any(p => run.Sought(p) != 999); round++)
        {
            int plate = Array.FindIndex(Enumerable.Range(0, 6).ToArray(), p => run.Sought(p) != 999 && run.Item(run.Sought(p)).transform.localPosition.x < 5000);
            if (plate >= 0)
            {
                run.Click(run.Item(run.Sought(plate)));
                run.Game.Wait(1.5f);
                continue;
            }
            run.Click(run.Get<GameObject>("portDoSkrivenePozadine"));
            run.Game.WaitFor(() => run.Get<bool>("skrivenaPozadinaAktivna"), 3, "hidden location open");
            run.Game.Wait(1);
            while ((plate = HiddenPlate(run)) >= 0 && !ok.activeInHierarchy)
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
        run.Click(run.Get<GameObject>("levelFinishedDobijenaSlikaOK"));
        var cont = run.Get<GameObject>("levelFinishedContinue");
        run.Game.WaitFor(() => cont.activeInHierarchy && cont.GetComponent<Renderer>().material.color.a >= 1, 30, "the score screen done");
        int points = run.Get<int>("currentPlayerBrojPoena");
        Assert.True(points > score, $"time bonus: {points} after {score}");
        Assert.Equal(Convert.ToString(points), run.Get<Text>("textLevelCompletedPoints").text.Replace(" ", "").Replace(".", "").Replace(",", ""));
        Assert.Equal("3", run.Get<Text>("textLevelCompletedBrojNadjenihSrcaBroj").text.Trim().Substring(0, 1));
        Assert.True(run.Get<GameObject>("levelFinishedZvezdicaPredmeti").activeInHierarchy);
        Assert.True(run.Get<GameObject>("levelFinishedZvezdicaSrce").activeInHierarchy);
        Assert.False(run.Get<GameObject>("levelFinishedZvezdicaSidro").activeInHierarchy);
        run.Game.Wait(0.5f);
        run.Click(cont);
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
        run.Click(run.Get<GameObject>("backToMainMenu"));
        run.Game.WaitFor(() => run.Get<GameObject>("leaveCurrentLevelYes").activeInHierarchy, 3, "leave dialog");
        run.Game.Wait(0.5f);
        int score = run.Get<int>("currentPlayerBrojPoena");
        int time = run.Get<int>("currentPlayerPreostaloVreme");
        int[] queue = Enumerable.Range(0, 15).Select(run.Sought).ToArray();
        run.Click(run.Get<GameObject>("leaveCurrentLevelYes"));
        run.Game.WaitFor(() => Player.CurrentScene == 1, 5, "back in the menu");

        // The map hands over the stage with the resume flag.
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.indexAktivnogIgraca = 0;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = true;
        Player.LoadScene(scene);
        run.Game.WaitFor(() => run.Plates[0].color.a >= 1 && run.Score != "", 5, "level shown");
        Assert.Equal(score, run.Get<int>("currentPlayerBrojPoena"));
        Assert.Equal(Convert.ToString(score), run.Score);
        Assert.InRange(run.Get<int>("currentPlayerPreostaloVreme"), time - 1, time);
        Assert.Equal(queue, Enumerable.Range(0, 15).Select(run.Sought).ToArray());
        Assert.StartsWith("1", run.Counts[2].text);
    }
}
