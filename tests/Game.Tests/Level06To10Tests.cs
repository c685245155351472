using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>Issue 6: Level06 to Level10, each entered from its scene as the map enters it.</summary>
public class Level06To10Tests
{
    public static TheoryData<int, int> Levels => new TheoryData<int, int> { { 12, 11 }, { 14, 13 }, { 15, 15 }, { 16, 17 }, { 17, 19 } };

    /// <summary>A player added through the menu, then the level's scene entered for the stage as the map does.</summary>
    static GameRun Enter(int scene, int stage, bool resume = false)
    {
        var game = new GameRun();
        game.WaitFor(() => game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.indexAktivnogIgraca = 0;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
        Player.LoadScene(scene);
        return game;
    }

    [Theory, MemberData(nameof(Levels))]
    public void Scene_loads_and_runs(int scene, int stage)
    {
        using var game = Enter(scene, stage);
        game.Wait(5);
        Assert.Equal(scene, Player.CurrentScene);
    }
}
