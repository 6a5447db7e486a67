/*
 * Drives one full loop from the menu to a run, through game over and its score screens, and back
 * to a second run. Each wait is in seconds, and the asserts expect the run to end on its own
 * within about eight seconds of running.
 */
using UnityEngine;
using Xunit;

public class RoundTripTests
{
    [Fact]
    public void MenuRunGameOverAndRunAgain()
    {
        var scene = Play.Start();
        Play.Do("wait 7");
        Assert.False(scene.UI.splashScreen.activeSelf);
        Assert.True(scene.UI.tap_to_play_panel.activeInHierarchy);

        Play.Do("click UIHandler.tap_to_play");
        Play.Do("wait 7");
        Assert.True(scene.Game.isActiveAndEnabled);
        Assert.False(scene.UI.isActiveAndEnabled);
        // Distance has to grow within one second of running, which shows the run really moves
        // after tap to play.
        int before = StaticClass.distanceCovered;
        Play.Do("wait 1");
        Assert.True(StaticClass.distanceCovered > before);

        Play.Do("wait 8");
        Assert.True(StaticClass.gameOver);
        Assert.True(scene.Game.RevivePanel.activeInHierarchy);
        Play.Do("wait 5");
        Assert.True(scene.UI.isActiveAndEnabled);
        Assert.False(scene.Game.isActiveAndEnabled);
        // Once the game-over screen is up, the UI must show this run's distance and coins, and the
        // stored score must equal exactly the coins from this run.
        Assert.Equal(StaticClass.distanceCovered.ToString(), scene.UI.distanceText.text);
        Assert.Equal(StaticClass.coinsCollected.ToString(), scene.UI.coinsText.text);
        Assert.True(StaticClass.coinsCollected > 0);
        Assert.Equal(StaticClass.coinsCollected, PlayerPrefs.GetInt("player_score"));

        // The game-over screens are left in this order before tapping to play again, and gameOver
        // must be cleared for the second run.
        Play.Do("click UIHandler.HighScore_TapContinue");
        Play.Do("click UIHandler.HomeButtonGameOver");
        Play.Do("click UIHandler.tap_to_play");
        Play.Do("wait 7");
        Assert.True(scene.Game.isActiveAndEnabled);
        Assert.False(StaticClass.gameOver);
    }
}
