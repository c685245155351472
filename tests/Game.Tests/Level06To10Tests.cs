using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

/// <summary>Issue 6: Level06 to Level10, each entered from its scene as the map enters it.</summary>
public class Level06To10Tests
{
    /// <summary>Scene index and the first map stage that the level serves.</summary>
    public static TheoryData<int, int> Levels => new TheoryData<int, int> { { 12, 11 }, { 14, 13 }, { 15, 15 }, { 16, 17 }, { 17, 19 } };

    /// <summary>A level scene entered as the map enters it, with a player added through the menu.</summary>
    sealed class LevelRun : IDisposable
    {
        public readonly GameRun Game = new GameRun();
        public MonoBehaviour Level, Manager;

        public LevelRun(int scene, int stage, Action<GameRun> before = null)
        {
            Game.WaitFor(() => Game.Shows("Введите"), 10, "name prompt");
            Game.Do("type Ana", "wait 1");
            before?.Invoke(Game);
            GameManager.currentPlayerNextLevelToPlayFromMap = stage;
            GameManager.indexAktivnogIgraca = 0;
            GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
            Load(scene);
        }

        /// <summary>Loads the level's scene and takes its two scripts.</summary>
        public void Load(int scene)
        {
            Player.LoadScene(scene);
            var scripts = Player.Find(go => go.name.StartsWith("Level")).SelectMany(go => go.GetComponentsInChildren<MonoBehaviour>());
            Level = scripts.First(s => s.GetType().Name.Length == 7);
            Manager = scripts.First(s => s.GetType().Name.EndsWith("ManagerScript"));
        }

        public T Get<T>(string name, MonoBehaviour of = null) => (T)Field(of ?? Level, name).GetValue(of ?? Level);
        public void Set(string name, object value) => Field(Level, name).SetValue(Level, value);
        static FieldInfo Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        public GameObject Obj(string name) => Get<GameObject>(name);
        public GameObject Item(int i) => Get<GameObject[]>("predmeti")[i];
        public int State => Get<int>("stanjeIgreGameManager", Manager);
        public int MainCount => (int)Field(Manager, "UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI").GetValue(null);
        public int[] Queue => Get<int[]>("nizIndexaDaLiSeTraziDatiPredmet");
        public int[] Found => Get<int[]>("currentPlayerDaLiJeNadjenDatiPredmet");
        public string Plate(int j) => Get<Text[]>("ispisPredmeta")[j].text;
        public string Remaining(int j) => Get<Text[]>("ispisPreostalogBrojaPredmeta")[j].text;
        public string Score => Get<Text>("textScore").text;

        public void WaitState(int state, float seconds = 20) => Game.WaitFor(() => State == state, seconds, "state " + state);
        /// <summary>Clicks the object where its transform puts it (the hidden location's camera maps its own points).</summary>
        public void Click(GameObject go) => Game.Click(go);

        /// <summary>The plate and item of the first name plate whose item lies in the main picture.</summary>
        public (int plate, int item) MainPlate()
        {
            for (int j = 0; j < 6; j++) if (Queue[j] < MainCount && Found[Queue[j]] == 0) return (j, Queue[j]);
            throw new InvalidOperationException("no main-picture item on the plates");
        }

        public void Dispose() => Game.Dispose();
    }

    [Theory, MemberData(nameof(Levels))]
    public void Clicking_a_listed_item_finds_it_scores_and_frees_its_plate(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        var (plate, item) = run.MainPlate();
        string name = run.Plate(plate);
        Assert.Equal("0 / 15", run.Remaining(2));
        run.Click(run.Item(item));
        run.Game.Wait(4);
        Assert.Equal(1, run.Found[item]);
        Assert.Equal("1 / 15", run.Remaining(2));
        Assert.NotEqual(name, run.Plate(plate));
        Assert.NotEqual("0", run.Score);
        Assert.Equal(run.Score, run.Get<int>("currentPlayerBrojPoena").ToString());
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_charged_hint_points_at_a_listed_item(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        run.Game.WaitFor(() => run.Get<float>("trenutnoVremePunjenjaHint") >= run.Get<float>("UKUPNO_VREME_PUNJENJA_HINT"), 40, "hint charged");
        run.Click(run.Obj("hintHint"));
        run.Game.Wait(0.2f);
        Assert.True(run.Get<bool>("hintUToku"));
        int target = run.Get<int>("redniBrojPredmetaNaKojiPokazujeHint");
        // 100 is the portal: the hint leads there when an item on the plates lies in the hidden location.
        Assert.True(target == 100 ? run.Queue.Take(6).Any(i => i >= run.MainCount) : run.Queue.Take(6).Contains(target));
        Assert.True(run.Obj("slikaZaHint").activeSelf);
        Assert.True(run.Get<float>("trenutnoVremePunjenjaHint") < 1);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Zoom_enlarges_the_picture_a_drag_pans_it_and_zoom_again_restores_it(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        var pozadina = run.Obj("pozadina");
        run.Click(run.Obj("zoomIn"));
        run.WaitState(101010, 3);
        Assert.True(run.Get<bool>("zumiranjeUkljuceno"));
        Assert.Equal(2f, pozadina.transform.localScale.x, 2);
        var before = pozadina.transform.localPosition;
        Player.Down(0, 100); Player.Move(60, 130); Player.Move(120, 160); Player.Up(120, 160);
        Assert.NotEqual(before.x, pozadina.transform.localPosition.x);
        run.Click(run.Obj("zoomIn"));
        run.WaitState(101010, 3);
        Assert.False(run.Get<bool>("zumiranjeUkljuceno"));
        Assert.Equal(1f, pozadina.transform.localScale.x, 2);
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_portal_opens_the_hidden_location_where_its_items_are_found(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        int hidden = run.Queue.Take(6).First(i => i >= run.MainCount);
        run.Click(run.Obj("portDoSkrivenePozadine"));
        run.WaitState(101110, 3);
        Assert.True(run.Get<bool>("skrivenaPozadinaAktivna"));
        Assert.True(run.Get<Camera>("kameraZaSkrivenuPozadinu").rect.width > 0);
        run.Click(run.Item(hidden));
        run.Game.Wait(3);
        Assert.Equal(1, run.Found[hidden]);
        Assert.Equal("1 / 15", run.Remaining(2));
        run.Game.Click(900, 0);
        run.WaitState(101010, 3);
        Assert.False(run.Get<bool>("skrivenaPozadinaAktivna"));
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_heart_brings_an_animal_and_all_three_anchors_a_ship(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        int points = run.Get<int>("currentPlayerBrojPoena");
        run.Click(run.Get<GameObject[]>("srce")[0]);
        Assert.Equal("1 / 3", run.Remaining(0));
        run.Game.WaitFor(() => run.Get<GameObject[]>("zivotinje").Any(z => z.activeSelf), 5, "an animal");
        foreach (var sidro in run.Get<GameObject[]>("sidro")) { run.Click(sidro); run.Game.Wait(0.2f); }
        Assert.Equal("3 / 3", run.Remaining(3));
        run.Game.WaitFor(() => run.Get<GameObject[]>("brodovi").Any(b => b.activeSelf), 8, "a ship");
        Assert.True(run.Get<int>("currentPlayerBrojPoena") > points);
        Assert.Equal(new[] { 1, 0, 0 }, run.Get<int[]>("currentPlayerDaLiJeNadjenoDatoSrce"));
        Assert.Equal(new[] { 1, 1, 1 }, run.Get<int[]>("currentPlayerDaLiJeNadjenoDatoSidro"));
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_clock_runs_warns_below_41_s_and_relaxed_mode_chosen_there_is_saved_and_stops_it(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        int start = run.Get<int>("currentPlayerPreostaloVreme");
        run.Game.Wait(2);
        Assert.InRange(run.Get<int>("currentPlayerPreostaloVreme"), start - 3, start - 1);
        run.Set("currentPlayerFloatPreostaloVreme", 42.5f);
        run.WaitState(101810, 5);
        Assert.Equal('0', run.Game.PlayerFile(1)[37]);
        run.Click(run.Obj("watchOutOK"));
        run.WaitState(101820, 5);
        run.Game.Do("toggle levelTimedRelaxedModeToggle");
        run.Click(run.Obj("relaxedModeOK"));
        run.WaitState(101010, 5);
        Assert.Equal('1', run.Game.PlayerFile(1)[37]);
        int left = run.Get<int>("currentPlayerPreostaloVreme");
        run.Game.Wait(2);
        Assert.Equal(left, run.Get<int>("currentPlayerPreostaloVreme"));
        Assert.Equal(GameManager.stringRELAXED, run.Get<Text>("textTime").text);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Times_up_offers_try_again_which_plays_the_stage_anew(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        var (_, item) = run.MainPlate();
        run.Click(run.Item(item));
        run.Game.Wait(3);
        run.Set("watchOutJeAktiviran", true);
        run.Set("currentPlayerFloatPreostaloVreme", 1.5f);
        run.WaitState(101702, 8);
        run.Click(run.Obj("timesUpTryAgain"));
        run.WaitState(101010, 10);
        Assert.True(run.Get<int>("currentPlayerPreostaloVreme") > 41);
        Assert.Equal("0 / 15", run.Remaining(2));
        Assert.DoesNotContain(1, run.Found);
        Assert.Equal(0, run.Get<int>("currentPlayerBrojPoena"));
    }

    /// <summary>Finds one item, then leaves the stage with Yes; the run is back in the menu scene.</summary>
    static (int item, int points, int time, int[] queue) FindOneAndLeave(LevelRun run)
    {
        run.WaitState(101010);
        var (_, item) = run.MainPlate();
        run.Click(run.Item(item));
        run.Game.WaitFor(() => run.Score != "0", 6, "points in the score");
        var kept = (item, run.Get<int>("currentPlayerBrojPoena"), run.Get<int>("currentPlayerPreostaloVreme"), run.Queue.Take(15).ToArray());
        run.Click(run.Obj("backToMainMenu"));
        run.WaitState(101902, 5);
        run.Click(run.Obj("leaveCurrentLevelYes"));
        run.Game.WaitFor(() => Player.CurrentScene == 1, 10, "menu scene");
        return kept;
    }

    [Theory, MemberData(nameof(Levels))]
    public void Leaving_asks_first_No_resumes_Yes_saves_the_stage_and_returns_to_the_menu(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        run.Click(run.Obj("backToMainMenu"));
        run.WaitState(101902, 5);
        run.Click(run.Obj("leaveCurrentLevelNo"));
        run.WaitState(101010, 5);
        var (item, points, _, _) = FindOneAndLeave(run);
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        string file = run.Game.PlayerFile(1);
        Assert.Equal(stage.ToString("000"), file.Substring(23, 3));
        Assert.Equal(stage.ToString("000"), file.Substring(41, 3));
        Assert.Equal(points.ToString("0000000"), file.Substring(26, 7));
        Assert.Equal("11", file.Substring(100 + 2 * item, 2));
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_saved_stage_continues_with_its_score_time_and_item_queue(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        var (item, points, time, queue) = FindOneAndLeave(run);
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = true;
        run.Load(scene);
        run.Game.Wait(0.1f);
        Assert.Equal(points, run.Get<int>("currentPlayerBrojPoena"));
        Assert.Equal(points.ToString(), run.Score);
        Assert.InRange(run.Get<int>("currentPlayerPreostaloVreme"), time - 1, time);
        Assert.Equal(queue, run.Queue.Take(15).ToArray());
        Assert.Equal(1, run.Found[item]);
        Assert.Equal("1 / 15", run.Remaining(2));
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_animal_and_ship_albums_open_turn_pages_and_close(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        foreach (var (button, state, album) in new[] { ("albumZivotinja", 101751, "Zivotinje"), ("albumBrodova", 101771, "Brodova") })
        {
            run.Click(run.Obj(button));
            run.WaitState(state, 5);
            string kind = album == "Zivotinje" ? "zivotinje" : "brodovi";
            run.Click(run.Obj(kind + "StrelicaNext"));
            run.Game.Wait(0.1f);
            Assert.Equal(1, run.Get<int>("aktivnaStranica" + album));
            run.Click(run.Obj(kind + "Back"));
            run.WaitState(101010, 5);
        }
    }

    /// <summary>Finds every listed item: those of the main picture there, the others behind the portal.</summary>
    static void FindAll(LevelRun run)
    {
        for (int round = 0; round < 40 && run.State == 101010; round++)
        {
            var plates = run.Queue.Take(6).Where(i => i < run.Found.Length && run.Found[i] == 0).ToList();
            if (plates.Count == 0) { run.Game.Wait(0.5f); continue; }
            int main = plates.FirstOrDefault(i => i < run.MainCount, -1);
            if (main >= 0) { run.Click(run.Item(main)); run.Game.Wait(0.3f); continue; }
            run.Click(run.Obj("portDoSkrivenePozadine"));
            run.WaitState(101110, 3);
            foreach (int i in plates) { run.Click(run.Item(i)); run.Game.Wait(0.3f); }
            run.Game.Click(900, 0);
            run.WaitState(101010, 3);
        }
    }

    /// <summary>Finds a heart and the three anchors, then every listed item, and waits for the reward picture.</summary>
    static void Finish(LevelRun run)
    {
        run.WaitState(101010);
        run.Click(run.Get<GameObject[]>("srce")[0]);
        foreach (var sidro in run.Get<GameObject[]>("sidro")) { run.Click(sidro); run.Game.Wait(0.2f); }
        FindAll(run);
        run.WaitState(101604, 20);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Finishing_below_the_best_score_keeps_the_best_score_and_the_hearts_found_before(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage, before: game =>
        {
            var file = game.PlayerFile(1).ToCharArray();
            "0100000".CopyTo(0, file, 1000 + 10 * (stage - 1), 7);
            file[200 + 3 * (stage - 1) + 2] = '3';
            File.WriteAllText(Path.Combine(game.Folder, "Player1.text"), new string(file));
        });
        Finish(run);
        run.Click(run.Obj("levelFinishedDobijenaSlikaOK"));
        run.WaitState(101670, 30);
        run.Click(run.Obj("levelFinishedContinue"));
        run.Game.WaitFor(() => Player.CurrentScene == 1, 10, "map scene");
        string saved = run.Game.PlayerFile(1);
        Assert.Equal("0100000", saved.Substring(1000 + 10 * (stage - 1), 7));
        Assert.Equal("113", saved.Substring(200 + 3 * (stage - 1), 3));
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_finished_stage_shows_its_reward_and_score_and_Continue_saves_it_and_returns_to_the_map(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        Finish(run);
        Assert.True(run.Obj("levelFinishedDobijenaSlikaOK").activeSelf);
        int before = run.Get<int>("currentPlayerBrojPoena"), seconds = run.Get<int>("currentPlayerPreostaloVreme");
        run.Click(run.Obj("levelFinishedDobijenaSlikaOK"));
        run.WaitState(101670, 30);
        int points = run.Get<int>("currentPlayerBrojPoena");
        Assert.Equal(before + seconds, points);  // the time bonus: a point a second left
        Assert.Equal(points.ToString(), string.Concat(run.Get<Text>("textLevelCompletedPoints").text.Where(char.IsDigit)));
        Assert.Contains("1", run.Get<Text>("textLevelCompletedBrojNadjenihSrcaBroj").text);
        Assert.Contains("3", run.Get<Text>("textLevelCompletedBrojNadjenihSidraBroj").text);
        Assert.True(run.Obj("levelFinishedZvezdicaPredmeti").activeSelf);
        Assert.True(run.Obj("levelFinishedZvezdicaSidro").activeSelf);
        Assert.False(run.Obj("levelFinishedZvezdicaSrce").activeSelf);
        run.Click(run.Obj("levelFinishedContinue"));
        run.Game.WaitFor(() => Player.CurrentScene == 1, 10, "map scene");
        Assert.Equal(95005, GameManager.stanjeIgreGameManager);
        string file = run.Game.PlayerFile(1);
        Assert.Equal("111", file.Substring(200 + 3 * (stage - 1), 3));
        Assert.Equal(points.ToString("0000000"), file.Substring(1000 + 10 * (stage - 1), 7));
    }

    /// <summary>Scene, a later map stage of the level, its time limit and which appearance of the level it is.</summary>
    public static TheoryData<int, int, int, int> LaterStages => new TheoryData<int, int, int, int>
    {
        { 12, 45, 600, 2 }, { 12, 97, 360, 3 }, { 14, 55, 540, 2 }, { 14, 99, 360, 3 }, { 15, 59, 540, 2 }, { 15, 81, 360, 3 },
        { 16, 53, 540, 2 }, { 16, 95, 360, 3 }, { 17, 57, 540, 2 }, { 17, 93, 360, 3 },
    };

    [Theory, MemberData(nameof(LaterStages))]
    public void Later_stages_take_their_own_time_animal_and_ship(int scene, int stage, int seconds, int appearance)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        Assert.InRange(run.Get<int>("currentPlayerPreostaloVreme"), seconds - 3, seconds);
        run.Click(run.Get<GameObject[]>("srce")[0]);
        run.Game.WaitFor(() => run.Get<GameObject[]>("zivotinje").Any(z => z.activeSelf), 5, "an animal");
        Assert.True(run.Get<GameObject[]>("zivotinje")[3 * (appearance - 1)].activeSelf);
        foreach (var sidro in run.Get<GameObject[]>("sidro")) { run.Click(sidro); run.Game.Wait(0.2f); }
        run.Game.WaitFor(() => run.Get<GameObject[]>("brodovi").Any(b => b.activeSelf), 8, "a ship");
        Assert.True(run.Get<GameObject[]>("brodovi")[appearance - 1].activeSelf);
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_continued_stage_keeps_its_hearts_anchors_and_hidden_finds(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        run.Click(run.Get<GameObject[]>("srce")[1]);
        run.Click(run.Get<GameObject[]>("sidro")[2]);
        run.Game.Wait(0.2f);
        int hidden = run.Queue.Take(6).First(i => i >= run.MainCount);
        run.Click(run.Obj("portDoSkrivenePozadine"));
        run.WaitState(101110, 3);
        run.Click(run.Item(hidden));
        run.Game.Wait(4);
        run.Game.Click(900, 0);
        run.WaitState(101010, 3);
        run.Game.Wait(3);
        int points = run.Get<int>("currentPlayerBrojPoena");
        run.Click(run.Obj("backToMainMenu"));
        run.WaitState(101902, 5);
        run.Click(run.Obj("leaveCurrentLevelYes"));
        run.Game.WaitFor(() => Player.CurrentScene == 1, 10, "menu scene");
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = true;
        run.Load(scene);
        run.WaitState(101010);
        Assert.Equal(points, run.Get<int>("currentPlayerBrojPoena"));
        Assert.Equal(new[] { 0, 1, 0 }, run.Get<int[]>("currentPlayerDaLiJeNadjenoDatoSrce"));
        Assert.Equal(new[] { 0, 0, 1 }, run.Get<int[]>("currentPlayerDaLiJeNadjenoDatoSidro"));
        Assert.Equal("1 / 3", run.Remaining(0));
        Assert.Equal("1 / 3", run.Remaining(3));
        Assert.Equal(1, run.Found[hidden]);
        Assert.False(run.Get<GameObject[]>("srce")[1].activeSelf);
        Assert.True(run.Get<GameObject[]>("srce")[0].activeSelf);
    }

    [Theory, MemberData(nameof(Levels))]
    public void In_the_hidden_location_its_zoom_hint_and_leave_buttons_answer(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.WaitState(101010);
        run.Set("trenutnoVremePunjenjaHint", 40f);
        run.Game.Wait(0.1f);
        run.Click(run.Obj("portDoSkrivenePozadine"));
        run.WaitState(101110, 3);
        run.Click(run.Obj("zoomInSkrivenaLokacija"));
        run.Game.Wait(1);
        Assert.True(run.Get<bool>("zumiranjeUkljucenoSkrivenaLokacija"));
        run.Click(run.Obj("hintHint"));
        run.Game.Wait(0.2f);
        Assert.True(run.Get<bool>("hintUToku"));
        run.Click(run.Obj("backToMainMenu"));
        run.WaitState(101952, 5);
        run.Click(run.Obj("leaveCurrentLevelNo"));
        run.WaitState(101110, 5);
    }
}
