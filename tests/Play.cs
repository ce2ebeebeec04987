using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts and the stand-in share statics (Time, PlayerPrefs, the scene): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game through the example host: its scenes, its frames and its typed commands. What the
/// scripts and the stand-in write is kept in Out.
/// </summary>
public abstract class Play
{
    readonly StringWriter written = new StringWriter();

    protected Play()
    {
        Console.SetOut(written);
        Application.platform = RuntimePlatform.LinuxPlayer;
        Time.timeScale = 1f;
        Scenes.Install();
    }

    protected string Out => written.ToString();

    protected static void Do(params string[] lines)
    {
        foreach (var line in lines) Program.Do(line);
    }

    protected static GameObject O(string name) => Program.Named(name);

    protected static Transform CameraTarget => O("MainCamera").GetComponent<CameraFollow>().target;

    /// <summary>Opens level scene index and starts play from the mission dialog.</summary>
    protected static void Level(int index) => Do("load " + index, "send MainCamera Btn_Play");

    /// <summary>Runs the forklift's box loops; the fifth hands over to the tractor.</summary>
    protected static void DeliverBoxes(int boxes = 5)
    {
        for (int box = 1; box <= boxes; box++)
            Do("enter forklifter parking1", "wait 1.6", "enter forklifter parking2", "wait 1.6");
    }
}
