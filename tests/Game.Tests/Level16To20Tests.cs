using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

/// <summary>Issue 8: Levels 16 to 20, each entered from its scene as the map enters it.</summary>
public class Level16To20Tests
{
    /// <summary>Scene index and first map stage of each level (shared/scenes.md).</summary>
    public static readonly TheoryData<int, int> Levels = new TheoryData<int, int>
    {
        { 24, 31 }, { 25, 33 }, { 26, 35 }, { 27, 37 }, { 28, 39 },
    };

    /// <summary>One level run: the game, the level's manager and level script.</summary>
    sealed class Run : IDisposable
    {
        public readonly GameRun Game;
        public readonly int Scene, Stage;
        public Run(GameRun game, int scene, int stage) { Game = game; Scene = scene; Stage = stage; }
        string Name => "Level" + (Scene - 8);
        public object Manager => Type(Name + "ManagerScript").GetField("instance").GetValue(null);
        public object Level => Manager.GetType().GetField(Name.ToLowerInvariant().Replace("level", "level") + "Script").GetValue(Manager);
        static Type Type(string name) => typeof(GameManager).Assembly.GetType(name);

        public T Get<T>(string field) => (T)Find(Level.GetType(), field).GetValue(Level);
        public void Set(string field, object value) => Find(Level.GetType(), field).SetValue(Level, value);
        public int State => (int)Find(Manager.GetType(), "stanjeIgreGameManager").GetValue(Manager);
        static FieldInfo Find(Type t, string name) =>
            t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) ?? throw new MissingFieldException(t.Name, name);

        public Text[] Plates => Get<Text[]>("ispisPredmeta");
        public Text[] Counts => Get<Text[]>("ispisPreostalogBrojaPredmeta");
        public GameObject Item(int i) => Get<GameObject[]>("predmeti")[i];
        public int Sought(int plate) => Get<int[]>("nizIndexaDaLiSeTraziDatiPredmet")[plate];
        /// <summary>The first name plate whose item lies in the main picture (the hidden location sits at x = 10000).</summary>
        public int MainPlate() => Enumerable.Range(0, 6).First(p => Item(Sought(p)).transform.localPosition.x < 5000);
        public string Score => Get<Text>("textScore").text;
        public string Time => Get<Text>("textTime").text;

        /// <summary>A click on an object of the main picture, where its transform puts it.</summary>
        public void Click(GameObject go) => Game.Click(go.transform.localPosition.x, go.transform.localPosition.y);

        public void Dispose() => Game.Dispose();
    }

    /// <summary>A player added through the menu, then the level's scene loaded as the map loads it.</summary>
    static Run Enter(int scene, int stage, bool resume = false)
    {
        var game = new GameRun();
        game.WaitFor(() => game.Shows("Введите"), 10, "name prompt");
        game.Do("type Ana", "wait 1");
        GameManager.currentPlayerNextLevelToPlayFromMap = stage;
        GameManager.indexAktivnogIgraca = 0;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = resume;
        Player.LoadScene(scene);
        var run = new Run(game, scene, stage);
        game.WaitFor(() => run.Plates[0].color.a >= 1 && run.Plates[0].text != "" && run.Score != "", 5, "level shown");
        game.Wait(0.5f);
        return run;
    }

    [Theory, MemberData(nameof(Levels))]
    public void Finding_a_listed_item_frees_its_plate_counts_it_and_flies_its_points_to_the_score(int scene, int stage)
    {
        using var run = Enter(scene, stage);
        int plate = run.MainPlate();
        int item = run.Sought(plate);
        string name = run.Plates[plate].text;
        Assert.Equal(6, run.Plates.Count(p => !string.IsNullOrEmpty(p.text)));
        Assert.Equal("0", run.Score);
        run.Click(run.Item(item));
        run.Game.Wait(0.2f);
        Assert.StartsWith("1", run.Counts[2].text);
        run.Game.WaitFor(() => run.Score != "0", 5, "points reach the score");
        run.Game.WaitFor(() => run.Plates[plate].text != name && run.Plates[plate].text != "", 5, "next item on the freed plate");
        Assert.DoesNotContain(run.Plates, p => p.text == name);
    }
}
