// Stand-in for the Unity engine (not Unity's code): input fed by the host, PlayerPrefs kept in a
// file, and the application, screen and quality settings that the scripts touch.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode { None, Backspace, Tab, Return, Escape, Space, UpArrow, DownArrow, RightArrow, LeftArrow, Mouse0 }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static readonly Queue<KeyCode> keyQueue = new Queue<KeyCode>();
        static readonly Queue<Touch[]> touchQueue = new Queue<Touch[]>();
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        static Touch[] current = new Touch[0];

        public static Touch[] touches => current;
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        /// <summary>Host: the key is down for one frame, the next one.</summary>
        public static void PressKey(KeyCode key) => keyQueue.Enqueue(key);

        /// <summary>Host: one finger drawn from one point to another over three frames (Began, Moved, Ended).</summary>
        public static void Swipe(Vector2 from, Vector2 to)
        {
            touchQueue.Enqueue(new[] { new Touch { position = from, phase = TouchPhase.Began } });
            touchQueue.Enqueue(new[] { new Touch { position = to, phase = TouchPhase.Moved } });
            touchQueue.Enqueue(new[] { new Touch { position = to, phase = TouchPhase.Ended } });
        }

        internal static void Reset() { keyQueue.Clear(); touchQueue.Clear(); down.Clear(); current = new Touch[0]; }
        internal static void BeginFrame()
        {
            down.Clear();
            while (keyQueue.Count > 0) down.Add(keyQueue.Dequeue());
            current = touchQueue.Count > 0 ? touchQueue.Dequeue() : new Touch[0];
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>The file that holds the saved values; the host sets it.</summary>
        public static string FilePath = Path.Combine(Path.GetTempPath(), "playerprefs.txt");
        static Dictionary<string, object> values;
        static bool dirty;

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                    foreach (var line in File.ReadAllLines(FilePath))
                    {
                        var p = line.Split('\t');
                        if (p.Length < 3) continue;
                        string v = Unescape(string.Join("\t", p.Skip(2)));
                        values[Unescape(p[0])] = p[1] == "i" ? int.Parse(v, CultureInfo.InvariantCulture)
                            : p[1] == "f" ? float.Parse(v, CultureInfo.InvariantCulture) : (object)v;
                    }
                return values;
            }
        }
        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\t", "\\t");
        static string Unescape(string s) => s.Replace("\\t", "\t").Replace("\\n", "\n").Replace("\\\\", "\\");

        public static void Reload() { values = null; dirty = false; }
        static void Set(string key, object value) { Values[key] = value; dirty = true; }

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static void SetString(string key, string value) => Set(key, value);
        public static void Save() { dirty = true; Flush(); }

        internal static void Flush()
        {
            if (!dirty) return;
            dirty = false;
            var dir = Path.GetDirectoryName(Path.GetFullPath(FilePath));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(FilePath, Values.Select(kv => Escape(kv.Key) + "\t" +
                (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" +
                Escape(Convert.ToString(kv.Value, CultureInfo.InvariantCulture))));
        }
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
        Faroese, Finnish, French, Georgian, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese,
        Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
        Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Hindi, Unknown
    }

    public static class Application
    {
        /// <summary>The device language; the host may set it, else it follows the OS language.</summary>
        public static SystemLanguage systemLanguage = FromCulture(CultureInfo.CurrentUICulture);
        public static string persistentDataPath = Path.Combine(Path.GetTempPath(), "persistent");
        /// <summary>
        /// Always false in this stub, so code meant only for the editor never runs here; in Unity
        /// it is true while the game runs inside the editor.
        /// </summary>
        public static bool isEditor => false;
        public static int targetFrameRate = -1;

        public static SystemLanguage FromCulture(CultureInfo culture)
        {
            while (!culture.IsNeutralCulture && culture.Parent != culture && culture.Parent != CultureInfo.InvariantCulture) culture = culture.Parent;
            string n = culture.EnglishName.Split(' ')[0];
            if (n == "Norwegian" || culture.TwoLetterISOLanguageName == "nb" || culture.TwoLetterISOLanguageName == "nn") return SystemLanguage.Norwegian;
            return Enum.TryParse(n, out SystemLanguage l) ? l : culture.Equals(CultureInfo.InvariantCulture) ? SystemLanguage.English : SystemLanguage.Unknown;
        }

        /// <summary>
        /// Only hands the address to the host as a message; Unity opens the URL in the device's
        /// browser or handler.
        /// </summary>
        public static void OpenURL(string url) => Engine.Outside("open url: " + url);
        /// <summary>
        /// Unity ends the running player; here it only sets Engine.QuitRequested and reports
        /// "quit", so the calling script keeps running.
        /// </summary>
        public static void Quit() { Engine.QuitRequested = true; Engine.Outside("quit"); }
    }

    public static class Screen
    {
        public static int width = 480, height = 854;
        /// <summary>
        /// The fullscreen and refreshRate arguments are ignored and the size changes at once, while
        /// Unity applies a resolution change at the end of the current frame.
        /// </summary>
        public static void SetResolution(int w, int h, bool fullscreen, int refreshRate = 0) { width = w; height = h; }
    }

    public static class QualitySettings
    {
        /// <summary>
        /// A plain field with no effect here; in Unity it sets how many vertical blanks pass
        /// between rendered frames.
        /// </summary>
        public static int vSyncCount;
    }
}
