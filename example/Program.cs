// The host's part, which Unity does for the scripts: builds the scenes in code as the Unity scenes hold
// them, loads "Menu", and feeds the scripts a user's clicks and back presses from standard input.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.SceneManagement;

Host.AddToBuildSettings();
Host.Load("Menu");
Host.Run(Console.In);

public static class Host
{
    public static void AddToBuildSettings()
    {
        SceneManager.buildSettings["Menu"] = BuildMenu;
        SceneManager.buildSettings["Video"] = BuildVideo;
    }

    static void BuildMenu()
    {
        var startPanel = new GameObject("StartPanel");
        var healthAndSafteyPanel = new GameObject("HealthAndSafteyPanel");
        var whichDevicePanel = new GameObject("WhichDevicePanel");
        healthAndSafteyPanel.SetActive(false);
        whichDevicePanel.SetActive(false);

        var scriptHolder = new GameObject("ScriptHolder");
        var backButton = scriptHolder.AddComponent<BackButtonInputControllerScript>();
        backButton.startPanel = startPanel;
        backButton.healthAndSafteyPanel = healthAndSafteyPanel;
        backButton.whichDevicePanel = whichDevicePanel;

        var canvas = new GameObject("Canvas").AddComponent<GuiCanvasControllerScript>();
        canvas.startPanel = startPanel;
        canvas.healthAndSafteyPanel = healthAndSafteyPanel;
        canvas.whichDevicePanel = whichDevicePanel;
        canvas.scriptHolder = scriptHolder;

        new GameObject("LoadLevelButton").AddComponent<LoadLevelScript>().sceneToTarget = "Video";
        new GameObject("WebsiteButton").AddComponent<urlLoad>();
    }

    static void BuildVideo()
    {
        var video = new GameObject("Video");
        var player = video.AddComponent<MediaPlayer>();
        player.videoLength = 3;
        var timedLevel = video.AddComponent<LoadTimedLevel>();
        timedLevel._mediaPlayer = player;
        timedLevel.sceneToTarget = "Menu";
        video.AddComponent<gearvr_back>()._mediaPlayer = player;
    }

    // Loads a scene and runs its first frame, in which it is built and its scripts start
    public static void Load(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
        Engine.Frame();
    }

    public static T Find<T>() => SceneManager.objects.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);

    // The back button is down for one frame
    public static void Back()
    {
        Input.Press(KeyCode.Escape);
        Engine.Frame();
    }

    // Reads commands, one a line, and after each writes the current scene
    public static void Run(TextReader input)
    {
        for (var line = input.ReadLine(); line != null; line = input.ReadLine())
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (line == "back")
                Back();
            else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
                Engine.Run(seconds);
            else if (!Click(line))
                Console.WriteLine($"No button or command '{line}' here");
            var player = Find<MediaPlayer>();
            var panels = SceneManager.objects.Where(o => o.activeSelf && o.name.EndsWith("Panel")).Select(o => o.name);
            Console.WriteLine(SceneManager.activeScene + ": " + (player != null ? $"video at {player.Position:0.00} s" : string.Join(", ", panels)));
        }
    }

    // Calls a public method of a script in the current scene, as a UI button's OnClick does
    static bool Click(string methodName)
    {
        foreach (var script in SceneManager.objects.SelectMany(o => o.components).Where(s => s.GetType().Assembly == typeof(urlLoad).Assembly))
        {
            var method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (method != null)
            {
                method.Invoke(script, null);
                return true;
            }
        }
        return false;
    }
}
