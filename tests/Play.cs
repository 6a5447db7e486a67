using System;
using System.IO;
using UnityEngine;

/// <summary>Starts the game through the host, from a saved state, as a player would.</summary>
public static class Play
{
    public static Scene Start(string prefs = "Tutorial\ti\t1")
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "prefs.txt"), prefs.Replace(" = ", "\ti\t").Replace("; ", "\n") + "\n");
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(dir, "prefs.txt"));
        return Program.Start();
    }

    /// <summary>Runs a host command and fails on any exception a script threw.</summary>
    public static string Do(string command)
    {
        string printed = Program.Run(command);
        if (Engine.Errors.Count > 0) throw new Exception("script error", Engine.Errors[0]);
        return printed;
    }

    /// <summary>From the menu after the intro to the first frame of the run.</summary>
    public static void ToRun()
    {
        Do("wait 7");
        Do("click UIHandler.tap_to_play");
        Do("wait 7");
    }
}
