using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    StringWriter output = new StringWriter();

    public MenuTests()
    {
        Console.SetOut(output);
        GameObject.Scene.Clear();
        ScreenManager.i = null;
        UIManager.i = null;
        MenuScene.Build();
        MonoBehaviour.RunFrame(0);
    }

    static void Tap(params string[] lines)
    {
        foreach (string line in lines)
        {
            MenuScene.Tap(line);
            MonoBehaviour.RunFrame(0.25f);
        }
    }

    // The selected list's items first.
    static ListItemControl[] Items()
    {
        return GameObject.Scene.FindAll(g => g.name == "Item").ConvertAll(g => g.GetComponent<ListItemControl>()).ToArray();
    }

    static float Fill(ListItemControl item)
    {
        return item.Bar.GetComponent<Image>().fillAmount;
    }

    [Fact]
    public void LoadingTheSceneAgainKeepsOneOfEachManager()
    {
        MenuScene.Build();
        MonoBehaviour.RunFrame(0);
        Assert.Single(GameObject.Scene, g => g.GetComponent<ScreenManager>() != null);
        Assert.Single(GameObject.Scene, g => g.GetComponent<UIManager>() != null);
    }

    [Fact]
    public void ServiceButtonsReachTheHostAndTheSpinnerTurnsUntilTheBattleLoads()
    {
        Tap("LeaderboardButton", "AchivementButton", "VKButton", "BattleButton", "LoaderButton");
        Assert.Equal(-100, GameObject.Find("Spinner").transform.eulerAngles.z);
        Assert.Equal("Google Play Games: leaderboard\nGoogle Play Games: achievements\nopen URL https://vk.com/\nload scene Battle\n", output.ToString());
    }

    [Fact]
    public void TeamButtonShowsListsSplitByTeamWithProgress()
    {
        UIManager.i.TroopsUnitArray[1] = 5;
        UIManager.i.TroopsUnitArray[5] = 2;
        Tap("TeamButton");
        Assert.False(ScreenManager.i.Main.activeSelf);
        ListItemControl[] items = Items();
        Assert.All(items, item => Assert.Equal(item.unit.id < 4, item.list.SelectedList));
        Assert.False(items[4].Bar.gameObject.activeSelf || items[4].Energy.gameObject.activeSelf);
        Assert.Equal(0.5f, Fill(items[1]));
        // Level 0 with progress shows its bar.
        Assert.Equal(0.4f, Fill(items[5]));
    }

    [Fact]
    public void TappingItemsSelectsOneAndShowsItsInfo()
    {
        Tap("TeamButton", "Item 1", "Item 2", "Item 14");
        Assert.Equal(new[] { 1 }, Array.FindAll(new[] { 0, 1, 2, 3, 13 }, k => Items()[k].active));
        Assert.Equal(new Color32(255, 196, 0, 255), Items()[1].Back.color);
        Assert.Equal("Archer", GameObject.Find("InfoPanel").GetComponent<Text>().text);
        Tap("Item 2");
        Assert.False(Items()[1].active || GameObject.Find("InfoPanel") != null);
        Tap("Item 1", "drag");
        Assert.Null(GameObject.Find("InfoPanel"));
    }

    [Fact]
    public void BackButtonSavesTeamAndReturningRefreshesBars()
    {
        UIManager.i.Team = new float[] { 3, 1, 0, 2 };
        Tap("TeamButton", "BackButton");
        Assert.Equal(new float[] { 0, 1, 2, 3 }, UIManager.i.Team);
        UIManager.i.TroopsUnitArray[0] = 5;
        Tap("TeamButton");
        Assert.Equal(0.5f, Fill(Items()[0]));
    }
}
