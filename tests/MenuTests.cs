/*
 * Opens the main menu or a transition scene, then uses typed keys, a click or waiting to check
 * which scene becomes active or whether the application quits.
 */
using UnityEngine;
using Xunit;
using static Play;

public class MenuTests
{
    [Fact]
    public void 主頁_SpaceAndCharaterOpen角色選擇_EscapeQuits()
    {
        Program.Open("主頁");
        Type("Space");
        Assert.Equal("角色選擇", Scene);
        Program.Open("主頁");
        Type("click 主頁.Charater");
        Assert.Equal("角色選擇", Scene);
        Program.Open("主頁");
        Type("Escape");
        Assert.True(Application.hasQuit);
    }

    [Theory]
    [InlineData("過場1", "教學")]
    [InlineData("過場2", "Map1")]
    public void 過場UI_LoadsItsSceneAfterItsCount(string transition, string next)
    {
        Program.Open(transition);
        // The transition is still active at 5.9 seconds and has moved on by 6.2, so its switch
        // falls between them.
        Type("wait 5.9");
        Assert.Equal(transition, Scene);
        Type("wait 0.3");
        Assert.Equal(next, Scene);
    }
}
