using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>Issue 7: Levels 11 to 15, each entered from its scene as the map enters it.</summary>
public class Level11To15Tests
{
    /// <summary>Scene index and first map stage of each level (shared/scenes.md).</summary>
    public static TheoryData<int, int> Levels => new TheoryData<int, int> { { 18, 21 }, { 19, 23 }, { 20, 25 }, { 21, 27 }, { 23, 29 } };

    /// <summary>A player added through the menu, then the level's scene entered as the map enters it.</summary>
    static GameRun Enter(int scene, int stage, bool resume = false)
    {
        var game = new GameRun();
        game.WaitFor(() => Player.CurrentScene == 1 && game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.indexAktivnogIgraca = 0;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
        Player.LoadScene(scene);
        return game;
    }

    [Theory, MemberData(nameof(Levels))]
    public void Level_scene_loads_and_runs(int scene, int stage)
    {
        using var game = Enter(scene, stage);
        game.Wait(5);
        Assert.Equal(scene, Player.CurrentScene);
    }
}
