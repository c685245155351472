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
}
