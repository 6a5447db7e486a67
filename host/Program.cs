/*
 * Reads commands from standard input one line at a time, turns each into a script method call, a
 * key press, a swipe or a wait, and prints what comes back. Start resets the engine, points the
 * saved state and the persistent data folder at paths taken from the environment, sets the system
 * language, restores the static fields of the game and the ad plug-in, builds the scene and runs
 * one frame. Run and Show then work on the Scene that Start stored. Each command that acts on the
 * game then lets the engine run frames, so the game has reacted before the next line is read. When
 * the loop ends, the saved state is written.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The console host: does the engine's part for the game's scripts. It lays out the scene, runs
/// the frame loop at 30 frames a second, turns typed commands into clicks, keys and swipes, and
/// prints what the screen shows and what goes outside.
/// </summary>
public static class Program
{
    /// <summary>
    /// The help command returns this text as it stands, so the command words listed here should
    /// match the cases in Run's switch.
    /// </summary>
    public const string Help = @"commands, one a line:
  click <Class>.<method>   what a button's onClick does, e.g. click UIHandler.tap_to_play
  key <KeyCode>            one press: Escape, LeftArrow, RightArrow, UpArrow, DownArrow, Space
  swipe left|right|up|down one finger swipe
  wait <seconds>           let the game run
  show                     the active panels, every shown text and the saved counts
  quit
settings: PLAYERPREFS_FILE (the saved state), SYSTEM_LANGUAGE (e.g. Spanish, Arabic)";

    /// <summary>
    /// Returns 0 whether the loop ends by quit, by end of input or by a quit request from the game.
    /// </summary>
    public static int Main()
    {
        // Start runs before the first line is read, so the first command meets a scene that has
        // already been through a frame.
        Start();
        Console.WriteLine("game started; 'help' lists the commands");
        string line;
        // The loop stops at end of input (ReadLine gives null) or when the game sets
        // Engine.QuitRequested.
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            // Blank lines and lines starting with # are skipped and not echoed, so a command file
            // can carry its own comments.
            if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
            Console.WriteLine("> " + line.Trim());
            // Run has no quit case; breaking here still lets PlayerPrefs.Save below run.
            if (line.Trim() == "quit") break;
            Console.WriteLine(Run(line));
        }
        // Reached on every way out of the loop, so the counts survive a quit, the end of a piped
        // file or a quit request from the game.
        PlayerPrefs.Save();
        return 0;
    }

    /// <summary>
    /// Set by Start. Show reads Scene.UI and Scene.Game, so Start must run before any show command.
    /// </summary>
    public static Scene Scene;

    /// <summary>Builds the scene from the settings in the environment and runs the first frame.</summary>
    public static Scene Start()
    {
        Engine.Reset();
        string prefs = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
        // Without PLAYERPREFS_FILE, the state lives in playerprefs.txt in the current directory,
        // and Reload reads whatever is already there.
        PlayerPrefs.FilePath = string.IsNullOrEmpty(prefs) ? Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.txt") : prefs;
        PlayerPrefs.Reload();
        // The path is made full first so that a bare file name still has a folder:
        // GetDirectoryName of a bare name would be empty. Each prefs file gets its own persistent
        // folder beside it.
        Application.persistentDataPath = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(PlayerPrefs.FilePath)), "persistent");
        Directory.CreateDirectory(Application.persistentDataPath);
        string language = Environment.GetEnvironmentVariable("SYSTEM_LANGUAGE");
        // Parsing ignores case, so "spanish" works. A name that is not a SystemLanguage throws,
        // and the start fails.
        Application.systemLanguage = string.IsNullOrEmpty(language) ? Application.FromCulture(CultureInfo.CurrentUICulture)
            : Enum.Parse<SystemLanguage>(language, true);
        Engine.Outside = line => Console.WriteLine("[outside] " + line);
        // This must run before Scene.Build so the scripts start from their first values. The first
        // call only records those values.
        FreshStatics();
        Scene = Scene.Build();
        Engine.Frame();
        return Scene;
    }

    // A start is a new process for the game: its static fields, and the ad plug-in's, hold their
    // first values again.
    static System.Collections.Generic.Dictionary<FieldInfo, object> firstValues;
    static void FreshStatics()
    {
        // Takes every static field of every type in the assembly that holds StaticClass, plus
        // Admob's. Constants and readonly fields are left out, because SetValue cannot restore
        // them.
        var fields = typeof(StaticClass).Assembly.GetTypes().Append(typeof(admob.Admob))
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly);
        if (firstValues == null) firstValues = fields.ToDictionary(f => f, f => f.GetValue(null));
        else foreach (var kv in firstValues) kv.Key.SetValue(null, kv.Value);
    }

    /// <summary>Carries out one command and returns what it prints.</summary>
    public static string Run(string line)
    {
        // Empty entries are dropped, so "wait   2" still works. Only the second word is used, and
        // any words after it are ignored.
        var parts = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string arg = parts.Length > 1 ? parts[1] : "";
        // Command words are case-sensitive. A missing argument is "", so a bare "wait" fails to
        // parse.
        switch (parts[0])
        {
            case "help": return Help;
            case "show": return Show();
            case "wait":
                // The invariant culture makes "wait 1.5" mean one and a half seconds whatever the
                // machine's locale.
                if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) return "wait takes seconds, e.g. wait 2";
                Engine.Seconds(seconds);
                return "";
            case "key":
                // Key names ignore case, so "key escape" presses Escape.
                if (!Enum.TryParse(arg, true, out KeyCode key)) return "unknown key: " + arg;
                Input.PressKey(key);
                Engine.Frame();
                return "";
            case "swipe":
                // Each swipe travels 200 along one axis. A null result marks a direction this
                // command does not know.
                var to = arg switch { "left" => new Vector2(-200, 0), "right" => new Vector2(200, 0), "up" => new Vector2(0, 200), "down" => new Vector2(0, -200), _ => (Vector2?)null };
                if (to == null) return "swipe left|right|up|down";
                // The swipe starts at the centre of the screen.
                var from = new Vector2(Screen.width / 2, Screen.height / 2);
                Input.Swipe(from, from + to.Value);
                // A swipe gets three frames, while key and click get one.
                Engine.Frames(3);
                return "";
            case "click": return Click(arg);
            default: return "unknown command; 'help' lists them";
        }
    }

    static string Click(string target)
    {
        // The method is taken after the last dot, so "UIHandler.tap_to_play" gives the type
        // "UIHandler" and the method "tap_to_play".
        var dot = target.LastIndexOf('.');
        if (dot < 0) return "click <Class>.<method>";
        string type = target.Substring(0, dot), method = target.Substring(dot + 1);
        // Matches the short class name against every component of every engine object, including
        // inactive ones. If several objects carry the script, the first one wins.
        var script = Engine.Objects.SelectMany(g => g.GetComponents()).OfType<MonoBehaviour>().FirstOrDefault(b => b.GetType().Name == type);
        if (script == null) return "no " + type + " in the scene";
        // A script whose object is hidden cannot be clicked, just as a button on a hidden panel
        // could not be pressed.
        if (!script.gameObject.activeInHierarchy) return type + " is not on screen";
        // Only public instance methods without parameters are found, like a button's onClick with
        // no argument. Overloads that take arguments are passed over.
        var m = script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
        if (m == null) return type + " has no button method " + method;
        m.Invoke(script, null);
        Engine.Frame();
        return "";
    }

    /// <summary>The active panels among the scripts' fields, every active non-empty text, and the saved counts.</summary>
    public static string Show()
    {
        // Collects the public GameObject fields of UIHandler and GameManager whose lowered names
        // contain one of the words (for example "pausePanel" contains "panel"), plus GameManager's
        // Image fields ending in "Image", each shown by its game object. Distinct lists an object
        // that both scripts hold only once.
        var panels = new[] { Scene.UI, (MonoBehaviour)Scene.Game }
            .SelectMany(s => s.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(GameObject) && new[] { "panel", "screen", "menu", "pop", "countdown", "purchase_coins", "comingsoon" }.Any(w => f.Name.ToLower().Contains(w))
                    || f.FieldType == typeof(Image) && f.Name.EndsWith("Image") && f.DeclaringType == typeof(GameManager))
                .Select(f => f.GetValue(s) is Component c ? c.gameObject : (GameObject)f.GetValue(s)))
            .Where(g => g != null && g.activeInHierarchy).Select(g => g.name).Distinct();
        // Takes one Text per active object and leaves out disabled components and empty strings.
        // Each line reads "name: text".
        var texts = Engine.Objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Text>())
            .Where(t => t != null && t.enabled && !string.IsNullOrEmpty(t.text)).Select(t => t.name + ": " + t.text);
        // The state is "running" while GameManager is active and enabled, otherwise "menu". A
        // timeScale of 0 adds "(time stopped)".
        string state = (Scene.Game.isActiveAndEnabled ? "running" : "menu") + (Time.timeScale == 0 ? " (time stopped)" : "");
        return "screen: " + state + "\npanels: " + string.Join(", ", panels) + "\ntexts:\n  " + string.Join("\n  ", texts) +
            $"\nsaved: coins {PlayerPrefs.GetInt("player_score")}, gems {PlayerPrefs.GetInt("gem_count")}, shields {PlayerPrefs.GetInt("shield_price")}, " +
            $"fish {PlayerPrefs.GetInt("fish_count")}, feathers {PlayerPrefs.GetInt("feathers_count")}, high score {PlayerPrefs.GetInt("highscore")}";
    }
}
