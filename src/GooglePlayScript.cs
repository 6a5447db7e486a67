/*
 * Static wrappers over PlayGamesPlatform.Instance for leaderboard scores and achievements. Every
 * result callback is empty, so callers never learn whether a call succeeded.
 */
using GooglePlayGames;

public static class GooglePlayScript
{

    public static void AddScoreToLeaderboard(string leaderboardId, int score)
    {
        PlayGamesPlatform.Instance.ReportScore(score, leaderboardId, success => { });
    }

    public static void IncrementAchievement(string achievementId, int steps)
    {
        PlayGamesPlatform.Instance.IncrementAchievement(achievementId, steps, success => { });
    }

    public static void UnlockAchievement(string achievementId)
    {
        // Unlocking reports progress of 100.0, which Play Games counts as a completed achievement.
        PlayGamesPlatform.Instance.ReportProgress(achievementId, 100.0, success => { });
    }

    public static void ShowAchievementsUI()
    {
        PlayGamesPlatform.Instance.ShowAchievementsUI();
    }

    public static void ShowLeaderboardsUI()
    {
        PlayGamesPlatform.Instance.ShowLeaderboardUI();
    }
}
