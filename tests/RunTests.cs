/*
 * Plays scripted runs and checks the running game: lanes, jumps and rolls, speed steps, pickups,
 * boosters, shields, revive and game over, pause menus, the tutorial, rival runners, daily words,
 * missions and service messages. Each test begins with Play.Start, some with a settings string
 * naming stored values such as Tutorial or shield_price, and then drives the scene with swipes,
 * keys, clicks and waits through Play.Do. The asserted timings and positions follow the layout of
 * the starting scene, so moving a hurdle, pickup or rival changes the waits and coordinates these
 * tests need. Game state is read from the shared StaticClass fields and PlayerPrefs.
 */
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class RunTests
{
    /// <summary>
    /// Reads the runner's world position, and the lane, jump and distance checks below use its x, y
    /// and z.
    /// </summary>
    static Vector3 PlayerAt(Scene scene) => scene.Player.transform.position;

    /// <summary>
    /// Passing z 305 raises CubeSpeed from 25 to 27 and moves the IncreaseSpeed trigger 1025.6 past
    /// 300, so the next step lies ahead. The swipes steer around hurdles up to z 770, where Track1
    /// has moved forward to 2 * TrackLength.
    /// </summary>
    [Fact]
    public void SpeedRisesAndTracksLeapfrogWithSetsBySpeed()
    {
        var scene = Play.Start();
        Play.ToRun();
        Assert.Equal(25, StaticClass.CubeSpeed);
        Play.RunTo(scene, 305);
        Assert.Equal(27, StaticClass.CubeSpeed);
        Assert.Equal(300 + 1025.6f, GameObject.Find("IncreaseSpeed").transform.position.z, 1);
        // The hurdle set placed on track 2 has to come from the easy list for speed 25.
        Assert.Contains(StaticClass.currentActiveHurdleTrack2, scene.Game.easyHurdleTrack2Speed25);

        Play.Do("swipe left");
        Play.RunTo(scene, 345);
        Play.Do("swipe right");
        Play.RunTo(scene, 680);
        Play.Do("swipe right");
        Play.RunTo(scene, 700);
        Play.Do("swipe left");
        Play.RunTo(scene, 770);
        Assert.False(StaticClass.gameOver);
        // Track1 has moved two track lengths forward, which puts it ahead of the runner again.
        Assert.Equal(2 * Scene.TrackLength, StaticClass.Track1.transform.position.z, 1);
        Assert.Contains(StaticClass.currentActiveHurdleTrack1, scene.Game.mediumHurdleTrack1Speed25);
    }

    /// <summary>
    /// Lanes lie 4.18 apart: a left swipe puts x at 287, and each right arrow adds 4.18, giving
    /// 291.18 and then 295.36. Swipe and key each cause the same jump and the same roll.
    /// </summary>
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
        // At 0.3 s the runner must be above y 2, and after another 1.5 s it must have landed so
        // that the key jump can start.
        Assert.True(PlayerAt(scene).y > 2);
        Play.Do("wait 1.5");
        Assert.True(StaticClass.PlayerOnGround);
        Play.Do("key Space");
        Play.Do("wait 0.3");
        Assert.True(PlayerAt(scene).y > 2);
        Play.Do("wait 1.5");
        Play.Do("swipe down");
        Assert.Equal("Rolling", StaticClass.selectedCharacter.GetComponent<Animation>().Playing);
        Play.Do("key DownArrow");
        Assert.Equal("Rolling", StaticClass.selectedCharacter.GetComponent<Animation>().Playing);
    }

    /// <summary>
    /// Without the shoes, a second swipe in the air does not lift the runner, so y falls below the
    /// first jump's height. Once DoubleJumpCollected is set after 4.3 s, a Space press in the air
    /// lifts it higher.
    /// </summary>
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
        // In 5.5 s the path gives 12 + 5 + 3 = 20 coins, one gift box and each power-up, so moving
        // any pickup changes these counts.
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
        // Coins that the magnet has pulled are expected to have their renderers turned off.
        Assert.All(sideCoins, c => Assert.False(c.GetComponent<MeshRenderer>().enabled));
    }

    /// <summary>
    /// Booster level gives the payout: level 0 pays 250, 3 pays 1000 and 5 pays 1500.
    /// </summary>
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
        // Setting the slider to 249 leaves it just short, so the next second of running fills it
        // and pays out once.
        scene.Game.CoinBoosterSlider.value = 249;
        int before = StaticClass.coinsCollected;
        Play.Do("wait 1");
        Assert.True(StaticClass.coinsCollected - before >= payout);
        // The upper bound of payout + 30 leaves room for coins picked up on the track during that
        // same second.
        Assert.True(StaticClass.coinsCollected - before < payout + 30);
        Assert.Equal("Coin Boost! +" + payout, scene.Game.coinBoosterText.text);
    }

    /// <summary>
    /// shield_price behaves here as the number of shields held: one activation takes 1 to 0, and a
    /// second click at 0 leaves it at 0.
    /// </summary>
    [Fact]
    public void ShieldSpendsOneAndPassesAHurdle()
    {
        var scene = Play.Start("Tutorial = 1; shield_price = 1");
        Play.ToRun();
        Play.Do("click GameManager.ShieldActivated");
        Assert.Equal(0, PlayerPrefs.GetInt("shield_price"));
        Assert.True(StaticClass.shieldCollected);
        Play.Do("wait 8");
        // With the shield on, the runner passes z 340 without the run ending, where an unshielded
        // run ends.
        Assert.True(scene.Player.transform.position.z > 340);
        Assert.False(StaticClass.gameOver);
        Play.Do("click GameManager.ShieldActivated");
        Assert.Equal(0, PlayerPrefs.GetInt("shield_price"));
    }

    /// <summary>
    /// At 7.2 s the first hurdle ends the run and opens the revive panel; spending a gem leaves
    /// gem_count at 9 and the run resumes.
    /// </summary>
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
        // Within one second after the revive the runner must have moved more than 10 units
        // forward.
        Assert.True(scene.Player.transform.position.z > z + 10);

        Play.Do("wait 14");
        Assert.True(StaticClass.gameOver);
        // These values are saved before the end screens, and the stored score, high score,
        // distance and leaderboard message must all match them.
        int coins = StaticClass.coinsCollected, distance = StaticClass.distanceCovered;
        Play.Do("wait 5");
        Assert.False(scene.Game.isActiveAndEnabled);
        Assert.Equal(coins, PlayerPrefs.GetInt("player_score"));
        Assert.Equal(distance, PlayerPrefs.GetInt("highscore"));
        Assert.Equal(distance, PlayerPrefs.GetInt("distance"));
        Assert.Contains("score LEADERBOARD_ID_PLACEHOLDER " + distance, PlayGamesPlatform.Instance.Sent);
    }

    /// <summary>
    /// In the left lane the raised truck ends the run between z 445 and 450. A roll started at 9.8
    /// s passes under it and goes on past z 455.
    /// </summary>
    [Fact]
    public void RaisedTruckEndsTheRunUnlessRolledUnder()
    {
        var scene = Play.Start();
        Play.ToRun();
        Play.Do("swipe left");
        Play.Do("wait 11.5");
        Assert.True(StaticClass.gameOver);
        Assert.InRange(scene.Player.transform.position.z, 445, 450);

        // Play.Start is called a second time to set up a new run before the rolling case.
        scene = Play.Start();
        Play.ToRun();
        Play.Do("swipe left");
        Play.Do("wait 9.8");
        Play.Do("swipe down");
        Play.Do("wait 1.2");
        Assert.False(StaticClass.gameOver);
        Assert.True(scene.Player.transform.position.z > 455);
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
        // While paused, the runner's z must not change over one second.
        Assert.Equal(z, scene.Player.transform.position.z);
        Play.Do("click GameManager.ResumeGame");
        Play.Do("wait 1");
        // Right after resume the runner still holds its position for a second and moves only
        // within the 1.5 s after that.
        Assert.Equal(z, scene.Player.transform.position.z);
        Play.Do("wait 1.5");
        Assert.True(scene.Player.transform.position.z > z);

        Play.Do("key Escape");
        Assert.True(scene.Game.PausePanel.activeSelf);
        // Escape during a run opens the pause panel and sets Time.timeScale to 0.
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
        // Turning music off stores music as 0 and sets the listener volume to 0, and turning it on
        // sets the volume back to 1.
        Assert.Equal(0, PlayerPrefs.GetInt("music"));
        Assert.Equal(0, AudioListener.volume);
        Play.Do("click GameManager.music_on");
        Assert.Equal(1, AudioListener.volume);
        Play.Do("click GameManager.onCLickPrivacy");
        Assert.True(scene.Game.privacyPanel.activeSelf);
        // Closing the privacy panel and then the music panel has to bring back the pause panel.
        Play.Do("click GameManager.CrossPrivacyPanel");
        Play.Do("click GameManager.CrossMusicPanel");
        Assert.True(scene.Game.PausePanel.activeSelf);

        Play.Do("click GameManager.ExitGameButtonClicked");
        Assert.True(scene.Game.ExitPanel.activeSelf);
        // Answering No returns to the pause panel, and only Yes leaves the run for the main menu
        // and the tap-to-play panel.
        Play.Do("click GameManager.ButtonClickedNo");
        Assert.True(scene.Game.PausePanel.activeSelf);
        Play.Do("click GameManager.ExitGameButtonClicked");
        Play.Do("click GameManager.ButtonClickedYes");
        Play.Do("wait 1");
        Assert.False(scene.Game.isActiveAndEnabled);
        Assert.True(scene.UI.MainMenu.activeInHierarchy);
        Assert.True(scene.UI.tap_to_play_panel.activeInHierarchy);
    }

    /// <summary>
    /// An empty settings string keeps Tutorial at 0, so the tutorial runs. The loop goes at most
    /// 1500 frames and stops once Tutorial becomes 1.
    /// </summary>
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
            // A timeScale of 0 means the game is waiting for a move; on such frames exactly one
            // prompt image is active, and Single throws if none or several are active.
            if (Time.timeScale != 0) continue;
            var shown = prompts.Single(p => p.Item1.gameObject.activeSelf);
            Play.Do("swipe " + shown.Item2);
            lessons++;
        }
        // Eight waiting prompts are needed to finish, so each one answered counts as one lesson.
        Assert.Equal(8, lessons);
        Assert.Equal(1, PlayerPrefs.GetInt("Tutorial"));
        Assert.False(StaticClass.gameOver);
    }
}

public class RunWorldTests
{
    /// <summary>
    /// The overtake message is read from the Text on the first child of OverTakePlayerText.
    /// </summary>
    static string OverTakeText(Scene scene) => scene.Game.OverTakePlayerText.transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text;

    [Fact]
    public void RivalAheadRacesAndIsKnockedOut()
    {
        var scene = Play.Start();
        Play.ToRun();
        float rival = StaticClass.Bots[0].transform.position.z;
        Play.Do("swipe left");
        Play.Do("wait 6.5");
        // While the runner is in the left lane, the first bot pulls more than 90 units further
        // ahead within 6.5 s.
        Assert.True(StaticClass.Bots[0].transform.position.z > rival + 90);
        Play.Do("swipe right");
        int coins = StaticClass.coinsCollected;
        Play.Do("wait 3");
        Assert.Equal("Knock Out! +100", scene.Game.knockOutText.text);
        // Catching the bot in its lane knocks it out, pays at least 100 coins and sends the
        // sparring achievement unlock with 100.
        Assert.True(StaticClass.coinsCollected >= coins + 100);
        Assert.Contains("unlock ACHIEVEMENT_SPARRING_SESSION_ID_PLACEHOLDER 100", PlayGamesPlatform.Instance.Sent);
        Assert.False(StaticClass.gameOver);
    }

    [Fact]
    public void RivalsFromBehindPassForABonusOrKnockTheRunnerDown()
    {
        var scene = Play.Start();
        Play.ToRun();
        Play.Do("swipe left");
        // A run some way along: the rivals from behind are close.
        var chaser = StaticClass.botsStartBack[0].transform;
        // The rig of rear bots is shifted by playerZ - 10 - chaserZ, so the first chaser ends up
        // 10 units behind the runner.
        StaticClass.BotsBackStartManager.transform.position += Vector3.forward * (scene.Player.transform.position.z - 10 - chaser.position.z);
        int coins = StaticClass.coinsCollected;
        Play.Do("wait 2");
        Assert.Equal("Succefully Avoid +10", OverTakeText(scene));
        // A chaser passing in another lane pays exactly 10 coins, so any other coin pickup in
        // those two seconds would break this check.
        Assert.Equal(coins + 10, StaticClass.coinsCollected);
        Assert.False(StaticClass.gameOver);

        Play.Do("swipe right");
        Play.Do("wait 2");
        // Moving into the chasers' lane gets the runner knocked down, and the run ends with
        // timeScale set to 0.2.
        Assert.True(StaticClass.gameOver);
        Assert.Equal(0.2f, Time.timeScale);
    }

    /// <summary>
    /// Builds a slider-tagged box 2 wide, 1 high and 0.5 deep, centred 2 units ahead of the given
    /// rival, so it is in the rival's path.
    /// </summary>
    static void SliderAhead(GameObject rival)
    {
        var slider = new GameObject("slider") { tag = "slider" };
        slider.transform.position = rival.transform.position + new Vector3(0, 0, 2);
        slider.AddComponent<BoxCollider>().size = new Vector3(2, 1, 0.5f);
    }

    [Fact]
    public void RivalsInTheMiddleLaneJumpASlider()
    {
        var scene = Play.Start();
        Play.ToRun();
        Play.Do("swipe left");
        Play.Do("wait 6.5");
        var rival = StaticClass.Bots[0];
        // After 6.5 s the rival must be in Lanes[1], the lane where the slider is placed.
        Assert.Equal(Scene.Lanes[1], rival.transform.position.x, 1);
        SliderAhead(rival);
        var chaser = StaticClass.botsStartBack[0];
        StaticClass.BotsBackStartManager.transform.position += Vector3.forward * (scene.Player.transform.position.z - 10 - chaser.transform.position.z);
        Play.Do("wait 0.5");
        // The rival must start its Jump animation within 0.5 s of the slider appearing, and the
        // chaser within 0.3 s.
        Assert.Equal("Jump", rival.GetComponentInChildren<Animation>().Playing);
        SliderAhead(chaser);
        Play.Do("wait 0.3");
        Assert.Equal("Jump", chaser.GetComponentInChildren<Animation>().Playing);
    }

    [Fact]
    public void DailyWordLettersAreCollected()
    {
        // DailyTaskIndex 0 gives the word PET. StartedTaskDate is set to now, and the asserts
        // expect today's task, not a new one.
        var scene = Play.Start("Tutorial = 1; DailyTaskIndex = 0; StartedTaskDate = '" + System.DateTime.Now + "'");
        Play.ToRun();
        Assert.Equal("PET", scene.Game.TaskText.text);
        var letter = GameObject.Find("p");
        // The letter p sits in Lanes[2] at player height, 100 units past RunZ, so one right arrow
        // followed by 3.5 s of running collects it.
        Assert.Equal(new Vector3(Scene.Lanes[2], Scene.PlayerY, Scene.RunZ + 100), letter.transform.position);
        Play.Do("key RightArrow");
        Play.Do("wait 3.5");
        Assert.Equal(1, PlayerPrefs.GetInt("lettersCollected"));
        Assert.Equal("P", scene.Game.CompletingTask.text);
        // After P is collected, the panel shows the next letter of the word as left to get.
        Assert.Equal("e is left", scene.Game.RunningPanelTaskBehind.text);
    }

    /// <summary>
    /// Day sets the reward for a finished word: day 1 pays 500, day 3 pays 1000 and day 5 pays
    /// 2500.
    /// </summary>
    [Theory]
    [InlineData(1, 500)]
    [InlineData(3, 1000)]
    [InlineData(5, 2500)]
    public void FinishedWordPaysByDay(int day, int reward)
    {
        // Two letters are already stored, so picking up the third finishes the word.
        var scene = Play.Start("Tutorial = 1; DailyTaskIndex = 0; lettersCollected = 2; DayCoins = " + day + "; StartedTaskDate = '" + System.DateTime.Now + "'");
        Play.ToRun();
        Play.Do("key RightArrow");
        int coins = StaticClass.coinsCollected;
        Play.Do("wait 3.5");
        Assert.Equal(3, PlayerPrefs.GetInt("lettersCollected"));
        Assert.Equal("true", PlayerPrefs.GetString("CompletedTask"));
        Assert.Equal("Completed", scene.Game.RunningPanelTaskBehind.text);
        // Up to 10 extra coins are allowed for track coins picked up during the 3.5 s.
        Assert.InRange(StaticClass.coinsCollected, coins + reward, coins + reward + 10);
    }

    [Fact]
    public void MissionOneNeedsAllThreeTasksThenAdvances()
    {
        // Mission1Coins starts at 490, and the asserts expect the first two tasks done within 1.5
        // s. The third task is still at 0%, and the mission moves to 2 only once it is also done.
        var scene = Play.Start("Tutorial = 1; ActiveMission = 1; Mission1Coins = 490");
        Play.ToRun();
        Play.Do("wait 1.5");
        Assert.Equal("true", PlayerPrefs.GetString("Mission1Task1"));
        Assert.Equal("true", PlayerPrefs.GetString("Mission1Task2"));
        Assert.True(scene.Game.tick[0].gameObject.activeSelf);
        Assert.Equal("0%", scene.Game.taskPercent[2].text);
        Assert.Equal(1, PlayerPrefs.GetInt("ActiveMission"));
        Play.Do("wait 3.5");
        Assert.Equal("true", PlayerPrefs.GetString("Mission1Task3"));
        Assert.Equal(2, PlayerPrefs.GetInt("ActiveMission"));
    }

    [Fact]
    public void ShieldMissionCountsOnlyShieldsActivated()
    {
        Play.Start("Tutorial = 1; ActiveMission = 4");
        Play.ToRun();
        // With no shield_price set, the clicks activate no shield, and Mission4Task3 stays unset;
        // the lookup defaults to false for that reason.
        for (int i = 0; i < 3; i++) Play.Do("click GameManager.ShieldActivated");
        Assert.Equal("false", PlayerPrefs.GetString("Mission4Task3", "false"));

        // With three shields held, three activations complete the task.
        Play.Start("Tutorial = 1; ActiveMission = 4; shield_price = 3");
        Play.ToRun();
        for (int i = 0; i < 3; i++) Play.Do("click GameManager.ShieldActivated");
        Assert.Equal("true", PlayerPrefs.GetString("Mission4Task3"));
    }

    [Fact]
    public void AchievementsGoToTheService()
    {
        Play.Start("Tutorial = 1; knockoutAchiement = 50");
        // Sent is cleared after start, so only messages from the run count, and exactly one
        // knockout increment of 5 must be among them.
        PlayGamesPlatform.Instance.Sent.Clear();
        Play.ToRun();
        Assert.Single(PlayGamesPlatform.Instance.Sent, s => s == "increment ACHIEVEMENT_ROCKY_KNOCKOUTS_ID_PLACEHOLDER 5");
    }

    [Fact]
    public void MudSplashFadesTheImagesAndPlaysTheSound()
    {
        var scene = Play.Start();
        Play.ToRun();
        // The five splash images are found by the tags M_splash1 through M_splash5.
        var images = Enumerable.Range(1, 5).Select(i => GameObject.FindGameObjectWithTag("M_splash" + i).GetComponent<CanvasGroup>()).ToArray();
        var shown = new bool[5];
        for (int frame = 0; frame < 150; frame++)
        {
            Engine.Frame();
            // Each image only has to reach alpha above 0 on some frame within the 150 frames,
            // since they fade in and out at different times.
            for (int i = 0; i < 5; i++) shown[i] |= images[i].alpha > 0;
        }
        Assert.All(shown, Assert.True);
        Assert.True(scene.Game.SplashSound.isPlaying);
        // The runner must also have kept moving past z 260 during the splash.
        Assert.True(scene.Player.transform.position.z > 260);
    }
}
