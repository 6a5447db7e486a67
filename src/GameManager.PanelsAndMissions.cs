/*
 * Runs the in-run UI and the timed effects of the runner game. Coroutines hide or disable a hit
 * object (coin, hurdle, power-up, letter) and restore it after a fixed scaled delay. Pause,
 * resume, revive and game-over methods switch panels and Time.timeScale: PauseGame sets it to 0,
 * so CountDown must use realtime waits before restoring StaticClass.timeScaleVariable.
 * PanelGameOver resets sliders and positions, stops every coroutine on this component and hands
 * control to the UIHandler object. The daily-task and mission methods read and write progress in
 * PlayerPrefs and StaticClass statics, fill sliders, percent labels and ticks, and advance
 * "ActiveMission" once all three tasks of a set are true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using ArabicSupport;

public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Sets timeScale to 1 first because every wait here is scaled and would never finish at 0. It
    /// plays "GameStart" forward, marks the tutorial done in PlayerPrefs, runs
    /// PlayCodeBeforeTutorial, then replays the clip with the "Speed" parameter at -1 and hides the
    /// image. The tutorial hints hide later: TutorialHurdle after 1+2+1+10 = 14 s and
    /// AvoidRvivalTutorial after 24 s.
    /// </summary>
    IEnumerator OffImage()
    {
        Time.timeScale = 1;
        StartImage.gameObject.SetActive(true);
        StartImage.gameObject.GetComponent<Animator>().SetFloat("Speed", 1);
        StartImage.gameObject.GetComponent<Animator>().speed = 1;
        StartImage.gameObject.GetComponent<Animator>().Play("GameStart");
        yield return new WaitForSeconds(1f);
        tutorial = false;
        PlayerPrefs.SetInt("Tutorial", 1);
        yield return new WaitForSeconds(2);
        PlayCodeBeforeTutorial();
        // Same clip and state as on entry, with only the "Speed" parameter flipped from 1 to -1;
        // the Animator's own speed stays at 1.
        StartImage.gameObject.GetComponent<Animator>().SetFloat("Speed", -1);
        StartImage.gameObject.GetComponent<Animator>().speed = 1;
        StartImage.gameObject.GetComponent<Animator>().Play("GameStart");
        yield return new WaitForSeconds(1f);
        StartImage.gameObject.SetActive(false);
        yield return new WaitForSeconds(10f);
        TutorialHurdle.SetActive(false);
        yield return new WaitForSeconds(10f);
        AvoidRvivalTutorial.SetActive(false);
    }
    /// <summary>
    /// Shows the booster text for 3 s of scaled time, so the text stays up while the game is
    /// paused.
    /// </summary>
    IEnumerator showCoinBoostText()
    {
        coinBoosterText.gameObject.SetActive(true);

        yield return new WaitForSeconds(3);
        coinBoosterText.gameObject.SetActive(false);

    }
    /// <summary>
    /// The coroutine runs on this component, not on the hit object, so deactivating the target does
    /// not stop it; the object comes back after 2 s.
    /// </summary>
    IEnumerator Off_PowerUp_Magnet_Shield_Multiplier(RaycastHit hit)
    {
        hit.transform.gameObject.SetActive(false);
        yield return new WaitForSeconds(2);
        hit.transform.gameObject.SetActive(true);
    }
    /// <summary>
    /// Makes the hurdle's BoxCollider a trigger for 1 s, so it raises trigger events instead of
    /// physically blocking, then makes it solid again.
    /// </summary>
    IEnumerator OffHurdlesColliders(RaycastHit hit)
    {
        hit.transform.GetComponent<BoxCollider>().isTrigger = true;
        yield return new WaitForSeconds(1f);
        hit.transform.GetComponent<BoxCollider>().isTrigger = false;
    }
    /// <summary>
    /// Disables only the collider, for 0.2 s, so the same object cannot be hit again during that
    /// window while it stays visible.
    /// </summary>
    IEnumerator TrackLoader(RaycastHit hit)
    {
        hit.collider.enabled = false;
        yield return new WaitForSeconds(0.2f);
        hit.collider.enabled = true;
    }
    /// <summary>
    /// Hides a coin by turning off its collider and renderer rather than the GameObject, then
    /// restores both after 5 s.
    /// </summary>
    IEnumerator OffCoins(RaycastHit hit)
    {
        hit.collider.enabled = false;
        hit.transform.GetComponent<MeshRenderer>().enabled = false;
        yield return new WaitForSeconds(5);
        hit.transform.GetComponent<MeshRenderer>().enabled = true;
        hit.collider.enabled = true;
    }
    /// <summary>
    /// Deactivates the whole coin set for 1 s.
    /// </summary>
    IEnumerator OffCoinSet(RaycastHit hit)
    {
        hit.transform.gameObject.SetActive(false);
        yield return new WaitForSeconds(1);
        hit.transform.gameObject.SetActive(true);
    }
    /// <summary>
    /// Collider off for 3 s, then back on.
    /// </summary>
    IEnumerator offHittingCollider(RaycastHit hit)
    {
        hit.collider.enabled = false;
        yield return new WaitForSeconds(3);
        hit.collider.enabled = true;
    }
    /// <summary>
    /// Sets RunFallAnimation only after 0.3 s of scaled time has passed.
    /// </summary>
    IEnumerator OffJump()
    {
        yield return new WaitForSeconds(0.3f);
        RunFallAnimation = true;
    }
    /// <summary>
    /// Briefly stalls the run. CubeSpeed is zeroed and the three clips drop to half speed. After
    /// 0.5 s RotationCube is set to 10.12° about X. After another 0.5 s timeScale and the clip
    /// speeds go back to 1, and after 0.1 s the saved speed returns, 1.1 s in all.
    /// </summary>
    IEnumerator Wait()
    {
        // Saved at entry, so any change other code makes to CubeSpeed during the 1.1 s is
        // overwritten at the end.
        float speed = StaticClass.CubeSpeed;
        StaticClass.CubeSpeed = 0;
        PlayerAnimation["Run"].speed = 0.5f;
        PlayerAnimation["Rolling"].speed = 0.5f;
        PlayerAnimation["Jump"].speed = 0.5f;
        yield return new WaitForSeconds(0.5f);
        RotationCube.transform.rotation = Quaternion.Euler(10.12f, 0, 0);
        yield return new WaitForSeconds(0.5f);
        Time.timeScale = 1;
        PlayerAnimation["Run"].speed = 1f;
        PlayerAnimation["Rolling"].speed = 1f;
        PlayerAnimation["Jump"].speed = 1f;
        yield return new WaitForSeconds(0.1f);
        StaticClass.CubeSpeed = speed;
    }
    /// <summary>
    /// Uses WaitForSecondsRealtime because PauseGame left timeScale at 0, where scaled waits never
    /// end. Each of "3", "2", "1" and "Go" shows for 0.6 s, 2.4 s in total. Then it re-shows what
    /// PauseGame hid and flips the pause flags.
    /// </summary>
    IEnumerator CountDown()
    {
        countDown3.SetActive(true);
        yield return new WaitForSecondsRealtime(0.6f);
        countDown3.SetActive(false);
        countDown2.SetActive(true);
        yield return new WaitForSecondsRealtime(0.6f);
        countDown2.SetActive(false);
        countDown1.SetActive(true);
        yield return new WaitForSecondsRealtime(0.6f);
        countDown1.SetActive(false);
        countDownGo.SetActive(true);
        yield return new WaitForSecondsRealtime(0.6f);
        countDownGo.SetActive(false);
        holdSlider.SetActive(true);
        CanvasBooster.SetActive(true);
        RunningPanel.SetActive(true);
        StaticClass.GamePause = false;
        StaticClass.GameResume = true;
        // Restores StaticClass.timeScaleVariable rather than 1, so any current game speed-up
        // carries over the pause.
        Time.timeScale = StaticClass.timeScaleVariable;
    }
    /// <summary>
    /// Waits 0.6 s of scaled time, then shows the revive panel with the stored gem count on both of
    /// its labels.
    /// </summary>
    IEnumerator ShowRevivalScreen()
    {
        yield return new WaitForSeconds(0.6f);
        RevivePanel.SetActive(true);
        GemsReviveGame.text = PlayerPrefs.GetInt("gem_count", 0).ToString();
        GemsReviveGameSaveMe.text = PlayerPrefs.GetInt("gem_count", 0).ToString();
        RunningPanel.SetActive(false);
    }
    /// <summary>
    /// Hides the letter particle object ps for 2 s.
    /// </summary>
    IEnumerator offLetter()
    {
        ps.gameObject.SetActive(false);
        yield return new WaitForSeconds(2);
        ps.gameObject.SetActive(true);
    }
    /// <summary>
    /// Shows the coin booster slider only after a 3 s delay.
    /// </summary>
    IEnumerator showCoinBoostSlider()
    {
        yield return new WaitForSeconds(3);
        CoinBoosterSlider.gameObject.SetActive(true);
    }
    /// <summary>
    /// Revive sequence started by RevivePlayer. It turns the ragdoll off, hides the character and
    /// finds the hurdle that ended the run. That is PlayerHitHurdle for a normal hit; for a
    /// knockout it uses a forward raycast. The hurdle's grandparent is hidden for 10 s through
    /// ActivateHurdlesAfterTime. After 0.25 s the character is shown, physics is re-enabled and it
    /// is re-parented under playerObject.
    /// </summary>
    IEnumerator ActivateLevelAgain()
    {
        DeActivatePlayerRagDoll();
        StaticClass.selectedCharacter.SetActive(false);


        if (!knockoutPlayer)
        {
            // Takes the parent of the hurdle's parent, so the whole group two levels up is hidden,
            // not just the hit collider.
            GameObject parent = PlayerHitHurdle.gameObject.transform.parent.gameObject.transform.parent.gameObject;
            yield return new WaitForSeconds(0.02f);
            parent.SetActive(false);
            StartCoroutine(ActivateHurdlesAfterTime(parent));
        }

        else
        {

            // Casts along world +Z up to 4 units from the player and stores the result in the
            // PlayerHit field. If nothing with one of the five tags is hit, no hurdle is hidden
            // and the revive goes on.
            if (Physics.Raycast(StaticClass.playerObject.transform.position, Vector3.forward, out PlayerHit, 4f))
            {
                if (PlayerHit.transform.tag == "Hurdle" || PlayerHit.transform.tag == "truck" || PlayerHit.transform.tag == "car" || PlayerHit.transform.tag == "flags" || PlayerHit.transform.tag == "birds")
                {
                    GameObject parent = PlayerHit.transform.gameObject.transform.parent.gameObject.transform.parent.gameObject;
                    yield return new WaitForSeconds(0.02f);
                    parent.SetActive(false);
                    StartCoroutine(ActivateHurdlesAfterTime(parent));
                }
            }

            // knockoutPlayer is cleared only on this branch; the other branch never reads or
            // writes it.
            knockoutPlayer = false;
        }


        yield return new WaitForSeconds(0.25f);
        ParticleActivateOnRevive.SetActive(false);
        StaticClass.selectedCharacter.SetActive(true);
        // Physics comes back only after the 0.25 s wait, once the hurdle group ahead is already
        // inactive.
        StaticClass.playerObject.GetComponent<Rigidbody>().isKinematic = false;
        // Re-parents the character under playerObject, so it moves with the player object again.
        StaticClass.selectedCharacter.transform.parent = StaticClass.playerObject.transform;

        RunningPanel.SetActive(true);
        StaticClass.gameOver = false;
    }
    /// <summary>
    /// Re-enables the object after 10 s of scaled time, so the wait stops while the game is paused.
    /// </summary>
    IEnumerator ActivateHurdlesAfterTime(GameObject obj)
    {
        yield return new WaitForSeconds(10f);
        obj.SetActive(true);
    }
    /// <summary>
    /// After 1.5 s replays "DailyTask" with the "Speed" parameter at -1. After another 3.5 s it
    /// disables the Animator, leaving the box in its last pose.
    /// </summary>
    IEnumerator backBox()
    {
        yield return new WaitForSeconds(1.5f);
        DailyTaskBox.GetComponent<Animator>().SetFloat("Speed", -1);
        DailyTaskBox.GetComponent<Animator>().speed = 1;
        DailyTaskBox.GetComponent<Animator>().Play("DailyTask");
        yield return new WaitForSeconds(3.5f);
        DailyTaskBox.GetComponent<Animator>().enabled = false;
    }
    void OffUIGamePlay()
    {
        PausePanel.SetActive(false);
        RunningPanel.SetActive(true);
    }
    /// <summary>
    /// timeScale 0 freezes physics and every scaled wait. The hold slider and booster canvas are
    /// hidden here and shown again by CountDown. The gems label reads the stored total, while the
    /// coins label shows only this run's StaticClass.coinsCollected.
    /// </summary>
    public void PauseGame()
    {
        StaticClass.GamePause = true;
        StaticClass.GameResume = false;
        holdSlider.SetActive(false);
        CanvasBooster.SetActive(false);
        Time.timeScale = 0;
        PausePanel.SetActive(true);
        GemsPasueGame.text = PlayerPrefs.GetInt("gem_count", 0).ToString();
        CoinsPasueGame.text = StaticClass.coinsCollected.ToString();
        RunningPanel.SetActive(false);
    }
    /// <summary>
    /// Does not restore timeScale itself; the game stays frozen until CountDown finishes 2.4 s of
    /// real time later.
    /// </summary>
    public void ResumeGame()
    {
        PausePanel.SetActive(false);
        StartCoroutine(CountDown());
    }

    /// <summary>
    /// Ends the run. It banks this run's coins, clears every power-up slider and the booster state,
    /// and moves the bot and the speed-up collider back to their starting positions. It then
    /// cancels all pending coroutines, sets timeScale to 1, disables this component and its object,
    /// and enables UIHandler.
    /// </summary>
    public void PanelGameOver()
    {
        PlayerComingOnGround = false;
        CanvasBooster.SetActive(true);
        canvasParticle.SetActive(false);
        RevivePanel.SetActive(false);


        // Copies the current hurdle track values into StaticClass.activeHurdle1 and activeHurdle2.
        StaticClass.activeHurdle1 = StaticClass.currentActiveHurdleTrack1;
        StaticClass.activeHurdle2 = StaticClass.currentActiveHurdleTrack2;
        int player_score = PlayerPrefs.GetInt("player_score", 0);
        // Adds this run's coins to the stored total, e.g. 1200 stored + 150 collected saves 1350.
        PlayerPrefs.SetInt("player_score", StaticClass.coinsCollected + player_score);
        mudSplashScreen.gameObject.SetActive(false);
        waterSplashScreen.gameObject.SetActive(false);
        // Puts reviveVariable back to its .25f value for the next run.
        reviveVariable = .25f;
        ReviveSlider.value = 0;
        MagnetSlider.value = 0;
        MultiplierSlider.value = 0;
        ShoesSlider.value = 0;
        ShieldSlider.value = 0;
        CoinBoosterSlider.value = 0;
        decreaseCoinBoosterSlider = false;
        // Called after all slider values are zeroed, so it works on the cleared values.
        HandleSlider();
        BotManager.transform.position = StaticClass.BotStartingPosition;
        ParticleActivateOnRevive.SetActive(false);
        CoinBoosterSlider.gameObject.SetActive(false);
        TutorialHurdle.SetActive(false);
        ShieldParticle.SetActive(false);
        SphereHasArrow.SetActive(false);
        // Cancels every coroutine started on this component, including the restore timers, so
        // objects they were about to re-enable stay as they are.
        StopAllCoroutines();

        // Set after StopAllCoroutines, so a cancelled CountDown can no longer overwrite it.
        Time.timeScale = 1;
        botMovementSpeed = 0;
        StaticClass.CubeSpeed = 0;
        IncreaseSpeedCollider.transform.position = StaticClass.IncreaseSpeedStartingPosition;
        // Done last, because deactivating this object would stop any further coroutine work;
        // UIHandler then drives the menus.
        GameManagerScript.GetComponent<GameManager>().enabled = false;
        GameManagerScript.SetActive(false);
        UIHandlerScript.SetActive(true);
        UIHandlerScript.GetComponent<UIHandler>().enabled = true;
    }
    /// <summary>
    /// Spends one stored gem and revives. With 0 gems nothing happens and the revive panel stays
    /// open.
    /// </summary>
    public void PurchaseGems()
    {
        int gem = PlayerPrefs.GetInt("gem_count", 0);
        if (gem > 0)
        {
            gem--;
            PlayerPrefs.SetInt("gem_count", gem);
            RevivePlayer();
        }
    }
    /// <summary>
    /// Hides the revive panel, shows the revive particle and starts ActivateLevelAgain. A revive
    /// during mission 3 sets "Mission3Task3", and every revive adds 1 to the "reviveAchiement"
    /// counter.
    /// </summary>
    void RevivePlayer()
    {
        CanvasBooster.SetActive(true);
        RevivePanel.SetActive(false);
        ParticleActivateOnRevive.SetActive(true);
        // Started by name so that StopCoroutine("ActivateLevelAgain") or StopAllCoroutines can stop
        // it.
        StartCoroutine("ActivateLevelAgain");
        CoinBoosterSlider.gameObject.SetActive(true);
        ReviveSlider.value = 0;
        // No default is given, so GetInt returns 0 when the key is missing and the mission check
        // fails.
        int missions = PlayerPrefs.GetInt("ActiveMission");
        if (missions == 3)
            PlayerPrefs.SetString("Mission3Task3", "true");
        int revives = PlayerPrefs.GetInt("reviveAchiement", 0);
        revives++;
        PlayerPrefs.SetInt("reviveAchiement", revives);
    }
    /// <summary>
    /// Opens a fixed web mail sign-in address in the external browser through Application.OpenURL.
    /// </summary>
    public void onClickEmail()
    {
        Application.OpenURL("https://accounts.google.com/ServiceLogin?service=mail&passive=true&rm=false&continue=https://mail.google.com/mail/&ss=1&scc=1&ltmpl=default&ltmplcache=2&emr=1&osid=1#identifier");
    }
    /// <summary>
    /// Settings, privacy and exit panels each swap with another panel; each close button reopens
    /// the panel it was opened from.
    /// </summary>
    public void onClickSetting()
    {
        MusicPanel.SetActive(true);
        PausePanel.SetActive(false);
    }
    public void CrossMusicPanel()
    {
        MusicPanel.SetActive(false);
        PausePanel.SetActive(true);
    }
    /// <summary>
    /// Closing privacy returns to the music panel, not the pause panel, because privacy is opened
    /// from the music panel.
    /// </summary>
    public void CrossPrivacyPanel()
    {
        MusicPanel.SetActive(true);
        privacyPanel.SetActive(false);
    }
    public void onCLickPrivacy()
    {
        privacyPanel.SetActive(true);
        MusicPanel.SetActive(false);
    }
    /// <summary>
    /// Saves 0 under "music" and sets AudioListener.volume, Unity's global volume, to 0. This
    /// silences every sound, not only music.
    /// </summary>
    public void music_ff()
    {
        setting_on_btn.gameObject.SetActive(false);
        setting_off_btn.gameObject.SetActive(true);
        PlayerPrefs.SetInt("music", 0);
        AudioListener.volume = 0;
    }

    /// <summary>
    /// Saves 1 under "music" and sets the global volume back to full.
    /// </summary>
    public void music_on()
    {
        setting_on_btn.gameObject.SetActive(true);
        setting_off_btn.gameObject.SetActive(false);
        PlayerPrefs.SetInt("music", 1);
        AudioListener.volume = 1;


    }
    public void ExitGameButtonClicked()
    {
        ExitPanel.SetActive(true);
        PausePanel.SetActive(false);
    }
    public void ButtonClickedNo()
    {
        ExitPanel.SetActive(false);
        PausePanel.SetActive(true);
    }
    /// <summary>
    /// Restores the game time scale (0 while paused) and sets StaticClass.playerQuit before running
    /// PanelGameOver, which then sets timeScale to 1 itself.
    /// </summary>
    public void ButtonClickedYes()
    {
        Time.timeScale = StaticClass.timeScaleVariable;
        StaticClass.playerQuit = true;
        ExitPanel.SetActive(false);
        PanelGameOver();
    }
    /// <summary>
    /// Maps each stored upgrade level from 1 to 5 to a slider speed. A higher level gives a smaller
    /// value: 0.08, 0.06, 0.03, 0.01, 0.008. Level 0, or any value outside 1–5, leaves the current
    /// speed unchanged.
    /// </summary>
    void PowerupsHandler()
    {
        int magnetVal = PlayerPrefs.GetInt("buy_magnet", 0);
        if (magnetVal == 1)
        {
            MagnetSliderSpeed = 0.08f;
        }
        else if (magnetVal == 2)
        {
            MagnetSliderSpeed = 0.06f;
        }
        else if (magnetVal == 3)
        {
            MagnetSliderSpeed = 0.03f;
        }
        else if (magnetVal == 4)
        {
            MagnetSliderSpeed = 0.01f;
        }
        else if (magnetVal == 5)
        {
            MagnetSliderSpeed = 0.008f;
        }

        int shoeVal = PlayerPrefs.GetInt("buy_jump", 0);
        if (shoeVal == 1)
        {
            ShoesSliderSpeed = 0.08f;
        }
        else if (shoeVal == 2)
        {
            ShoesSliderSpeed = 0.06f;
        }
        else if (shoeVal == 3)
        {
            ShoesSliderSpeed = 0.03f;
        }
        else if (shoeVal == 4)
        {
            ShoesSliderSpeed = 0.01f;
        }
        else if (shoeVal == 5)
        {
            ShoesSliderSpeed = 0.008f;
        }
        int multiVal = PlayerPrefs.GetInt("buy_score", 0);
        if (multiVal == 1)
        {
            MultiplierSliderSpeed = 0.08f;
        }
        else if (multiVal == 2)
        {
            MultiplierSliderSpeed = 0.06f;
        }
        else if (multiVal == 3)
        {
            MultiplierSliderSpeed = 0.03f;
        }
        else if (multiVal == 4)
        {
            MultiplierSliderSpeed = 0.01f;
        }
        else if (multiVal == 5)
        {
            MultiplierSliderSpeed = 0.008f;
        }
    }
    /// <summary>
    /// Uses one stored shield. It only acts when the count is above 0 and the run is not over. It
    /// saves the new count, updates the label, sets StaticClass.shieldCollected and fills
    /// ShieldSlider to 1.
    /// </summary>
    public void ShieldActivated()
    {
        int shields = PlayerPrefs.GetInt("shield_price", 0);
        if (shields > 0 && !StaticClass.gameOver)
        {
            ShieldButton.gameObject.SetActive(false);
            shields--;
            ShieldParticle.SetActive(true);
            PlayerPrefs.SetInt("shield_price", shields);
            shiledCountText.text = shields.ToString();
            StaticClass.shieldCollected = true;
            ShieldSlider.gameObject.SetActive(true);
            ShieldSlider.value = 1;
            PowerupSound.Play();
            // Mission progress counts each shield activated.
            int missions = PlayerPrefs.GetInt("ActiveMission");
            if (missions == 4)
            {
                StaticClass.ShieldCountForMission++;
                // The counter lives in StaticClass and is not stored in PlayerPrefs here. The
                // equality check sets the flag once, on exactly the third activation; mission 5
                // does the same on the fifth.
                if (StaticClass.ShieldCountForMission == 3)
                    PlayerPrefs.SetString("Mission4Task3", "true");
            }
            else if (missions == 5)
            {
                StaticClass.ShieldCountForMission++;
                if (StaticClass.ShieldCountForMission == 5)
                    PlayerPrefs.SetString("Mission5Task2", "true");
            }
        }
    }
    /// <summary>
    /// Daily Task manager
    /// </summary>
    void DailyTaskHandler()
    {
        // Holds the nine candidate words. Slot order matters, because the saved "DailyTaskIndex"
        // is an index into this array.
        DailyTasks = new string[9];
        DailyTasks[0] = pet;
        DailyTasks[1] = dog;
        DailyTasks[2] = cat;
        DailyTasks[3] = farm;
        DailyTasks[4] = town;
        DailyTasks[5] = owl;
        DailyTasks[6] = urr;
        DailyTasks[7] = meow;
        DailyTasks[8] = wao;
        int DailyTaskIndex = PlayerPrefs.GetInt("DailyTaskIndex", -1);
        // -1 means no task has been picked yet: a new word is chosen and the start time is stored.
        if (DailyTaskIndex == -1)
        {

            // The integer overload excludes the upper bound, so the index is 0 to 8.
            StaticClass.getStringIndex = UnityEngine.Random.Range(0, 9);
            SelectedTask = DailyTasks[StaticClass.getStringIndex];
            CollectedAlphabets = 0;

            PlayerPrefs.SetInt("DailyTaskIndex", StaticClass.getStringIndex);
            // Stored as culture-formatted text; Convert.ToDateTime reads it back in the else
            // branch.
            PlayerPrefs.SetString("StartedTaskDate", System.DateTime.Now.ToString());
            SelectedTask = SelectedTask.ToUpper();
            TaskText.text = SelectedTask;
            CompletingTask.text = string.Empty;
            RunningPanelSelectedTask.text = SelectedTask;
            RunningPanelCompletingTask.text = string.Empty;
        }
        else
        {
            DateTime TaskStartTime = Convert.ToDateTime(PlayerPrefs.GetString("StartedTaskDate"));
            System.DateTime TaskEndTime = System.DateTime.Now;
            TimeSpan diff = TaskEndTime.Subtract(TaskStartTime);

            // Days counts whole days only, so 23 h 59 min gives 0 and "DayCoins" is not set.
            if (diff.Days >= 1)
            {
                PlayerPrefs.SetInt("DayCoins", 1);
            }
            SelectedTask = DailyTasks[DailyTaskIndex];
            SelectedTask = SelectedTask.ToUpper();
            TaskText.text = SelectedTask;
            RunningPanelSelectedTask.text = SelectedTask;
        }
        // Reads the stored letter count on both paths, replacing the 0 set in the new-task branch.
        CollectedAlphabets = PlayerPrefs.GetInt("lettersCollected", 0);
        TaskLength = SelectedTask.Length;
        if (CollectedAlphabets < TaskLength)
        {
            ps.gameObject.SetActive(true);
            TimerImagePausePanel.gameObject.SetActive(false);
            TimerTextPausePanel.gameObject.SetActive(false);

            individualWord = new char[SelectedTask.Length];
            // Rebuilds the already-collected prefix. For "CAT" with 2 letters collected the labels
            // show "CA", and RespawnCharacter becomes "t".
            for (int i = 0; i < SelectedTask.Length; i++)
            {
                individualWord[i] = SelectedTask[i];
                if (CollectedAlphabets > i)
                {
                    CompletingTask.text = CompletingTask.text + individualWord[i].ToString();
                    RunningPanelCompletingTask.text = RunningPanelCompletingTask.text + individualWord[i].ToString();
                }
            }
            // The index is in range because this branch only runs when CollectedAlphabets <
            // TaskLength.
            RespawnCharacter = individualWord[CollectedAlphabets].ToString().ToLower();

            if (StaticClass.ActiveTrack != null)
            {
                // The active track's second child is the spawn point for the next letter.
                GameObject ActiveSpawn = StaticClass.ActiveTrack.transform.GetChild(1).gameObject;
                // GameObject.Find returns only active objects whose name matches the lowercase
                // letter.
                GameObject RespawnCharaObject = GameObject.Find(RespawnCharacter.ToLower());
                RespawnCharaObject.transform.position = ActiveSpawn.transform.position;
                ps.transform.position = new Vector3(RespawnCharaObject.transform.position.x, RespawnCharaObject.transform.position.y, RespawnCharaObject.transform.position.z + 1);
            }
        }
        else if (CollectedAlphabets == TaskLength)
        {
            ps.gameObject.SetActive(false);
            GameObject[] Characters = GameObject.FindGameObjectsWithTag("ActiveTask");
            foreach (GameObject OBJ in Characters)
            {
                OBJ.SetActive(false);
            }
            TimerImagePausePanel.gameObject.SetActive(true);
            TimerTextPausePanel.gameObject.SetActive(true);
            CompletingTask.text = string.Empty;
            TaskText.text = string.Empty;
        }
    }
    /// <summary>
    /// Reads "ActiveMission" (default 1) and passes three TaskMessage slots by ref to
    /// textLocalizer. It then refreshes the matching mission set; only values 1–5 are handled.
    /// </summary>
    void DailyMission()
    {
        int missions = PlayerPrefs.GetInt("ActiveMission", 1);
        textLocalizer(ref TaskMessage[0], ref TaskMessage[1], ref TaskMessage[2], missions);
        if (missions == 1)
        {
            // Writes 1 back so the key exists even when it was missing and the default was used.
            PlayerPrefs.SetInt("ActiveMission", 1);
            MissionSet1();
        }
        else if (missions == 2)
        {
            MissionSet2();
        }
        else if (missions == 3)
        {
            MissionSet3();
        }
        else if (missions == 4)
        {
            MissionSet4();
        }
        else if (missions == 5)
        {
            MissionSet5();
        }
    }
    /// <summary>
    /// Task 1 progress is the stored "Mission1Coins" plus this run's coins. Reaching 500 marks
    /// tasks 1 and 2 done together. The set advances to mission 2 once all three flags read "true".
    /// </summary>
    void MissionSet1()
    {
        int coin = PlayerPrefs.GetInt("Mission1Coins", 0);
        Task[0].maxValue = 500;
        Task[1].maxValue = 500;
        Task[2].maxValue = 1;
        Task[0].value = coin + StaticClass.coinsCollected;
        // The integer product is divided before it becomes a float, so the fraction is dropped:
        // 123 coins give 12300 / 500 = 24, not 24.6.
        float percentValue = ((coin + StaticClass.coinsCollected) * 100) / 500;
        if (coin + StaticClass.coinsCollected >= 500)
        {
            PlayerPrefs.SetString("Mission1Task1", "true");
            PlayerPrefs.SetString("Mission1Task2", "true");
        }

        // Read after the writes above, so a threshold crossed in this call shows as done at once.
        string task1 = PlayerPrefs.GetString("Mission1Task1", "false");
        string task2 = PlayerPrefs.GetString("Mission1Task2", "false");
        string task3 = PlayerPrefs.GetString("Mission1Task3", "false");
        if (task1.Equals("true"))
        {
            Task[0].value = 500;
            tick[0].gameObject.SetActive(true);
            taskPercent[0].gameObject.SetActive(false);
        }
        else
        {

            taskPercent[0].text = percentValue + "%";
            tick[0].gameObject.SetActive(false);
            taskPercent[0].gameObject.SetActive(true);
        }
        if (task2.Equals("true"))
        {
            tick[1].gameObject.SetActive(true);
            Task[1].value = 500;
            taskPercent[1].gameObject.SetActive(false);
        }
        else
        {
            // Tasks 2 and 3 have no partial progress here: they show 0% until their flag is
            // "true".
            taskPercent[1].text = 0 + "%";
            tick[1].gameObject.SetActive(false);
            taskPercent[1].gameObject.SetActive(true);
        }
        if (task3.Equals("true"))
        {
            Task[2].value = 1;
            tick[2].gameObject.SetActive(true);
            taskPercent[2].gameObject.SetActive(false);
        }
        else
        {
            taskPercent[2].text = 0 + "%";
            tick[2].gameObject.SetActive(false);
            taskPercent[2].gameObject.SetActive(true);
        }
        // Advancing to mission set 2 needs all three tasks.
        if (task1.Equals("true") && task2.Equals("true") && task3.Equals("true"))
        {
            PlayerPrefs.SetInt("ActiveMission", 2);
        }
    }
    /// <summary>
    /// Needs 1000 coins from the stored "Mission2Coins" plus this run, with integer percent as in
    /// MissionSet1. Tasks 2 and 3 are on/off sliders (max 1) and advance the set to mission 3
    /// together with task 1.
    /// </summary>
    void MissionSet2()
    {
        int coin = PlayerPrefs.GetInt("Mission2Coins", 0);
        Task[0].maxValue = 1000;
        Task[1].maxValue = 1;
        Task[2].maxValue = 1;
        Task[0].value = coin + StaticClass.coinsCollected;
        float percentValue = ((coin + StaticClass.coinsCollected) * 100) / 1000;
        if (coin + StaticClass.coinsCollected >= 1000)
        {
            PlayerPrefs.SetString("Mission2Task1", "true");

        }

        string task1 = PlayerPrefs.GetString("Mission2Task1", "false");
        string task2 = PlayerPrefs.GetString("Mission2Task2", "false");
        string task3 = PlayerPrefs.GetString("Mission2Task3", "false");
        if (task1.Equals("true"))
        {
            Task[0].value = 1000;
            taskPercent[0].gameObject.SetActive(false);
            tick[0].gameObject.SetActive(true);
        }
        else
        {
            taskPercent[0].text = percentValue + "%";
            taskPercent[0].gameObject.SetActive(true);
            tick[0].gameObject.SetActive(false);
        }
        if (task2.Equals("true"))
        {
            Task[1].value = 1;
            taskPercent[1].gameObject.SetActive(false);
            tick[1].gameObject.SetActive(true);
        }
        else
        {
            Task[1].value = 0;
            taskPercent[1].text = 0 + "%";
            tick[1].gameObject.SetActive(false);
            taskPercent[1].gameObject.SetActive(true);
        }
        if (task3.Equals("true"))
        {
            Task[2].value = 1;
            tick[2].gameObject.SetActive(true);
            taskPercent[2].gameObject.SetActive(false);
        }
        else
        {
            Task[2].value = 0;
            taskPercent[2].text = 0 + "%";
            tick[2].gameObject.SetActive(false);
            taskPercent[2].gameObject.SetActive(true);
        }
        if (task1.Equals("true") && task2.Equals("true") && task3.Equals("true"))
        {
            PlayerPrefs.SetInt("ActiveMission", 3);
        }
    }
    /// <summary>
    /// Task 1 counts only this run's coins toward 2000, not a stored total. Task 2 needs 5 magnets
    /// from StaticClass.MagneticCountForMission. Task 3 is set by RevivePlayer.
    /// </summary>
    void MissionSet3()
    {
        Task[0].maxValue = 2000;
        Task[1].maxValue = 5;
        Task[2].maxValue = 1;
        string task1 = PlayerPrefs.GetString("Mission3Task1", "false");
        string task2 = PlayerPrefs.GetString("Mission3Task2", "false");
        string task3 = PlayerPrefs.GetString("Mission3Task3", "false");
        if (task1.Equals("true"))
        {
            Task[0].value = 2000;
            taskPercent[0].gameObject.SetActive(false);
            tick[0].gameObject.SetActive(true);
        }
        else
        {
            Task[0].value = StaticClass.coinsCollected;
            // Integer division before conversion: 1999 coins give 99%.
            float percentValue = (StaticClass.coinsCollected * 100) / 2000;
            if (StaticClass.coinsCollected >= 2000)
            {
                // Written after task1 was read, so the tick appears on the next refresh; this call
                // still shows the percentage.
                PlayerPrefs.SetString("Mission3Task1", "true");
            }
            taskPercent[0].text = percentValue + "%";
            taskPercent[0].gameObject.SetActive(true);
            tick[0].gameObject.SetActive(false);
        }
        if (task2.Equals("true"))
        {
            Task[1].value = 5;
            // Zeroes the shared magnet counter each time this runs with the task done. Mission 4's
            // magnet count therefore starts from 0.
            StaticClass.MagneticCountForMission = 0;
            taskPercent[1].gameObject.SetActive(false);
            tick[1].gameObject.SetActive(true);
        }
        else
        {
            Task[1].value = StaticClass.MagneticCountForMission;
            float percentValue = (StaticClass.MagneticCountForMission * 100) / 5;
            taskPercent[1].text = percentValue + "%";
            taskPercent[1].gameObject.SetActive(true);
            tick[1].gameObject.SetActive(false);
        }
        if (task3.Equals("true"))
        {
            Task[2].value = 1;
            taskPercent[2].gameObject.SetActive(false);
            tick[2].gameObject.SetActive(true);
        }
        else
        {
            Task[2].value = 0;
            taskPercent[2].text = 0 + "%";
            tick[2].gameObject.SetActive(false);
            taskPercent[2].gameObject.SetActive(true);
        }
        if (task1.Equals("true") && task2.Equals("true") && task3.Equals("true"))
        {
            PlayerPrefs.SetInt("ActiveMission", 4);
        }

    }
    /// <summary>
    /// Needs 3000 coins in one run, 10 magnets and 3 shields; the shield flag is set by
    /// ShieldActivated. It advances to mission 5 when all three flags are "true".
    /// </summary>
    void MissionSet4()
    {
        Task[0].maxValue = 3000;
        Task[1].maxValue = 10;
        Task[2].maxValue = 3;
        string task1 = PlayerPrefs.GetString("Mission4Task1", "false");
        string task2 = PlayerPrefs.GetString("Mission4Task2", "false");
        string task3 = PlayerPrefs.GetString("Mission4Task3", "false");
        if (task1.Equals("true"))
        {
            Task[0].value = 3000;
            taskPercent[0].gameObject.SetActive(false);
            tick[0].gameObject.SetActive(true);
        }
        else
        {
            if (StaticClass.coinsCollected >= 3000)
            {
                PlayerPrefs.SetString("Mission4Task1", "true");
            }
            Task[0].value = StaticClass.coinsCollected;
            // Integer percent: 1500 coins give 50; 7 magnets out of 10 give 70.
            int percentValue = (StaticClass.coinsCollected * 100) / 3000;
            taskPercent[0].text = percentValue + "%";
            taskPercent[0].gameObject.SetActive(true);
            tick[0].gameObject.SetActive(false);
        }
        if (task2.Equals("true"))
        {
            Task[1].value = 10;
            StaticClass.MagneticCountForMission = 0;
            taskPercent[1].gameObject.SetActive(false);
            tick[1].gameObject.SetActive(true);
        }
        else
        {
            Task[1].value = StaticClass.MagneticCountForMission;
            int percentValue = (StaticClass.MagneticCountForMission * 100) / 10;
            taskPercent[1].text = percentValue + "%";
            taskPercent[1].gameObject.SetActive(true);
            tick[1].gameObject.SetActive(false);
        }
        if (task3.Equals("true"))
        {
            Task[2].value = 3;
            // Zeroes the shared shield counter once task 3 is done, so mission 5's count of 5
            // starts from 0.
            StaticClass.ShieldCountForMission = 0;
            taskPercent[2].gameObject.SetActive(false);
            tick[2].gameObject.SetActive(true);
        }
        else
        {
            Task[2].value = StaticClass.ShieldCountForMission;
            int percentValue = (StaticClass.ShieldCountForMission * 100) / 3;
            taskPercent[2].text = percentValue + "%";
            taskPercent[2].gameObject.SetActive(true);
            tick[2].gameObject.SetActive(false);
        }
        if (task1.Equals("true") && task2.Equals("true") && task3.Equals("true"))
        {
            PlayerPrefs.SetInt("ActiveMission", 5);
        }
    }
}
