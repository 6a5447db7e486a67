// Stand-in for Google Play Games, a sign-in service (not its code). It records the scores and
// achievements sent to it and tells the host; the screens it would show are reported as lines.
using System;
using System.Collections.Generic;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        /// <summary>Every call that reached the service, as "kind id value".</summary>
        public readonly List<string> Sent = new List<string>();

        void Record(string line)
        {
            Sent.Add(line);
            UnityEngine.Engine.Outside("play games: " + line);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            Record("score " + board + " " + score);
            callback?.Invoke(true);
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Record("unlock " + achievementID + " " + progress);
            callback?.Invoke(true);
        }

        public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
        {
            Record("increment " + achievementID + " " + steps);
            callback?.Invoke(true);
        }

        public void ShowAchievementsUI() => Record("show achievements");
        public void ShowLeaderboardUI() => Record("show leaderboards");
    }
}
