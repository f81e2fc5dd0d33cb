/*
 * Plays the tutorial from a reset start and records UI換圖.i after each command to check how the
 * steps advance. It also checks both tutorial scores, the Escape exit to 過場2 and the step-10
 * confirm buttons that lead to Map1.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

public class TutorialTests
{
    static List<int> Steps(params string[] lines)
    {
        var steps = new List<int>();
        foreach (string line in lines)
        {
            Type(line);
            // The step is read only after the whole command has run, so a step passed within one
            // command is never recorded.
            steps.Add(UI換圖.i);
        }
        return steps;
    }

    static void Start()
    {
        // The tutorial scores are static and would otherwise carry over from an earlier test.
        P1測試.教學分數 = P2測試.教學分數 = 0;
        Program.Open("教學");
    }

    [Fact]
    public void Tutorial_RunsFromStep1To過場2_ScoringEachPlayer()
    {
        Start();
        var steps = Steps("wait 1.1", "A RightArrow 0.4", "D LeftArrow 0.4", "W UpArrow 0.8", "wait 3",
            "S DownArrow 0.8", "A RightArrow 1.2", "D LeftArrow 1.2", "W UpArrow 0.8", "wait 2", "D LeftArrow 0.6", "W UpArrow 0.4");
        // Step 2 passes inside the second command, so it never shows in the list.
        Assert.Equal(new[] { 1, 3, 3, 4, 5, 5, 5, 5, 6, 7, 7, 8 }, steps);
        Assert.Equal(30, P1測試.教學分數);
        Assert.Equal(30, P2測試.教學分數);
        Assert.Equal(new[] { 9, 9 }, Steps("wait 2", "wait 2.9"));
        Type("wait 0.2");
        Assert.Equal("過場2", Scene);
    }

    [Fact]
    public void Escape_Loads過場2()
    {
        Start();
        // The scene is still 教學 0.4 seconds after Escape and is 過場2 by 0.6.
        Type("wait 1.5", "Escape", "wait 0.4");
        Assert.Equal("教學", Scene);
        Type("wait 0.2");
        Assert.Equal("過場2", Scene);
    }

    [Fact]
    public void TableFilledAtOnceAfterStep4_StillReaches7And過場2()
    {
        Start();
        var steps = Steps("wait 1.1", "A RightArrow 1.2", "D LeftArrow 1.2", "W UpArrow 0.8", "wait 2", "wait 1.5", "D LeftArrow 0.6", "W UpArrow 0.4", "wait 5.1");
        // Filling the table at once goes from step 3 straight to step 6.
        Assert.Equal(new[] { 1, 3, 3, 6, 7, 7, 7, 8, 9 }, steps);
        Assert.Equal("過場2", Scene);
    }

    [Fact]
    public void Step10_SAndDownArrowToggleConfirm_BothLoadMap1()
    {
        Start();
        Type("wait 1.1");
        // Setting the static step to 10 skips straight to the confirm stage.
        UI換圖.i = 10;
        Type("wait 0.1");
        var p1 = Object.FindObjectOfType<教學關P1確認>();
        var p2 = Object.FindObjectOfType<教學關P2確認>();
        Type("S");
        Assert.True(p1.P1choose);
        // A chosen button turns the same dark color for both players, while an unchosen one shows
        // each player's own color.
        Assert.Equal(new Color32(25, 25, 25, 255), p1.GetComponent<Image>().color);
        Type("S", "DownArrow");
        Assert.False(p1.P1choose);
        Assert.Equal(new Color32(238, 17, 17, 255), p1.GetComponent<Image>().color);
        Assert.True(p2.P2choose);
        Assert.Equal(new Color32(25, 25, 25, 255), p2.GetComponent<Image>().color);
        Type("DownArrow");
        Assert.Equal(new Color32(20, 33, 225, 255), p2.GetComponent<Image>().color);
        Type("S", "DownArrow", "wait 1.1");
        Assert.Equal("Map1", Scene);
    }
}
