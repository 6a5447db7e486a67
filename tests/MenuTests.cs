/*
 * Drives the menu side of the game end to end through the Play helper. Each test seeds PlayerPrefs
 * through Play.Start, which writes them to a new temp file and points PLAYERPREFS_FILE at it. Host
 * commands such as "wait", "click", "key" and "swipe" then go through Play.Do, and the test checks
 * the scene's UI objects, the saved prefs, StaticClass fields and the messages the stubs send
 * through Engine.Outside. Play.Do throws when a script recorded an error or a click printed
 * anything, and the short waits after clicks give panels time to open or close.
 */
using System.IO;
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class MenuTests
{
    [Fact]
    public void SplashDoorIntroAndSkip()
    {
        var scene = Play.Start();
        Play.Do("wait 2");
        Assert.True(scene.UI.splashScreen.activeSelf);
        // At 2 s the loading bar must be partway, between 0.5 and 0.8, so it neither jumps to full
        // nor stalls.
        Assert.InRange(scene.UI.splashbar.value, 0.5f, 0.8f);
        Play.Do("wait 1.2");
        Assert.False(scene.UI.splashScreen.activeSelf);
        Assert.Equal("OpenDoor", scene.Rig.GetComponent<Animator>().CurrentState);
        // The pet walks in from the door, closing fast on its spot once past x 288.
        float steps = 0;
        // Each pass advances 0.03 s, so at most 150 passes give 4.5 s for the tap-to-play panel to
        // appear, and the loop stops as soon as it does.
        for (int frame = 0; frame < 150 && !scene.UI.tap_to_play_panel.activeSelf; frame++)
        {
            float x = scene.Player.transform.position.x;
            // x is read before the wait, so steps keeps the largest one-frame gain that starts
            // inside the 288–290 window; more than 0.3 in one 0.03 s frame means faster than 10
            // units a second.
            bool walking = StaticClass.cameraEventTrigger && x > 288 && x < 290;
            Play.Do("wait 0.03");
            if (walking) steps = System.Math.Max(steps, scene.Player.transform.position.x - x);
        }
        Assert.True(steps > 0.3f);
        Assert.True(scene.UI.tap_to_play_panel.activeSelf);
        Assert.True(scene.Player.transform.position.x > 290.9f);

        // A new start begins again from the splash; skipping at 3.5 s must still show the
        // tap-to-play panel and leave the pet exactly on PlayerMoveToward's position.
        scene = Play.Start();
        Play.Do("wait 3.5");
        Play.Do("click UIHandler.taptoskip");
        Assert.True(scene.UI.tap_to_play_panel.activeSelf);
        Assert.Equal(scene.UI.PlayerMoveToward.transform.position, scene.Player.transform.position);
    }

    [Fact]
    public void PetScreenPreviewSelectAndRun()
    {
        // Tom = 1 marks the cat as already unlocked, the same value the unlock test below saves
        // when the cat is bought, so TomSelected may pick it.
        var scene = Play.Start("Tutorial = 1; Tom = 1");
        Play.ToMenu();
        Play.Do("click UIHandler.Main_Play_btn");
        Play.Do("wait 0.5");
        Assert.True(scene.UI.CharacterSelectionMenu.activeSelf);
        Assert.False(scene.UI.MainMenu.activeSelf);
        // Previews show one pet at a time: picking the cat (index 2) after the owl (index 3) must
        // hide the owl.
        Play.Do("click UIHandler.on_click_owl");
        Assert.True(scene.Pets[3].activeSelf);
        Play.Do("click UIHandler.on_click_cat");
        Assert.True(scene.Pets[2].activeSelf);
        Assert.False(scene.Pets[3].activeSelf);
        Play.Do("click UIHandler.TomSelected");
        // Selecting saves the pet's index in "number", 2 here, which is also the cat's index in
        // scene.Pets, and clears BenSelect.
        Assert.Equal(2, PlayerPrefs.GetInt("number"));
        Assert.Equal(1, PlayerPrefs.GetInt("TomSelect"));
        Assert.Equal(0, PlayerPrefs.GetInt("BenSelect"));
        Play.Do("click UIHandler.on_click_character_home_btn");
        Play.Do("wait 1");
        Assert.True(scene.UI.MainMenu.activeSelf);
        Assert.False(scene.UI.CharacterSelectionMenu.activeSelf);

        // The run must start with the saved choice: the cat becomes StaticClass.selectedCharacter
        // and plays "Run", while Pets[0] stays hidden.
        Play.Do("click UIHandler.tap_to_play");
        Play.Do("wait 7");
        Assert.Same(scene.Pets[2], StaticClass.selectedCharacter);
        Assert.True(scene.Pets[2].activeInHierarchy);
        Assert.False(scene.Pets[0].activeInHierarchy);
        Assert.Equal("Run", scene.Pets[2].GetComponent<Animation>().Playing);
    }

    [Fact]
    public void LockedPetsShowTheirUnlockButtonsNotSelect()
    {
        // With only Tutorial saved, Tom, Peter and Jack all read 0, so each of the three pets
        // shows its unlock button instead of its select button.
        var scene = Play.Start();
        Play.ToMenu();
        Assert.True(scene.UI.tom_unlock_btn.activeSelf);
        Assert.False(scene.UI.Select_btn_cat.activeSelf);
        Assert.True(scene.UI.peter_unlock_btn.activeSelf);
        Assert.False(scene.UI.select_btn_owl.activeSelf);
        Assert.True(scene.UI.jack_unlock_btn.activeSelf);
        Assert.False(scene.UI.select_btn_turtle.activeSelf);
    }

    [Fact]
    public void UnlockPetsWithFishFeathersAndCoins()
    {
        // The seeds give the prices by difference: fish 25 → 5 means Tom costs 20 fish, feathers
        // 40 → 0 means Peter costs 40, and coins 12500 → 2500 means Jack costs 10000.
        var scene = Play.Start("Tutorial = 1; fish_count = 25; feathers_count = 40; player_score = 12500");
        Play.ToMenu();
        Play.Do("click UIHandler.Main_Play_btn");
        Play.Do("click UIHandler.onClickTomLock_btn");
        Assert.Equal(5, PlayerPrefs.GetInt("fish_count"));
        Assert.Equal(1, PlayerPrefs.GetInt("Tom"));
        Assert.True(scene.UI.Select_btn_cat.activeSelf);
        Play.Do("click UIHandler.onClickPeterLock_btn");
        Assert.Equal(0, PlayerPrefs.GetInt("feathers_count"));
        Assert.Equal(1, PlayerPrefs.GetInt("Peter"));
        Play.Do("click UIHandler.onClickJackLock_btn");
        Assert.Equal(2500, PlayerPrefs.GetInt("player_score"));
        Assert.Equal(1, PlayerPrefs.GetInt("Jack"));
        Assert.False(scene.UI.jack_unlock_btn.activeSelf);
    }

    [Fact]
    public void ShortOfFishOrCoinsOpensThePopupOrTheCoinStore()
    {
        // Three fish is under Tom's price of 20, so the click opens the fish popup and spends
        // nothing.
        var scene = Play.Start("Tutorial = 1; fish_count = 3");
        Play.ToMenu();
        Play.Do("click UIHandler.Main_Play_btn");
        Play.Do("click UIHandler.onClickTomLock_btn");
        Assert.True(scene.UI.PetUnlockScreen.activeSelf);
        Assert.True(scene.UI.fish_image.activeSelf);
        Assert.Equal(3, PlayerPrefs.GetInt("fish_count"));
        Play.Do("click UIHandler.CrossPetUnlock");
        Assert.False(scene.UI.PetUnlockScreen.activeSelf);
        // No player_score is saved, so Jack's coin price can't be paid and the coin store opens
        // instead, with Jack left at 0.
        Play.Do("click UIHandler.onClickJackLock_btn");
        Assert.True(scene.UI.purchase_coins.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("Jack"));
    }

    [Fact]
    public void ShopShieldAndUpgradesUpToLevelFive()
    {
        var scene = Play.Start("Tutorial = 1; player_score = 10000");
        Play.ToMenu();
        Play.Do("click UIHandler.onclickShopButton");
        Play.Do("wait 0.5");
        Assert.True(scene.UI.ShopPanel.activeSelf);
        // The shield costs 250 (10000 → 9750), and the shield_price key and the owned text both go
        // to 1.
        Play.Do("click UIHandler.Shop_shield_buy_btn");
        Assert.Equal(1, PlayerPrefs.GetInt("shield_price"));
        Assert.Equal(9750, PlayerPrefs.GetInt("player_score"));
        Assert.Equal("1", scene.UI.Shield_owned_Text.text);

        int coins = 9750;
        // Level n of the magnet costs 250·n, so five buys spend 250+500+750+1000+1250 = 3750 and
        // leave 6000; after each buy the saved level and the lit bars equal n.
        for (int level = 1; level <= 5; level++)
        {
            Play.Do("click UIHandler.Shop_Magnet_buy_btn");
            coins -= 250 * level;
            Assert.Equal(coins, PlayerPrefs.GetInt("player_score"));
            Assert.Equal(level, PlayerPrefs.GetInt("buy_magnet"));
            Assert.Equal(level, scene.UI.magnet_bars.Count(b => b.activeSelf));
        }
        // At level 5 the buy button is hidden and its price label disabled, so no sixth level can
        // be bought.
        Assert.False(scene.UI.magnet_buy_btn.activeSelf);
        Assert.False(scene.UI.magnet_pricelabel.enabled);

        Play.Do("click UIHandler.ShopHomeBtn");
        Play.Do("wait 1");
        Assert.False(scene.UI.ShopPanel.activeSelf);
        Assert.True(scene.UI.MainMenu.activeSelf);

        // A new start with saved levels must light the bars from buy_magnet and buy_jump alone,
        // and hide the magnet's buy button again at level 5.
        scene = Play.Start("Tutorial = 1; buy_magnet = 5; buy_jump = 2");
        Play.ToMenu();
        Assert.Equal(5, scene.UI.magnet_bars.Count(b => b.activeSelf));
        Assert.Equal(2, scene.UI.jump_bars.Count(b => b.activeSelf));
        Assert.False(scene.UI.magnet_buy_btn.activeSelf);
    }

    [Fact]
    public void UpgradeLabelsShowTheNextPrice()
    {
        var scene = Play.Start("Tutorial = 1; player_score = 10000");
        Play.ToMenu();
        Play.Do("click UIHandler.onclickShopButton");
        // Each label shows the price of the next level: 500 after one buy, 750 after two, with 750
        // also saved under the upgrade's key. Two buys of each of the four upgrades spend 4 × (250
        // + 500) = 3000, well inside 10000.
        foreach (var (buy, label, key) in new[] { ("Magnet", scene.UI.magnet_pricelabel, "magnet_price"), ("DoubleJump", scene.UI.jump_pricelabel, "jump_price"), ("ScoreBoost", scene.UI.score_pricelabel, "score_price"), ("CoinBoost", scene.UI.coins_pricelabel, "coin_price") })
        {
            Play.Do("click UIHandler.Shop_" + buy + "_buy_btn");
            Assert.Equal("500", label.text);
            Play.Do("click UIHandler.Shop_" + buy + "_buy_btn");
            Assert.Equal("750", label.text);
            Assert.Equal(750, PlayerPrefs.GetInt(key));
        }
    }

    [Fact]
    public void ShortOfCoinsTheShopOpensTheCoinStore()
    {
        var scene = Play.Start("Tutorial = 1; player_score = 100");
        Play.ToMenu();
        Play.Do("click UIHandler.onclickShopButton");
        Play.Do("wait 0.5");
        // 100 coins can't pay for CoinBoost, so the click swaps the shop for the coin store and
        // leaves both the coins and buy_coin untouched.
        Play.Do("click UIHandler.Shop_CoinBoost_buy_btn");
        Assert.True(scene.UI.purchase_coins.activeSelf);
        Assert.False(scene.UI.ShopPanel.activeSelf);
        Assert.Equal(100, PlayerPrefs.GetInt("player_score"));
        Assert.Equal(0, PlayerPrefs.GetInt("buy_coin"));
    }

    static void SeedFor(int prize)
    {
        // Tries seeds 0 to 999 and takes the first whose first Random.Range(0, 5) draw equals
        // prize (0 to 4), then seeds with it again so the game's next such draw gives that prize;
        // First throws if no seed in the range fits.
        int seed = Enumerable.Range(0, 1000).First(s => { Random.InitState(s); return Random.Range(0, 5) == prize; });
        Random.InitState(seed);
    }

    [Fact]
    public void GiftBoughtOpenedAndItsPrizeSaved()
    {
        // The gift costs 500 (1000 → 500); with SeedFor(3), opening it shows Gifts[3], and from no
        // saved gem_count the gems become 11.
        var scene = Play.Start("Tutorial = 1; player_score = 1000");
        Play.ToMenu();
        Play.Do("click UIHandler.onclickShopButton");
        Play.Do("wait 0.5");
        SeedFor(3);
        Play.Do("click UIHandler.Shop_gift_buy_btn");
        Assert.Equal(500, PlayerPrefs.GetInt("player_score"));
        Assert.True(scene.UI.giftspanel.activeSelf);
        Play.Do("click UIHandler.GiftPanel");
        // Six seconds lets the opening play out before the prize and the tap-to-continue panel are
        // checked.
        Play.Do("wait 6");
        Assert.True(scene.UI.Gifts[3].activeSelf);
        Assert.Equal(11, PlayerPrefs.GetInt("gem_count"));
        Assert.True(scene.UI.tapToContinue_panel.activeSelf);
        Assert.True(scene.UI.Gem_gift_txt.enabled);
        Play.Do("click UIHandler.TaptoContinue");
        Assert.True(scene.UI.ShopPanel.activeSelf);
        Assert.False(scene.UI.Gifts[3].activeSelf);

        Play.Do("click UIHandler.click_prizeList_pop_up");
        Assert.True(scene.UI.prize_panel.activeSelf);
        Play.Do("click UIHandler.click_cross_prize");
        Play.Do("wait 1");
        Assert.False(scene.UI.prize_panel.activeSelf);
    }

    [Fact]
    public void TwentiethFishHidesTheFishPrize()
    {
        // Prize 2 is forced with 20 fish already saved, and its gift object must then stay hidden
        // after opening.
        var scene = Play.Start("Tutorial = 1; player_score = 1000; fish_count = 20");
        Play.ToMenu();
        Play.Do("click UIHandler.onclickShopButton");
        Play.Do("wait 0.5");
        SeedFor(2);
        Play.Do("click UIHandler.Shop_gift_buy_btn");
        Play.Do("click UIHandler.GiftPanel");
        Play.Do("wait 6");
        Assert.False(scene.UI.Gifts[2].activeSelf);
    }

    [Fact]
    public void GiftPickedUpInARunIsFreeAfterIt()
    {
        // A highscore of 5000 is saved, and 12 s after the run starts, with no input, the run is
        // over and the gift panel is up.
        var scene = Play.Start("Tutorial = 1; highscore = 5000");
        Play.ToRun();
        Play.Do("wait 12");
        Assert.False(scene.Game.isActiveAndEnabled);
        Assert.True(scene.UI.giftspanel.activeSelf);
        // No player_score was seeded, so a saved score equal to the coins collected shows the gift
        // took nothing from them.
        Assert.Equal(0, PlayerPrefs.GetInt("player_score") - StaticClass.coinsCollected);
    }

    [Fact]
    public void CoinStoreAndInAppPurchases()
    {
        var scene = Play.Start("Tutorial = 1; gem_count = 2; FirstInstall = 0");
        Play.ToMenu();
        Play.Do("click UIHandler.on_click_get_coins");
        Play.Do("wait 0.5");
        Assert.True(scene.UI.purchase_coins.activeSelf);

        // Without PayNextPurchase these purchases change nothing: gems stay 2, coins 0, and the
        // starter pack stays buyable.
        Play.Do("click Purchaser.Buy_gems1");
        Play.Do("click Purchaser.Buy_Starter_Pack");
        Assert.Equal(2, PlayerPrefs.GetInt("gem_count"));
        Assert.Equal(0, PlayerPrefs.GetInt("player_score"));
        Assert.True(scene.UI.Start_pack_btn.interactable);

        // PayNextPurchase is called before each purchase that must go through; the starter pack
        // then adds 100000 coins and 100 gems (2 → 102), sets shield_price to 5 and disables its
        // own button.
        UnityPurchasing.PayNextPurchase();
        Play.Do("click Purchaser.Buy_Starter_Pack");
        Assert.Equal(100000, PlayerPrefs.GetInt("player_score"));
        Assert.Equal(102, PlayerPrefs.GetInt("gem_count"));
        Assert.Equal(5, PlayerPrefs.GetInt("shield_price"));
        Assert.False(scene.UI.Start_pack_btn.interactable);
        UnityPurchasing.PayNextPurchase();
        Play.Do("click Purchaser.Buy_KidsMode");
        Assert.Equal(1, PlayerPrefs.GetInt("Kids_mode"));

        Play.Do("click UIHandler.on_click_back_pur_coins");
        Play.Do("wait 1");
        Assert.False(scene.UI.purchase_coins.activeSelf);
    }

    [Fact]
    public void KidsModeAndFreeCoinsPanels()
    {
        // Panels are given 0.5 s to open and 1 s to close; the free-coins popup is reached from
        // both the shop and the coin store and closed from each.
        var scene = Play.Start();
        Play.ToMenu();
        Play.Do("click UIHandler.onclickShopButton");
        Play.Do("wait 0.5");
        Play.Do("click UIHandler.KidsModeBtn");
        Play.Do("wait 0.5");
        Assert.True(scene.UI.Kids_Panel.activeSelf);
        Play.Do("click UIHandler.Shop_Kids_panel_cross_btn");
        Play.Do("wait 1");
        Assert.False(scene.UI.Kids_Panel.activeSelf);
        Play.Do("click UIHandler.ShopFreeCoinsBtn");
        Play.Do("wait 0.5");
        Assert.True(scene.UI.free_coins_pop_up.activeSelf);
        Play.Do("click UIHandler.shop_free_coin_cross_btn");
        Play.Do("wait 1");
        Assert.False(scene.UI.free_coins_pop_up.activeSelf);
        Play.Do("click UIHandler.on_click_Purchase_free_coins_btn");
        Play.Do("wait 0.5");
        Assert.True(scene.UI.free_coins_pop_up.activeSelf);
        Play.Do("click UIHandler.purchase_coin_cross_btn");
        Play.Do("wait 1");
        Assert.False(scene.UI.free_coins_pop_up.activeSelf);
    }

    [Fact]
    public void SettingsMusicKeptLinksAndServiceScreens()
    {
        var scene = Play.Start();
        Play.ToMenu();
        var sent = new System.Collections.Generic.List<string>();
        // Engine.Outside is replaced so the messages the stubs send, such as "open url: …" from
        // Application.OpenURL, land in sent.
        Engine.Outside = sent.Add;
        Play.Do("click UIHandler.Setting_btn");
        Assert.True(scene.UI.setting_panel.activeSelf);
        Play.Do("click UIHandler.music_on");
        Assert.Equal(0, AudioListener.volume);
        Assert.Equal(0, PlayerPrefs.GetInt("music"));
        Play.Do("click UIHandler.onClickTerms_Services");
        Play.Do("wait 0.5");
        Assert.True(scene.UI.Terms_Panel.activeSelf);
        Play.Do("click UIHandler.Cross_terms_panel");
        Play.Do("wait 1");
        Assert.False(scene.UI.Terms_Panel.activeSelf);
        Play.Do("click UIHandler.onClickEmail");
        Play.Do("click UIHandler.MoreGame");
        // The email and more-games buttons must each open one https address, two in all.
        Assert.Equal(2, sent.Count(s => s.StartsWith("open url: https://")));
        Play.Do("click UIHandler.onclickFaceBookON");
        Assert.True(scene.UI.ComingSoon.activeSelf);
        Play.Do("click UIHandler.onclickFaceBookOff");
        Assert.False(scene.UI.ComingSoon.activeSelf);
        Play.Do("click UIHandler.ShowAchievements");
        Play.Do("click UIHandler.ShowLeaderBoard");
        Assert.Contains("play games: show achievements", sent);
        Assert.Contains("play games: show leaderboards", sent);
        Play.Do("click UIHandler.onClickCrossSetting_pane");
        Play.Do("wait 1");
        Assert.False(scene.UI.setting_panel.activeSelf);

        // Restart saves PlayerPrefs and starts again from them instead of a new prefs file, so the
        // music setting of 0 must survive: silent at start, the off button shown, and music_ff
        // restores volume 1.
        scene = Play.Restart();
        Play.ToMenu();
        Assert.Equal(0, AudioListener.volume);
        Assert.True(scene.UI.setting_off_btn.activeSelf);
        Play.Do("click UIHandler.music_ff");
        Assert.Equal(1, AudioListener.volume);
    }

    [Fact]
    public void RewardsAndMissionsScreens()
    {
        // StartedTaskDate is quoted so Play.Start saves it as text with the current time; the test
        // expects DayCoins 3 to show 1000 coins, DailyTaskIndex 2 the word "CAT" and one collected
        // letter "C".
        var scene = Play.Start("Tutorial = 1; DayCoins = 3; DailyTaskIndex = 2; lettersCollected = 1; StartedTaskDate = '" + System.DateTime.Now + "'; Mission1Coins = 250");
        Play.ToMenu();
        Play.Do("click UIHandler.onClickRewardbtn");
        Assert.True(scene.UI.reward_panel.activeSelf);
        Assert.Equal("1000", scene.UI.CoinTextMission.text);
        Assert.Equal("CAT", scene.UI.TaskText.text);
        Assert.Equal("C", scene.UI.CompletingTask.text);
        Assert.Matches(@"^\d\d:\d\d:\d\d$", scene.UI.TimerTextRewardScreen.text);
        Play.Do("click UIHandler.onClickMissionbtn");
        Play.Do("wait 1");
        Assert.True(scene.UI.mission_panel.activeSelf);
        Assert.False(scene.UI.reward_panel.activeSelf);
        Assert.True(scene.UI.mission_bars_animator.GetBool("bar_forward"));
        Assert.False(scene.UI.mission_bars_animator.GetBool("bar_backward"));
        // Mission1Coins 250 against the 500-coin task fills the first bar to 250 and shows 250 /
        // 500 = 50%.
        Assert.Equal("Get 500 coins", scene.UI.TaskMessage[0].text);
        Assert.Equal(250, scene.UI.Task[0].value);
        Assert.Equal("50%", scene.UI.taskPercent[0].text);
        Play.Do("click UIHandler.onClickmissioHomeBtn");
        Play.Do("wait 1");
        Assert.False(scene.UI.mission_panel.activeSelf);
        Assert.True(scene.UI.MainMenu.activeSelf);
    }

    [Fact]
    public void EscapeClosesTheScreenOrAsksToExit()
    {
        var scene = Play.Start();
        Play.ToMenu();
        Play.Do("click UIHandler.Main_Play_btn");
        Play.Do("wait 0.5");
        // Escape first closes the open pet screen back to the main menu without asking to exit;
        // only at the main menu does it open the exit screen.
        Play.Do("key Escape");
        Play.Do("wait 1");
        Assert.False(scene.UI.CharacterSelectionMenu.activeSelf);
        Assert.True(scene.UI.MainMenu.activeSelf);
        Assert.False(scene.UI.exitScreen.activeSelf);
        Play.Do("key Escape");
        Assert.True(scene.UI.exitScreen.activeSelf);
        Play.Do("click UIHandler.CrossExitBtn");
        Assert.False(scene.UI.exitScreen.activeSelf);
        Play.Do("key Escape");
        Play.Do("click UIHandler.confirm_exit");
        // Confirming exit calls Application.Quit, which in the stub only raises this flag.
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void LanguageFollowsTheDevice()
    {
        // The variable is changed before each new start, and the finally block clears it so later
        // tests see no forced language.
        System.Environment.SetEnvironmentVariable("SYSTEM_LANGUAGE", "Spanish");
        try
        {
            var scene = Play.Start();
            Play.ToMenu();
            Assert.Equal("Ajustes", scene.UI.setting_title_txt.text);

            System.Environment.SetEnvironmentVariable("SYSTEM_LANGUAGE", "Arabic");
            scene = Play.Start();
            Play.ToMenu();
            string title = scene.UI.setting_title_txt.text;
            Assert.NotEmpty(title);
            // Every letter of the Arabic title must lie in U+FB50–U+FEFF, the Unicode Arabic
            // presentation-form ranges, meaning the text was shaped before display.
            Assert.All(title.Where(char.IsLetter), c => Assert.InRange(c, '\uFB50', '\uFEFF'));
            // The On button text must equal what ArabicFixer.Fix gives for the same word with both
            // flags false, so the game shapes it the same way.
            Assert.Equal(ArabicSupport.ArabicFixer.Fix("على", false, false), scene.UI.sett_On_btn_txt.text);

            System.Environment.SetEnvironmentVariable("SYSTEM_LANGUAGE", "ChineseSimplified");
            scene = Play.Start();
            Play.ToMenu();
            Assert.Equal("设置", scene.UI.setting_title_txt.text);
        }
        finally { System.Environment.SetEnvironmentVariable("SYSTEM_LANGUAGE", null); }
    }

    [Fact]
    public void GameOverScreenScoresButtonsAdAndShare()
    {
        var scene = Play.Start("Tutorial = 1; highscore = 1000");
        var sent = new System.Collections.Generic.List<string>();
        Play.ToRun();
        // Outside is captured only after ToRun, so sent holds just what the run and game over
        // send.
        Engine.Outside = sent.Add;
        // Round the gift box, then into the hurdle.
        Play.Do("swipe left");
        Play.Do("wait 4.5");
        Play.Do("swipe right");
        Play.Do("wait 8");
        Assert.True(scene.UI.GameOverPanel.activeSelf);
        Assert.False(scene.UI.highScoreScreen.activeSelf);
        int coins = StaticClass.coinsCollected, distance = StaticClass.distanceCovered;
        Assert.Equal(coins.ToString(), scene.UI.coinsText.text);
        Assert.Equal(distance.ToString(), scene.UI.distanceText.text);
        // The shown score is twice the coins plus the distance, e.g. 30 coins and 200 m give (30 +
        // 200) × 2 = 460.
        Assert.Equal(((coins + distance) * 2).ToString(), scene.UI.scoreText.text);
        // The first game over must not show an interstitial; the second one, further on, must.
        Assert.DoesNotContain("ad shown: interstitial", sent);

        Play.Do("click UIHandler.ShareScreen");
        Play.Do("wait 0.2");
        // Single fails unless exactly one PNG is in persistentDataPath; the share message must
        // name its path, and sharing saves Mission2Task3 as the text "true".
        var png = Directory.GetFiles(Application.persistentDataPath, "*.png").Single();
        Assert.Equal(new byte[] { 137, 80, 78, 71 }, File.ReadAllBytes(png).Take(4));
        Assert.Contains(sent, s => s.StartsWith("share intent:") && s.Contains(png));
        Assert.Equal("true", PlayerPrefs.GetString("Mission2Task3"));

        Play.Do("click UIHandler.ShopButtonGameOver");
        Play.Do("wait 0.5");
        Assert.True(scene.UI.ShopPanel.activeSelf);
        Play.Do("click UIHandler.ShopHomeBtn");
        Play.Do("wait 1");
        // A second run along the same swipe path ends the same way, and that game over is the one
        // that shows the interstitial.
        Play.Do("click UIHandler.tap_to_play");
        Play.Do("wait 7");
        Play.Do("swipe left");
        Play.Do("wait 4.5");
        Play.Do("swipe right");
        Play.Do("wait 8");
        Assert.Contains("ad shown: interstitial", sent);
        Play.Do("click UIHandler.PetButtonGameOver");
        Play.Do("wait 0.5");
        Assert.True(scene.UI.CharacterSelectionMenu.activeSelf);
    }

    [Fact]
    public void NewBestShowsTheHighScoreScreenFirst()
    {
        // No highscore is saved, so any distance is a new best and the high-score screen, showing
        // the distance, comes before the other end screens.
        var scene = Play.Start();
        Play.ToRun();
        Play.Do("wait 12");
        Assert.True(scene.UI.highScoreScreen.activeSelf);
        Assert.Equal(StaticClass.distanceCovered.ToString(), scene.UI.HighScoreText.text);
        Play.Do("click UIHandler.HighScore_TapContinue");
        Assert.False(scene.UI.highScoreScreen.activeSelf);
        // After the high-score screen either the gift panel or the game-over panel may follow, so
        // both are allowed.
        Assert.True(scene.UI.giftspanel.activeSelf || scene.UI.GameOverPanel.activeSelf);
        Play.Do("click UIHandler.HomeButtonGameOver");
        Assert.True(scene.UI.MainMenu.activeSelf);
        // Going home from game over must show the main menu and clear StaticClass.gameOver.
        Assert.False(StaticClass.gameOver);
    }
}
