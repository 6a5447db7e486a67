/*
 * Runs the main-menu layer of a Unity game: it opens and closes the character-selection, shop,
 * reward and settings panels, restores the saved character choice, and turns the Escape key into a
 * step back through nested panels. A set of boolean fields shared across the partial class records
 * which panel is open. Each opener raises its own flag and clears the others, and
 * BackButtonHandler reads those flags to pick a close action; for nested panels it raises the
 * parent's flag again, so the next Escape goes up one more level. The chosen character is stored
 * in PlayerPrefs as a "number" index plus four one-hot select keys, which
 * CharacterPlayerPrefsHandler and SelectedPlayer read back to show the matching character, tick
 * and name box. Screen changes set animator forward/backward bools at once and use short
 * coroutines to switch panels after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;


public partial class UIHandler : MonoBehaviour
{

    /// <summary>
    /// Maps one Escape press to closing whichever panel the flags say is open. Input.GetKeyDown is
    /// true only in the frame the key goes down, so this has to be polled every frame, and one
    /// press fires at most one branch. Branches are tested top to bottom and the first match wins:
    /// if characterflag and purchase_flag were both set, only the character branch would run. Each
    /// branch calls the panel's close method and then rewrites the flags itself, so the flag state
    /// does not depend on what the close method does.
    /// </summary>
    public void BackButtonHandler()
    {
        // giftFlag, with a capital F, is a different field from the giftflag tested below; while
        // it is true, Escape does nothing here at all.
        if (giftFlag == false)
        {
            // The exit screen opens only when no panel flag is set and exitflag is true. Opening
            // settings or privacy, or any shop_flag2–6 sub-panel, clears exitflag, so an Escape on
            // those screens falls through to their own branches instead.
            if (Input.GetKeyDown(KeyCode.Escape) && characterflag == false && shopflag == false && giftflag == false && setting_flag == false && purchase_flag == false && mission_flag == false && privacy_flag == false && exitflag == true && mis_pur_flag == false && rew_purch_flag == false && p_chara_back_flag == false && free_coins_flag1 == false && shop_flag2 == false && shop_flag3 == false && shop_flag4 == false && shop_flag5 == false && shop_flag6 == false && shieldFlag == false && petFlag == false)
            {

                 // Nothing here clears exitflag or sets a flag for the exit screen, so another
                 // Escape while it is showing takes this branch again.
                 exitScreen.SetActive(true);




            }
             else if (Input.GetKeyDown(KeyCode.Escape) && characterflag)
            {
                // Top-level panel: after closing it, every flag is cleared and exitflag is raised
                // again, so the next Escape on the bare menu opens the exit screen.
                on_click_character_home_btn();
                // CrossPetUnlock also runs on this path, not only in the petFlag branch below.
                CrossPetUnlock();

                characterflag = false;
                shopflag = false;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = true;

            }
            else if (Input.GetKeyDown(KeyCode.Escape) && shopflag)
            {
                // Shop top level: the flags return to the plain menu state, which is the same
                // reset as the character branch.
                ShopHomeBtn();
                characterflag = false;
                shopflag = false;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = true;
            }
            else if (Input.GetKeyDown(KeyCode.Escape) && giftflag)
            {
                // Reward top level, closed through onClickRewardhomebtn.
                onClickRewardhomebtn();
                characterflag = false;
                shopflag = false;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = true;
            }
            else if (Input.GetKeyDown(KeyCode.Escape) && setting_flag)
            {
                // onClickCrossSetting_pane already clears these flags and raises exitflag; setting
                // them again here keeps this branch self-contained.
                onClickCrossSetting_pane();
                shopflag = false;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                characterflag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = true;
            }

            else if (Input.GetKeyDown(KeyCode.Escape) && purchase_flag)
            {
                // The coin purchase panel sits on the character screen, so characterflag is raised
                // again. Example: character screen, then purchase, then Escape lands back on the
                // character screen, and a second Escape takes the characterflag branch to the
                // menu.
                on_click_back_pur_coins();
                characterflag = true;
                shopflag = false;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = true;
            }

            else if (Input.GetKeyDown(KeyCode.Escape) && free_coins_flag1)
            {
                // Free coins is one level below purchase, so purchase_flag is raised. The chain
                // free coins → purchase → character → menu takes three Escape presses.
                purchase_coin_cross_btn();
                characterflag = false;
                shopflag = false;
                giftflag = false;
                purchase_flag = true;
                setting_flag = false;
                privacy_flag = false;
                characterflag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                free_coins_flag1 = false;
                p_chara_back_flag = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = true;
            }

            else if (Input.GetKeyDown(KeyCode.Escape) && privacy_flag)
            {
                // Privacy/terms sits inside settings: setting_flag is raised and exitflag stays
                // false, so the next Escape closes settings rather than opening the exit screen.
                Cross_terms_panel();
                characterflag = false;
                shopflag = false;
                giftflag = false;
                purchase_flag = false;
                setting_flag = true;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = false;
            }


            else if (Input.GetKeyDown(KeyCode.Escape) && mission_flag)
            {
                // Mission top level; both close paths of the mission sub-panels below lead back
                // here.
                onClickmissioHomeBtn();
                characterflag = false;
                shopflag = false;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                characterflag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = true;
            }


            else if (Input.GetKeyDown(KeyCode.Escape) && rew_purch_flag)
            {
                // Rewarded-purchase sub-panel of missions: it closes through onClickMissionBack
                // and raises mission_flag, so the next Escape leaves the mission screen.
                onClickMissionBack();
                characterflag = false;
                shopflag = false;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = true;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = true;
            }

            else if (Input.GetKeyDown(KeyCode.Escape) && mis_pur_flag)
            {

                // Uses the same close method and flag result as the rew_purch_flag branch.
                onClickMissionBack();
                characterflag = false;
                shopflag = false;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = true;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = true;
            }



            else if (Input.GetKeyDown(KeyCode.Escape) && shop_flag2)
            {

                // shop_flag2 to shop_flag6 are sub-panels of the shop. Each one raises shopflag
                // and keeps exitflag false, so the following Escape runs the shopflag branch.
                onClickShopBackbtn();
                characterflag = false;
                shopflag = true;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = false;
            }

            else if (Input.GetKeyDown(KeyCode.Escape) && shop_flag3)
            {

                // Free-coin panel opened from the shop.
                shop_free_coin_cross_btn();
                characterflag = false;
                shopflag = true;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = false;
            }

            else if (Input.GetKeyDown(KeyCode.Escape) && shop_flag4)
            {

                // Closed through click_cross_prize, and like the other shop sub-panels it returns
                // to the shop level.
                click_cross_prize();
                characterflag = false;
                shopflag = true;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = false;
            }

            else if (Input.GetKeyDown(KeyCode.Escape) && shop_flag5)
            {

                // Closed through Shop_Kids_panel_cross_btn.
                Shop_Kids_panel_cross_btn();
                characterflag = false;
                shopflag = true;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = false;
            }

            else if (Input.GetKeyDown(KeyCode.Escape) && shop_flag6)
            {

                // Uses the same close call as shop_flag5, and also clears shop_flag6 itself.
                Shop_Kids_panel_cross_btn();
                characterflag = false;
                shopflag = true;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shop_flag6 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = false;
            }



            else if (Input.GetKeyDown(KeyCode.Escape) && shieldFlag)
            {
                // Shield screen: closing it returns to the plain menu with exitflag raised.
                CrossShieldScreen();

                characterflag = false;
                shopflag = false;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shop_flag6 = false;
                shieldFlag = false;
                petFlag = false;
                
                exitflag = true;
               


            }


            else if (Input.GetKeyDown(KeyCode.Escape) && petFlag)
            {
                
                // Pet unlock screen: closing it returns to the plain menu with exitflag raised.
                CrossPetUnlock();
                // Writes a fixed line to the Unity console each time this branch runs.
                Debug.Log("lllllllllllllllllllllllllllllllllllllllllllllllllll");

                characterflag = false;
                shopflag = false;
                giftflag = false;
                setting_flag = false;
                privacy_flag = false;
                mission_flag = false;
                rew_purch_flag = false;
                mis_pur_flag = false;
                p_chara_back_flag = false;
                purchase_flag = false;
                free_coins_flag1 = false;
                shop_flag2 = false;
                shop_flag3 = false;
                shop_flag4 = false;
                shop_flag5 = false;
                shop_flag6 = false;
                shieldFlag = false;
                petFlag = false;
                exitflag = true;
            }

        }

    }
    




    //PlayerPrefs started code ..........................................................


    public void CharacterPlayerPrefsHandler()
    {

        // PlayerPrefs.GetInt returns the second argument when the key is missing, so on a fresh
        // install these three indices take the serialized PlayerSelectedIndex, BoxSelectedIndex
        // and SelectedTickIndex values.
        number = PlayerPrefs.GetInt("PlayerIndex", PlayerSelectedIndex);
        boxNumber = PlayerPrefs.GetInt("BoxIndex", BoxSelectedIndex);
        ticksnumber = PlayerPrefs.GetInt("TickIndex", SelectedTickIndex);

        // Writing 1 for the first character just before reading it back means the first branch
        // below always runs, so the first character is always treated as unlocked.
        PlayerPrefs.SetInt(characters[0].name, 1);
        if (PlayerPrefs.GetInt(characters[0].name) == 1)

        {
            Ben_name_box.SetActive(true);
            selector1.SetActive(true);

       }
        else if (PlayerPrefs.GetInt(characters[0].name) == 0)

        {
            selector1.SetActive(true);
            Ben_name_box.SetActive(false);
        
        
        }






        // For the other characters a missing key reads as 0 and shows the unlock button. Any
        // stored value other than 0 or 1 matches neither branch and leaves these objects in their
        // scene state.
        if (PlayerPrefs.GetInt(characters[2].name) == 1)
        {
           tom_unlock_btn.SetActive(false);
           Select_btn_cat.SetActive(true);
            selector3.SetActive(true);
            Tom_name_box.SetActive(true);
        }
        else if (PlayerPrefs.GetInt(characters[2].name) == 0)
        {
            tom_unlock_btn.SetActive(true);
            Select_btn_cat.SetActive(false);
            selector3.SetActive(false);
            Tom_name_box.SetActive(false);
        }





        // Same locked/unlocked rule for characters[3].
        if (PlayerPrefs.GetInt(characters[3].name) == 1)
        {
            peter_unlock_btn.SetActive(false);

            select_btn_owl.SetActive(true);
            selector4.SetActive(true);
            Peter_name_box.SetActive(true);
        }


        else if (PlayerPrefs.GetInt(characters[3].name) == 0)
        {
            peter_unlock_btn.SetActive(true);
            select_btn_owl.SetActive(false);
            selector4.SetActive(false);
            Peter_name_box.SetActive(false);
        }




        // Same rule for characters[1]; the checks run in the order 2, 3, 1, but each touches only
        // its own objects, so the order does not change the result.
        if (PlayerPrefs.GetInt(characters[1].name) == 1)
        {
            jack_unlock_btn.SetActive(false);
            select_btn_turtle.SetActive(true);
            selector2.SetActive(true);
            Jack_name_box.SetActive(true);
        }


        else if (PlayerPrefs.GetInt(characters[1].name) == 0)
        {
            jack_unlock_btn.SetActive(true);
            select_btn_turtle.SetActive(false);
            selector2.SetActive(false);
            Jack_name_box.SetActive(false);
        }












        // The selected character comes from the "number" key written by the select methods; if it
        // holds a value outside the array, every character stays inactive and
        // StaticClass.selectedCharacter keeps its previous value.
        number = PlayerPrefs.GetInt("number", number);
        // Exactly one character ends up active, the one whose index equals number. For example,
        // with "number" stored as 2, characters 0, 1 and 3 are hidden, characters[2] is shown and
        // it becomes StaticClass.selectedCharacter.
        for (int i = 0; i < characters.Length; i++)
        {
            // Runs for every character, including the one about to be shown, before its active
            // state changes.
            DeActivateRagDoll(characters[i]);

            if (number == i)
            {
                StaticClass.selectedCharacter = characters[i];
                characters[i].SetActive(true);
                
            }
            else
            {
                characters[i].SetActive(false);
            }
        }

        // boxNumber comes from "BoxIndex", not from "number", and the select methods in this file
        // write only "number". So the name box shown here can differ from the active character
        // when those keys disagree; an index outside the array hides every name box.
        for (int i = 0; i < nameBoxs.Length; i++)
        {
            if (boxNumber == i)
            {
                nameBoxs[i].SetActive(true);
            }
            else
           
           
            {

                nameBoxs[i].SetActive(false);
            }
        }

        // Same rule for the tick marks, driven by ticksnumber from "TickIndex"; an index outside
        // the array hides every tick.
        for (int i = 0; i < Ticks.Length; i++)
        {
            if (ticksnumber == i)
            {
                Ticks[i].SetActive(true);
            }
            else
            {

                Ticks[i].SetActive(false);
            }
        }


        
       

    }


    public void SettingStartPlayerPrefHandler()
    {
        // A missing "music" key reads as 1, so sound starts on by default. The key holds 1 for
        // sound on and 0 for muted, and setting_on_btn shows while sound is on.
        if (PlayerPrefs.GetInt("music", 1) == 1)
        {
            AudioListener.volume = 1;
           
            setting_on_btn.SetActive(true);
            setting_off_btn.SetActive(false);
           
        }

        else if (PlayerPrefs.GetInt("music", 1) == 0)

        {
            // AudioListener.volume is global, so this mutes every audio source in the scene, not
            // just the menu music.
            AudioListener.volume = 0.0f;

            setting_on_btn.SetActive(false);
            setting_off_btn.SetActive(true);
         
        }

    }



    //PlayerPrefs ended code ...........................................................




    // GameOver Method (High Score) Screen and its functionality

    public void HighScore_TapContinue()
    {
        // Switches from the high-score screen to the game-over panel and resets the high-score
        // animation to its "Idle" state.
        highScoreScreen.SetActive(false);
        GameOverPanel.SetActive(true);
        highScoreAnimation.Play("Idle");

        // number must be a valid index into GameOverCharacter; that character is placed at the
        // position saved in StaticClass and takes the rotation of GameOverCapsuleRotation.
        GameOverCharacter[number].transform.position = StaticClass.PositionOfGameOverCharacter;
        GameOverCharacter[number].transform.localEulerAngles = GameOverCapsuleRotation.transform.localEulerAngles;

        // With at least one gift box collected, the gift flow opens and the game-over panel it
        // just showed is hidden again. A count of 0 or less leaves the panel showing.
        if (StaticClass.GiftBoxCollected > 0)
        {
            GameOverGiftButtton();
            GameOverPanel.SetActive(false);
        }
        else
        {
            GameOverPanel.SetActive(true);
        }
    }

    // GameOver Method (High Score) Screen and its functionality



    public void Main_Play_btn()
    {
        // Each screen opener in this file lowers the menu music to half volume;
        // onClickCrossSetting_pane is the shown place that sets it back to 1.
        main_menu_sound.volume = 0.5f;

        // Marks the character screen as open, so an Escape now runs the characterflag branch of
        // BackButtonHandler. shop_flag3 to shop_flag6, shieldFlag and petFlag are not touched
        // here.
        characterflag = true;
        shopflag = false;
        giftflag = false;
        setting_flag = false;
        privacy_flag = false;
        mission_flag = false;
        rew_purch_flag = false;
        mis_pur_flag = false;
        p_chara_back_flag = false;
        purchase_flag = false;
        free_coins_flag1 = false;
        shop_flag2 = false;
        exitflag = true;



        screens_audio.Play();
        // Restores the active character, tick and name box from the one-hot select keys before the
        // selection menu becomes visible.
        SelectedPlayer();
        CharacterSelectionMenu.SetActive(true);

        // Each animator gets a pair of bools set to opposite values, so one direction is true and
        // the other false. The name-box, character, play, coin and home elements are driven
        // forward here.
        nam_box_animator.SetBool("nam_forward", true);
           nam_box_animator.SetBool("nam_backward", false);



        ben_box_animator.SetBool("ben_for", true);
        ben_box_animator.SetBool("ben_back", false);

        peter_box_animator.SetBool("peter_forward", true);
        peter_box_animator.SetBool("peter_back", false);


        jack_box_animator.SetBool("jack_forward", true);
        jack_box_animator.SetBool("jack_backward", false);

        character_box_animator.SetBool("Char_Box_Forw", true);
        character_box_animator.SetBool("Char_Box_Reverse", false);

        Char_Play_animator.SetBool("play_btn_forward", true);         // play btn 
        Char_Play_animator.SetBool("play_btn_backward", false);

        Char_coins_animator.SetBool("Char_Coin_forward", true);         // Purchase coins
        Char_coins_animator.SetBool("Char_Coin_backward", false);

        character_home_animator.SetBool("home_forward", true);
        character_home_animator.SetBool("home_backward", false);

        // The point bar and the purchase-coin box, buttons and bars are driven backward, so any of
        // them left showing from earlier slide out as the character screen slides in.
        character_point_animator.SetBool("point_bar_forw", false);
        character_point_animator.SetBool("point_bar_back", true);


        purchase_box_animator.SetBool("scroll_forward", false);
        purchase_box_animator.SetBool("scroll_back", true);             // purchase box animation backward
        purchase_btn_animator.SetBool("pur_btns_forward", false);
        purchase_btn_animator.SetBool("pur_btns_back", true);           // purchase btn animation backward
        purchase_bars_animator.SetBool("pur_bar_forward",false);
        purchase_bars_animator.SetBool("pur_bar_back", true);       // purchase menus animation backward

        // Turns the target's Animator back on and resets speed and the "Speed" parameter to 1
        // before restarting "CharacterSelection" on layer 0 from normalized time 0. This way the
        // animation plays from its start even if it was disabled or slowed before.
        Animator animator = target.GetComponent<Animator>();
        animator.enabled = true;
        animator.SetFloat("Speed", 1.0f);
        animator.speed = 1.0f;
        animator.Play("CharacterSelection", 0, 0.0f);





        // The main menu is hidden only after the delay in CharacterbtnRoutine, so both screens are
        // visible while the animations begin.
        StartCoroutine(CharacterbtnRoutine());
    }
    IEnumerator CharacterbtnRoutine()
    {
        // WaitForSeconds uses scaled time, so if Time.timeScale is 0 the rest of this routine does
        // not run until time resumes.
        yield return new WaitForSeconds(0.2f);

        MainMenu.SetActive(false);

        // Of the four back buttons, only the character screen's is shown, and the other three are
        // hidden.
        characterBackbtn.SetActive(true);
        shopback_btn.SetActive(false);
        rewardback_btn.SetActive(false);
        missionback_btn.SetActive(false);

        tap_to_play_panel.SetActive(false);
        purchase_coins.SetActive(false);

    }






    /// <summary>
    /// Opens the reward panel straight away, with no delay coroutine.
    /// </summary>
    public void onClickRewardbtn()
    {
        main_menu_sound.volume = 0.5f;


        // DailyTaskHandler runs before DailyMission and both finish before the panel is shown, so
        // the panel appears with whatever they have set.
        DailyTaskHandler();

        DailyMission();
        screens_audio.Play();

        // Only these three flags change here; the others keep their previous values.
        giftflag = true;
        shopflag = false;
        purchase_flag = false;

        reward_panel.SetActive(true);

        MainMenu.SetActive(false);
        tap_to_play_panel.SetActive(false);

        mission_panel.SetActive(false);

        Character_Game_Object.SetActive(false);

        // Blocks further presses of the reward button while the panel is open; nothing in this
        // method turns it back on.
        rewardbtn.interactable = false;

        SelectedPlayer();


        reward_box_animator.SetBool("R_box_forward", true);
        reward_box_animator.SetBool("R_box_backward", false);

        reward_btn_animator.SetBool("R_btn_forward", true);
        reward_btn_animator.SetBool("R_btn_backward", false);

        reward_bars_animator.SetBool("R_bar_forward", true);
        reward_bars_animator.SetBool("R_bar_backward", false);





    }
    public void MoreGame()
    {
        // Opens a fixed external store link through Application.OpenURL, which hands it to the
        // platform.
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000&hl=en");
    }
    public void onclickShopButton()
    {
        // Unlike the opener below, this one also halves the menu music and plays the screen sound.
        main_menu_sound.volume = 0.5f;


        screens_audio.Play();

        // Marks the shop as open, so Escape runs the shopflag branch; shop_flag2 and later are not
        // touched here.
        characterflag = false;
        shopflag = true;
        giftflag = false;
        setting_flag = false;
        privacy_flag = false;
        mission_flag = false;
        rew_purch_flag = false;
        mis_pur_flag = false;
        p_chara_back_flag = false;
        purchase_flag = false;
        exitflag = true;

        SelectedPlayer();
        tap_to_play_panel.SetActive(false);


        // Shop box, buttons and bars animate in while the purchase-coin animators are set
        // backward, so the purchase overlay slides out if it was open.
        shop_box_animator.SetBool("boster_forward", true);
            shop_box_animator.SetBool("boster_backward", false);

        shop_btn_animator.SetBool("shop_btn_forward", true);
        shop_btn_animator.SetBool("shop_btn_backward", false);

        shop_bars_animator.SetBool("s_bar_forward", true);
        shop_bars_animator.SetBool("s_bar_backward", false);


        purchase_box_animator.SetBool("scroll_forward", false);
        purchase_box_animator.SetBool("scroll_back", true);             // purchase box animation backward
        purchase_btn_animator.SetBool("pur_btns_forward", false);
        purchase_btn_animator.SetBool("pur_btns_back", true);           // purchase btn animation backward
        purchase_bars_animator.SetBool("pur_bar_forward", false);
        purchase_bars_animator.SetBool("pur_bar_back", true);
        // The shop panel appears 0.4 s later, once onclickShopButtonRoutine resumes.
        StartCoroutine(onclickShopButtonRoutine());
    }


    IEnumerator onclickShopButtonRoutine()
    {
        // After the delay the shop panel is shown and the main menu, character menu and purchase
        // coins are hidden, so the shop is reachable from either of those screens.
        yield return new WaitForSeconds(0.4f);
        ShopPanel.SetActive(true);
        MainMenu.SetActive(false);
        CharacterSelectionMenu.SetActive(false);
        purchase_coins.SetActive(false);


    }














    public void onclickPurchaseShopButton()
    {


        // Same flag reset, player restore and animator settings as onclickShopButton, but without
        // changing the menu music volume or playing the screen sound.
        characterflag = false;
        shopflag = true;
        giftflag = false;
        setting_flag = false;
        privacy_flag = false;
        mission_flag = false;
        rew_purch_flag = false;
        mis_pur_flag = false;
        p_chara_back_flag = false;
        purchase_flag = false;
        exitflag = true;
        SelectedPlayer();
        tap_to_play_panel.SetActive(false);



        shop_box_animator.SetBool("boster_forward", true);
            shop_box_animator.SetBool("boster_backward", false);

        shop_btn_animator.SetBool("shop_btn_forward", true);
        shop_btn_animator.SetBool("shop_btn_backward", false);

        shop_bars_animator.SetBool("s_bar_forward", true);
        shop_bars_animator.SetBool("s_bar_backward", false);


        purchase_box_animator.SetBool("scroll_forward", false);
        purchase_box_animator.SetBool("scroll_back", true);             // purchase box animation backward
        purchase_btn_animator.SetBool("pur_btns_forward", false);
        purchase_btn_animator.SetBool("pur_btns_back", true);           // purchase btn animation backward
        purchase_bars_animator.SetBool("pur_bar_forward", false);
        purchase_bars_animator.SetBool("pur_bar_back", true);       // purchase menus animation backward


        // Both coroutines are started in the same call, so they run side by side and do not wait
        // for each other; the shop panel still appears after the 0.4 s wait in
        // onclickShopButtonRoutine.
        StartCoroutine(ScreenBack());
        StartCoroutine(onclickShopButtonRoutine());




    }


    IEnumerator onclickShopPurchaseButtonRoutine()
    {
        // Same panel switch as onclickShopButtonRoutine, with a 0.3 s delay instead of 0.4 s.
        yield return new WaitForSeconds(0.3f);
        ShopPanel.SetActive(true);
        MainMenu.SetActive(false);
        CharacterSelectionMenu.SetActive(false);
        purchase_coins.SetActive(false);


    }









    /// <summary>
    /// Selects characters[0]. The "number" key feeds CharacterPlayerPrefsHandler, and the four
    /// select keys, written one-hot with a single 1, feed SelectedPlayer. PlayerPrefs.SetInt writes
    /// to memory, and Unity writes it to storage on a normal quit or an explicit PlayerPrefs.Save.
    /// </summary>
    public void BenSelected()
    {
        number = 0;
        boxNumber = 0;
        ticksnumber = 0;
        PlayerPrefs.SetInt("number", number);
        PlayerPrefs.SetInt("BenSelect", 1);
        PlayerPrefs.SetInt("JackSelect", 0);
        PlayerPrefs.SetInt("TomSelect", 0);
        PlayerPrefs.SetInt("PeterSelect", 0);


        // Index 3 is used directly, so characters, Ticks and nameBoxs must each hold at least four
        // elements, or this throws IndexOutOfRangeException.
        characters[0].SetActive(true);
        characters[1].SetActive(false);
        characters[2].SetActive(false);
        characters[3].SetActive(false);

        // This is the object that gameplay code reads through StaticClass.selectedCharacter.
        StaticClass.selectedCharacter = characters[0];

        Ticks[0].SetActive(true);
        Ticks[1].SetActive(false);
        Ticks[2].SetActive(false);
        Ticks[3].SetActive(false);

        nameBoxs[0].SetActive(true);
        nameBoxs[1].SetActive(false);
        nameBoxs[2].SetActive(false);
        nameBoxs[3].SetActive(false);
    }

    /// <summary>
    /// Same pattern as BenSelected for index 1: "number" becomes 1 and only JackSelect is 1 among
    /// the select keys.
    /// </summary>
    public void JackSelected()
    {
        number = 1;
        boxNumber = 1;
        ticksnumber = 1;
        PlayerPrefs.SetInt("number", number);
        PlayerPrefs.SetInt("JackSelect", 1);
        PlayerPrefs.SetInt("BenSelect", 0);
        PlayerPrefs.SetInt("TomSelect", 0);
        PlayerPrefs.SetInt("PeterSelect", 0);

        characters[0].SetActive(false);
        characters[1].SetActive(true);
        characters[2].SetActive(false);
        characters[3].SetActive(false);

        StaticClass.selectedCharacter = characters[1];

        Ticks[0].SetActive(false);
        Ticks[1].SetActive(true);
        Ticks[2].SetActive(false);
        Ticks[3].SetActive(false);


        nameBoxs[0].SetActive(false);
        nameBoxs[1].SetActive(true);
        nameBoxs[2].SetActive(false);
        nameBoxs[3].SetActive(false);
    }

    /// <summary>
    /// Same pattern for index 2, with only TomSelect set to 1.
    /// </summary>
    public void TomSelected()
    {
        number = 2;
        boxNumber = 2;
        ticksnumber = 2;
        PlayerPrefs.SetInt("number", number);
        PlayerPrefs.SetInt("TomSelect", 1);
        PlayerPrefs.SetInt("BenSelect", 0);
        PlayerPrefs.SetInt("JackSelect", 0);
        PlayerPrefs.SetInt("PeterSelect", 0);


        characters[0].SetActive(false);
        characters[1].SetActive(false);
        characters[2].SetActive(true);
        characters[3].SetActive(false);


        StaticClass.selectedCharacter = characters[2];

        Ticks[0].SetActive(false);
        Ticks[1].SetActive(false);
        Ticks[2].SetActive(true);
        Ticks[3].SetActive(false);

        nameBoxs[0].SetActive(false);
        nameBoxs[1].SetActive(false);
        nameBoxs[2].SetActive(true);
        nameBoxs[3].SetActive(false);


    }

    /// <summary>
    /// Same pattern for index 3, with only PeterSelect set to 1.
    /// </summary>
    public void PeterSelected()
    {
        number = 3;
        boxNumber = 3;
        ticksnumber = 3;
        PlayerPrefs.SetInt("number", number);
        PlayerPrefs.SetInt("PeterSelect", 1);
        PlayerPrefs.SetInt("BenSelect", 0);
        PlayerPrefs.SetInt("JackSelect", 0);
        PlayerPrefs.SetInt("TomSelect", 0);

        characters[0].SetActive(false);
        characters[1].SetActive(false);
        characters[2].SetActive(false);
        characters[3].SetActive(true);

        StaticClass.selectedCharacter = characters[3];

        Ticks[0].SetActive(false);
        Ticks[1].SetActive(false);
        Ticks[2].SetActive(false);
        Ticks[3].SetActive(true);


        nameBoxs[0].SetActive(false);
        nameBoxs[1].SetActive(false);
        nameBoxs[2].SetActive(false);
        nameBoxs[3].SetActive(true);
    }























    /// <summary>
    /// Restores the shown character, tick and name box from the four select keys, which read 0 when
    /// missing. The checks run in the order Ben, Jack, Tom, Peter. A key of 1 shows only that index
    /// and sets number, boxNumber and ticksnumber; a key of 0 hides only that index. Unlike the
    /// select methods, this does not assign StaticClass.selectedCharacter or deactivate ragdolls.
    /// </summary>
    private void SelectedPlayer()       //// used for previous state selection in shop 
    {
        // Trace with JackSelect = 1 and the rest 0: this block hides index 0, the Jack block shows
        // index 1 and sets number to 1, and the Tom and Peter blocks hide indices 2 and 3. Only
        // index 1 is left showing.
        if (PlayerPrefs.GetInt("BenSelect") == 1)
        {
            number = 0;
            boxNumber = 0;
            ticksnumber = 0;
            characters[0].SetActive(true);
            characters[1].SetActive(false);
            characters[2].SetActive(false);
            characters[3].SetActive(false);

            Ticks[0].SetActive(true);
            Ticks[1].SetActive(false);
            Ticks[2].SetActive(false);
            Ticks[3].SetActive(false);





            nameBoxs[0].SetActive(true);
            nameBoxs[1].SetActive(false);
            nameBoxs[2].SetActive(false);
            nameBoxs[3].SetActive(false);



        }
        else if (PlayerPrefs.GetInt("BenSelect") == 0)
        {
            // With no key set to 1, as on a fresh install, all four characters, ticks and name
            // boxes end up hidden and the three index fields keep their earlier values.
            characters[0].SetActive(false);

            Ticks[0].SetActive(false);

            nameBoxs[0].SetActive(false);

        }




        if (PlayerPrefs.GetInt("JackSelect") == 1)
        {
            number = 1;
            boxNumber = 1;
            ticksnumber = 1;
            characters[0].SetActive(false);
            characters[1].SetActive(true);
            characters[2].SetActive(false);
            characters[3].SetActive(false);

            Ticks[0].SetActive(false);
            Ticks[1].SetActive(true);
            Ticks[2].SetActive(false);
            Ticks[3].SetActive(false);



            nameBoxs[0].SetActive(false);
            nameBoxs[1].SetActive(true);
            nameBoxs[2].SetActive(false);
            nameBoxs[3].SetActive(false);


        }
        else if (PlayerPrefs.GetInt("JackSelect") == 0)
        {
            characters[1].SetActive(false);

            Ticks[1].SetActive(false);

            nameBoxs[1].SetActive(false);

        }



        // If more than one key were 1, the later block would overwrite the earlier one, so Peter
        // wins over Tom, Tom over Jack, and Jack over Ben. The select methods always write exactly
        // one 1, so this only happens if the keys are written some other way.
        if (PlayerPrefs.GetInt("TomSelect") == 1)
        {
            number = 2;
            boxNumber = 2;
            ticksnumber = 2;
            characters[0].SetActive(false);
            characters[1].SetActive(false);
            characters[2].SetActive(true);
            characters[3].SetActive(false);

            Ticks[0].SetActive(false);
            Ticks[1].SetActive(false);
            Ticks[2].SetActive(true);
            Ticks[3].SetActive(false);



            nameBoxs[0].SetActive(false);
            nameBoxs[1].SetActive(false);
            nameBoxs[2].SetActive(true);
            nameBoxs[3].SetActive(false);

        }
        else if (PlayerPrefs.GetInt("TomSelect") == 0)
        {
            characters[2].SetActive(false);

            Ticks[2].SetActive(false);

            nameBoxs[2].SetActive(false);
        }


        if (PlayerPrefs.GetInt("PeterSelect") == 1)
        {
            number = 3;
            boxNumber = 3;
            ticksnumber = 3;
            characters[0].SetActive(false);
            characters[1].SetActive(false);
            characters[2].SetActive(false);
            characters[3].SetActive(true);

            Ticks[0].SetActive(false);
            Ticks[1].SetActive(false);
            Ticks[2].SetActive(false);
            Ticks[3].SetActive(true);



            nameBoxs[0].SetActive(false);
            nameBoxs[1].SetActive(false);
            nameBoxs[2].SetActive(false);
            nameBoxs[3].SetActive(true);

        }
        else if (PlayerPrefs.GetInt("PeterSelect") == 0)
        {
            characters[3].SetActive(false);

            Ticks[3].SetActive(false);

            nameBoxs[3].SetActive(false);
        }
    }




    public void Setting_btn() {

        // Opens settings immediately, without a delay coroutine, and halves the menu music like
        // the other openers.
        main_menu_sound.volume = 0.5f;


        screens_audio.Play();

        characterflag = false;
        shopflag = false;
        giftflag = false;
        setting_flag = true;
        privacy_flag = false; 
        mission_flag = false;
        rew_purch_flag = false;
        mis_pur_flag = false;
        p_chara_back_flag = false;
        purchase_flag = false;
        // exitflag is cleared so that, while settings is open, Escape runs the setting_flag branch
        // of BackButtonHandler instead of the exit-screen branch.
        exitflag = false;
        SelectedPlayer();
        setting_panel.SetActive(true);

        MainMenu.SetActive(false);

        tap_to_play_panel.SetActive(false);
        Character_Game_Object.SetActive(false);


        // Set_Forward and Set_Backward are always set as an opposite pair;
        // onClickCrossSetting_pane reverses them to animate the panel out.
        setting_animator.SetBool("Set_Forward", true);
        setting_animator.SetBool("Set_Backward", false);


    }


    public void music_on()
    {

        // Bound to the visible on button: pressing it mutes all audio, stores 0 under "music" and
        // shows the off button. SettingStartPlayerPrefHandler restores the same state on the next
        // start.
        setting_on_btn.SetActive(false);
        setting_off_btn.SetActive(true);
     
        PlayerPrefs.SetInt("music", 0);
        AudioListener.volume = 0.0f;

    }


    public void music_ff()
    {

        // Bound to the visible off button: pressing it sets full volume, stores 1 under "music"
        // and shows the on button again.
        setting_on_btn.SetActive(true);
        setting_off_btn.SetActive(false);
      
        PlayerPrefs.SetInt("music", 1);
        AudioListener.volume = 1;

    }



    public void onClickCrossSetting_pane()
    {
        // Restores the menu music to full volume after Setting_btn halved it.
        main_menu_sound.volume = 1;

        characterflag = false;
        shopflag = false;
        giftflag = false;
        setting_flag = false;
        privacy_flag = false;
        mission_flag = false;
        rew_purch_flag = false;
        mis_pur_flag = false;
        p_chara_back_flag = false;
        purchase_flag = false;
        // Raising exitflag with every panel flag cleared means the next Escape opens the exit
        // screen.
        exitflag = true;



        // The settings panel is left active here; the animator bools start its backward animation,
        // and the two coroutines started below handle the rest of the transition.
        setting_animator.SetBool("Set_Forward", false);
        setting_animator.SetBool("Set_Backward", true);
        StartCoroutine(ScreenBack());


        StartCoroutine(SettingPanelRoutine());


    }
}
