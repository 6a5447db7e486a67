using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class RunTests
{
    static Vector3 PlayerAt(Scene scene) => scene.Player.transform.position;

    [Fact]
    public void SwipesAndKeysChangeLaneJumpAndRoll()
    {
        var scene = Play.Start();
        Play.ToRun();
        Play.Do("swipe left");
        Play.Do("wait 1");
        Assert.Equal(287f, PlayerAt(scene).x, 1);
        Play.Do("key RightArrow");
        Play.Do("wait 1");
        Assert.Equal(291.18f, PlayerAt(scene).x, 1);
        Play.Do("key RightArrow");
        Play.Do("wait 1");
        Assert.Equal(295.36f, PlayerAt(scene).x, 1);

        Play.Do("swipe up");
        Play.Do("wait 0.3");
        Assert.True(PlayerAt(scene).y > 2);
        Play.Do("wait 1.5");
        Assert.True(StaticClass.PlayerOnGround);
        Play.Do("key Space");
        Play.Do("wait 0.3");
        Assert.True(PlayerAt(scene).y > 2);
        Play.Do("wait 1.5");
        Play.Do("swipe down");
        Assert.Equal("Rolling", StaticClass.selectedCharacetr.GetComponent<Animation>().Playing);
        Play.Do("key DownArrow");
        Assert.Equal("Rolling", StaticClass.selectedCharacetr.GetComponent<Animation>().Playing);
    }

    [Fact]
    public void DoubleJumpNeedsTheShoes()
    {
        var scene = Play.Start();
        Play.ToRun();
        Play.Do("swipe up");
        Play.Do("wait 0.5");
        float single = PlayerAt(scene).y;
        Play.Do("swipe up");
        Play.Do("wait 0.3");
        Assert.True(PlayerAt(scene).y < single);

        Play.Do("wait 4.3");
        Assert.True(StaticClass.DoubleJumpCollected);
        Play.Do("swipe up");
        Play.Do("wait 0.5");
        single = PlayerAt(scene).y;
        Play.Do("key Space");
        Play.Do("wait 0.3");
        Assert.True(PlayerAt(scene).y > single);
    }

    [Fact]
    public void PickUpsOnTheWay()
    {
        var scene = Play.Start();
        Play.ToRun();
        Assert.True(StaticClass.coinsCollected > 0);
        Play.Do("wait 5.5");
        Assert.Equal(12 + 5 + 3, StaticClass.coinsCollected);
        Assert.Equal(1, StaticClass.GiftBoxCollected);
        Assert.True(StaticClass.MagnetCollected);
        Assert.True(scene.Game.MagnetCollider.activeSelf);
        Assert.True(StaticClass.DoubleJumpCollected);
        Assert.True(StaticClass.MultiplierCollected);
        // The magnet pulled the three coins of the next lane to the runner.
        var set = scene.UI.startingHurdles.Single(s => s.activeSelf);
        var sideCoins = set.GetComponentsInChildren<MoveCoin>();
        Assert.Equal(3, sideCoins.Length);
        Assert.All(sideCoins, c => Assert.False(c.GetComponent<MeshRenderer>().enabled));
    }

    [Theory]
    [InlineData(0, 250)]
    [InlineData(3, 1000)]
    [InlineData(5, 1500)]
    public void CoinBoosterPaysByItsLevel(int level, int payout)
    {
        var scene = Play.Start("Tutorial = 1; buy_coin = " + level);
        Play.Do("wait 7");
        Play.Do("click UIHandler.tap_to_play");
        Play.Do("wait 6.2");
        scene.Game.CoinBoosterSlider.value = 249;
        int before = StaticClass.coinsCollected;
        Play.Do("wait 1");
        Assert.True(StaticClass.coinsCollected - before >= payout);
        Assert.True(StaticClass.coinsCollected - before < payout + 30);
        Assert.Equal("Coin Boost! +" + payout, scene.Game.coinBoosterText.text);
    }

    [Fact]
    public void ShieldSpendsOneAndPassesAHurdle()
    {
        var scene = Play.Start("Tutorial = 1; shield_price = 1");
        Play.ToRun();
        Play.Do("click GameManager.ShieldActivated");
        Assert.Equal(0, PlayerPrefs.GetInt("shield_price"));
        Assert.True(StaticClass.shieldCollected);
        Play.Do("wait 8");
        Assert.True(scene.Player.transform.position.z > 340);
        Assert.False(StaticClass.gameOver);
        Play.Do("click GameManager.ShieldActivated");
        Assert.Equal(0, PlayerPrefs.GetInt("shield_price"));
    }

    [Fact]
    public void HurdleEndsTheRunAGemRevivesAndTheSliderEndsIt()
    {
        var scene = Play.Start();
        Play.ToRun();
        Play.Do("wait 7.2");
        Assert.True(StaticClass.gameOver);
        Assert.True(scene.Game.RevivePanel.activeSelf);
        Play.Do("click GameManager.PurchaseGems");
        Assert.Equal(9, PlayerPrefs.GetInt("gem_count"));
        Play.Do("wait 1");
        Assert.False(StaticClass.gameOver);
        float z = scene.Player.transform.position.z;
        Play.Do("wait 1");
        Assert.True(scene.Player.transform.position.z > z + 10);

        Play.Do("wait 14");
        Assert.True(StaticClass.gameOver);
        int coins = StaticClass.coinsCollected, distance = StaticClass.distanceCovered;
        Play.Do("wait 5");
        Assert.False(scene.Game.isActiveAndEnabled);
        Assert.Equal(coins, PlayerPrefs.GetInt("player_score"));
        Assert.Equal(distance, PlayerPrefs.GetInt("highscore"));
        Assert.Equal(distance, PlayerPrefs.GetInt("distance"));
        Assert.Contains("score LEADERBOARD_ID_PLACEHOLDER " + distance, PlayGamesPlatform.Instance.Sent);
    }

    [Fact]
    public void PauseAndResumeByButtonAndEscape()
    {
        var scene = Play.Start();
        Play.ToRun();
        Play.Do("click GameManager.PauseGame");
        Assert.True(scene.Game.PausePanel.activeSelf);
        float z = scene.Player.transform.position.z;
        Play.Do("wait 1");
        Assert.Equal(z, scene.Player.transform.position.z);
        Play.Do("click GameManager.ResumeGame");
        Play.Do("wait 1");
        Assert.Equal(z, scene.Player.transform.position.z);
        Play.Do("wait 1.5");
        Assert.True(scene.Player.transform.position.z > z);

        Play.Do("key Escape");
        Assert.True(scene.Game.PausePanel.activeSelf);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void PauseScreenMusicLinksAndExit()
    {
        var scene = Play.Start();
        Play.ToRun();
        Play.Do("click GameManager.PauseGame");
        Play.Do("click GameManager.onClickSetting");
        Assert.True(scene.Game.MusicPanel.activeSelf);
        Play.Do("click GameManager.music_ff");
        Assert.Equal(0, PlayerPrefs.GetInt("music"));
        Assert.Equal(0, AudioListener.volume);
        Play.Do("click GameManager.music_on");
        Assert.Equal(1, AudioListener.volume);
        Play.Do("click GameManager.onCLickPrivacy");
        Assert.True(scene.Game.privacyPanel.activeSelf);
        Play.Do("click GameManager.CrossPrivacyPanel");
        Play.Do("click GameManager.CrossMusicPanel");
        Assert.True(scene.Game.PausePanel.activeSelf);

        Play.Do("click GameManager.ExitGameButtonClicked");
        Assert.True(scene.Game.ExitPanel.activeSelf);
        Play.Do("click GameManager.ButtonClickedNo");
        Assert.True(scene.Game.PausePanel.activeSelf);
        Play.Do("click GameManager.ExitGameButtonClicked");
        Play.Do("click GameManager.ButtonClickedYes");
        Play.Do("wait 1");
        Assert.False(scene.Game.isActiveAndEnabled);
        Assert.True(scene.UI.MainMenu.activeInHierarchy);
        Assert.True(scene.UI.tap_to_play_panel.activeInHierarchy);
    }

    [Fact]
    public void TutorialPlayedThroughByTheShownMoves()
    {
        var scene = Play.Start("");
        Play.Do("wait 7");
        Play.Do("click UIHandler.tap_to_play");
        var prompts = new[] { (scene.Game.leftImage, "left"), (scene.Game.rightImage, "right"), (scene.Game.jumpImage, "up"), (scene.Game.downImage, "down") };
        int lessons = 0;
        for (int frame = 0; frame < 1500 && PlayerPrefs.GetInt("Tutorial") == 0; frame++)
        {
            Engine.Frame();
            if (Time.timeScale != 0) continue;
            var shown = prompts.Single(p => p.Item1.gameObject.activeSelf);
            Play.Do("swipe " + shown.Item2);
            lessons++;
        }
        Assert.Equal(8, lessons);
        Assert.Equal(1, PlayerPrefs.GetInt("Tutorial"));
        Assert.False(StaticClass.gameOver);
    }
}
