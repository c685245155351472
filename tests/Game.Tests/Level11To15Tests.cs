using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

/// <summary>Issue 7: Levels 11 to 15, each entered from its scene as the map enters it.</summary>
public class Level11To15Tests
{
    /// <summary>Scene index and first map stage of each level (shared/scenes.md).</summary>
    public static TheoryData<int, int> Levels => new TheoryData<int, int> { { 18, 21 }, { 19, 23 }, { 20, 25 }, { 21, 27 }, { 23, 29 } };

    /// <summary>The level's scene as it plays: its level script and manager, read and clicked from outside.</summary>
    sealed class Stage : IDisposable
    {
        public readonly GameRun Game;
        public MonoBehaviour Level, Manager;
        public Stage(GameRun game) { Game = game; Bind(); }

        public void Bind()
        {
            var scripts = Player.Find(g => true).SelectMany(g => g.GetComponentsInChildren<MonoBehaviour>()).ToList();
            Level = scripts.FirstOrDefault(m => m.GetType().Name.StartsWith("Level") && !m.GetType().Name.EndsWith("ManagerScript"));
            Manager = scripts.FirstOrDefault(m => m.GetType().Name.StartsWith("Level") && m.GetType().Name.EndsWith("ManagerScript"));
        }

        static FieldInfo Field(object o, string name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        public T Get<T>(string name) => (T)Field(Level, name).GetValue(Level);
        public void Set(string name, object value) => Field(Level, name).SetValue(Level, value);
        public int State => (int)Field(Manager, "stanjeIgreGameManager").GetValue(Manager);
        public GameObject Obj(string name) => Get<GameObject>(name);
        public GameObject Obj(string name, int i) => Get<GameObject[]>(name)[i];
        public string Text(string name, int i) => Get<Text[]>(name)[i].text;

        public void Click(GameObject go) => Game.Click(go);
        public void Play(float seconds = 1) => Game.Wait(seconds);
        public void WaitState(int state, float seconds = 10) => Game.WaitFor(() => State == state, seconds, "state " + state);

        /// <summary>The item shown on plate p (its index among all items).</summary>
        public int Plate(int p) => Get<int[]>("nizIndexaDaLiSeTraziDatiPredmet")[p];
        /// <summary>Items below this index lie on the main picture, the others behind the portal.</summary>
        public int MainItems => Get<int>("UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI");

        public void Dispose() => Game.Dispose();
    }

    /// <summary>A player added through the menu, then the level's scene entered as the map enters it, played until it waits for clicks.</summary>
    static Stage Enter(int scene, int stage, bool resume = false, GameRun game = null)
    {
        if (game == null)
        {
            game = new GameRun();
            game.WaitFor(() => Player.CurrentScene == 1 && game.Shows("Введите"), 10, "name prompt");
            game.Do("type Ana", "wait 1");
        }
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.indexAktivnogIgraca = 0;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
        Player.LoadScene(scene);
        var s = new Stage(game);
        s.WaitState(101010, 5);
        return s;
    }

    [Theory, MemberData(nameof(Levels))]
    public void Clicking_a_listed_item_finds_it_and_the_next_item_takes_its_plate(int scene, int stage)
    {
        using var s = Enter(scene, stage);
        int plate = Enumerable.Range(0, 6).First(p => s.Plate(p) < s.MainItems);
        int item = s.Plate(plate);
        string seventh = s.Get<string[]>("imenaSvihPredmeta")[s.Plate(6)];
        Assert.StartsWith("0", s.Text("ispisPreostalogBrojaPredmeta", 2));
        s.Click(s.Obj("predmeti", item));
        s.Play(4);
        Assert.StartsWith("1", s.Text("ispisPreostalogBrojaPredmeta", 2));
        Assert.Equal(1, s.Get<int[]>("currentPlayerDaLiJeNadjenDatiPredmet")[item]);
        Assert.True(s.Get<int>("currentPlayerBrojPoena") > 0);
        Assert.Equal(Convert.ToString(s.Get<int>("currentPlayerBrojPoena")), s.Get<Text>("textScore").text.Replace(GameManager.stringZaLokalizacijuHiljada ?? "", ""));
        Assert.Equal(seventh, s.Text("ispisPredmeta", plate));
    }

    [Theory, MemberData(nameof(Levels))]
    public void Hint_zoom_with_panning_and_the_hidden_location(int scene, int stage)
    {
        using var s = Enter(scene, stage);
        // The hint is charged at a new start: a click starts it, and it empties the charge.
        s.Click(s.Obj("hintHint"));
        Assert.True(s.Get<bool>("hintUToku"));
        s.Game.WaitFor(() => !s.Get<bool>("hintUToku"), 20, "hint over");
        Assert.True(s.Get<float>("trenutnoVremePunjenjaHint") < s.Get<float>("UKUPNO_VREME_PUNJENJA_HINT"));
        s.Click(s.Obj("hintHint"));
        Assert.False(s.Get<bool>("hintUToku"));

        // Zoom in, pan by dragging, zoom out.
        s.Click(s.Obj("zoomIn"));
        s.WaitState(101010);
        Assert.True(s.Get<float>("vrednostZumiranja") > 1);
        s.Game.Do("down 0 0", "move 100 60", "move 200 120", "up 200 120");
        Assert.NotEqual(0f, s.Get<float>("pozadinaCentarXOsa"));
        s.Click(s.Obj("zoomIn"));
        s.WaitState(101010);
        Assert.Equal(1f, s.Get<float>("vrednostZumiranja"));

        // The portal opens the hidden location, seen by its own camera, where its own items are found.
        s.Click(s.Obj("portDoSkrivenePozadine"));
        s.WaitState(101110);
        Assert.True(s.Get<Camera>("kameraZaSkrivenuPozadinu").gameObject.activeInHierarchy);
        int item = Enumerable.Range(s.MainItems, 10).First(i => s.Get<int[]>("currentPlayerDaLiSeTraziDatiPredmet")[i] == 1);
        Assert.True(s.Obj("predmeti", item).transform.localPosition.x > 5000);
        s.Click(s.Obj("predmeti", item));
        s.Play(3);
        Assert.Equal(1, s.Get<int[]>("currentPlayerDaLiJeNadjenDatiPredmet")[item]);
        Assert.StartsWith("1", s.Text("ispisPreostalogBrojaPredmeta", 2));
    }

    [Theory, MemberData(nameof(Levels))]
    public void Hearts_bring_animals_and_three_anchors_bring_the_ship(int scene, int stage)
    {
        using var s = Enter(scene, stage);
        for (int k = 0; k < 3; k++)
        {
            s.Click(s.Obj("srce", k));
            s.Play(0.5f);
            Assert.StartsWith(Convert.ToString(k + 1), s.Text("ispisPreostalogBrojaPredmeta", 0));
            s.Game.WaitFor(() => s.Get<GameObject[]>("zivotinje").Any(z => z.activeSelf), 4, "an animal comes");
            s.Game.WaitFor(() => !s.Get<GameObject[]>("zivotinje").Any(z => z.activeSelf), 4, "the animal goes");
        }
        int score = s.Get<int>("currentPlayerBrojPoena");
        Assert.True(score > 0);
        for (int k = 0; k < 3; k++)
        {
            Assert.DoesNotContain(s.Get<GameObject[]>("brodovi"), b => b.activeSelf);
            s.Click(s.Obj("sidro", k));
            s.Play(0.5f);
            Assert.StartsWith(Convert.ToString(k + 1), s.Text("ispisPreostalogBrojaPredmeta", 3));
        }
        s.Game.WaitFor(() => s.Get<GameObject[]>("brodovi").Any(b => b.activeSelf), 5, "the ship comes");
        Assert.True(s.Get<int>("currentPlayerBrojPoena") > score);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Timed_mode_warns_before_the_limit_and_relaxed_mode_stops_the_clock(int scene, int stage)
    {
        using var s = Enter(scene, stage);
        int start = s.Get<int>("currentPlayerPreostaloVreme");
        string clock = s.Get<Text>("textTime").text;
        s.Play(2);
        Assert.True(s.Get<int>("currentPlayerPreostaloVreme") <= start - 2);
        Assert.NotEqual(clock, s.Get<Text>("textTime").text);

        // Below 41 s the watch-out warning comes; its OK leads to the relaxed-mode offer.
        s.Set("currentPlayerFloatPreostaloVreme", 43f);
        s.Play(1);
        Assert.Equal(101010, s.State);
        s.WaitState(101810, 4);
        s.Click(s.Obj("watchOutOK"));
        s.WaitState(101820, 3);
        s.Game.Do("toggle levelTimedRelaxedModeToggle");
        s.Click(s.Obj("relaxedModeOK"));
        s.WaitState(101010, 3);
        Assert.Equal('1', s.Game.PlayerFile(1)[37]);

        // Relaxed: no clock.
        int left = s.Get<int>("currentPlayerPreostaloVreme");
        s.Play(3);
        Assert.Equal(left, s.Get<int>("currentPlayerPreostaloVreme"));
        Assert.DoesNotContain(":", s.Get<Text>("textTime").text);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Times_up_offers_try_again_which_starts_the_stage_anew(int scene, int stage)
    {
        using var s = Enter(scene, stage);
        int full = s.Get<int>("currentPlayerPreostaloVreme");
        int item = s.Plate(Enumerable.Range(0, 6).First(p => s.Plate(p) < s.MainItems));
        s.Click(s.Obj("predmeti", item));
        s.Play(3);
        s.Set("currentPlayerFloatPreostaloVreme", 3f);
        s.WaitState(101810, 4);
        s.Click(s.Obj("watchOutOK"));
        s.WaitState(101820, 3);
        s.Click(s.Obj("relaxedModeOK"));
        s.WaitState(101702, 8);
        Assert.Equal('0', s.Game.PlayerFile(1)[37]);
        s.Click(s.Obj("timesUpTryAgain"));
        s.WaitState(101010, 6);
        Assert.True(s.Get<int>("currentPlayerPreostaloVreme") >= full - 1);
        Assert.StartsWith("0", s.Text("ispisPreostalogBrojaPredmeta", 2));
    }

    /// <summary>Finds the first main-picture item on the plates; returns its index.</summary>
    static int FindOne(Stage s)
    {
        int item = s.Plate(Enumerable.Range(0, 6).First(p => s.Plate(p) < s.MainItems));
        int score = s.Get<int>("currentPlayerBrojPoena");
        s.Click(s.Obj("predmeti", item));
        s.Game.WaitFor(() => s.Get<int>("currentPlayerBrojPoena") > score, 8, "the points reach the score");
        s.Play(1);
        return item;
    }

    /// <summary>The back button and the confirm's answer; Yes leaves for the menu.</summary>
    static void Leave(Stage s, bool yes)
    {
        s.Click(s.Obj("backToMainMenu"));
        s.WaitState(101902, 3);
        s.Click(s.Obj(yes ? "leaveCurrentLevelYes" : "leaveCurrentLevelNo"));
        if (yes) s.Game.WaitFor(() => Player.CurrentScene == 1, 5, "menu scene");
        else s.WaitState(101010, 3);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Leaving_asks_first_No_resumes_and_Yes_saves_the_stage_and_returns_to_the_menu(int scene, int stage)
    {
        using var s = Enter(scene, stage);
        FindOne(s);
        int score = s.Get<int>("currentPlayerBrojPoena");
        Leave(s, yes: false);
        s.Play(1);
        Assert.True(s.Get<int>("currentPlayerPreostaloVreme") < s.Get<int>("UKUPNO_VREME_IGRANJA_TIMED_MODE"));
        Leave(s, yes: true);
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        string file = s.Game.PlayerFile(1);
        Assert.Equal(stage.ToString("D3"), file.Substring(23, 3));
        Assert.Equal(score.ToString("D7"), file.Substring(26, 7));
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_saved_stage_continues_with_its_score_time_and_item_queue(int scene, int stage)
    {
        var s = Enter(scene, stage);
        int item = FindOne(s);
        int score = s.Get<int>("currentPlayerBrojPoena");
        var queue = s.Get<int[]>("nizIndexaDaLiSeTraziDatiPredmet").ToArray();
        string plates = string.Join("|", Enumerable.Range(0, 6).Select(p => s.Text("ispisPredmeta", p)));
        Leave(s, yes: true);
        int time = s.Get<int>("currentPlayerPreostaloVreme");

        using var again = Enter(scene, stage, resume: true, game: s.Game);
        Assert.Equal(score, again.Get<int>("currentPlayerBrojPoena"));
        Assert.InRange(again.Get<int>("currentPlayerPreostaloVreme"), time - 1, time);
        Assert.Equal(queue, again.Get<int[]>("nizIndexaDaLiSeTraziDatiPredmet"));
        Assert.Equal(1, again.Get<int[]>("currentPlayerDaLiJeNadjenDatiPredmet")[item]);
        Assert.Equal(plates, string.Join("|", Enumerable.Range(0, 6).Select(p => again.Text("ispisPredmeta", p))));
        Assert.StartsWith("1", again.Text("ispisPreostalogBrojaPredmeta", 2));
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_animals_and_ships_albums_open_from_the_level_and_show_what_was_found(int scene, int stage)
    {
        using var s = Enter(scene, stage);
        s.Click(s.Obj("srce", 0));
        for (int k = 0; k < 3; k++) { s.Click(s.Obj("sidro", k)); s.Play(0.5f); }
        s.Play(4);

        Album(s, "albumZivotinja", 101751, "zivotinjaJeNadjena", "ispisImenaZivotinja", "zivotinjeStrelicaNext", "zivotinjeBack");
        Album(s, "albumBrodova", 101771, "brodJeNadjen", "ispisImenaBrodova", "brodoviStrelicaNext", "brodoviBack");
    }

    /// <summary>Opens an album, pages on until the one found entry shows its name (the others stay blank), and closes it.</summary>
    static void Album(Stage s, string button, int open, string found, string names, string next, string back)
    {
        s.Click(s.Obj(button));
        s.WaitState(open, 3);
        Assert.Equal(1, s.Get<bool[]>(found).Count(f => f));
        int pages = 0;
        while (Enumerable.Range(0, 12).All(i => s.Text(names, i) == "") && pages < 20)
        {
            Assert.True(s.Obj(next).activeSelf);
            s.Click(s.Obj(next));
            pages++;
        }
        Assert.Single(Enumerable.Range(0, 12), i => s.Text(names, i) != "");
        s.Click(s.Obj(back));
        s.WaitState(101010, 3);
    }

    /// <summary>Plays the stage to its end: the listed items on the main picture by their plates, the hidden ones behind the portal.</summary>
    static void FindAll(Stage s)
    {
        int[] sought() => s.Get<int[]>("currentPlayerDaLiSeTraziDatiPredmet");
        int[] found() => s.Get<int[]>("currentPlayerDaLiJeNadjenDatiPredmet");
        bool open(int i) => sought()[i] == 1 && found()[i] == 0;
        int total = s.Get<GameObject[]>("predmeti").Length;
        for (int round = 0; round < 40 && Enumerable.Range(0, total).Any(open); round++)
        {
            var hidden = Enumerable.Range(s.MainItems, total - s.MainItems).Where(open).ToList();
            var plates = Enumerable.Range(0, 6).Select(s.Plate).Where(i => i < s.MainItems && open(i)).ToList();
            if (plates.Count == 0 && hidden.Count > 0)
            {
                s.Click(s.Obj("portDoSkrivenePozadine"));
                s.WaitState(101110, 5);
                foreach (int i in hidden) { s.Click(s.Obj("predmeti", i)); s.Play(0.5f); }
                s.Game.WaitFor(() => s.State != 101110 && s.State != 101120, 10, "back from the hidden location");
            }
            else if (plates.Count > 0)
            {
                s.Click(s.Obj("predmeti", plates[0]));
                s.Play(1.5f);
            }
            else s.Play(1);
        }
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_finished_stage_shows_its_reward_and_results_and_Continue_saves_it_for_the_map(int scene, int stage)
    {
        using var s = Enter(scene, stage);
        for (int k = 0; k < 3; k++) { s.Click(s.Obj("srce", k)); s.Click(s.Obj("sidro", k)); s.Play(0.5f); }
        FindAll(s);
        s.WaitState(101604, 15);
        Assert.True(s.Obj("levelFinishedSlikaZaPrikazSlike").activeSelf);
        int score = s.Get<int>("currentPlayerBrojPoena");
        s.Click(s.Obj("levelFinishedDobijenaSlikaOK"));
        s.WaitState(101670, 30);
        Assert.True(s.Get<int>("currentPlayerBrojPoena") > score);
        Assert.Contains("3", s.Get<Text>("textLevelCompletedBrojNadjenihSrcaBroj").text);
        Assert.Contains("3", s.Get<Text>("textLevelCompletedBrojNadjenihSidraBroj").text);
        Assert.True(s.Obj("levelFinishedZvezdicaSrce").activeSelf && s.Obj("levelFinishedZvezdicaSidro").activeSelf);
        int best = s.Get<int>("currentPlayerBrojPoena");
        s.Click(s.Obj("levelFinishedContinue"));
        s.Game.WaitFor(() => Player.CurrentScene == 1, 5, "map scene");
        Assert.Equal(95005, GameManager.stanjeIgreGameManager);
        string file = s.Game.PlayerFile(1);
        Assert.Equal('1', file[200 + 3 * (stage - 1)]);
        Assert.Equal(best.ToString("D7"), file.Substring(1000 + 10 * (stage - 1), 7));
        Assert.Equal("000", file.Substring(23, 3));
    }

    /// <summary>The menu's player file with some characters put in place, as an earlier play would have left them.</summary>
    static GameRun PlayerWith(params (int at, string text)[] changes)
    {
        var game = new GameRun();
        game.WaitFor(() => Player.CurrentScene == 1 && game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        var file = new System.Text.StringBuilder(game.PlayerFile(1));
        foreach (var (at, text) in changes) { file.Remove(at, text.Length); file.Insert(at, text); }
        System.IO.File.WriteAllText(System.IO.Path.Combine(game.Folder, "Player1.text"), file.ToString());
        return game;
    }

    /// <summary>From the reward picture through the points transfer to the results; returns the score before the transfer.</summary>
    static int Results(Stage s)
    {
        s.WaitState(101604, 15);
        int score = s.Get<int>("currentPlayerBrojPoena");
        s.Click(s.Obj("levelFinishedDobijenaSlikaOK"));
        s.WaitState(101670, 30);
        return score;
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_finished_stage_keeps_the_better_records_saved_before(int scene, int stage)
    {
        int block = 200 + 3 * (stage - 1);
        using var s = Enter(scene, stage, game: PlayerWith((20, "099"), (block, "013"), (1000 + 10 * (stage - 1), "9999999")));
        FindAll(s);
        Results(s);
        s.Click(s.Obj("levelFinishedContinue"));
        s.Game.WaitFor(() => Player.CurrentScene == 1, 5, "map scene");
        string file = s.Game.PlayerFile(1);
        Assert.Equal("099", file.Substring(20, 3));
        Assert.Equal("113", file.Substring(block, 3));
        Assert.Equal("9999999", file.Substring(1000 + 10 * (stage - 1), 7));
    }

    [Theory, MemberData(nameof(Levels))]
    public void Relaxed_mode_has_no_clock_and_its_finish_gives_no_time_bonus(int scene, int stage)
    {
        using var s = Enter(scene, stage, game: PlayerWith((37, "1")));
        int time = s.Get<int>("currentPlayerPreostaloVreme");
        s.Play(2);
        Assert.Equal(time, s.Get<int>("currentPlayerPreostaloVreme"));
        Assert.True(s.Get<Toggle>("levelTimedRelaxedModeToggle").isOn);
        FindAll(s);
        int score = Results(s);
        Assert.Equal(score, s.Get<int>("currentPlayerBrojPoena"));
    }
}
