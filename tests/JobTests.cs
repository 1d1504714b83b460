/*
 * xUnit makes a new JobTests per test, so each test gets its own scene and drives the counter by
 * hand with Frame; Settings, the manager flag and HUDFPS statistics are static and carry between
 * tests.
 */
using Assets.GameEngine.Games;
using Assets.GameEngine.UI;
using UnityEngine;
using Xunit;

public class JobTests
{
    private readonly HUDFPS hud = Program.Scene();

    [Theory]
    [InlineData(0.02f, "50", Color.green)]
    [InlineData(0.04f, "25", Color.yellow)]
    [InlineData(0.05f, "20", Color.red)]
    public void CounterShowsFpsInItsColour(float seconds, string text, Color color)
    {
        hud.Frame(seconds);
        Assert.Equal(text, hud.label.text);
        Assert.Equal(color, hud.label.color);
    }

    [Fact]
    public void SettingShowsOrHidesLabel()
    {
        Settings.ShowFps = false;
        HUDFPS.Enabled();
        Assert.False(hud.label.enabled);
        Settings.ShowFps = true;
        HUDFPS.Enabled();
        Assert.True(hud.label.enabled);
    }

    [Fact]
    public void StatisticsLeaveOutReadingsWhileInterfaceHidden()
    {
        // Replaced so frames from earlier tests stay out of the result.
        HUDFPS.FpsStats = new FpsReadings();
        hud.Frame(0.02f);
        hud.Frame(0.5f);
        UiHandler.HideInterface();
        hud.Frame(1f);
        var stats = HUDFPS.GetStatistics();
        // Kept readings are 50 and 2, from the 0.02 s and 0.5 s frames, averaging 26; the 1 s
        // frame after hiding is dropped.
        Assert.Equal(new[] { 2f, 26f, 50f }, new[] { stats.Min, stats.Average, stats.Max });
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ClosingMessageHidesInterfaceOnlyOutsideGame(bool playing)
    {
        BaseGameManager.GetInstance().Playing = playing;
        new DialogMessage().OnDisappeared();
        Assert.Equal(playing, UiHandler.IsInterfaceShown());
    }
}
