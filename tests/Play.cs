using System;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>Starts the game through the host, from a saved state, as a player would.</summary>
public static class Play
{
    public static Scene Start(string prefs = "Tutorial = 1")
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // "name = 3" saves a number, "name = 'text'" a text; entries are split by "; ".
        var lines = prefs.Split("; ", StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(" = ")).Select(p =>
            p[1].StartsWith("'") ? p[0] + "\ts\t" + p[1].Trim('\'') : p[0] + "\ti\t" + p[1]);
        File.WriteAllLines(Path.Combine(dir, "prefs.txt"), lines);
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(dir, "prefs.txt"));
        return Program.Start();
    }

    /// <summary>Runs a host command and fails on any exception a script threw.</summary>
    public static string Do(string command)
    {
        string printed = Program.Run(command);
        if (Engine.Errors.Count > 0) throw new Exception("script error", Engine.Errors[0]);
        if (command.StartsWith("click") && printed != "") throw new Exception(printed);
        return printed;
    }

    /// <summary>Starts the game again from what the last start saved.</summary>
    public static Scene Restart()
    {
        PlayerPrefs.Save();
        return Program.Start();
    }

    /// <summary>Lets the game run until the runner has passed z (at most a minute).</summary>
    public static void RunTo(Scene scene, float z)
    {
        for (int frame = 0; frame < 1800 && scene.Player.transform.position.z < z; frame++) Do("wait 0.03");
        if (scene.Player.transform.position.z < z) throw new Exception("the runner stopped at " + scene.Player.transform.position.z);
    }

    /// <summary>The splash and the door intro, up to the main menu.</summary>
    public static void ToMenu() => Do("wait 7");

    /// <summary>From the menu after the intro to the first frame of the run.</summary>
    public static void ToRun()
    {
        Do("wait 7");
        Do("click UIHandler.tap_to_play");
        Do("wait 7");
    }
}
