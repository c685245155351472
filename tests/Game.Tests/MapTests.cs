/*
 * Drives a game from the main menu onto the map and checks the map's stages, city descriptions,
 * continue question, albums, exit and the start of a stage. Each test builds player files with
 * MenuRun.File, putting digits at fixed offsets: characters 20 to 22 hold the highest stage
 * reached, 23 to 25 a stage saved unfinished, 50 to 69 the cities seen, and ten characters per
 * stage from 1000 hold the scores. Clicks go through object name prefixes or the map's private
 * node list. Each step waits on GameManager's state or on the loaded scene before it asserts.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>The map's stages, city descriptions, continue, albums, exit and the start of a stage.</summary>
public class MapTests
{
    /// <summary>Every city description (characters 50 to 69) marked as seen.</summary>
    static readonly (int, string) AllCitiesSeen = (50, new string('1', 20));

    /// <summary>
    /// The main menu's Play is expected to open the map in state 95020, and every map test starts
    /// from there.
    /// </summary>
    static GameRun AtMap(params string[] players)
    {
        var game = MenuRun.AtMenu(players);
        MenuRun.Click(game, "mustraGlavniMeniPlay");
        MenuRun.State(game, 95020);
        return game;
    }

    /// <summary>
    /// Read anew on each use, so it follows whichever Mapa GameManager holds at the time.
    /// </summary>
    static Mapa Map => GameManager.instance.mapaScript;

    /// <summary>The map's node of stage index i (the scene has one clone per node, found through the map's own list).</summary>
    static GameObject Node(int i) =>
        ((GameObject[])typeof(Mapa).GetField("mapaNivo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Map))[i];

    /// <summary>
    /// The tests expect this highlight object to sit on the selected node.
    /// </summary>
    static Vector3 Highlight(GameRun game) => game.Object("mustraMapaAktivniNivo").transform.localPosition;

    /// <summary>The scene index GameManager asked for, loaded.</summary>
    static void WaitForScene(GameRun game, int scene) =>
        game.WaitFor(() => Player.CurrentScene == scene, 5, $"scene {scene}");

    [Fact]
    public void The_map_opens_with_reached_stages_open_others_locked_and_the_total_score()
    {
        // Three stages are reached and the scores 1500, 250 and 7 fill the first three stage
        // slots, so the total 1757 is shown with a dot as thousands separator, "1.757". The
        // selection starts at node 0.
        using var game = AtMap(MenuRun.File("Ana", true, (20, "003"), (1000, "0001500"), (1010, "0000250"), (1020, "0000007")));
        // The private list holds 120 distinct, existing node objects.
        Assert.Equal(120, Enumerable.Range(0, 120).Select(Node).Distinct().Count(n => n != null));
        Assert.Equal("1.757", MenuRun.Text(game, "ispisScoreGame"));
        Assert.Equal(0, Map.currentPlayerIzabraniLevel);

        // Node 4 lies past the highest reached, 003, so clicking it leaves the selection at 0.
        // Node 3 is open and takes both the selection and the highlight.
        game.Click(Node(4));
        Assert.Equal(0, Map.currentPlayerIzabraniLevel);
        game.Click(Node(3));
        Assert.Equal(3, Map.currentPlayerIzabraniLevel);
        Assert.Equal(Node(3).transform.localPosition, Highlight(game));
    }

    [Fact]
    public void A_city_not_seen_shows_its_description_first_and_its_OK_marks_it_seen()
    {
        using var game = AtMap(MenuRun.File("Ana", true, (20, "005")));
        // Five stages are reached and this city is not yet seen, so Play is expected to show its
        // description (95502) before any scene loads.
        game.Click(Node(5));
        MenuRun.Click(game, "mustraPlay");
        MenuRun.State(game, 95502);
        Assert.True(game.Shows("САНТОРИНИ"));
        MenuRun.Click(game, "mustraObjasnjenLevelOK");
        WaitForScene(game, 7);
        // Only this city's character, 52, becomes 1, and character 50 stays 0.
        Assert.Equal('1', game.PlayerFile(1)[52]);
        Assert.Equal('0', game.PlayerFile(1)[50]);
    }

    [Fact]
    public void Play_on_a_reached_stage_loads_its_scene_with_the_stage_and_the_player()
    {
        // Bob, the second file, is active, so the active index is 1. With all cities seen, Play
        // goes straight on, and node 31 is stage 32, which loads scene 22.
        using var game = AtMap(MenuRun.File("Ana", false),
            MenuRun.File("Bob", true, (20, "119"), (41, "031"), AllCitiesSeen));
        game.Click(Node(31));
        MenuRun.Click(game, "mustraPlay");
        WaitForScene(game, 22);
        Assert.Equal(32, GameManager.currentPlayerNextLevelToPlayFromMap);
        Assert.Equal(1, GameManager.indexAktivnogIgraca);
        Assert.False(GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
    }

    [Theory]
    [InlineData("mustraMapaContinue", true)]
    [InlineData("mustraMapaRestart", false)]
    public void A_stage_saved_unfinished_asks_continue_or_restart(string button, bool resume)
    {
        // Stage 5 is saved unfinished below a highest reached of 10, so Play asks continue or
        // restart (95110). Both answers load stage 5's scene, 6, and only the resume flag differs.
        using var game = AtMap(MenuRun.File("Ana", true, (20, "010"), (23, "005"), AllCitiesSeen));
        MenuRun.Click(game, "mustraPlay");
        MenuRun.State(game, 95110);
        Assert.True(game.Shows("Нажмите Продолжить, чтобы"));
        MenuRun.Click(game, button);
        WaitForScene(game, 6);
        Assert.Equal(5, GameManager.currentPlayerNextLevelToPlayFromMap);
        Assert.Equal(resume, GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
    }

    [Theory]
    [InlineData("mustraMeniZaZivotinje", "mustraZivotinja", "mustraZivotinje", 12, 2, 95210)]
    [InlineData("mustraMeniZaBrodove", "mustraBrodovi", "mustraBrodovi", 12, 1, 95310)]
    [InlineData("mustraMeniZaSlike", "mustraSlike", "mustraSlike", 4, 2, 95410)]
    public void An_album_shows_what_the_player_file_says_is_found(string menu, string item, string arrows, int page, int found, int state)
    {
        // Stage 1's anchor digit (201) finds ship 0, its hearts digit (202) animals 0 and 1; three stages reached, two postcards.
        using var game = AtMap(MenuRun.File("Ana", true, (20, "003"), (201, "12")));
        MenuRun.Click(game, menu);
        MenuRun.State(game, state);
        string Found(int i) => $"{item}[{i}](Clone)";
        string Silhouette(int i) => $"{item}Silueta[{i}](Clone)";
        // The first found items of a page show as clones and the rest as silhouettes. For example,
        // the animals page holds 12 with 2 found: items 0 and 1 are shown and silhouettes 2 to 11.
        Assert.All(Enumerable.Range(0, page), i => Assert.Equal(i < found, MenuRun.Shown(game, Found(i))));
        Assert.All(Enumerable.Range(0, page), i => Assert.Equal(i >= found, MenuRun.Shown(game, Silhouette(i))));
        // The first page shows no previous arrow.
        Assert.False(MenuRun.Shown(game, arrows + "StrelicaPrevious"));

        MenuRun.Click(game, arrows + "StrelicaNext");
        // Next shows the second page, which begins at silhouette index page and drops item 0.
        Assert.True(MenuRun.Shown(game, Silhouette(page)) && !MenuRun.Shown(game, Found(0)));
        MenuRun.Click(game, arrows + "StrelicaPrevious");
        Assert.True(MenuRun.Shown(game, Found(0)) && !MenuRun.Shown(game, Silhouette(page)));

        MenuRun.Click(game, arrows + "Back");
        MenuRun.State(game, 95020);
        // Back to the map removes the album's clones.
        Assert.False(MenuRun.Shown(game, Found(0)) || MenuRun.Shown(game, Silhouette(found)));
    }

    [Fact]
    public void Map_exit_No_returns_to_the_map_and_Yes_ends_the_program()
    {
        using var game = AtMap(MenuRun.File("Ana", true));
        MenuRun.ExitNoThenYes(game, "mustraMapaExit", 95910, 95020);
    }

    [Fact]
    public void Back_from_a_stage_opens_the_map_again_and_reads_the_player_file_afresh()
    {
        using var game = AtMap(MenuRun.File("Ana", true, (1000, "0000100")));
        // The score of 100 shown now must become 300 after the return, which proves the map reads
        // the rewritten file rather than keeping its old value.
        Assert.Equal("100", MenuRun.Text(game, "ispisScoreGame"));
        // What a stage leaves behind: its score in the player file, and state 95005 for scene 1.
        System.IO.File.WriteAllText(System.IO.Path.Combine(game.Folder, "Player1.text"),
            MenuRun.File("Ana", true, (20, "001"), (1000, "0000100"), (1010, "0000200")));
        // The state is set before the load, so scene 1 starts where a finished stage leaves it:
        // the map opens directly, without the main menu's Play button.
        GameManager.stanjeIgreGameManager = 95005;
        Player.LoadScene(1);
        MenuRun.State(game, 95020);
        Assert.Equal("300", MenuRun.Text(game, "ispisScoreGame"));
        Assert.False(MenuRun.Shown(game, "mustraGlavniMeniPlay"));
        // With 001 now at character 20, node 1 is open.
        game.Click(Node(1));
        Assert.Equal(1, Map.currentPlayerIzabraniLevel);
    }

    // ---------- the rules the jobs rest on ----------

    [Fact]
    public void A_saved_stage_below_the_highest_reached_is_the_one_in_focus()
    {
        using var game = AtMap(MenuRun.File("Ana", true, (20, "010"), (23, "005")));
        // Stage 5 is saved under a highest reached of 10, so the map focuses node 4, the saved
        // stage's node, instead of the highest one.
        Assert.Equal(4, Map.currentPlayerIzabraniLevel);
        Assert.Equal(Node(4).transform.localPosition, Highlight(game));
    }
}
