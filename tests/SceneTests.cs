/*
 * Tests drive the Menu and Video scenes through the host's loading, finding and back presses, then
 * check panel states, scene changes, video position and console output. Each test begins by
 * loading its own scene, which replaces the objects and pending invokes left by the test before.
 * Output temporarily swaps Console.Out so that the lines a script writes can be compared.
 */
using System;
using System.IO;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The tests share the engine's static state, so they run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The scripts run in the example's scenes, on the engine stand-in's frame loop
public class SceneTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test; assigning through
    /// the dictionary indexer replaces the two entries, so repeating it doesn't throw.
    /// </summary>
    public SceneTests() => Host.AddToBuildSettings();

    static string Output(Action action)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        // The finally restores the real console even when the action throws, so later output is
        // not swallowed.
        try { action(); } finally { Console.SetOut(console); }
        return output.ToString();
    }

    static void AssertPanels(GuiCanvasControllerScript canvas, bool start, bool healthAndSaftey, bool whichDevice)
    {
        Assert.Equal((start, healthAndSaftey, whichDevice),
            (canvas.startPanel.activeSelf, canvas.healthAndSafteyPanel.activeSelf, canvas.whichDevicePanel.activeSelf));
    }

    // The scene stays until 0.1 s before seconds have passed, and is sceneName 0.1 s after
    static void AssertLoadsAfter(float seconds, string sceneName)
    {
        var scene = SceneManager.activeScene;
        // Engine.Run rounds seconds over the 0.02 s frame time, so 0.8 gives 0.7 s, or 35 frames;
        // the 0.1 s margin covers that rounding and the one-frame delay before a pending scene
        // loads.
        Engine.Run(seconds - 0.1f);
        Assert.Equal(scene, SceneManager.activeScene);
        // Another 10 frames carry the clock 0.1 s past the expected load.
        Engine.Run(0.2f);
        Assert.Equal(sceneName, SceneManager.activeScene);
    }

    [Fact]
    public void LoadLevelLoadsTheSceneOnceTheDelayHasPassed()
    {
        Host.Load("Menu");
        Host.Find<LoadLevelScript>().LoadLevel();
        AssertLoadsAfter(0.8f, "Video");
    }

    [Fact]
    public void DeviceButtonWritesItsLine()
    {
        Host.Load("Menu");
        Assert.Equal("Aviation Headset" + Environment.NewLine, Output(Host.Find<GuiCanvasControllerScript>().ClickedHeadsetAviationFunc));
    }

    [Fact]
    public void LoadUrlNowOpensTheWebsite()
    {
        Host.Load("Menu");
        Assert.Equal("http://www.training-partner.example/" + Environment.NewLine, Output(Host.Find<urlLoad>().loadUrlNow));
    }

    [Fact]
    public void PanelsGoForward()
    {
        Host.Load("Menu");
        var canvas = Host.Find<GuiCanvasControllerScript>();
        AssertPanels(canvas, true, false, false);
        canvas.StartPanelFunc();
        AssertPanels(canvas, false, true, false);
        canvas.HnSAccept();
        AssertPanels(canvas, false, false, true);
    }

    [Fact]
    public void BackStepsBackOnePanelAndStopsAtTheStart()
    {
        Host.Load("Menu");
        var canvas = Host.Find<GuiCanvasControllerScript>();
        canvas.StartPanelFunc();
        canvas.HnSAccept();
        Host.Back();
        AssertPanels(canvas, false, true, false);
        Host.Back();
        AssertPanels(canvas, true, false, false);
        Host.Back();
        AssertPanels(canvas, true, false, false);
        // Going on again works as the first time
        canvas.StartPanelFunc();
        canvas.HnSAccept();
        Host.Back();
        AssertPanels(canvas, false, true, false);
    }

    [Fact]
    public void VideoEndLoadsTheScene()
    {
        Host.Load("Video");
        AssertLoadsAfter(Host.Find<MediaPlayer>().videoLength, "Menu");
    }

    [Fact]
    public void BackRestartsTheVideo()
    {
        Host.Load("Video");
        var player = Host.Find<MediaPlayer>();
        Engine.Run(1);
        Host.Back();
        Assert.Equal(0, player.Position);
        Engine.Run(0.5f);
        // 0.5 s is 25 frames; comparing to two decimals tolerates the float sum.
        Assert.Equal(0.5, player.Position, 2);
    }

    [Fact]
    public void StartAnswersWhatTheSceneHasNot()
    {
        Host.Load("Menu");
        // "wait x" fails the float parse and so is tried as a button, and each command, failed or
        // not, is followed by a scene line.
        var output = Output(() => Host.Run(new StringReader("StartPanelFunc\nPlay\nwait x\nback")));
        Assert.Equal(string.Join(Environment.NewLine, "Menu: HealthAndSafteyPanel", "No button or command 'Play' here", "Menu: HealthAndSafteyPanel",
            "No button or command 'wait x' here", "Menu: HealthAndSafteyPanel", "Menu: StartPanel", ""), output);
    }
}
