/*
 * Builds player files, brings a fresh game to the main menu of scene 1 and checks the menu's
 * screens. The tests click objects found by name prefix and wait for
 * GameManager.stanjeIgreGameManager to reach each screen's state: 1 for the menu, 110 for the
 * player list, 121 for name entry, 131 for the delete question, 310 for settings, 410 for how to
 * play and 910 for the exit question. Results are read from the player files, Game.ini, the sound
 * sources and the shown texts. MenuRun.File gives the same text the game writes for a new player,
 * so tests can compare whole files.
 */
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// Helpers of the menu and map tests: player files written as MenuScript writes them ("A" or "N", game state 1,
/// digits up to character 8000, then the name), and a game run brought to the main menu of scene 1.
/// </summary>
static class MenuRun
{
    /// <summary>
    /// Characters 0 to 7999 hold the flag and the digits, and the name starts at 8000, so every
    /// write offset must stay below it.
    /// </summary>
    const int ProgressLength = 8000;

    /// <summary>A new player's file, with the given digits put at their offsets.</summary>
    public static string File(string name, bool active, params (int offset, string digits)[] writes)
    {
        // Character 0 is A for the active player and N otherwise. Characters 1 to 19 are a 1
        // followed by eighteen zeros, as a new player's file starts.
        var text = new StringBuilder((active ? "A" : "N") + "100000000" + "0000000000");
        text.Append('0', ProgressLength - text.Length);
        // Writes overwrite characters in place, so a later write wins where two overlap. For
        // example, (1000, "0001500") sets characters 1000 to 1006.
        foreach (var (offset, digits) in writes)
            for (int i = 0; i < digits.Length; i++) text[offset + i] = digits[i];
        return text.Append(name).ToString();
    }

    /// <summary>A game on a fresh save folder holding these player files (Player1.text, Player2.text, ...), at the main menu.</summary>
    public static GameRun AtMenu(params string[] players)
    {
        // The game is not booted yet because the player files must exist in the folder before Boot
        // reads it.
        var game = new GameRun(boot: false);
        for (int i = 0; i < players.Length; i++)
            System.IO.File.WriteAllText(Path.Combine(game.Folder, $"Player{i + 1}.text"), players[i]);
        game.Boot();
        // Scene 1 is loaded explicitly after the boot, and the run then waits for the menu's state
        // 1.
        Player.LoadScene(1);
        State(game, 1);
        return game;
    }

    /// <summary>
    /// Runs frames for up to 5 seconds of game time and fails the test with the state's number in
    /// the message.
    /// </summary>
    public static void State(GameRun game, int state) =>
        game.WaitFor(() => GameManager.stanjeIgreGameManager == state, 5, $"state {state}");

    /// <summary>Clicks the index-th shown object whose name starts with the prefix.</summary>
    public static void Click(GameRun game, string prefix, int index = 0) => game.Click(game.Objects(prefix)[index]);

    public static bool Exists(GameRun game, int n) => System.IO.File.Exists(Path.Combine(game.Folder, $"Player{n}.text"));

    /// <summary>
    /// True if any active object's name starts with the prefix, so a prefix of a longer name also
    /// counts.
    /// </summary>
    public static bool Shown(GameRun game, string prefix) => game.Objects(prefix).Count > 0;

    /// <summary>The exit question: No goes back to the given state, then Yes ends the program.</summary>
    public static void ExitNoThenYes(GameRun game, string exit, int question, int back)
    {
        // The exit is asked twice: No must go back with no quit request, and only Yes sets
        // Player.QuitRequested.
        Click(game, exit);
        State(game, question);
        Assert.True(game.Shows("Уверены, что хотите выйти из игры?"));
        Click(game, "mustraPodMeniExitNo");
        State(game, back);
        Assert.False(Player.QuitRequested);
        Click(game, exit);
        State(game, question);
        Click(game, "mustraPodMeniExitYes");
        Assert.True(Player.QuitRequested);
    }

    public static string Text(GameRun game, string name) => game.Object(name).GetComponent<UnityEngine.UI.Text>().text;
}

/// <summary>The main menu's players, settings, how to play and exit.</summary>
public class MenuTests
{
    /// <summary>
    /// Name prefixes of the player-list button, of a name plate (one per player), and of Add,
    /// Delete and the list's OK.
    /// </summary>
    const string Players = "mustraGlavniMeniIfThisIsNotYou", Plate = "mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca";
    const string Add = "mustraPodMeniIfThisIsNotYouAdd", Delete = "mustraPodMeniIfThisIsNotYouDelete", ListOk = "mustraPodMeniIfThisIsNotYouOK";

    /// <summary>
    /// Opens the player list from the main menu and waits for its state, 110.
    /// </summary>
    static GameRun AtPlayerList(params string[] players)
    {
        var game = MenuRun.AtMenu(players);
        MenuRun.Click(game, Players);
        MenuRun.State(game, 110);
        return game;
    }

    [Fact]
    public void Players_lists_the_names_and_OK_returns_to_the_menu()
    {
        using var game = AtPlayerList(MenuRun.File("Ana", true), MenuRun.File("Bob", false));
        Assert.True(game.Shows("Игроки"));
        // Two files give two plates, and the names fill ispisImenaPlayerN in file order.
        Assert.Equal(2, game.Objects(Plate).Count);
        Assert.Equal("Ana", MenuRun.Text(game, "ispisImenaPlayer1"));
        Assert.Equal("Bob", MenuRun.Text(game, "ispisImenaPlayer2"));
        MenuRun.Click(game, ListOk);
        MenuRun.State(game, 1);
        Assert.False(MenuRun.Shown(game, Plate));
    }

    [Fact]
    public void Clicking_another_name_makes_that_player_the_active_one()
    {
        using var game = AtPlayerList(MenuRun.File("Ana", true), MenuRun.File("Bob", false));
        // The second plate is Bob. Choosing it swaps the A and N flags of the two files, and the
        // welcome names him; the short wait lets the game act before the files are read.
        MenuRun.Click(game, Plate, 1);
        game.Wait(0.1f);
        Assert.StartsWith("N", game.PlayerFile(1));
        Assert.StartsWith("A", game.PlayerFile(2));
        Assert.True(game.Shows("Добро пожаловать, Bob!"));
    }

    [Fact]
    public void Add_player_writes_the_new_file_and_makes_it_active()
    {
        using var game = AtPlayerList(MenuRun.File("Ana", true));
        MenuRun.Click(game, Add);
        MenuRun.State(game, 121);
        // The type command enters the name. The list returns in state 110, the new file equals a
        // fresh MenuRun.File for Bob marked active, and Ana's file turns to N.
        game.Do("type Bob");
        MenuRun.State(game, 110);
        Assert.StartsWith("N", game.PlayerFile(1));
        Assert.Equal(MenuRun.File("Bob", true), game.PlayerFile(2));
        Assert.True(game.Shows("Добро пожаловать, Bob!"));
        Assert.Equal("Bob", MenuRun.Text(game, "ispisImenaPlayer2"));
    }

    [Fact]
    public void Delete_cancel_keeps_the_files_and_OK_deletes_the_active_player_and_renumbers()
    {
        // Bob, the active middle player, is the one the delete question names.
        using var game = AtPlayerList(MenuRun.File("Ana", false), MenuRun.File("Bob", true), MenuRun.File("Cid", false));
        MenuRun.Click(game, Delete);
        MenuRun.State(game, 131);
        Assert.Equal("Bob", MenuRun.Text(game, "ispisImenaIgracaKojiSeBrise"));
        MenuRun.Click(game, "mustraPodPodMeniDeletePlayerCancel");
        MenuRun.State(game, 110);
        // Cancel keeps all three files, and Bob stays active.
        Assert.True(MenuRun.Exists(game, 3));
        Assert.StartsWith("A", game.PlayerFile(2));

        MenuRun.Click(game, Delete);
        MenuRun.State(game, 131);
        MenuRun.Click(game, "mustraPodPodMeniDeletePlayerOK");
        MenuRun.State(game, 110);
        // OK deletes Bob: Cid moves from Player3 to Player2, Ana becomes active with her file
        // otherwise unchanged, and the third name slot is left blank.
        Assert.False(MenuRun.Exists(game, 3));
        Assert.Equal(MenuRun.File("Ana", true), game.PlayerFile(1));
        Assert.EndsWith("Cid", game.PlayerFile(2));
        Assert.True(game.Shows("Добро пожаловать, Ana!"));
        Assert.Equal("Cid", MenuRun.Text(game, "ispisImenaPlayer2"));
        Assert.Equal("", MenuRun.Text(game, "ispisImenaPlayer3"));
        Assert.True(MenuRun.Shown(game, Delete));
    }

    [Fact]
    public void Delete_is_hidden_with_one_player()
    {
        using var game = AtPlayerList(MenuRun.File("Ana", true));
        Assert.True(MenuRun.Shown(game, Add));
        // With a single player, the list offers Add and hides Delete.
        Assert.False(MenuRun.Shown(game, Delete));
    }

    [Fact]
    public void Settings_act_on_both_sound_sources_and_OK_writes_Game_ini_and_the_mode()
    {
        using var game = MenuRun.AtMenu(MenuRun.File("Ana", true));
        MenuRun.Click(game, "mustraGlavniMeniSettings");
        MenuRun.State(game, 310);
        // The commands set both sliders and flip the mute and fullscreen toggles, and each setting
        // reaches both sound sources.
        game.Do("slide musicVolumeSlider 0.7", "slide sFXVolumeSlider 0.25", "toggle muteToggle", "toggle fullscreenToggle");
        var sound = SoundManager.instance;
        Assert.Equal(0.7f, sound.musicSource.volume, 3);
        Assert.Equal(0.25f, sound.efxSource.volume, 3);
        Assert.True(sound.musicSource.mute && sound.efxSource.mute);
        MenuRun.Click(game, "mustraPodMeniSettingsRelaxedMode");
        MenuRun.Click(game, "mustraPodMeniSettingsOK");
        MenuRun.State(game, 1);
        // Game.ini holds four bytes: effects volume in hundredths, music volume in hundredths,
        // mute and fullscreen. Here 0.25 gives 25, 0.7 gives 70, mute gives 1, and fullscreen
        // toggled off gives 0.
        Assert.Equal(new byte[] { 25, 70, 1, 0 }, File.ReadAllBytes(Path.Combine(game.Folder, "Game.ini")));
        // Relaxed mode is saved in the player file at character 37.
        Assert.Equal('1', game.PlayerFile(1)[37]);
        Assert.False(Screen.fullScreen);
    }

    [Fact]
    public void How_to_play_shows_its_page_and_Back_returns_to_the_menu()
    {
        using var game = MenuRun.AtMenu(MenuRun.File("Ana", true));
        MenuRun.Click(game, "mustraGlavniMeniHowToPlay");
        MenuRun.State(game, 410);
        Assert.True(game.Shows("Как играть"));
        Assert.True(game.Shows("Найдите все объекты из списка"));
        MenuRun.Click(game, "mustraPodMeniHowToPlayBackToMainMenu");
        MenuRun.State(game, 1);
        Assert.False(game.Shows("Как играть"));
    }

    [Fact]
    public void Exit_asks_No_returns_to_the_menu_and_Yes_ends_the_program()
    {
        using var game = MenuRun.AtMenu(MenuRun.File("Ana", true));
        // The main menu's exit question is state 910, and No returns to state 1.
        MenuRun.ExitNoThenYes(game, "mustraGlavniMeniExit", 910, 1);
    }

    // ---------- the rules the jobs rest on ----------

    [Fact]
    public void An_empty_name_and_a_name_already_taken_are_refused()
    {
        using var game = AtPlayerList(MenuRun.File("Ana", true));
        MenuRun.Click(game, Add);
        MenuRun.State(game, 121);
        // An empty name and then Ana again, each followed by half a second: the entry stays open
        // in 121, no second file appears and Ana stays active. Bob is then accepted.
        game.Do("type", "wait 0.5", "type Ana", "wait 0.5");
        Assert.Equal(121, GameManager.stanjeIgreGameManager);
        Assert.False(MenuRun.Exists(game, 2));
        Assert.StartsWith("A", game.PlayerFile(1));
        game.Do("type Bob");
        MenuRun.State(game, 110);
        Assert.EndsWith("Bob", game.PlayerFile(2));
    }

    [Fact]
    public void The_sixth_player_hides_Add()
    {
        // Five players with only Ana active. Adding a sixth fills the list, which hides Add but
        // keeps Delete.
        var five = new[] { "Ana", "Bob", "Cid", "Dan", "Eva" }.Select((n, i) => MenuRun.File(n, i == 0)).ToArray();
        using var game = AtPlayerList(five);
        MenuRun.Click(game, Add);
        MenuRun.State(game, 121);
        game.Do("type Fil");
        MenuRun.State(game, 110);
        Assert.EndsWith("Fil", game.PlayerFile(6));
        Assert.Equal(6, game.Objects(Plate).Count);
        Assert.False(MenuRun.Shown(game, Add));
        Assert.True(MenuRun.Shown(game, Delete));
    }

    [Fact]
    public void A_missing_Game_ini_gets_the_code_defaults()
    {
        using var game = MenuRun.AtMenu(MenuRun.File("Ana", true));
        // The fresh folder has no Game.ini, so booting writes one with the defaults 40, 40, 0, 1:
        // both volumes at 0.4, not muted, fullscreen.
        Assert.Equal(new byte[] { 40, 40, 0, 1 }, File.ReadAllBytes(Path.Combine(game.Folder, "Game.ini")));
        Assert.Equal(0.4f, SoundManager.instance.musicSource.volume, 3);
        Assert.Equal(0.4f, SoundManager.instance.efxSource.volume, 3);
        Assert.False(SoundManager.instance.musicSource.mute);
        Assert.True(Screen.fullScreen);
    }
}
