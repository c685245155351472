/*
 * Drives a game run through its start: the splash fade, first-run name entry and the files it
 * writes to the run's folder, a restart on that folder, and malformed commands. Each test owns a
 * GameRun, disposed by using, and polls scene or shown text under WaitFor time limits.
 */
using System.IO;
using UnityEngine.StandIn;
using Xunit;

/// <summary>The start: the splash, the first player, a second start on the same save folder, and a typed mistake.</summary>
public class StartTests
{
    [Fact]
    public void Splash_fades_in_then_the_loading_bar_leads_to_the_menu()
    {
        using var game = new GameRun();
        var splash = game.Object("mustraSplashScreen1");
        game.Wait(0.2f);
        float half = splash.GetComponent<UnityEngine.Renderer>().material.color.a;
        // After 0.2 s, alpha between 0.3 and 0.7 means the splash is midway through fading in.
        Assert.InRange(half, 0.3f, 0.7f);
        // Reaching the menu also counts, so a fast load still passes.
        game.WaitFor(() => game.Object("slikaZaLoading") != null || Player.CurrentScene == 1, 5, "loading bar");
        game.WaitFor(() => Player.CurrentScene == 1, 5, "menu scene");
    }

    [Fact]
    public void First_run_asks_a_name_and_an_empty_one_adds_nobody()
    {
        using var game = new GameRun();
        game.WaitFor(() => Player.CurrentScene == 1 && game.Shows("Введите"), 10, "name prompt");
        // An empty name must write no Player1.text and leave the prompt shown.
        game.Do("type");
        game.Wait(1);
        Assert.False(File.Exists(Path.Combine(game.Folder, "Player1.text")));
        Assert.True(game.Shows("Введите"));
        game.Do("type Ana", "wait 2");
        Assert.StartsWith("A", game.PlayerFile(1));
        Assert.True(File.Exists(Path.Combine(game.Folder, "Game.ini")));
        Assert.True(game.Shows("Ana"));
    }

    [Fact]
    public void Second_start_greets_the_same_player_without_asking()
    {
        using var game = new GameRun();
        game.WaitFor(() => game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        // Boot restarts on the same folder, so the saved name is read back.
        game.Boot();
        game.WaitFor(() => Player.CurrentScene == 1, 10, "menu scene");
        game.Wait(1);
        Assert.True(game.Shows("Ana"));
        Assert.False(game.Shows("Введите"));
    }

    [Fact]
    public void A_command_with_a_number_missing_or_a_word_in_its_place_is_refused_and_the_start_goes_on()
    {
        using var game = new GameRun();
        game.Do("click", "click 0 -40 x", "slide musicVolumeSlider loud");
        // Splitting yields one more piece than matches, so three refusals give four pieces.
        Assert.Equal(3, game.Output.ToString().Split("unknown command").Length - 1);
        game.WaitFor(() => Player.CurrentScene == 1, 10, "menu scene");
    }
}
