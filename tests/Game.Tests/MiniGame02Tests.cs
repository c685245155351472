using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>Issue 11: MiniGame02, the picture puzzle of scene 3, entered as the map enters it.</summary>
public class MiniGame02Tests
{
    /// <summary>
    /// The menu adds the player Ana; her file is changed as the test needs; the map's hand-over is set and scene 3 loads.
    /// The first-time explanation is marked as read unless asked for.
    /// </summary>
    static GameRun Start(int stage = 2, bool resume = false, bool explained = true, Action<char[]> file = null)
    {
        var game = new GameRun();
        game.WaitFor(() => Player.CurrentScene == 1 && game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        var path = Path.Combine(game.Folder, "Player1.text");
        char[] contents = File.ReadAllText(path).ToCharArray();
        if (explained) contents[5] = '1';
        file?.Invoke(contents);
        File.WriteAllText(path, new string(contents));
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.indexAktivnogIgraca = 0;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
        Player.LoadScene(3);
        return game;
    }

    static MiniGame02ManagerScript Manager => MiniGame02ManagerScript.instance;
    static MiniGame02 Puzzle => Manager.miniGame02Script;

    /// <summary>The manager's state within its block: 10 play, 210 skip, 610 finished, 702 time's up, ...</summary>
    static void WaitState(GameRun game, int state, float seconds = 5) =>
        game.WaitFor(() => Manager != null && Manager.stanjeIgreGameManager % 1000 == state, seconds, "state " + state);

    static void Click(GameRun game, string prefix) => game.Click(game.Object(prefix));

    /// <summary>Clicks the clone of that prefab and waits for the manager's state.</summary>
    static void Press(GameRun game, string prefix, int state, float seconds = 5)
    {
        Click(game, prefix);
        WaitState(game, state, seconds);
    }

    /// <summary>The pieces by their number (piece i is the clone of mustraMiniGameElementi[i]).</summary>
    static Dictionary<int, GameObject> Pieces(GameRun game) => game.Objects("mustraMiniGameElementi[").ToDictionary(
        go => int.Parse(go.name.Substring(23, go.name.IndexOf(']') - 23)), go => go);

    /// <summary>The slots' centres in reading order (top row first, left to right): where the pieces stand.</summary>
    static List<Vector3> Slots(GameRun game) => Pieces(game).Values.Select(go => go.transform.localPosition)
        .OrderByDescending(p => p.y).ThenBy(p => p.x).ToList();

    static void Drag(GameObject piece, Vector3 to)
    {
        var from = piece.transform.localPosition;
        Player.Down(from.x, from.y);
        Player.Move((from.x + to.x) / 2, (from.y + to.y) / 2);
        Player.Move(to.x, to.y);
        Player.Up(to.x, to.y);
    }

    /// <summary>Piece i belongs in slot i: each piece not in its slot is dragged there.</summary>
    static void Solve(GameRun game)
    {
        var slots = Slots(game);
        var pieces = Pieces(game);
        for (int i = 0; i < pieces.Count; i++)
            if (!pieces[i].transform.localPosition.Equals(slots[i])) Drag(pieces[i], slots[i]);
    }

    static bool Played(AudioClip clip) => SoundManager.instance.efxSource.clip == clip;

    [Fact]
    public void A_round_solved_with_the_mouse_shows_its_points_and_Continue_saves_the_stage_done()
    {
        using var game = Start();
        WaitState(game, 10);
        Solve(game);
        Assert.True(Played(Puzzle.fxResenaSlagalica));
        WaitState(game, 610, 10);
        Assert.True(game.Shows("Поздравляем!"));
        int points = Puzzle.currentPlayerBrojPoena;
        Assert.True(points > 590, $"points {points}: the pieces' points and the time left");
        Assert.True(game.Shows(points > 999 ? points / 1000 + "." + (points % 1000).ToString("000") : points.ToString()));
        Click(game, "mustraLevelFinishedContinue[0]");
        game.WaitFor(() => Player.CurrentScene == 1, 5, "the map");
        Assert.Equal(95005, GameManager.stanjeIgreGameManager);
        var file = game.PlayerFile(1);
        Assert.Equal("002", file.Substring(20, 3));
        Assert.Equal("000", file.Substring(23, 3));
        Assert.Equal("100", file.Substring(203, 3));
        Assert.Equal(points.ToString("0000000") + "000", file.Substring(1010, 10));
    }

    /// <summary>A round saved to be continued at stage 2 with the given time left, pieces 0 and 1 changed round.</summary>
    static void SavedRound(char[] file, int secondsLeft)
    {
        "002".CopyTo(0, file, 23, 3);
        "0000300".CopyTo(0, file, 26, 7);
        ((secondsLeft / 60).ToString("00") + (secondsLeft % 60).ToString("00")).CopyTo(0, file, 33, 4);
        ("0100" + string.Concat(Enumerable.Range(2, 10).Select(i => i.ToString("00")))).CopyTo(0, file, 3000, 24);
    }

    [Fact]
    public void Low_time_warns_and_offers_relaxed_mode_which_stops_the_clock_and_is_saved()
    {
        using var game = Start(resume: true, file: f => SavedRound(f, 45));
        WaitState(game, 810, 8);
        Assert.True(game.Shows("Внимание!"));
        Press(game, "mustraWatchOutOK[0]", 820);
        Assert.True(game.Shows("Расслабленный режим"));
        game.Do("toggle levelTimedRelaxedModeToggle");
        Press(game, "mustraRelaxedModeOK[0]", 10);
        Assert.Equal('1', game.PlayerFile(1)[37]);
        int left = Puzzle.currentPlayerPreostaloVreme;
        game.Wait(3);
        Assert.Equal(left, Puzzle.currentPlayerPreostaloVreme);
        Assert.Equal("Расслабленный", Puzzle.textTime.text);
    }

    [Fact]
    public void Times_up_offers_Try_again_which_starts_the_round_anew_with_the_full_time()
    {
        using var game = Start(resume: true, file: f => SavedRound(f, 42));
        WaitState(game, 810, 8);
        Press(game, "mustraWatchOutOK[0]", 820);
        Press(game, "mustraRelaxedModeOK[0]", 702, 50);
        Assert.True(game.Shows("Время вышло!"));
        Press(game, "mustraTimesUpTryAgain[0]", 10);
        Assert.Equal(600, Puzzle.currentPlayerPreostaloVreme);
        Assert.Equal(0, Puzzle.currentPlayerBrojPoena);
        Assert.Equal('0', game.PlayerFile(1)[37]);
    }

    /// <summary>The highest stage reached moves up to the skipped one, never down.</summary>
    [Theory]
    [InlineData(2, 0, 2)]
    [InlineData(110, 0, 110)]
    [InlineData(14, 50, 50)]
    public void Skip_No_resumes_and_Yes_saves_the_stage_passed(int stage, int highest, int highestAfter)
    {
        using var game = Start(stage, file: f => highest.ToString("000").CopyTo(0, f, 20, 3));
        WaitState(game, 10);
        Press(game, "mustraSkip[0]", 210);
        Assert.True(game.Shows("Пропустить игру"));
        Press(game, "mustraSkipResume[0]", 10);
        Press(game, "mustraSkip[0]", 210);
        Click(game, "mustraSkipSkip[0]");
        game.WaitFor(() => Player.CurrentScene == 1, 5, "the map");
        Assert.Equal(95005, GameManager.stanjeIgreGameManager);
        var file = game.PlayerFile(1);
        Assert.Equal(highestAfter.ToString("000"), file.Substring(20, 3));
        Assert.Equal("000", file.Substring(23, 3));
        Assert.Equal(stage.ToString("000"), file.Substring(41, 3));
    }

    [Fact]
    public void Leave_No_resumes_and_Yes_saves_the_round_to_be_continued_and_returns_to_the_menu()
    {
        using var game = Start();
        WaitState(game, 10);
        Press(game, "mustraBackToMainMenu[0]", 902);
        Assert.True(game.Shows("Покинуть текущую игру?"));
        Press(game, "mustraLeaveCurrentLevelNo[0]", 10);
        Press(game, "mustraBackToMainMenu[0]", 902);
        Click(game, "mustraLeaveCurrentLevelYes[0]");
        game.WaitFor(() => Player.CurrentScene == 1, 5, "the menu");
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        var file = game.PlayerFile(1);
        Assert.Equal("000", file.Substring(20, 3));
        Assert.Equal("002", file.Substring(23, 3));
    }

    [Fact]
    public void A_saved_round_continues_with_its_pieces_score_and_time()
    {
        using var game = Start();
        WaitState(game, 10);
        var slots = Slots(game);
        var pieces = Pieces(game);
        int wrong = Enumerable.Range(0, 12).First(i => !pieces[i].transform.localPosition.Equals(slots[i]));
        Drag(pieces[wrong], slots[wrong]);
        int points = Puzzle.currentPlayerBrojPoena;
        Assert.True(points >= 100);
        var places = Pieces(game).ToDictionary(p => p.Key, p => p.Value.transform.localPosition);
        Press(game, "mustraBackToMainMenu[0]", 902);
        int left = Puzzle.currentPlayerPreostaloVreme;
        Click(game, "mustraLeaveCurrentLevelYes[0]");
        game.WaitFor(() => Player.CurrentScene == 1, 5, "the menu");

        GameManager.currentPlayerNextLevelToPlayFromMap = 2;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = true;
        Player.LoadScene(3);
        WaitState(game, 10);
        Assert.Equal(places, Pieces(game).ToDictionary(p => p.Key, p => p.Value.transform.localPosition));
        Assert.Equal(points, Puzzle.currentPlayerBrojPoena);
        Assert.InRange(Puzzle.currentPlayerPreostaloVreme, left - 1, left);
    }

    [Fact]
    public void The_first_time_explanation_shows_once_and_its_OK_writes_the_flag()
    {
        using var game = Start(explained: false);
        WaitState(game, 992);
        Assert.True(game.Shows("Кликните на кусочек паззла,"));
        Press(game, "mustraObjasnjenjePrviNivoOK[0]", 10);
        Assert.Equal('1', game.PlayerFile(1)[5]);
        game.Wait(1);
        Assert.Equal(10, Manager.stanjeIgreGameManager % 1000);
    }

    [Fact]
    public void A_piece_let_go_over_another_changes_places_with_it_and_one_let_go_off_the_board_goes_back()
    {
        using var game = Start();
        WaitState(game, 10);
        var slots = Slots(game);
        var pieces = Pieces(game);
        var first = pieces[0].transform.localPosition;
        var other = pieces.Values.First(p => p.transform.localPosition.Equals(slots[5]) && p != pieces[0]);
        var otherFrom = other.transform.localPosition;

        Drag(pieces[0], new Vector3(0, -560, 0));
        Assert.True(Played(Puzzle.fxNijeMogucaZamenaMestaUSlagalici));
        Assert.Equal(first, pieces[0].transform.localPosition);

        Drag(pieces[0], slots[5]);
        Assert.True(Played(Puzzle.fxZamenaMestaUSlagalici));
        Assert.Equal(slots[5], pieces[0].transform.localPosition);
        Assert.Equal(first, other.transform.localPosition);
        Assert.NotEqual(first, otherFrom);
    }
}
