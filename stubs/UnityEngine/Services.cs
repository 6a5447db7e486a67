// Stand-ins for Unity's scene manager and analytics (not Unity's code). Analytics only records
// the events that the game sends.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string name) => Engine.Outside("load scene: " + name);
        public static void LoadScene(int index) => Engine.Outside("load scene: " + index);
    }
}

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult { Ok }

    public static class Analytics
    {
        /// <summary>Every event sent, in order, with its data.</summary>
        public static readonly List<(string name, IDictionary<string, object> data)> Events = new List<(string, IDictionary<string, object>)>();

        public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            Events.Add((customEventName, eventData));
            return AnalyticsResult.Ok;
        }
    }
}
