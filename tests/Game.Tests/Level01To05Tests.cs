using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using Xunit.Abstractions;

/// <summary>Issue 5: Levels 01 to 05, each played from its scene.</summary>
public class Level01To05Tests
{
    readonly ITestOutputHelper output;
    public Level01To05Tests(ITestOutputHelper output) { this.output = output; }

    [Theory]
    [InlineData(2, 1)]
    [InlineData(4, 3)]
    [InlineData(6, 5)]
    [InlineData(8, 7)]
    [InlineData(10, 9)]
    public void Scene_loads_and_runs(int scene, int stage)
    {
        using var game = new GameRun();
        game.WaitFor(() => Player.CurrentScene == 1 && game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.indexAktivnogIgraca = 0;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
        Player.LoadScene(scene);
        game.Wait(3);
        var sw = new System.IO.StringWriter();
        Player.Show(sw);
        output.WriteLine(sw.ToString());
    }
}
