/*
 * Drives twenty level scenes through a GameRun. A LevelRun boots the game, types a player name at
 * the prompt so the player file exists, sets GameManager's hand-over statics, loads the level's
 * scene, and then finds the level script and its manager by type name. Every read and write of
 * level state goes through reflection by field name, so a renamed field throws
 * MissingFieldException instead of reading as a default. The helpers wait for what the screen
 * shows before clicking objects at their local positions, and the tests call them in game order:
 * FindAll before Results before Continue. The save-file checks read Player1.text at fixed
 * character offsets.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

/// <summary>The twenty levels, each entered from its scene as the map enters it.</summary>
public class LevelTests
{
    /// <summary>Scene index and the first map stage of each level, Level01 to Level20.</summary>
    public static TheoryData<int, int> Levels => new TheoryData<int, int>
    {
        { 2, 1 }, { 4, 3 }, { 6, 5 }, { 8, 7 }, { 10, 9 }, { 12, 11 }, { 14, 13 }, { 15, 15 }, { 16, 17 }, { 17, 19 },
        { 18, 21 }, { 19, 23 }, { 20, 25 }, { 21, 27 }, { 23, 29 }, { 24, 31 }, { 25, 33 }, { 26, 35 }, { 27, 37 }, { 28, 39 },
    };

    /// <summary>
    /// A level's scene entered as the map enters it, with the player that the menu added: the level's fields read and
    /// set by reflection, its objects clicked where their transforms put them. What the player sees is waited for (the
    /// managers number their states differently: Level20 by its own enum).
    /// </summary>
    sealed class LevelRun : IDisposable
    {
        /// <summary>
        /// Each LevelRun owns a fresh GameRun with its own temporary save folder, which is booted
        /// at once, so no state from one test's run reaches another.
        /// </summary>
        public readonly GameRun Game = new GameRun();
        public readonly int Scene, Stage;
        /// <summary>
        /// Both are filled by Enter and replaced on each re-entry, because a newly loaded scene has
        /// new script instances. Every accessor below reads these two fields, so none of them may
        /// be used before the first Enter.
        /// </summary>
        MonoBehaviour level, manager;

        public LevelRun(int scene, int stage, Action<GameRun> before = null, bool play = true)
        {
            Scene = scene;
            Stage = stage;
            // The name prompt is waited for on scene 1, where the menu asks for a player name, and
            // is matched by its shown text. Up to 10 s of game time means up to 600 frames.
            Game.WaitFor(() => Player.CurrentScene == 1 && Game.Shows("Введите"), 10, "name prompt");
            // Typing a name makes the menu write the first player's file. Later save assertions
            // read this file, so the level must not be entered before it exists.
            Game.Do("type Ana");
            Game.WaitFor(() => File.Exists(Path.Combine(Game.Folder, "Player1.text")), 2, "the player's file");
            // The hook runs after the player file exists and before the level loads. This lets a
            // test rewrite the file or set GameManager statics that the level reads when it
            // starts.
            before?.Invoke(Game);
            Enter(resume: false, play);
        }

        /// <summary>The map's hand-over (stage, player, the resume flag) and the load of the level's scene.</summary>
        public void Enter(bool resume, bool play = true)
        {
            // These statics are set before LoadScene because they carry what the map would hand
            // over: the stage to play, player slot 0, and whether to resume a saved stage.
            GameManager.currentPlayerNextLevelToPlayFromMap = Stage;
            GameManager.indexAktivnogIgraca = 0;
            GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
            Player.LoadScene(Scene);
            // Only components on objects whose name starts with "Level" are searched, including
            // their children. This is the pool from which the level and manager scripts are
            // picked.
            var scripts = Player.Find(go => go.name.StartsWith("Level", StringComparison.Ordinal))
                .SelectMany(go => go.GetComponentsInChildren<MonoBehaviour>()).ToList();
            // The level script is the only component whose type name is seven characters long,
            // like Level07. Single throws if there is no such component or more than one.
            level = scripts.Single(s => s.GetType().Name.Length == "Level01".Length);
            // The manager is matched by the level's type name plus a suffix, so Level07 pairs with
            // Level07ManagerScript.
            manager = scripts.Single(s => s.GetType().Name == level.GetType().Name + "ManagerScript");
            if (play) Playing();
        }

        /// <summary>
        /// The lookup includes static fields, which is how MainCount and UKUPNO_ constants are
        /// reached. It throws instead of returning null, so a mistyped field name fails the test at
        /// once.
        /// </summary>
        static FieldInfo Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
            ?? throw new MissingFieldException(o.GetType().Name, name);
        /// <summary>
        /// The cast is unchecked against the field's type. Asking for the wrong T throws
        /// InvalidCastException, and arrays come back as the live field, not as a copy.
        /// </summary>
        public T Get<T>(string name) => (T)Field(level, name).GetValue(level);
        public void Set(string name, object value) => Field(level, name).SetValue(level, value);
        public void SetManager(string name, object value) => Field(manager, name).SetValue(manager, value);
        /// <summary>
        /// Unlike Field, this looks only at instance fields and returns false instead of throwing.
        /// That lets Explains ask about a field that only some levels declare.
        /// </summary>
        public bool Has(string name) => level.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null;

        public GameObject Obj(string name) => Get<GameObject>(name);
        public GameObject Obj(string name, int i) => Get<GameObject[]>(name)[i];
        /// <summary>
        /// A negative index reads a single Text field. Any index from 0 up reads that element of a
        /// Text array field.
        /// </summary>
        public string Text(string name, int i = -1) => i < 0 ? Get<Text>(name).text : Get<Text[]>(name)[i].text;
        public bool Active(string name) => Obj(name).activeInHierarchy;
        /// <summary>
        /// This throws if the field is missing. It is false if the array is empty.
        /// </summary>
        public bool AnyActive(string name) => Get<GameObject[]>(name).Any(go => go.activeInHierarchy);

        /// <summary>Items below this index lie in the main picture, the others behind the portal.</summary>
        public int MainCount => (int)Field(manager, "UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI").GetValue(null);
        /// <summary>
        /// The item index on each name plate, in plate order. Index 6 and above are the items still
        /// waiting for a free plate.
        /// </summary>
        public int[] Queue => Get<int[]>("nizIndexaDaLiSeTraziDatiPredmet");
        /// <summary>The item named on plate j.</summary>
        public int Plate(int j) => Queue[j];
        /// <summary>
        /// Only the first six entries are on plates, as the first test's count of non-empty plate
        /// texts confirms.
        /// </summary>
        public int[] Plates6 => Queue.Take(6).ToArray();
        public int[] Found => Get<int[]>("currentPlayerDaLiJeNadjenDatiPredmet");
        public int[] Sought => Get<int[]>("currentPlayerDaLiSeTraziDatiPredmet");
        /// <summary>
        /// An item counts only while it is both listed and unfound. With Sought[i] = 1 and Found[i]
        /// = 1, it is no longer open.
        /// </summary>
        public bool Open(int i) => Sought[i] == 1 && Found[i] == 0;
        public int Score => Get<int>("currentPlayerBrojPoena");
        public string ScoreText => Text("textScore");
        public int TimeLeft => Get<int>("currentPlayerPreostaloVreme");
        /// <summary>
        /// The file is read afresh on every access. Reading it after Leave or Continue shows what
        /// the level has just saved.
        /// </summary>
        public string SavedFile => Game.PlayerFile(1);
        /// <summary>The counts on the panel: 0 hearts, 2 items, 3 anchors.</summary>
        public string Count(int j) => Text("ispisPreostalogBrojaPredmeta", j);
        /// <summary>
        /// Items are indexed as in the level's predmeti array, the same indexing used by Queue,
        /// Found and Sought.
        /// </summary>
        public GameObject Item(int i) => Obj("predmeti", i);

        /// <summary>The level plays on its main picture: the name plates are shown in full.</summary>
        public bool Playable
        {
            get
            {
                // Only plate 0 is checked. Its alpha must reach 1, which means fully faded in, not
                // merely visible.
                var plate = Get<Text[]>("ispisPredmeta")[0];
                // Play counts as ready only on the main picture: with the hidden location open,
                // Playable stays false even with plates shown.
                return plate.color.a >= 1 && plate.text != "" && ScoreText != "" && !Get<bool>("skrivenaPozadinaAktivna");
            }
        }

        /// <summary>Waits for play on the main picture, faded in; Level01's first-level explanation is closed with OK on the way.</summary>
        public void Playing()
        {
            Game.Wait(0);
            // A level that never fades in fails here after 5 s, which is 300 frames.
            Game.WaitFor(() => Playable, 5, "play");
            // The extra half second lets fades finish after the plates reach full alpha, so the
            // first click is not lost to a control still fading in.
            Game.Wait(0.5f);
            // Levels without an explanation return here. For the level that has one, the
            // explanation is closed with OK and play is waited for again.
            if (!Explains) return;
            Press("objasnjenjePrviNivoOK");
            Game.WaitFor(() => Playable && !Explains, 5, "play after the explanation");
        }

        /// <summary>
        /// The Has check comes first, because Active would throw MissingFieldException on levels
        /// that do not declare the field.
        /// </summary>
        public bool Explains => Has("objasnjenjePrviNivoOK") && Active("objasnjenjePrviNivoOK");

        public void Click(GameObject go) => Game.Click(go);
        public void Click(string name) => Click(Obj(name));

        /// <summary>Waits until the button is shown and faded in, then clicks it.</summary>
        public void Press(string name, float seconds = 5)
        {
            // The object is read once. If the level replaces the field's object later, this still
            // waits on the first one.
            var go = Obj(name);
            Game.WaitFor(() => go.activeInHierarchy, seconds, name + " shown");
            // The half second after activation covers the fade-in, which the summary describes,
            // before the click is sent.
            Game.Wait(0.5f);
            Click(go);
        }

        /// <summary>Puts the clock (seconds left, as it runs) at the given time.</summary>
        public void ClockAt(float seconds) => Set("currentPlayerFloatPreostaloVreme", seconds);

        /// <summary>The first name plate whose item lies in the main picture, or behind the portal; -1 if none.</summary>
        public int PlateOf(bool hidden) => Array.FindIndex(Plates6, i => i < Found.Length && Found[i] == 0 && i >= MainCount == hidden);

        /// <summary>Points of items, hearts or anchors are on their way to the score.</summary>
        public bool PointsFly => new[] { "animacijaUTokuPoeni", "animacijaUTokuPoeniSrce", "animacijaUTokuPoeniSidro" }.Any(f => Get<bool[]>(f).Contains(true));
        /// <summary>
        /// The wait fails after 8 s if any flag in the three animation arrays (items, hearts,
        /// anchors) stays true.
        /// </summary>
        public void PointsLanded() => Game.WaitFor(() => !PointsFly, 8, "the points in the score");

        /// <summary>Finds the item of a main-picture plate and waits until its points reach the score; returns the item.</summary>
        public int FindOne()
        {
            // This needs an unfound main-picture item on the first six plates. If PlateOf returns
            // -1, Plate(-1) throws IndexOutOfRangeException.
            int item = Plate(PlateOf(false)), score = Score;
            Click(Item(item));
            // The score is compared with its value before the click. A click that finds nothing
            // fails after 8 s.
            Game.WaitFor(() => Score > score, 8, "the points in the score");
            // Waiting for the score to rise is not enough on its own, because other points may
            // still be flying. This second wait lets later score reads be stable.
            PointsLanded();
            return item;
        }

        /// <summary>Opens the hidden location through its portal and waits until its camera shows it.</summary>
        public void OpenHidden()
        {
            Click("portDoSkrivenePozadine");
            var camera = Get<Camera>("kameraZaSkrivenuPozadinu");
            // Both the flag and the camera's viewport width are checked. A width above 0.4 of the
            // screen means the camera's opening animation has gone far enough to show the
            // location.
            Game.WaitFor(() => Get<bool>("skrivenaPozadinaAktivna") && camera.rect.width > 0.4f, 3, "the hidden location open");
            // An extra second lets the opening finish before clicks are aimed at hidden items.
            Game.Wait(1);
        }

        /// <summary>A click beside the hidden location's window closes it.</summary>
        public void CloseHidden()
        {
            // The point is given in the same local coordinates as the clicks on objects. This one
            // is meant to fall outside the hidden location's window.
            Game.Click(0, -500);
            // The location counts as closed once the main picture is playable again, since
            // Playable is false while skrivenaPozadinaAktivna is set.
            Game.WaitFor(() => Playable, 5, "the hidden location closed");
            Game.Wait(0.5f);
        }

        /// <summary>Back, then the confirm's answer: No waits for play again, Yes for the menu scene.</summary>
        public void Leave(bool yes)
        {
            // Back only opens the confirm. Press then waits for the chosen answer to show before
            // clicking it.
            Click("backToMainMenu");
            Press(yes ? "leaveCurrentLevelYes" : "leaveCurrentLevelNo");
            // Yes loads scene 1. No leaves the level scene loaded and only closes the confirm.
            if (yes) Game.WaitFor(() => Player.CurrentScene == 1, 5, "the menu scene");
            else Game.WaitFor(() => !Active("leaveCurrentLevelNo"), 5, "the confirm closed");
        }

        /// <summary>
        /// Finds every listed item, round by round as they come onto the plates (some levels take only what a plate
        /// names): those of the main picture there, the others behind the portal. Waits for the reward picture.
        /// </summary>
        public void FindAll()
        {
            // A round runs while any listed item is unfound, and at most 20 rounds run. If items
            // never come onto the list, the loop stops and the reward wait below fails instead of
            // hanging.
            for (int round = 0; round < 20 && Enumerable.Range(0, Sought.Length).Any(Open); round++)
            {
                // Main-picture items are taken first. The hidden location is opened only in a
                // round where no main item is open.
                var main = Enumerable.Range(0, MainCount).Where(Open).ToList();
                if (main.Count == 0)
                {
                    // The location stays open after this, and the next round's main-picture clicks
                    // are aimed while it is still shown.
                    OpenHidden();
                    foreach (int i in Enumerable.Range(MainCount, Sought.Length - MainCount).Where(Open)) Click(Item(i));
                }
                else foreach (int i in main) Click(Item(i));
                // The pause lets found items leave their plates and queued items move up, so the
                // next round sees the new Sought entries.
                Game.Wait(0.5f);
            }
            // The reward picture can come after the last points land and the closing animation
            // plays, so this wait allows up to 15 s.
            Game.WaitFor(() => Active("levelFinishedDobijenaSlikaOK"), 15, "the reward picture");
        }

        /// <summary>OK on the reward picture; waits until the results are counted and Continue is shown. Returns the score before.</summary>
        public int Results()
        {
            // The score is taken before OK, because the results screen adds the time bonus.
            // Callers compare against this value.
            int score = Score;
            Press("levelFinishedDobijenaSlikaOK");
            var cont = Obj("levelFinishedContinue");
            // Continue counts as shown once its material alpha reaches 1, after the counting is
            // done. Up to 30 s is allowed for it.
            Game.WaitFor(() => cont.activeInHierarchy && cont.GetComponent<Renderer>().material.color.a >= 1, 30, "the results counted");
            return score;
        }

        /// <summary>Continue on the results: back to the map scene.</summary>
        public void Continue()
        {
            Press("levelFinishedContinue");
            // Continue returns to scene 1, as Leave with Yes does.
            Game.WaitFor(() => Player.CurrentScene == 1, 5, "the map scene");
        }

        public void Dispose() => Game.Dispose();
    }

    /// <summary>The menu's player file with characters put in place, as an earlier play would have left them.</summary>
    static Action<GameRun> PlayerFileWith(params (int at, string text)[] changes) => game =>
    {
        // The file is edited in place. Each change removes as many characters as it inserts, so
        // every offset keeps its meaning. For example, (37, "1") replaces only character 37.
        var file = new StringBuilder(game.PlayerFile(1));
        foreach (var (at, text) in changes) { file.Remove(at, text.Length); file.Insert(at, text); }
        File.WriteAllText(Path.Combine(game.Folder, "Player1.text"), file.ToString());
    };

    /// <summary>
    /// Each stage has a three-character block in the player file. Stage 1 starts at character 200,
    /// and stage 21 at 200 + 3 × 20 = 260.
    /// </summary>
    static int Block(int stage) => 200 + 3 * (stage - 1);
    /// <summary>
    /// Each stage's best score takes seven digits. Stage 1 starts at character 1000, and stage 21
    /// at 1000 + 10 × 20 = 1200.
    /// </summary>
    static int Best(int stage) => 1000 + 10 * (stage - 1);
    /// <summary>
    /// Keeps only the digits, so a score shown with separators or other characters still compares
    /// with the integer.
    /// </summary>
    static string Digits(string text) => string.Concat(text.Where(char.IsDigit));

    [Theory, MemberData(nameof(Levels))]
    public void Finding_a_listed_item_counts_it_scores_and_the_next_item_takes_its_plate(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        // Queue entry 6 is the first item waiting off the plates. It is the one expected to move
        // onto the plate that the found item frees.
        int plate = run.PlateOf(false), item = run.Plate(plate), next = run.Plate(6);
        string name = run.Text("ispisPredmeta", plate), nextName = run.Get<string[]>("imenaSvihPredmeta")[next];
        // A new stage fills all six plates and lists fifteen items, with nothing found and a score
        // of 0.
        Assert.Equal(6, Enumerable.Range(0, 6).Count(j => run.Text("ispisPredmeta", j) != ""));
        Assert.Equal("0 / 15", run.Count(2));
        Assert.Equal("0", run.ScoreText);
        run.Click(run.Item(item));
        // Found is set on the click itself, and the count follows a moment later, while the points
        // still take time to fly to the score.
        Assert.Equal(1, run.Found[item]);
        run.Game.Wait(0.2f);
        Assert.Equal("1 / 15", run.Count(2));
        run.Game.WaitFor(() => run.ScoreText != "0", 5, "the points reach the score");
        Assert.Equal(run.Score.ToString(), Digits(run.ScoreText));
        run.Game.WaitFor(() => run.Text("ispisPredmeta", plate) == nextName, 5, "the next item on the freed plate");
        Assert.Equal(next, run.Plate(plate));
        // The found item's name must not have moved to another plate.
        Assert.DoesNotContain(Enumerable.Range(0, 6), j => run.Text("ispisPredmeta", j) == name);
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_charged_hint_points_at_a_listed_item_or_the_portal_and_charges_again(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        // A new game starts with the hint charged; a click starts it and empties the charge.
        run.Click("hintHint");
        // The charge starts at full on a new game. A click that starts the hint drops the charge
        // time below 1.
        Assert.True(run.Get<bool>("hintUToku"));
        Assert.True(run.Get<float>("trenutnoVremePunjenjaHint") < 1);
        run.Game.Wait(0.2f);
        Assert.True(run.Obj("slikaZaHint").activeSelf);
        // It points at an item on the plates, or at the portal (100) while one of the hidden location's is listed.
        int pointed = run.Get<int>("redniBrojPredmetaNaKojiPokazujeHint");
        // The expected target is the portal when the index is 100, and otherwise the item with
        // that index. In both cases, the hint's end position must equal the target's local
        // position.
        var target = pointed == 100 ? run.Obj("portDoSkrivenePozadine") : run.Item(pointed);
        Assert.True(pointed == 100 ? run.PlateOf(true) >= 0 : run.Plates6.Contains(pointed), $"hint at {pointed}");
        Assert.Equal(target.transform.localPosition.x, run.Get<float>("krajnjaPozicijaXHint"));
        Assert.Equal(target.transform.localPosition.y, run.Get<float>("krajnjaPozicijaYHint"));
        // Each star fades on its own clock: the last one, as its fade begins, is still seen.
        run.Game.WaitFor(() => run.Get<bool[]>("animacija3HintUToku")[7] && run.Get<float[]>("timeOfAnimationHint3")[7] > 5.05f, 10, "the last hint star's fade");
        Assert.True(run.Obj("zvezdicaZaHint", 7).GetComponent<Renderer>().material.color.a > 0.3f);
        run.Game.WaitFor(() => !run.Get<bool>("hintUToku"), 15, "the hint's end");
        // A second click right after the hint ends finds the charge empty, so no hint starts.
        run.Click("hintHint");
        Assert.False(run.Get<bool>("hintUToku"));
        // Setting the charge time to its full value stands in for waiting out the whole recharge.
        // A click then starts a hint again.
        run.Set("trenutnoVremePunjenjaHint", run.Get<float>("UKUPNO_VREME_PUNJENJA_HINT"));
        run.Click("hintHint");
        Assert.True(run.Get<bool>("hintUToku"));
    }

    [Theory, MemberData(nameof(Levels))]
    public void Zoom_in_enlarges_the_picture_a_drag_pans_it_and_zoom_out_restores_it(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        var pozadina = run.Obj("pozadina").transform;
        var item = run.Item(run.Plate(0)).transform;
        float itemX = item.localPosition.x;
        run.Click("zoomIn");
        // The wait checks the picture's scale, while the assertions below check the level's own
        // zoom flag and value.
        run.Game.WaitFor(() => Math.Abs(pozadina.localScale.x - 2) < 0.01f, 3, "zoomed in");
        run.Game.Wait(0.2f);
        Assert.True(run.Get<bool>("zumiranjeUkljuceno"));
        Assert.Equal(2f, run.Get<float>("vrednostZumiranja"));
        // Dragged right, then back left past the start (a picture zoomed to its edge moves one way only).
        float x = pozadina.localPosition.x;
        run.Game.Do("down 0 -330", "move 50 -330", "move 100 -330", "up 100 -330");
        Assert.True(pozadina.localPosition.x > x + 50, "the picture follows the drag right");
        x = pozadina.localPosition.x;
        // The drag back goes left past where the first one began. A picture already at its pan
        // limit on one side can still move this way.
        run.Game.Do("down 100 -330", "move 0 -330", "move -100 -330", "up -100 -330");
        Assert.True(pozadina.localPosition.x < x - 50, "the picture follows the drag left");
        // The stored centre must record the pan. Zooming out then has to undo it.
        Assert.NotEqual(0f, run.Get<float>("pozadinaCentarXOsa"));
        run.Game.Wait(0.5f);
        run.Click("zoomIn");
        run.Game.WaitFor(() => Math.Abs(pozadina.localScale.x - 1) < 0.01f, 3, "zoomed out");
        Assert.False(run.Get<bool>("zumiranjeUkljuceno"));
        Assert.Equal(1f, run.Get<float>("vrednostZumiranja"));
        // The item's local position must be exactly as it was before zooming, with no rounding
        // drift.
        Assert.Equal(itemX, item.localPosition.x);
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_portal_opens_the_hidden_location_with_its_own_camera_and_items(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        // This picks the first open item behind the portal. First throws if the level lists none.
        int hidden = Enumerable.Range(run.MainCount, run.Sought.Length - run.MainCount).First(run.Open);
        run.OpenHidden();
        var camera = run.Get<Camera>("kameraZaSkrivenuPozadinu");
        Assert.True(camera.gameObject.activeInHierarchy);
        var items = run.Get<GameObject[]>("predmeti").Skip(run.MainCount).Where(go => go.activeInHierarchy).ToList();
        Assert.NotEmpty(items);
        // Each shown hidden item must lie within 512 units of the hidden camera's x position, so
        // it is in the location the camera looks at.
        Assert.All(items, go => Assert.InRange(go.transform.localPosition.x, camera.transform.localPosition.x - 512, camera.transform.localPosition.x + 512));
        run.Click(run.Item(hidden));
        Assert.Equal(1, run.Found[hidden]);
        run.Game.Wait(0.2f);
        // A hidden item adds to the same items count as a main one.
        Assert.Equal("1 / 15", run.Count(2));
        run.CloseHidden();
        // This is checked after CloseHidden has already waited for Playable, so the flag must be
        // cleared by then.
        Assert.False(run.Get<bool>("skrivenaPozadinaAktivna"));
    }

    [Theory, MemberData(nameof(Levels))]
    public void Hearts_and_anchors_are_counted_and_bring_the_animals_and_the_ship(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        for (int k = 0; k < 3; k++)
        {
            // Count(0) starts with the hearts found so far out of 3, such as "2 / 3", right after
            // each click.
            run.Click(run.Obj("srce", k));
            run.Game.Wait(0.1f);
            Assert.StartsWith($"{k + 1} / 3", run.Count(0));
        }
        // A heart's points fly with two star trails; the second shows its first star, at slot (2k + 1) * 100.
        run.Game.WaitFor(() => run.Get<bool[]>("animacijaUTokuPoeniSrce")[2], 5, "the last heart's points");
        // For the third heart, k = 2, the slot is (2 × 2 + 1) × 100 = 500.
        Assert.True(run.Obj("prikazZvezdicaPoenSrce", 500).activeSelf);
        // Each of the three hearts brings out its own animal, zivotinje 0 to 2.
        run.Game.WaitFor(() => Enumerable.Range(0, 3).All(k => run.Obj("zivotinje", k).activeSelf), 5, "each heart's animal");
        run.PointsLanded();
        int score = run.Score;
        Assert.True(score > 0);
        for (int k = 0; k < 3; k++)
        {
            // No ship appears before the third anchor, as this check on each of the three rounds
            // shows.
            Assert.False(run.AnyActive("brodovi"));
            run.Click(run.Obj("sidro", k));
            run.Game.Wait(0.1f);
            Assert.StartsWith($"{k + 1} / 3", run.Count(3));
        }
        // After the third anchor, ship 0 comes out. Its points must then raise the score above
        // what the hearts gave.
        run.Game.WaitFor(() => run.Obj("brodovi", 0).activeSelf, 8, "the ship comes out");
        run.PointsLanded();
        Assert.True(run.Score > score);
        Assert.Equal(new[] { 1, 1, 1 }, run.Get<int[]>("currentPlayerDaLiJeNadjenoDatoSrce"));
        Assert.Equal(new[] { 1, 1, 1 }, run.Get<int[]>("currentPlayerDaLiJeNadjenoDatoSidro"));
        // The animals leave again, so they are not left over the play screen.
        run.Game.WaitFor(() => !run.AnyActive("zivotinje"), 8, "the animals go");
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_clock_runs_warns_below_41_s_and_relaxed_mode_chosen_there_is_saved_and_stops_it(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        int start = run.TimeLeft;
        string clock = run.Text("textTime");
        run.Game.Wait(2);
        // The range allows for frame timing, so after 2 s the clock has dropped by 1 to 3 seconds.
        Assert.InRange(run.TimeLeft, start - 3, start - 1);
        Assert.NotEqual(clock, run.Text("textTime"));
        // At 43 s, one second of play leaves the clock above 41, so the warning must not show yet.
        // Press then waits up to 5 s for it to show below 41.
        run.ClockAt(43);
        run.Game.Wait(1);
        Assert.False(run.Active("watchOutOK"));
        run.Press("watchOutOK");
        // Character 37 of the player file holds the relaxed-mode flag, and it is still '0' when
        // the warning shows.
        Assert.Equal('0', run.SavedFile[37]);
        run.Game.WaitFor(() => run.Active("relaxedModeOK"), 3, "the relaxed-mode offer");
        run.Game.Do("toggle levelTimedRelaxedModeToggle");
        run.Press("relaxedModeOK");
        run.Game.WaitFor(() => run.Playable && !run.Active("relaxedModeOK"), 5, "play again");
        // Choosing relaxed mode writes the flag to the file at once, before the stage ends.
        Assert.Equal('1', run.SavedFile[37]);
        int left = run.TimeLeft;
        run.Game.Wait(2);
        // In relaxed mode the clock stands still, and the time text shows GameManager's relaxed
        // string.
        Assert.Equal(left, run.TimeLeft);
        Assert.Equal(GameManager.stringRELAXED, run.Text("textTime"));
    }

    [Theory, MemberData(nameof(Levels))]
    public void Times_up_offers_try_again_which_plays_the_stage_anew(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        int full = run.Get<int>("UKUPNO_VREME_IGRANJA_TIMED_MODE");
        // One item is found first, so the retry can be seen to clear Found and the score.
        run.FindOne();
        // The clock a few seconds from the end; the relaxed-mode offer on the way is declined.
        run.ClockAt(3.5f);
        run.Press("watchOutOK");
        // OK is pressed without switching the toggle, so timed mode stays and the clock runs out.
        run.Press("relaxedModeOK");
        run.Press("timesUpTryAgain", 8);
        Assert.Equal('0', run.SavedFile[37]);
        // Time left above 60 s tells the new stage from the old one, whose clock was near 0.
        run.Game.WaitFor(() => run.Playable && run.TimeLeft > 60, 8, "the stage again, with its time");
        // The new clock starts from the level's full timed-mode time, less up to 2 s of play.
        Assert.InRange(run.TimeLeft, full - 2, full);
        Assert.Equal("0 / 15", run.Count(2));
        Assert.DoesNotContain(1, run.Found);
        Assert.Equal(0, run.Score);
    }

    [Theory, MemberData(nameof(Levels))]
    public void Leaving_asks_first_No_resumes_and_Yes_saves_the_stage_and_returns_to_the_menu(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        // The score is read after FindOne, once the points have landed, so it is the value that
        // must be saved.
        int item = run.FindOne(), score = run.Score;
        run.Leave(yes: false);
        string clock = run.Text("textTime");
        run.Game.Wait(1.5f);
        // Answering No resumes play, and the clock must keep running.
        Assert.NotEqual(clock, run.Text("textTime"));
        run.Leave(yes: true);
        // Leaving with Yes puts GameManager's state at 1.
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        string file = run.SavedFile;
        // The player file holds the left stage at characters 23–25 and again at 41–43, with the
        // score as seven digits at 26–32. For stage 7 with 45 points, these read "007" and
        // "0000045".
        Assert.Equal(stage.ToString("000"), file.Substring(23, 3));
        Assert.Equal(stage.ToString("000"), file.Substring(41, 3));
        Assert.Equal(score.ToString("0000000"), file.Substring(26, 7));
        // Each item has a two-character pair from character 100, so item 5's pair is at 110. A
        // found item left in the save shows "11".
        Assert.Equal("11", file.Substring(100 + 2 * item, 2));
    }

    [Theory, MemberData(nameof(Levels))]
    public void The_animals_and_ships_albums_open_from_the_level_page_to_what_was_found_and_close(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        // One heart and all three anchors are found, so each album has exactly one entry marked
        // found.
        run.Click(run.Obj("srce", 0));
        foreach (var anchor in run.Get<GameObject[]>("sidro")) { run.Click(anchor); run.Game.Wait(0.1f); }
        // The albums are opened only once the animal and ship animations have ended and play is
        // back.
        run.Game.WaitFor(() => !run.AnyActive("zivotinje") && !run.AnyActive("brodovi") && run.Playable, 10, "the animations over");
        foreach (var (album, podloga, found, names, page, next, back) in new[] {
            ("albumZivotinja", "podlogaZaPrikazZivotinja", "zivotinjaJeNadjena", "ispisImenaZivotinja", "aktivnaStranicaZivotinje", "zivotinjeStrelicaNext", "zivotinjeBack"),
            ("albumBrodova", "podlogaZaPrikazBrodova", "brodJeNadjen", "ispisImenaBrodova", "aktivnaStranicaBrodova", "brodoviStrelicaNext", "brodoviBack") })
        {
            run.Click(album);
            run.Game.WaitFor(() => run.Active(podloga), 3, album + " open");
            run.Game.Wait(1);
            Assert.Single(run.Get<bool[]>(found), f => f);
            // The pages are turned until the one found entry shows its name; the next page shows none.
            int first = run.Get<int>(page), pages = 0;
            // A page shows up to 12 names. Only entries that have been found show a non-empty
            // name.
            int Shown() => Enumerable.Range(0, 12).Count(i => run.Text(names, i) != "");
            void Turn()
            {
                Assert.True(run.Active(next));
                run.Click(next);
                run.Game.Wait(0.1f);
                // Each click on Next must advance the album's page index by exactly one from where
                // it opened.
                Assert.Equal(first + ++pages, run.Get<int>(page));
            }
            while (Shown() == 0 && pages < 20) Turn();
            Assert.Equal(1, Shown());
            Turn();
            // The page after the found entry shows no name, so only found entries are named.
            Assert.Equal(0, Shown());
            run.Click(back);
            run.Game.WaitFor(() => !run.Active(podloga) && run.Playable, 3, album + " closed");
            run.Game.Wait(0.5f);
        }
        // The level must still play after both albums have been opened and closed.
        run.FindOne();
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_finished_level_shows_its_reward_and_results_with_the_time_bonus_and_Continue_saves_it_for_the_map(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        // All hearts and anchors are found before the items, so the results show all three stars.
        for (int k = 0; k < 3; k++) { run.Click(run.Obj("srce", k)); run.Click(run.Obj("sidro", k)); run.Game.Wait(0.1f); }
        run.FindAll();
        Assert.True(run.Obj("levelFinishedSlikaZaPrikazSlike").activeSelf);
        // TimeLeft is read before Results, because pressing OK hands the remaining seconds to the
        // score.
        int seconds = run.TimeLeft, score = run.Results();
        int points = run.Score;
        Assert.Equal(score + seconds, points);  // the time bonus: a point a second left
        Assert.Equal(points.ToString(), Digits(run.Text("textLevelCompletedPoints")));
        Assert.StartsWith("3", run.Text("textLevelCompletedBrojNadjenihSrcaBroj").Trim());
        Assert.StartsWith("3", run.Text("textLevelCompletedBrojNadjenihSidraBroj").Trim());
        Assert.True(run.Active("levelFinishedZvezdicaPredmeti"));
        Assert.True(run.Active("levelFinishedZvezdicaSrce"));
        Assert.True(run.Active("levelFinishedZvezdicaSidro"));
        run.Continue();
        // Continue puts GameManager's state at 95005 before the map scene.
        Assert.Equal(95005, GameManager.stanjeIgreGameManager);
        string file = run.SavedFile;
        // Characters 20–22 hold the finished stage. Characters 23–25 go back to "000", as no stage
        // is left in progress.
        Assert.Equal(stage.ToString("000"), file.Substring(20, 3));
        Assert.Equal("000", file.Substring(23, 3));
        // For stage 1, the block "113" is at 200 and the best score is at 1000.
        Assert.Equal("113", file.Substring(Block(stage), 3));
        Assert.Equal(points.ToString("0000000"), file.Substring(Best(stage), 7));
    }

    [Theory, MemberData(nameof(Levels))]
    public void A_saved_stage_continues_with_its_score_time_queue_hearts_anchors_and_hidden_finds(int scene, int stage)
    {
        using var run = new LevelRun(scene, stage);
        run.Click(run.Obj("srce", 1));
        run.Click(run.Obj("sidro", 2));
        int item = run.FindOne();
        // The score is taken after the main item's points have landed. Adding the hidden item's
        // points from brojPoenaPredmeta gives the value the score must reach.
        int hidden = Enumerable.Range(run.MainCount, run.Sought.Length - run.MainCount).First(run.Open), before = run.Score;
        run.OpenHidden();
        run.Click(run.Item(hidden));
        run.CloseHidden();
        run.Game.WaitFor(() => run.Score >= before + run.Get<int[]>("brojPoenaPredmeta")[hidden], 8, "the hidden item's points in the score");
        run.PointsLanded();
        int score = run.Score, time = run.TimeLeft;
        // ToArray copies the queue at this point, so later changes to the level's live array
        // cannot alter the expected order.
        int[] queue = run.Queue.ToArray();
        string plates = string.Join("|", Enumerable.Range(0, 6).Select(j => run.Text("ispisPredmeta", j)));
        run.Leave(yes: true);

        // Resuming loads a new scene, so Enter picks up new level and manager scripts before the
        // values are compared.
        run.Enter(resume: true);
        Assert.Equal(score, run.Score);
        Assert.Equal(score.ToString(), Digits(run.ScoreText));
        // The saved time may have lost up to 2 s of play around the leave and re-entry.
        Assert.InRange(run.TimeLeft, time - 2, time);
        Assert.Equal(queue, run.Queue);
        Assert.Equal(plates, string.Join("|", Enumerable.Range(0, 6).Select(j => run.Text("ispisPredmeta", j))));
        Assert.Equal(1, run.Found[item]);
        Assert.Equal(1, run.Found[hidden]);
        Assert.Equal("2 / 15", run.Count(2));
        Assert.Equal(new[] { 0, 1, 0 }, run.Get<int[]>("currentPlayerDaLiJeNadjenoDatoSrce"));
        Assert.Equal(new[] { 0, 0, 1 }, run.Get<int[]>("currentPlayerDaLiJeNadjenoDatoSidro"));
        Assert.StartsWith("1 / 3", run.Count(0));
        Assert.StartsWith("1 / 3", run.Count(3));
        // The heart already found stays hidden on resume, and the others remain to be clicked.
        Assert.False(run.Obj("srce", 1).activeSelf);
        Assert.True(run.Obj("srce", 0).activeSelf);
        run.FindAll();
        run.Results();
        run.Continue();
        // After a resumed stage is finished and continued, the resume flag is cleared.
        Assert.False(GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);  // the next stage from the map starts fresh
    }

    [Fact]
    public void Level01_explains_itself_on_the_first_entry_only()
    {
        // With play set to false, Enter does not close the explanation, so the test can see it
        // first.
        using var run = new LevelRun(2, 1, play: false);
        run.Game.WaitFor(() => run.Explains && run.Game.Shows("Как играть"), 5, "the first-level explanation");
        // Character 3 of the player file holds whether the explanation has been seen. It is
        // written only when OK is pressed.
        Assert.Equal('0', run.SavedFile[3]);
        run.Playing();
        Assert.Equal('1', run.SavedFile[3]);
        // Entering again without resuming must go straight to play, with no explanation.
        run.Enter(resume: false, play: false);
        run.Game.Wait(2);
        Assert.True(run.Playable);
        Assert.False(run.Explains);
    }

    // The rules the jobs rest on, each run once: in the level whose code for it was mended or written.

    [Theory, InlineData(2, 1), InlineData(15, 15), InlineData(28, 39)]
    public void Time_up_retry_with_the_cheat_switch_at_2_lists_its_items(int scene, int stage)
    {
        // The cheat switch is set on GameManager before the level loads, through the constructor's
        // hook.
        using var run = new LevelRun(scene, stage, before: game => GameManager.cheatOn = true);
        // The right mouse button cycles the cheat page 0, 1, 2 (the stand-in has only the left button).
        run.SetManager("cheatOnSwitch", 2);
        // With the warning marked as given, the clock at 1 s runs straight to the times-up offer,
        // with no warning to close.
        run.Set("watchOutJeAktiviran", true);
        run.ClockAt(1);
        run.Press("timesUpTryAgain", 8);
        run.Game.WaitFor(() => run.Playable && run.TimeLeft > 60, 8, "the stage again");
        // After the retry, all fifteen items are listed.
        Assert.Equal(15, run.Sought.Count(x => x == 1));
    }

    /// <summary>Level11: its player-file methods (the relaxed mode read, the finished stage written) were written anew.</summary>
    [Fact]
    public void A_relaxed_player_plays_without_a_clock_and_a_finish_below_the_saved_records_keeps_them()
    {
        // The changes mark the player as relaxed at character 37, put "099" at 20, "013" at
        // Block(21) = 260, and "9999999" at Best(21) = 1200.
        using var run = new LevelRun(18, 21, PlayerFileWith((37, "1"), (20, "099"), (Block(21), "013"), (Best(21), "9999999")));
        int time = run.TimeLeft;
        run.Game.Wait(2);
        Assert.Equal(time, run.TimeLeft);
        // The toggle is read back from the file's relaxed flag when the level starts.
        Assert.True(run.Get<Toggle>("levelTimedRelaxedModeToggle").isOn);
        Assert.Equal(GameManager.stringRELAXED, run.Text("textTime"));
        run.Click(run.Obj("srce", 0));
        run.FindAll();
        // A relaxed finish adds no time bonus, so the score equals the score taken before OK.
        Assert.Equal(run.Results(), run.Score);  // no time bonus
        Assert.StartsWith("1", run.Text("textLevelCompletedBrojNadjenihSrcaBroj").Trim());
        Assert.StartsWith("0", run.Text("textLevelCompletedBrojNadjenihSidraBroj").Trim());
        Assert.False(run.Active("levelFinishedZvezdicaSrce"));
        Assert.False(run.Active("levelFinishedZvezdicaSidro"));
        run.Continue();
        string file = run.SavedFile;
        // Finishing stage 21 below the saved "099" leaves characters 20–22 as they were.
        Assert.Equal("099", file.Substring(20, 3));
        Assert.Equal("113", file.Substring(Block(21), 3));  // the anchors' flag and three hearts kept
        // Any score below 9999999 keeps the saved best.
        Assert.Equal("9999999", file.Substring(Best(21), 7));
    }

    /// <summary>Level19: its points methods were written after the other levels' form.</summary>
    [Fact]
    public void Leaving_while_the_points_still_fly_keeps_them_in_the_save()
    {
        using var run = new LevelRun(27, 37);
        int item = run.Plate(run.PlateOf(false));
        // The item is found and back is clicked at once, before its points reach the score.
        run.Click(run.Item(item));
        run.Click("backToMainMenu");
        run.Game.WaitFor(() => run.Active("leaveCurrentLevelYes"), 3, "the confirm");
        // The score text is still 0 when the confirm shows, so the points are still flying.
        Assert.Equal("0", run.ScoreText);
        run.Press("leaveCurrentLevelYes");
        run.Game.WaitFor(() => Player.CurrentScene == 1, 5, "the menu scene");
        // The save must already hold the flying item's points, taken from brojPoenaPredmeta.
        Assert.Equal(run.Get<int[]>("brojPoenaPredmeta")[item].ToString("0000000"), run.SavedFile.Substring(26, 7));
    }

    /// <summary>Level07: the ids of its hidden location's buttons were written.</summary>
    [Fact]
    public void Inside_the_hidden_location_its_hint_zoom_album_and_leave_buttons_answer()
    {
        using var run = new LevelRun(14, 13);
        run.OpenHidden();
        run.Click("hintHint");
        Assert.True(run.Get<bool>("hintUToku"));
        // In the hidden location, the hint points at an item there, at an index of MainCount or
        // above.
        Assert.True(run.Get<int>("redniBrojPredmetaNaKojiPokazujeHint") >= run.MainCount);
        run.Game.WaitFor(() => !run.Get<bool>("hintUToku"), 15, "the hint's end");
        var skrivena = run.Obj("skrivenaPozadina").transform;
        run.Click("zoomInSkrivenaLokacija");
        run.Game.WaitFor(() => run.Get<bool>("zumiranjeUkljucenoSkrivenaLokacija"), 3, "zoomed in");
        run.Game.Wait(1);
        float x = skrivena.localPosition.x;
        run.Game.Do("down 10200 0", "move 10100 0", "move 10000 0", "up 10000 0");
        Assert.NotEqual(x, skrivena.localPosition.x);
        run.Click("zoomInSkrivenaLokacija");
        run.Game.WaitFor(() => !run.Get<bool>("zumiranjeUkljucenoSkrivenaLokacija"), 3, "zoomed out");
        run.Game.Wait(1);
        run.Click("albumZivotinja");
        run.Game.WaitFor(() => run.Active("podlogaZaPrikazZivotinja"), 5, "the album open");
        run.Game.Wait(1);
        run.Click("zivotinjeBack");
        // Closing the album must return to the hidden location, not to the main picture.
        run.Game.WaitFor(() => !run.Active("podlogaZaPrikazZivotinja") && run.Get<bool>("skrivenaPozadinaAktivna"), 5, "back in the hidden location");
        run.Game.Wait(1);
        run.Click("backToMainMenu");
        run.Press("leaveCurrentLevelNo");
        run.Game.WaitFor(() => !run.Active("leaveCurrentLevelNo"), 5, "the confirm closed");
        // Answering No to leaving keeps the hidden location open.
        Assert.True(run.Get<bool>("skrivenaPozadinaAktivna"));
    }

    /// <summary>Level12: its start hides all sixty entries of the ships' album.</summary>
    [Fact]
    public void The_ships_album_is_not_shown_over_the_play_screen()
    {
        using var run = new LevelRun(19, 23);
        // Objects searches only active objects, so no entry of the ships' album may be active
        // during play.
        Assert.Empty(run.Game.Objects("mustraBrodoviAlbum"));
    }

    /// <summary>Level04 and Level06: the picture's centre starts at 0, in the main picture and behind the portal.</summary>
    [Theory, InlineData(8, 7, false), InlineData(12, 11, true)]
    public void The_first_zoom_keeps_the_items_in_their_place_on_the_picture(int scene, int stage, bool hidden)
    {
        using var run = new LevelRun(scene, stage);
        if (hidden) run.OpenHidden();
        var picture = run.Obj(hidden ? "skrivenaPozadina" : "pozadina").transform;
        var item = run.Item(hidden ? run.MainCount : 0).transform;
        // Item offsets are measured from the picture's position, so scaling them can be checked on
        // their own.
        float x = item.localPosition.x - picture.localPosition.x, y = item.localPosition.y - picture.localPosition.y;
        run.Click(hidden ? "zoomInSkrivenaLokacija" : "zoomIn");
        run.Game.WaitFor(() => Math.Abs(picture.localScale.x - 2) < 0.01f, 3, "zoomed in");
        run.Game.Wait(0.5f);
        // At scale 2, every offset doubles. An item 100 units right of the picture's position must
        // end 200 right.
        Assert.Equal(2 * x, item.localPosition.x - picture.localPosition.x);
        Assert.Equal(2 * y, item.localPosition.y - picture.localPosition.y);
    }

    /// <summary>Scene, a later map stage of the level, its time limit and which appearance of the level it is.</summary>
    public static TheoryData<int, int, int, int> LaterStages => new TheoryData<int, int, int, int>
    {
        { 2, 49, 600, 2 }, { 4, 85, 360, 3 }, { 6, 51, 540, 2 }, { 8, 89, 360, 3 }, { 10, 43, 600, 2 },
        { 12, 97, 360, 3 }, { 14, 55, 540, 2 }, { 15, 81, 360, 3 }, { 16, 53, 540, 2 }, { 17, 93, 360, 3 },
        { 18, 67, 480, 2 }, { 19, 119, 360, 3 }, { 20, 75, 420, 2 }, { 21, 107, 360, 3 }, { 23, 79, 420, 2 },
        { 24, 113, 360, 3 }, { 25, 71, 420, 2 }, { 26, 115, 360, 3 }, { 27, 77, 420, 2 }, { 28, 103, 360, 3 },
    };

    [Theory, MemberData(nameof(LaterStages))]
    public void Later_stages_take_their_own_time_animal_and_ship(int scene, int stage, int seconds, int appearance)
    {
        using var run = new LevelRun(scene, stage);
        // Each later stage starts with its own time limit, less up to 3 s taken by the start.
        Assert.InRange(run.TimeLeft, seconds - 3, seconds);
        run.Click(run.Obj("srce", 0));
        run.Game.WaitFor(() => run.AnyActive("zivotinje"), 5, "an animal");
        // The appearance picks the animal group and the ship. For example, appearance 3 shows
        // zivotinje[6] and brodovi[2].
        Assert.True(run.Obj("zivotinje", 3 * (appearance - 1)).activeSelf);
        foreach (var anchor in run.Get<GameObject[]>("sidro")) { run.Click(anchor); run.Game.Wait(0.1f); }
        run.Game.WaitFor(() => run.AnyActive("brodovi"), 8, "a ship");
        Assert.True(run.Obj("brodovi", appearance - 1).activeSelf);
    }
}
