using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>Issue 8: Levels 16 to 20, each entered from its scene as the map enters it.</summary>
public class Level16To20Tests
{
    /// <summary>Scene index and first map stage of each level (shared/scenes.md).</summary>
    public static readonly TheoryData<int, int> Levels = new TheoryData<int, int>
    {
        { 24, 31 }, { 25, 33 }, { 26, 35 }, { 27, 37 }, { 28, 39 },
    };

    /// <summary>A player added through the menu, then the level's scene loaded as the map loads it.</summary>
    static GameRun Enter(int scene, int stage, bool resume = false)
    {
        var game = new GameRun();
        game.WaitFor(() => game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.indexAktivnogIgraca = 0;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
        Player.LoadScene(scene);
        game.Wait(0.1f);
        return game;
    }

    [Theory, MemberData(nameof(Levels))]
    public void Level_scene_starts_and_runs(int scene, int stage)
    {
        using var game = Enter(scene, stage);
        game.Wait(5);
        Assert.Equal(scene, Player.CurrentScene);
    }
}
