/*
 * Recycles two track segments by moving whichever one is behind ahead of the other and placing a
 * random hurdle on it, chosen by the cube's current speed. It also reacts to one-shot flags in
 * StaticClass: it pays out coins, runs the letter-collecting daily task and plays sounds. The same
 * code handles tutorial swipe steps, the start-of-run daily-task check, power-up slider setup, and
 * the lane-following camera with its collision tilt. The player's probes are here too: sphere
 * casts that report hits by direction, and a forward ray that lowers the camera when flags or
 * birds lie ahead. Most of the shared state lives in StaticClass statics, which other code sets
 * and these methods clear after acting on them.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using ArabicSupport;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Polls flags that trigger callbacks elsewhere have set, and clears each one before acting on
    /// it, so one set of a flag is handled once. The two track branches are if/else-if, so when
    /// both track flags are set only activateTrack1 is consumed and activateTrack2 stays set. The
    /// later blocks (knockout, task, letter box, splash, overtake) are independent ifs and can all
    /// run in the same call.
    /// </summary>
    private void HandleOnTriggerEvent()
    {
        // Track1 is the segment being played, so Track2 is moved ahead of it and given a new
        // hurdle; the else branch mirrors this with the roles swapped.
        if (StaticClass.activateTrack1)
        {
            StaticClass.activateTrack1 = false;
            // Only z changes: Track2 keeps its x and y and is placed 512.8 units past Track1's z,
            // so the two segments leapfrog along the run direction.
            StaticClass.Track2.transform.position = new Vector3(StaticClass.Track2.transform.position.x, StaticClass.Track2.transform.position.y, StaticClass.Track1.transform.position.z + 512.8f);
            StaticClass.Track2.SetActive(true);

            // Within each speed band only the exact values listed pick a hurdle; for example, a
            // speed of 26 matches no inner if, so no hurdle is activated and the track's previous
            // hurdle stays as it was. A speed of 45 fails the strict 40–45 test and reaches the
            // 45–49 band, where it picks the easy set.
            if (StaticClass.CubeCurrentSpeed >= 25 && StaticClass.CubeCurrentSpeed < 30)
            {
                if (StaticClass.CubeCurrentSpeed == 25)
                {
                    ActivateSelectedHurdle(easyHurdleTrack2Speed25, ref StaticClass.currentActiveHurdleTrack2);
                }

                if (StaticClass.CubeCurrentSpeed == 27)
                {
                    ActivateSelectedHurdle(mediumHurdleTrack2Speed25, ref StaticClass.currentActiveHurdleTrack2);
                }

                if (StaticClass.CubeCurrentSpeed == 29)
                {
                    ActivateSelectedHurdle(hardHurdleTrack2Speed25, ref StaticClass.currentActiveHurdleTrack2);
                }
            }
            else if (StaticClass.CubeCurrentSpeed > 30 && StaticClass.CubeCurrentSpeed < 35)
            {
                if (StaticClass.CubeCurrentSpeed == 31)
                {
                    ActivateSelectedHurdle(easyHurdleTrack2Speed30, ref StaticClass.currentActiveHurdleTrack2);
                }

                if (StaticClass.CubeCurrentSpeed == 33)
                {
                    ActivateSelectedHurdle(mediumHurdleTrack2Speed30, ref StaticClass.currentActiveHurdleTrack2);
                }

                if (StaticClass.CubeCurrentSpeed == 35)
                {
                    ActivateSelectedHurdle(hardHurdleTrack2Speed30, ref StaticClass.currentActiveHurdleTrack2);
                }
            }
            else if (StaticClass.CubeCurrentSpeed >= 35 && StaticClass.CubeCurrentSpeed < 40)
            {
                // A speed of exactly 35 is excluded by the strict bounds of the band above, so it
                // lands here and picks the easy set for this band.
                if (StaticClass.CubeCurrentSpeed == 35)
                {
                    ActivateSelectedHurdle(easyHurdleTrack2Speed35, ref StaticClass.currentActiveHurdleTrack2);
                }

                if (StaticClass.CubeCurrentSpeed == 37)
                {
                    ActivateSelectedHurdle(mediumHurdleTrack2Speed35, ref StaticClass.currentActiveHurdleTrack2);
                }

                if (StaticClass.CubeCurrentSpeed == 39)
                {
                    ActivateSelectedHurdle(hardHurdleTrack2Speed35, ref StaticClass.currentActiveHurdleTrack2);
                }
            }
            else if (StaticClass.CubeCurrentSpeed > 40 && StaticClass.CubeCurrentSpeed < 45)
            {
                if (StaticClass.CubeCurrentSpeed == 41)
                {
                    ActivateSelectedHurdle(easyHurdleTrack2Speed40, ref StaticClass.currentActiveHurdleTrack2);
                }

                if (StaticClass.CubeCurrentSpeed == 43)
                {
                    ActivateSelectedHurdle(mediumHurdleTrack2Speed40, ref StaticClass.currentActiveHurdleTrack2);
                }

                if (StaticClass.CubeCurrentSpeed == 45)
                {
                    ActivateSelectedHurdle(hardHurdleTrack2Speed40, ref StaticClass.currentActiveHurdleTrack2);
                }
            }
            else if (StaticClass.CubeCurrentSpeed >= 45 && StaticClass.CubeCurrentSpeed < 50)
            {
                // Speeds 45, 47 and 49 pick the easy, medium and hard sets for this band
                // respectively.
                if (StaticClass.CubeCurrentSpeed == 45)
                {
                    ActivateSelectedHurdle(easyHurdleTrack2Speed45, ref StaticClass.currentActiveHurdleTrack2);
                }

                if (StaticClass.CubeCurrentSpeed == 47)
                {
                    ActivateSelectedHurdle(mediumHurdleTrack2Speed45, ref StaticClass.currentActiveHurdleTrack2);
                }

                if (StaticClass.CubeCurrentSpeed == 49)
                {
                    ActivateSelectedHurdle(hardHurdleTrack2Speed45, ref StaticClass.currentActiveHurdleTrack2);
                }
            }
            else if (StaticClass.CubeCurrentSpeed > 49)
            {
                // Any speed above 49 is clamped to 50, and the speed-increase trigger is turned
                // off so the speed stops rising from here on.
                StaticClass.CubeCurrentSpeed = 50;
                IncreaseSpeedCollider.SetActive(false);

                // At top speed, easyTrack1 and mediumTrack1 drive a rotation: the first pass sets
                // easy, the next sets medium, and the hard pass clears both, so the sets run easy,
                // medium, hard, then easy again. These flags are shared with the Track1 branch
                // below, so the rotation continues across both segments.
                if (easyTrack1 == false)
                {
                    easyTrack1 = true;
                    ActivateSelectedHurdle(easyHurdleTrack2Speed50, ref StaticClass.currentActiveHurdleTrack2);
                }
                else if (mediumTrack1 == false)
                {
                    mediumTrack1 = true;
                    ActivateSelectedHurdle(mediumHurdleTrack2Speed50, ref StaticClass.currentActiveHurdleTrack2);
                }
                else if (hardTrack1 == false)
                {
                    // All three flags are cleared here, so the next top-speed pass starts the
                    // rotation again with the easy set.
                    hardTrack1 = false;
                    mediumTrack1 = false;
                    easyTrack1 = false;
                    ActivateSelectedHurdle(hardHurdleTrack2Speed50, ref StaticClass.currentActiveHurdleTrack2);
                }
            }
        }
        else if (StaticClass.activateTrack2)
        {
            StaticClass.activateTrack2 = false;
            // This mirrors the Track2 case: Track1 is moved 512.8 units past Track2's z and
            // re-enabled, and its hurdle is tracked in currentActiveHurdleTrack1.
            StaticClass.Track1.transform.position = new Vector3(StaticClass.Track1.transform.position.x, StaticClass.Track1.transform.position.y, StaticClass.Track2.transform.position.z + 512.8f);
            StaticClass.Track1.SetActive(true);

            if (StaticClass.CubeCurrentSpeed >= 25 && StaticClass.CubeCurrentSpeed < 30)
            {
                if (StaticClass.CubeCurrentSpeed == 25)
                {
                    ActivateSelectedHurdle(easyHurdleTrack1Speed25, ref StaticClass.currentActiveHurdleTrack1);
                }

                if (StaticClass.CubeCurrentSpeed == 27)
                {
                    ActivateSelectedHurdle(mediumHurdleTrack1Speed25, ref StaticClass.currentActiveHurdleTrack1);
                }

                if (StaticClass.CubeCurrentSpeed == 29)
                {
                    ActivateSelectedHurdle(hardHurdleTrack1Speed25, ref StaticClass.currentActiveHurdleTrack1);
                }
            }
            else if (StaticClass.CubeCurrentSpeed > 30 && StaticClass.CubeCurrentSpeed < 35)
            {
                if (StaticClass.CubeCurrentSpeed == 31)
                {
                    ActivateSelectedHurdle(easyHurdleTrack1Speed30, ref StaticClass.currentActiveHurdleTrack1);
                }

                if (StaticClass.CubeCurrentSpeed == 33)
                {
                    ActivateSelectedHurdle(mediumHurdleTrack1Speed30, ref StaticClass.currentActiveHurdleTrack1);
                }

                if (StaticClass.CubeCurrentSpeed == 35)
                {
                    ActivateSelectedHurdle(hardHurdleTrack1Speed30, ref StaticClass.currentActiveHurdleTrack1);
                }
            }
            else if (StaticClass.CubeCurrentSpeed >= 35 && StaticClass.CubeCurrentSpeed < 40)
            {
                if (StaticClass.CubeCurrentSpeed == 35)
                {
                    ActivateSelectedHurdle(easyHurdleTrack1Speed35, ref StaticClass.currentActiveHurdleTrack1);
                }

                if (StaticClass.CubeCurrentSpeed == 37)
                {
                    ActivateSelectedHurdle(mediumHurdleTrack1Speed35, ref StaticClass.currentActiveHurdleTrack1);
                }

                if (StaticClass.CubeCurrentSpeed == 39)
                {
                    ActivateSelectedHurdle(hardHurdleTrack1Speed35, ref StaticClass.currentActiveHurdleTrack1);
                }
            }
            else if (StaticClass.CubeCurrentSpeed > 40 && StaticClass.CubeCurrentSpeed < 45)
            {
                if (StaticClass.CubeCurrentSpeed == 41)
                {
                    ActivateSelectedHurdle(easyHurdleTrack1Speed40, ref StaticClass.currentActiveHurdleTrack1);
                }

                if (StaticClass.CubeCurrentSpeed == 43)
                {
                    ActivateSelectedHurdle(mediumHurdleTrack1Speed40, ref StaticClass.currentActiveHurdleTrack1);
                }

                if (StaticClass.CubeCurrentSpeed == 45)
                {
                    ActivateSelectedHurdle(hardHurdleTrack1Speed40, ref StaticClass.currentActiveHurdleTrack1);
                }
            }
            else if (StaticClass.CubeCurrentSpeed >= 45 && StaticClass.CubeCurrentSpeed < 50)
            {
                if (StaticClass.CubeCurrentSpeed == 45)
                {
                    ActivateSelectedHurdle(easyHurdleTrack1Speed45, ref StaticClass.currentActiveHurdleTrack1);
                }

                if (StaticClass.CubeCurrentSpeed == 47)
                {
                    ActivateSelectedHurdle(mediumHurdleTrack1Speed45, ref StaticClass.currentActiveHurdleTrack1);
                }

                if (StaticClass.CubeCurrentSpeed == 49)
                {
                    ActivateSelectedHurdle(hardHurdleTrack1Speed45, ref StaticClass.currentActiveHurdleTrack1);
                }
            }
            else if (StaticClass.CubeCurrentSpeed > 49)
            {
                StaticClass.CubeCurrentSpeed = 50;
                IncreaseSpeedCollider.SetActive(false);

                // These are the same easy/medium rotation flags used in the Track2 branch, so a
                // top-speed rotation started on one segment carries on to the other.
                if (easyTrack1 == false)
                {
                    easyTrack1 = true;
                    ActivateSelectedHurdle(easyHurdleTrack1Speed50, ref StaticClass.currentActiveHurdleTrack1);
                }
                else if (mediumTrack1 == false)
                {
                    mediumTrack1 = true;
                    ActivateSelectedHurdle(mediumHurdleTrack1Speed50, ref StaticClass.currentActiveHurdleTrack1);
                }
                else if (hardTrack1 == false)
                {
                    hardTrack1 = false;
                    mediumTrack1 = false;
                    easyTrack1 = false;
                    ActivateSelectedHurdle(hardHurdleTrack1Speed50, ref StaticClass.currentActiveHurdleTrack1);
                }
            }
        }

        // Knocking out a bot pays 10 coins every time; the ActiveText coroutine is started only
        // when knockout is false.
        if (StaticClass.knockoutBot)
        {
            StaticClass.knockoutBot = false;
            StaticClass.coinsCollected = StaticClass.coinsCollected + 10;
            if (knockout == false)
            {
                StartCoroutine("ActiveText");
            }
        }
        if (StaticClass.activateTask == true)
        {
            StaticClass.activateTask = false;
            // The letter is only repositioned while the word is still unfinished; once every
            // letter has been collected the request is dropped.
            if (CollectedAlphabets < TaskLength)
            {
                // The spawn point is the second child of the hurdle ActivateSelectedHurdle last
                // stored in ActiveTrack, so each hurdle prefab needs at least two children.
                var ActiveSpawn = StaticClass.ActiveTrack.transform.GetChild(1).gameObject;
                // GameObject.Find matches by name and only finds active objects, so the letter
                // object must be active and named with the lowercase letter held in
                // RespawnCharacter.
                GameObject CurrentAlphabetsPrefab = GameObject.Find(RespawnCharacter.ToLower());
                CurrentAlphabetsPrefab.transform.position = ActiveSpawn.transform.position;
                // The particle effect sits 1 unit further along z than the letter it highlights.
                ps.transform.position = new Vector3(CurrentAlphabetsPrefab.transform.position.x, CurrentAlphabetsPrefab.transform.position.y, CurrentAlphabetsPrefab.transform.position.z + 1f);
            }
        }

        if (StaticClass.dailyTaskBox == true)
        {
            StaticClass.dailyTaskBox = false;
            // The animator is enabled and the DailyTask state is restarted from time 0 at normal
            // speed, so the box animation replays from the start on each pickup.
            DailyTaskBox.gameObject.GetComponent<Animator>().enabled = true;
            DailyTaskBox.GetComponent<Animator>().Play("DailyTask", -1, 0f);
            DailyTaskBox.GetComponent<Animator>().SetFloat("Speed", 1f);
            DailyTaskBox.GetComponent<Animator>().speed = 1;
            DailyTaskBox.GetComponent<Animator>().Play("DailyTask");
            PowerupSound.Play();

            // backBox and offLetter are started as coroutines and run alongside the rest of this
            // method.
            StartCoroutine(backBox());
            StartCoroutine("offLetter");
            // The letter is read at the current index before CollectedAlphabets is incremented.
            // For example, with the word "cat" and 0 letters collected, "C" is appended, the count
            // becomes 1, and the else branch below makes "a" the next letter to spawn.
            CompletingTask.text = CompletingTask.text + individualWord[CollectedAlphabets].ToString().ToUpper();
            RunningPanelCompletingTask.text = CompletingTask.text;
            // The new count is saved to PlayerPrefs so progress survives a restart of the game.
            CollectedAlphabets++;
            PlayerPrefs.SetInt("lettersCollected", CollectedAlphabets);

            // Completion needs the count to equal TaskLength exactly, and individualWord must have
            // at least TaskLength characters for the index reads above.
            if (CollectedAlphabets == TaskLength)
            {
                // FindGameObjectsWithTag returns only active objects; each one tagged ActiveTask
                // is hidden now that the word is done.
                GameObject[] tasks = GameObject.FindGameObjectsWithTag("ActiveTask");
                foreach (GameObject task in tasks)
                {
                    task.SetActive(false);
                }
                CompletedTaskTextRunningPanel.gameObject.SetActive(true);
                ps.gameObject.SetActive(false);

                // The completion time is saved as a string in the current culture's format;
                // PlayCodeAfterTutorial and PlayCodeBeforeTutorial parse it back to decide whether
                // a day has passed.
                PlayerPrefs.SetString("CompletedTaskDate", System.DateTime.Now.ToString());
                PlayerPrefs.SetString("CompletedTask", "true");

                // The reward follows the saved day number: day 1 pays 500, day 2 pays 750, day 3
                // pays 1000, day 4 pays 1500 and day 5 pays 2500. A missing key counts as day 1,
                // and any other value pays nothing.
                int currentdayForCoins = PlayerPrefs.GetInt("DayCoins", 1);
                if (currentdayForCoins == 1)
                {
                    StaticClass.coinsCollected += 500;
                }
                else if (currentdayForCoins == 2)
                {
                    StaticClass.coinsCollected += 750;
                }
                else if (currentdayForCoins == 3)
                {
                    StaticClass.coinsCollected += 1000;
                }
                else if (currentdayForCoins == 4)
                {
                    StaticClass.coinsCollected += 1500;
                }
                else if (currentdayForCoins == 5)
                {
                    StaticClass.coinsCollected += 2500;
                }
                RunningPanelTaskBehind.text = "Completed";
            }
            else
            {
                // The next letter to spawn is the character at the new count, stored in lowercase
                // so it matches the name lookup in the activateTask block.
                RespawnCharacter = individualWord[CollectedAlphabets].ToString().ToLower();
                RunningPanelTaskBehind.text = RespawnCharacter + " is left";
                CompletedTaskTextRunningPanel.gameObject.SetActive(false);
            }

        }
        if (StaticClass.playSplashSound == true)
        {
            StaticClass.playSplashSound = false;
            // The isPlaying check keeps repeated splash triggers from restarting a sound that is
            // already playing.
            if (!SplashSound.isPlaying)
            {
                SplashSound.Play();
            }
        }
        if (StaticClass.BotOvertakePlayer)
        {
            // Each overtake starts the OverTakePlayer coroutine and pays 10 coins.
            StaticClass.BotOvertakePlayer = false;
            StartCoroutine("OverTakePlayer");
            StaticClass.coinsCollected += 10;
        }
    }


    // Custom Methods

    private void ActivateSelectedHurdle(GameObject[] SelectedHurdleArray, ref GameObject CurrentActiveHurdle)
    {
        // The hurdle placed on this segment last time is hidden first, so each segment shows one
        // hurdle at a time; a null reference, as on the first pass, is skipped.
        if (CurrentActiveHurdle != null)
        {
            CurrentActiveHurdle.SetActive(false);
        }

        // The integer overload of Random.Range excludes its maximum and returns 0 to 3, so every
        // hurdle array passed in must hold at least four entries.
        int hurdleNumber = Random.Range(0, 4);
        SelectedHurdleArray[hurdleNumber].SetActive(true);
        CurrentActiveHurdle = SelectedHurdleArray[hurdleNumber];
        // The chosen hurdle also becomes ActiveTrack, which the activateTask block uses to find
        // the letter spawn point.
        StaticClass.ActiveTrack = CurrentActiveHurdle;
    }

    // Tutorial
    private void HandleSwipeDirection(int countTutorial)
    {
        // Each tutorial step turns on exactly one of the four swipe flags and the image that goes
        // with it, and turns the other three off. Steps 1 to 8 ask for left, right, down, right,
        // jump, jump, left and down.
        switch (countTutorial)
        {
            case (1):
                leftSwipeTutorial = true;
                rightSwipeTutorial = false;
                jumpSwipeTutorial = false;
                downSwipeTutorial = false;
                leftImage.gameObject.SetActive(true);
                rightImage.gameObject.SetActive(false);
                jumpImage.gameObject.SetActive(false);
                downImage.gameObject.SetActive(false);
                break;
            case (2):
                rightSwipeTutorial = true;
                leftSwipeTutorial = false;
                jumpSwipeTutorial = false;
                downSwipeTutorial = false;
                rightImage.gameObject.SetActive(true);
                leftImage.gameObject.SetActive(false);
                jumpImage.gameObject.SetActive(false);
                downImage.gameObject.SetActive(false);
                break;
            case (3):
                downSwipeTutorial = true;
                leftSwipeTutorial = false;
                rightSwipeTutorial = false;
                jumpSwipeTutorial = false;
                downImage.gameObject.SetActive(true);
                leftImage.gameObject.SetActive(false);
                rightImage.gameObject.SetActive(false);
                jumpImage.gameObject.SetActive(false);
                break;
            case (4):
                rightSwipeTutorial = true;
                leftSwipeTutorial = false;
                jumpSwipeTutorial = false;
                downSwipeTutorial = false;
                rightImage.gameObject.SetActive(true);
                leftImage.gameObject.SetActive(false);
                jumpImage.gameObject.SetActive(false);
                downImage.gameObject.SetActive(false);
                break;
            case (5):
                jumpSwipeTutorial = true;
                leftSwipeTutorial = false;
                rightSwipeTutorial = false;
                downSwipeTutorial = false;
                jumpImage.gameObject.SetActive(true);
                rightImage.gameObject.SetActive(false);
                leftImage.gameObject.SetActive(false);
                downImage.gameObject.SetActive(false);
                break;
            case (6):
                jumpSwipeTutorial = true;
                leftSwipeTutorial = false;
                rightSwipeTutorial = false;
                downSwipeTutorial = false;
                jumpImage.gameObject.SetActive(true);
                rightImage.gameObject.SetActive(false);
                leftImage.gameObject.SetActive(false);
                downImage.gameObject.SetActive(false);
                break;
            // Step 7 also shows the arrow sphere and sets activateAvoidTutorial alongside the
            // left-swipe prompt.
            case (7):
                rightSwipeTutorial = false;
                leftSwipeTutorial = true;
                jumpSwipeTutorial = false;
                downSwipeTutorial = false;
                SphereHasArrow.SetActive(true);
                activateAvoidTutorial = true;
                rightImage.gameObject.SetActive(false);
                leftImage.gameObject.SetActive(true);
                jumpImage.gameObject.SetActive(false);
                downImage.gameObject.SetActive(false);
                break;
            case (8):
                downSwipeTutorial = true;
                leftSwipeTutorial = false;
                rightSwipeTutorial = false;
                jumpSwipeTutorial = false;
                downImage.gameObject.SetActive(true);
                jumpImage.gameObject.SetActive(false);
                rightImage.gameObject.SetActive(false);
                leftImage.gameObject.SetActive(false);
                break;
            // Any other step number leaves every flag and image unchanged.
            default:
                break;
        }
    }

    /// <summary>
    /// Runs when play resumes after the tutorial. It hides the tutorial UI and hurdle, then runs
    /// the daily-task day check, which is gated on easyTrack1 being false.
    /// </summary>
    private void PlayCodeAfterTutorial()
    {
        canvasParticle.SetActive(false);
        CoinBoosterSlider.gameObject.SetActive(false);
        StartCoroutine(showCoinBoostSlider());
        OffUIGamePlay();
        tutorial = false;
        TutorialHurdle.SetActive(false);

        // easyTrack1 is also the top-speed rotation flag in HandleOnTriggerEvent, so the
        // daily-task check here runs only while that flag is false.
        if (easyTrack1 == false)
        {
            // A missing CompletedTask key defaults to "false", so a first run starts the daily
            // task through DailyTaskHandler.
            if (PlayerPrefs.GetString("CompletedTask", "false").Equals("false"))
            {
                DailyTaskHandler();
            }
            else if (PlayerPrefs.GetString("CompletedTask").Equals("true"))
            {
                // The stored date is parsed with the current culture, the same culture that wrote
                // it with DateTime.Now.ToString().
                DateTime oldDate = Convert.ToDateTime(PlayerPrefs.GetString("CompletedTaskDate"));
                DateTime newDate = System.DateTime.Now;
                TimeSpan difference = newDate.Subtract(oldDate);
                // TimeSpan.Days counts whole days only; for example, 23 hours 59 minutes gives 0
                // and shows the wait timer, while 24 hours gives 1 and starts a new task.
                if (difference.Days >= 1)
                {
                    DailyTaskHandler();
                    PlayerPrefs.SetString("CompletedTask", "false");

                    // A new day resets the task index to -1 and the letter count to 0, and
                    // re-shows the task objects.
                    PlayerPrefs.SetInt("DailyTaskIndex", -1);
                    PlayerPrefs.SetInt("lettersCollected", 0);
                    GameObject[] tasks = GameObject.FindGameObjectsWithTag("ActiveTask");

                    foreach (GameObject task in tasks)
                    {
                        task.SetActive(true);
                    }
                    // The reward day advances by one and wraps after day 5: for example, 3 becomes
                    // 4, and 5 becomes 6, which is stored as 1.
                    int currentdayForCoins = PlayerPrefs.GetInt("DayCoins", 1);
                    currentdayForCoins++;
                    if (currentdayForCoins > 5)
                    {
                        PlayerPrefs.SetInt("DayCoins", 1);
                    }
                    else
                    {
                        PlayerPrefs.SetInt("DayCoins", currentdayForCoins);
                    }
                }
                else
                {
                    // The task was finished less than a full day ago, so the pause panel's timer
                    // text and image are shown instead.
                    TimerTextPausePanel.gameObject.SetActive(true);
                    TimerImagePausePanel.gameObject.SetActive(true);
                }
            }
        }
    }


    /// <summary>
    /// Runs the same start-of-run setup as PlayCodeAfterTutorial, but the daily-task check here
    /// does not depend on easyTrack1. On a new day it only clears CompletedTask and leaves the task
    /// index, letter count, task objects and reward day unchanged.
    /// </summary>
    private void PlayCodeBeforeTutorial()
    {
        canvasParticle.SetActive(false);
        CoinBoosterSlider.gameObject.SetActive(false);
        StartCoroutine(showCoinBoostSlider());
        OffUIGamePlay();
        tutorial = false;
        // Registering the tutorial hurdle as Track1's current hurdle means the first
        // ActivateSelectedHurdle call for Track1 deactivates it.
        StaticClass.currentActiveHurdleTrack1 = TutorialHurdle;

        TutorialHurdle.SetActive(false);

        // The same day check as in PlayCodeAfterTutorial: a missing or "false" flag starts a task,
        // and "true" starts one only after a full day has passed since the saved date.
        if (PlayerPrefs.GetString("CompletedTask", "false").Equals("false"))
        {
            DailyTaskHandler();
        }
        else if (PlayerPrefs.GetString("CompletedTask").Equals("true"))
        {
            DateTime oldDate = Convert.ToDateTime(PlayerPrefs.GetString("CompletedTaskDate"));
            DateTime newDate = System.DateTime.Now;
            TimeSpan difference = newDate.Subtract(oldDate);
            if (difference.Days >= 1)
            {
                DailyTaskHandler();
                PlayerPrefs.SetString("CompletedTask", "false");
            }
            else
            { }
        }
    }

    /// <summary>
    /// Resets the four power-up sliders to full with a 0.1 speed and hides them, and empties the
    /// coin booster slider.
    /// </summary>
    private void InitializeSlidersValue()
    {
        MagnetSlider.value = 1;
        ShoesSlider.value = 1;
        ShieldSlider.value = 1;
        MultiplierSlider.value = 1;
        MagnetSliderSpeed = 0.1f;
        ShoesSliderSpeed = 0.1f;
        ShieldSliderSpeed = 0.1f;
        MultiplierSliderSpeed = 0.1f;
        MagnetSlider.gameObject.SetActive(false);
        ShoesSlider.gameObject.SetActive(false);
        ShieldSlider.gameObject.SetActive(false);
        MultiplierSlider.gameObject.SetActive(false);
        CoinBoosterSlider.value = 0;
    }

    /// <summary>
    /// Moves RotationCube each frame toward the current lane and camera height, then hands off to
    /// RotateCameraOnCollision. The three lane blocks differ only in the interpolation target (0,
    /// 0.52 or 1) and in the one-shot rotation angles.
    /// </summary>
    private void MoveCamera()
    {
        float damping = 0.1f;
        // Lane 1 drives the interpolation toward 0, which puts x at the left end of the
        // 287.82–293.9 range.
        if (currentPosition == 1)
        {
            // MoveTowards changes the value by at most playerChangeLaneSpeed per second and never
            // overshoots the target.
            positionInterpolationCamera = Mathf.MoveTowards(positionInterpolationCamera, 0.0f, Time.deltaTime * playerChangeLaneSpeed);
            // While onFlagCamera is set, height is driven toward 0, which gives y = 1.5. When it
            // is clear, height returns toward 1, which gives y = 2.813496. The flag is cleared on
            // the first call that finds the height already at 0, so the camera dips once and then
            // rises again.
            if (onFlagCamera)
            {
                if (flagsDownCamera == 0.0f)
                {
                    onFlagCamera = false;
                }
                flagsDownCamera = Mathf.MoveTowards(flagsDownCamera, 0.0f, Time.fixedDeltaTime * playerChangeLaneSpeed);
                // x and y both come from Lerp on 0–1 values, and z is left unchanged. For example,
                // a lane value of 0.52 gives x = 287.82 + 0.52 × 6.08 ≈ 290.98.
                RotationCube.transform.position = new Vector3(Mathf.Lerp(287.82f, 293.9f, positionInterpolationCamera), Mathf.Lerp(1.5f, 2.813496f, flagsDownCamera), RotationCube.transform.position.z);
            }
            else
            {
                flagsDownCamera = Mathf.MoveTowards(flagsDownCamera, 1.0f, Time.fixedDeltaTime * playerChangeLaneSpeed);
                RotationCube.transform.position = new Vector3(Mathf.Lerp(287.82f, 293.9f, positionInterpolationCamera), Mathf.Lerp(1.5f, 2.813496f, flagsDownCamera), RotationCube.transform.position.z);
            }
            // cameraRotation is cleared even when the speed test fails, so a rotation requested
            // above speed 25 is dropped rather than kept for later.
            if (cameraRotation)
            {
                cameraRotation = false;
                // At speeds of 25 or below, time runs at half speed, RotationCube turns by fixed
                // lane-specific angles, and the Wait coroutine is started.
                if (StaticClass.CubeSpeed <= 25f)
                {
                    Time.timeScale = 0.5f;
                    RotationCube.transform.Rotate(15.8f, -124.7f, 0);
                    StartCoroutine("Wait");
                Debug.Log ("Wait is oVer");
                }
            }
        
        }

        if (currentPosition == 2)
        {
            // Lane 2 targets 0.52, which puts x at about 290.98 between the two outer lanes.
            positionInterpolationCamera = Mathf.MoveTowards(positionInterpolationCamera, 0.52f, Time.deltaTime * playerChangeLaneSpeed);
            if (onFlagCamera)
            {
                if (flagsDownCamera == 0.0f)
                {
                    onFlagCamera = false;
                }
                flagsDownCamera = Mathf.MoveTowards(flagsDownCamera, 0.0f, Time.fixedDeltaTime * playerChangeLaneSpeed);
                RotationCube.transform.position = new Vector3(Mathf.Lerp(287.82f, 293.9f, positionInterpolationCamera), Mathf.Lerp(1.5f, 2.813496f, flagsDownCamera), RotationCube.transform.position.z);
            }
            else
            {
                flagsDownCamera = Mathf.MoveTowards(flagsDownCamera, 1.0f, Time.fixedDeltaTime * playerChangeLaneSpeed);
                RotationCube.transform.position = new Vector3(Mathf.Lerp(287.82f, 293.9f, positionInterpolationCamera), Mathf.Lerp(1.5f, 2.813496f, flagsDownCamera), RotationCube.transform.position.z);
            }
            if (cameraRotation)
            {
                cameraRotation = false;
                if (StaticClass.CubeSpeed <= 25f)
                {
                    Time.timeScale = 0.5f;
                    RotationCube.transform.Rotate(27f, 0f, 15f);
                    StartCoroutine("Wait");
                }
            }

        }
        // Lane 3 targets 1, which puts x at 293.9; the camera height and one-shot rotation work
        // the same as in the other lanes.
        if (currentPosition == 3)
        {
            positionInterpolationCamera = Mathf.MoveTowards(positionInterpolationCamera, 1f, Time.deltaTime * playerChangeLaneSpeed);
            if (onFlagCamera)
            {
                if (flagsDownCamera == 0.0f)
                {
                    onFlagCamera = false;
                }
                flagsDownCamera = Mathf.MoveTowards(flagsDownCamera, 0.0f, Time.fixedDeltaTime * playerChangeLaneSpeed);
                RotationCube.transform.position = new Vector3(Mathf.Lerp(287.82f, 293.9f, positionInterpolationCamera), Mathf.Lerp(1.5f, 2.813496f, flagsDownCamera), RotationCube.transform.position.z);
            }
            else
            {
                flagsDownCamera = Mathf.MoveTowards(flagsDownCamera, 1.0f, Time.fixedDeltaTime * playerChangeLaneSpeed);
                RotationCube.transform.position = new Vector3(Mathf.Lerp(287.82f, 293.9f, positionInterpolationCamera), Mathf.Lerp(1.5f, 2.813496f, flagsDownCamera), RotationCube.transform.position.z);
            }
            if (cameraRotation)
            {
                cameraRotation = false;
                if (StaticClass.CubeSpeed <= 25f)
                {
                    Time.timeScale = 0.5f;
                    RotationCube.transform.Rotate(19.34f, 165.7f, 0f);
                    StartCoroutine("Wait");
                }
            }
        }

        // Runs every frame after the lane move, so the follow step below sets the main camera's
        // final placement.
        RotateCameraOnCollision();
    }

    /// <summary>
    /// While target is set, eases the main camera's three Euler angles toward the target's and
    /// places the camera distanceCube units behind the target along the eased rotation.
    /// </summary>
    private void RotateCameraOnCollision()
    {
        if (target)
        {
            // Angles are taken per axis, and LerpAngle follows the shortest way around 360, so
            // going from 350 to 10 turns by 20 degrees rather than 340.
            float wantedRotationAngle = target.eulerAngles.y;
            float wantedRotationAngle1 = target.eulerAngles.x;
            float wantedRotationAngle2 = target.eulerAngles.z;

            float wantedHeight = target.position.y + height;

            float currentRotationAngle = MainCamera.transform.eulerAngles.y;
            float currentRotationAngle1 = MainCamera.transform.eulerAngles.x;
            float currentRotationAngle2 = MainCamera.transform.eulerAngles.z;
            float currentHeight = transform.position.y;

            // The blend factor is rotationDamping × deltaTime per frame; for example, with a
            // damping of 3 at 50 frames per second, each frame closes 6% of the remaining gap.
            currentRotationAngle = Mathf.LerpAngle(
                currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

            currentRotationAngle1 = Mathf.LerpAngle(
                currentRotationAngle1, wantedRotationAngle1, rotationDamping * Time.deltaTime);

            currentRotationAngle2 = Mathf.LerpAngle(
                currentRotationAngle2, wantedRotationAngle2, rotationDamping * Time.deltaTime);

            currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

            Quaternion currentRotation = Quaternion.Euler(currentRotationAngle1, currentRotationAngle, currentRotationAngle2);
            // The camera is moved back from the target along the eased forward direction, so it
            // swings around the target as the angles catch up.
            Vector3 position = target.position;
            position -= currentRotation * Vector3.forward * distanceCube;
            MainCamera.transform.position = position;
            MainCamera.transform.eulerAngles = new Vector3(currentRotationAngle1, currentRotationAngle, currentRotationAngle2);

            if (currentRotationAngle <= 0.01f)
            { }
        }
    }

    /// <summary>
    /// Runs the player hit probes and then the hurdle probes, in that order.
    /// </summary>
    private void RayCast()
    {
        HandleRayCast();
        HurdlesRayCast();
    }

    /// <summary>
    /// Probes around the player with sphere casts and reports only the first hit. It then checks
    /// whether flags or birds lie ahead so that MoveCamera can lower the camera.
    /// </summary>
    private void HandleRayCast()
    {
        float distance = 1f;
        RaycastHit Hit;
        string tag = null;
        // Every sphere cast starts at the player's position, uses half the capsule height as its
        // radius, and reaches 1 unit.
        Vector3 currentPositionCube = StaticClass.playerObject.transform.position;

        // Directions are tried in the order forward, right, left, down, up, and the chain stops at
        // the first hit. A collider hit both ahead and to the side is therefore reported as
        // "forward". Colliders the sphere already overlaps at its start are not reported by
        // SphereCast.
        if (Physics.SphereCast(currentPositionCube, StaticClass.playerObject.GetComponent<CapsuleCollider>().height / 2, StaticClass.playerObject.transform.forward, out Hit, distance))
        {
            tag = Hit.transform.tag;
            PlayerHitRayCast(tag, Hit, "forward");
        }
        else if (Physics.SphereCast(currentPositionCube, StaticClass.playerObject.GetComponent<CapsuleCollider>().height / 2, StaticClass.playerObject.transform.right, out Hit, distance))
        {
            tag = Hit.transform.tag;
            PlayerHitRayCast(tag, Hit, "right");
        }
        else if (Physics.SphereCast(currentPositionCube, StaticClass.playerObject.GetComponent<CapsuleCollider>().height / 2, -StaticClass.playerObject.transform.right, out Hit, distance))
        {
            tag = Hit.transform.tag;
            PlayerHitRayCast(tag, Hit, "left");
        }
        else if (Physics.SphereCast(currentPositionCube, StaticClass.playerObject.GetComponent<CapsuleCollider>().height / 2, -StaticClass.playerObject.transform.up, out Hit, distance))
        {
            tag = Hit.transform.tag;
            PlayerHitRayCast(tag, Hit, "down");
        }
        else if (Physics.SphereCast(currentPositionCube, StaticClass.playerObject.GetComponent<CapsuleCollider>().height / 2, StaticClass.playerObject.transform.up, out Hit, distance))
        {
            tag = Hit.transform.tag;
            PlayerHitRayCast(tag, Hit, "up");
        }

        // DrawRay only draws in the editor and does not affect the game.
        Debug.DrawRay(RotationCube.transform.position + new Vector3(0, 2.5f, 0), Vector3.forward * 40f, Color.red);
        // The ray points along world forward, not the player's facing, and starts 2.5 units above
        // RotationCube. It is skipped while the camera is already lowered, so a dip is not
        // restarted until MoveCamera clears the flag.
        if (!onFlagCamera && Physics.Raycast(RotationCube.transform.position + new Vector3(0, 2.5f, 0), Vector3.forward, out Hit, 40f))
        {
            if (Hit.transform.CompareTag("flags") || Hit.transform.CompareTag("birds"))
            {
                onFlagCamera = true;
            }
        }
    }

    /// <summary>
    /// Turns a hit direction name into a world direction for the ragdoll. Any name not listed
    /// leaves RagdollDirection unchanged.
    /// </summary>
    private void GetRagdollDirection(ref Vector3 RagdollDirection, string direction)
    {
        // Forward and up hits both launch upward and play the Rolling animation; down hits also
        // play Rolling.
        if (direction.Equals("forward") || direction.Equals("up"))
        {
            PlayerAnimation.Play("Rolling");
            RagdollDirection = Vector3.up;
        }
        else if (direction.Equals("down"))
        {
            PlayerAnimation.Play("Rolling");
            RagdollDirection = Vector3.down;
        }
        else if (direction.Equals("left"))
        {
            // Side hits set a world-space direction and play no animation.
            RagdollDirection = Vector3.left;
        }
        else if (direction.Equals("right"))
        {
            RagdollDirection = Vector3.right;
        }
    }
}
