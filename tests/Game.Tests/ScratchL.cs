using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using Xunit.Abstractions;

public class ScratchL
{
    readonly ITestOutputHelper o;
    public ScratchL(ITestOutputHelper o) { this.o = o; }

    [Fact]
    public void Explore()
    {
        int scene = int.Parse(Environment.GetEnvironmentVariable("SC") ?? "24");
        int stage = int.Parse(Environment.GetEnvironmentVariable("ST") ?? "31");
        using var game = new GameRun();
        game.WaitFor(() => game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        o.WriteLine("PLAYER: " + game.PlayerFile(1));
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.indexAktivnogIgraca = 0;
        Player.LoadScene(scene);
        game.Wait(3);
        var sw = new StringWriter();
        Player.Show(sw);
        File.WriteAllText("/tmp/l/show.txt", sw.ToString());
    }
}
