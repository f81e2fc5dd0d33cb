/*
 * Opens a map with Program.Open, drives it with Play.Type commands and Play.Put teleports, then
 * checks round timing, scores, table and cup, recipe switching, spawners and the plank. Waits add
 * up within a test, so each check sits just before or just after a moment when the game is
 * expected to act.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class MapTests
{
    /// <summary>
    /// Any number but 1 gives player 2's character.
    /// </summary>
    static Component Character(int player) =>
        player == 1 ? Object.FindObjectOfType<P1測試>() : Object.FindObjectOfType<P2測試>();

    /// <summary>Gathers the pumpkin, steak and tomato of 食譜1 from the row of spawners and puts them on the table.</summary>
    static void Cook(Component character, float tableX)
    {
        // The spawner spots lie along z = -4 and the table lies at z = 4.
        Put(character, -4.5f, -4);
        Put(character, -1.5f, -4);
        Put(character, 1.5f, -4);
        Put(character, tableX, 4);
    }

    [Theory]
    [InlineData("Map1", "過場3")]
    [InlineData("Map7", "主頁")]
    public void Round_HoldsPlayersUntilStart_ThenTimerLoadsNextScene(string map, string next)
    {
        // With keys held for 3.9 seconds the players have not moved; 0.2 seconds later the hint is
        // gone and the same keys move them.
        Program.Open(map);
        Type("S UpArrow 3.9");
        Assert.Equal(new Vector3(-3, 0, 0), Character(1).transform.position);
        Assert.Equal(new Vector3(3, 0, 0), Character(2).transform.position);
        Assert.Equal(0, Object.FindObjectOfType<關卡提示>().i);
        Type("wait 0.2");
        Assert.Null(GameObject.Find("關卡提示"));
        Type("S UpArrow 1");
        Assert.True(Character(1).transform.position.z < -0.5f);
        Assert.True(Character(2).transform.position.z > 0.5f);
        // The map is still active at 93.6 seconds (3.9 + 0.2 + 1 + 88.5) and has switched by 94.1.
        Type("wait 88.5");
        Assert.Equal(map, Scene);
        Type("wait 0.5");
        Assert.Equal(next, Scene);
    }

    [Theory]
    [InlineData(1, -3)]
    [InlineData(2, 3)]
    public void Recipe_Scores20AndLeavesDish_CupScores10(int player, float tableX)
    {
        // The scores are static and outlast a test, so they start from 0 here.
        P1測試.分數 = P2測試.分數 = 0;
        Program.Open("Map1");
        Type("wait 0.02");
        Component character = Character(player);
        Cook(character, tableX);
        // Standing at z = 2 beside the filled table scores 20; taking the dish to the cup at (-6,
        // 7) adds 10.
        Put(character, tableX, 2);
        Type("wait 0.1");
        Assert.Equal(20, player == 1 ? P1測試.分數 : P2測試.分數);
        Transform table = GameObject.Find($"P{player}食物放置區").transform;
        Assert.Equal(1, table.childCount);
        Assert.Equal($"P{player}Dish", table.GetChild(0).tag);
        Put(character, tableX, 4);
        Put(character, -6, 7);
        Type("wait 0.02");
        Assert.Equal(30, player == 1 ? P1測試.分數 : P2測試.分數);
        Assert.Equal(0, character.transform.childCount);
        Assert.Equal(0, player == 1 ? P2測試.分數 : P1測試.分數);
    }

    [Fact]
    public void Map2_CupChangesSideAfterEachDish()
    {
        Program.Open("Map2");
        Type("wait 0.02");
        Transform cup = Object.FindObjectOfType<換位置聖杯>().transform;
        Cook(Character(1), -3);
        Type("wait 0.02");
        Put(Character(1), -6, 7);
        Assert.Equal(new Vector3(6, 0, 7), cup.position);
        Type("wait 10");
        Cook(Character(2), 3);
        Type("wait 0.02");
        Put(Character(2), 6, 7);
        Assert.Equal(new Vector3(-6, 0, 7), cup.position);
    }

    [Fact]
    public void 食譜管理_SwitchesAt30sThenEvery20s_OneRecipeEnabled()
    {
        Program.Open("Map1");
        GameObject recipe = GameObject.Find("Recipe");
        Behaviour[] recipes = { recipe.GetComponent<食譜1>(), recipe.GetComponent<食譜2>(), recipe.GetComponent<食譜3>() };
        foreach (float switchAt in new[] { 30f, 20f })
        {
            // -1 means no switch yet; the checks bracket 30 seconds, then the next switch 20
            // seconds on.
            食譜管理.i = -1;
            Type($"wait {switchAt - 0.1f}");
            Assert.Equal(-1, 食譜管理.i);
            Type("wait 0.2");
            Assert.Equal(new[] { 0, 1, 2 }.Select(n => n == 食譜管理.i), recipes.Select(r => r.enabled));
        }
    }

    [Fact]
    public void Spawners_FoodEvery10s_TriggerSpawnerRefills3sAfterItsFoodIsTaken()
    {
        Program.Open("Map1");
        Type("wait 0.02");
        Transform pumpkins = GameObject.Find("Pumpkin掉落").transform, timed = GameObject.Find("正式關2食物掉落").transform;
        Put(Character(1), -4.5f, -4);
        Put(Character(1), 0, -7);
        Put(Character(1), -3, 0);
        Assert.Equal(0, pumpkins.childCount);
        // The food is taken at about 0.06 seconds, so the trigger spawner is empty at 2.98 and
        // refilled by 3.18; the pumpkin spawner is empty at 9.88 and back by 10.08.
        Type("wait 2.9");
        Assert.Equal(0, timed.childCount);
        Type("wait 0.2");
        Assert.Equal(1, timed.childCount);
        Type("wait 6.7");
        Assert.Equal(0, pumpkins.childCount);
        Type("wait 0.2");
        Assert.Equal(1, pumpkins.childCount);
    }

    [Fact]
    public void PlankEvery4sMovesAlongX_PostGoes05sAfterPlayerRunsIntoIt()
    {
        Program.Open("Map1");
        Type("wait 0.02");
        Transform plank = GameObject.Find("木板(Clone)").transform;
        float x = plank.position.x;
        Type("wait 3.9");
        // 195 frames of 0.02 seconds make 3.9 seconds, so this range allows 0.01 to 0.05 units per
        // frame.
        Assert.InRange(plank.position.x - x, 195 * 0.01f, 195 * 0.05f);
        Assert.Single(Object.FindObjectsOfType(typeof(木板)));
        Type("wait 0.2");
        Assert.Equal(2, Object.FindObjectsOfType(typeof(木板)).Length);
        Put(Character(2), 9, 0);
        Type("wait 0.4");
        // The post still stands 0.42 seconds after the hit and is gone by 0.52.
        Assert.NotNull(GameObject.Find("木樁"));
        Type("wait 0.1");
        Assert.Null(GameObject.Find("木樁"));
    }
}
