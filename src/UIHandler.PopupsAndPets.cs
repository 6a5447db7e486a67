/*
 * Drives the menu screens for settings, terms, exit and pet selection, and the pet unlocks paid
 * for with the fish, feather and score balances. Most buttons first reset the shared screen flags
 * so that only one of them is true, flip an animator from its forward bool to its backward bool,
 * and then start a coroutine. After 0.2 to 0.5 seconds that coroutine swaps which panels are
 * active, so each panel change lands after the animation has had time to run. Pet choice works on
 * two parallel four-slot arrays, characters and nameBoxs, and always activates the same index in
 * both. Unlocks and the selected indices are stored in PlayerPrefs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class UIHandler : MonoBehaviour
{
    /// <summary>
    /// Returns from settings to the main menu after the 0.4 second settings animation, and starts
    /// the delayed Rubber sound that also plays on the character-screen return.
    /// </summary>
    IEnumerator SettingPanelRoutine()
    {
        
        yield return new WaitForSeconds(0.4f);
        setting_panel.SetActive(false);
        MainMenu.SetActive(true);
        tap_to_play_panel.SetActive(true);
        StartCoroutine(Rubber());
        Character_Game_Object.SetActive(true);
    }


    public void onClickFacebook()
    {
    }


    /// <summary>
    /// Of the screen flags, only privacy_flag is left true, which marks the terms screen as the
    /// current one while the settings panel animates out.
    /// </summary>
    public void onClickTerms_Services()
    {
        characterflag = false;
        shopflag = false;
        giftflag = false;

        setting_flag = false;
        privacy_flag = true;
        mission_flag = false;
        rew_purch_flag = false;
        mis_pur_flag = false;
        p_chara_back_flag = false;
        purchase_flag = false;
        exitflag = false;
        screens_audio.Play();
        setting_animator.SetBool("Set_Forward", false);
        setting_animator.SetBool("Set_Backward", true);
        StartCoroutine(TermsRoutine());
    }
    /// <summary>
    /// Hides the settings panel, the main menu and the character only after the wait, so the
    /// backward settings animation runs before they go.
    /// </summary>
    IEnumerator TermsRoutine()
    {
        yield return new WaitForSeconds(0.4f);
        Terms_Panel.SetActive(true);
        setting_animator.SetBool("Set_Forward", false);
        setting_animator.SetBool("Set_Backward", true);
        setting_panel.SetActive(false);
        MainMenu.SetActive(false);
        tap_to_play_panel.SetActive(false);
        Character_Game_Object.SetActive(false);
    }

    /// <summary>
    /// Sets setting_flag instead of privacy_flag, so the settings screen becomes the current one
    /// again.
    /// </summary>
    public void Cross_terms_panel()
    {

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
        exitflag = false;
        setting_animator.SetBool("Set_Forward", false);
        setting_animator.SetBool("Set_Backward", true);
        StartCoroutine(CrossTermsRoutine());
    }
    /// <summary>
    /// Unlike SettingPanelRoutine, this keeps the main menu and tap-to-play panel hidden and
    /// reopens the settings panel, with the character visible behind it.
    /// </summary>
    IEnumerator CrossTermsRoutine()
    {
        yield return new WaitForSeconds(0.4f);
        Terms_Panel.SetActive(false);
        setting_panel.SetActive(true);
        MainMenu.SetActive(false);
        tap_to_play_panel.SetActive(false);
        Character_Game_Object.SetActive(true);

    }
    
    /// <summary>
    /// Opens a fixed web address in the system browser through Application.OpenURL.
    /// </summary>
    public void onClickEmail()
    {
        Application.OpenURL("https://accounts.google.com/ServiceLogin?service=mail&passive=true&rm=false&continue=https://mail.google.com/mail/&ss=1&scc=1&ltmpl=default&ltmplcache=2&emr=1&osid=1#identifier");
    }


    public void exit_pop_up()
    {
    }

    public void confirm_exit()
    {
        Application.Quit();
    }
    /// <summary>
    /// Only hides the exit screen. No flags are reset here.
    /// </summary>
    public void CrossExitBtn()
    {
        exitScreen.SetActive(false);
    }
    /// <summary>
    /// Each pet button shows one slot in characters and nameBoxs and hides the other three. Slot 2
    /// is the cat, 0 the dog, 1 the turtle and 3 the owl.
    /// </summary>
    public void on_click_cat()
    {
        screens_audio.Play();
        nam_box_animator.SetBool("nam_forward", true);
        nam_box_animator.SetBool("nam_backward", false);
        nameBoxs[0].SetActive(false);
        nameBoxs[1].SetActive(false);
        nameBoxs[2].SetActive(true);
        nameBoxs[3].SetActive(false);

        characters[0].SetActive(false);
        characters[1].SetActive(false);
        characters[2].SetActive(true);
        characters[3].SetActive(false);

    }
    public void on_click_dog()
    {
        screens_audio.Play();
        ben_box_animator.SetBool("ben_for", true);
        ben_box_animator.SetBool("ben_back", false);
        nameBoxs[0].SetActive(true);
        nameBoxs[1].SetActive(false);
        nameBoxs[2].SetActive(false);
        nameBoxs[3].SetActive(false);
        characters[0].SetActive(true);
        characters[1].SetActive(false);
        characters[2].SetActive(false);
        characters[3].SetActive(false);
    }

    /// <summary>
    /// This button and on_click_turtle set their slots out of index order, but each still leaves
    /// exactly one slot of each array active.
    /// </summary>
    public void on_click_owl()
    {
        peter_box_animator.SetBool("peter_forward", true);
        peter_box_animator.SetBool("peter_back", false);
        screens_audio.Play();
        nameBoxs[0].SetActive(false);
        nameBoxs[1].SetActive(false);
        nameBoxs[3].SetActive(true);
        nameBoxs[2].SetActive(false);
        characters[0].SetActive(false);
        characters[2].SetActive(false);
        characters[1].SetActive(false);
        characters[3].SetActive(true);
    }

    public void on_click_turtle()
    {
        jack_box_animator.SetBool("jack_forward", true);
        jack_box_animator.SetBool("jack_backward", false);
        screens_audio.Play();
        nameBoxs[0].SetActive(false);
        nameBoxs[1].SetActive(true);
        nameBoxs[2].SetActive(false);
        nameBoxs[3].SetActive(false);
        characters[0].SetActive(false);
        characters[1].SetActive(true);
        characters[2].SetActive(false);
        characters[3].SetActive(false);
    }

    /// <summary>
    /// Saves the pending player, tick and box indices, then makes exactly the matching element of
    /// each array active. With ActivateSelectedPlayer = 2, characters[2] is shown and stored in
    /// StaticClass.selectedCharacter, and the rest are hidden. An index outside an array's range
    /// hides every element of that array and leaves StaticClass.selectedCharacter unchanged.
    /// </summary>
    void ActivateSelectedCharacter()
    {



        PlayerPrefs.SetInt("PlayerIndex", PlayerSelectedIndex);
        PlayerPrefs.SetInt("TickIndex", SelectedTickIndex);
        PlayerPrefs.SetInt("BoxIndex", BoxSelectedIndex);


        for (int i = 0; i < characters.Length; i++)
        {
            if (i == ActivateSelectedPlayer)
            {
                characters[i].SetActive(true);
                StaticClass.selectedCharacter = characters[i];
            }
            else
            {
                characters[i].SetActive(false);
            }
        }

        for (int i = 0; i < nameBoxs.Length; i++)
        {
            if (i == ActivateSelectedBox)
            {
                nameBoxs[i].SetActive(true);
            }
            else
            {
                nameBoxs[i].SetActive(false);
            }
        }

        for (int i = 0; i < Ticks.Length; i++)
        {
            if (i == ActivateTick)
            {
                Ticks[i].SetActive(true);
            }
            else
            {
                Ticks[i].SetActive(false);
            }
        }
    }



    /// <summary>
    /// Copies the pending selection indices into the Activate fields before applying them, so the
    /// values that ActivateSelectedCharacter saves match what it shows.
    /// </summary>
    public void CharacetrSelected()
    {


        ActivateSelectedPlayer = PlayerSelectedIndex;
        ActivateSelectedBox = BoxSelectedIndex;
        ActivateTick = SelectedTickIndex;
        ActivateSelectedCharacter();


    }
    /// <summary>
    /// The cat costs 20 fishes. With 25 fishes, 5 remain and are saved under "fish_count". The
    /// unlock is stored as 1 under the cat object's name.
    /// </summary>
    public void onClickTomLock_btn()
    {
        if (fishes >= 20)
        {
            
            buy_sound.Play();
            fishes = fishes - 20;
            PlayerPrefs.SetInt("fish_count", fishes);
            tom_unlock_btn.SetActive(false);
            Select_btn_cat.SetActive(true);
            selector3.SetActive(true);
            PlayerPrefs.SetInt(characters[2].name, 1);
        }
        else
        {
            // If the balance is too low, the unlock key is written as 0 and the pet unlock popup
            // opens with the fish icon showing.
            PlayerPrefs.SetInt(characters[2].name, 0);
            tom_unlock_btn.SetActive(true);
            feather_image.SetActive(false);
            fish_image.SetActive(true);
            PetUnlockClick();
            Select_btn_cat.SetActive(false);
            selector3.SetActive(false);
        }
    }

    /// <summary>
    /// The owl costs 40 feathers, saved under "feathers_count". On failure the same popup opens
    /// with the feather icon showing instead.
    /// </summary>
    public void onClickPeterLock_btn()
    {
        
        if (feathers >= 40)
        {
            buy_sound.Play();
            feathers = feathers - 40;
            PlayerPrefs.SetInt("feathers_count", feathers);
            PlayerPrefs.SetInt(characters[3].name, 1);
            peter_unlock_btn.SetActive(false);
            select_btn_owl.SetActive(true);
            selector4.SetActive(true);
        }
        else
        {
            PlayerPrefs.SetInt(characters[3].name, 0);
            peter_unlock_btn.SetActive(true);
            select_btn_owl.SetActive(false);
            feather_image.SetActive(true);
            fish_image.SetActive(false);
            selector4.SetActive(false);
            PetUnlockClick();
        }
    }

    /// <summary>
    /// The turtle costs 10000 of player_score. For example, 12500 leaves 2500, saved under
    /// "player_score".
    /// </summary>
    public void onClickJackLock_btn()
    {
        if (player_score >= 10000)
        {
            buy_sound.Play();
            player_score = player_score - 10000;
            PlayerPrefs.SetInt("player_score", player_score);
            PlayerPrefs.SetInt(characters[1].name, 1);
            jack_unlock_btn.SetActive(false);
            select_btn_turtle.SetActive(true);
            selector2.SetActive(true);
        }
        else
        {
            // On failure the character menu is replaced by the coin purchase panel, with only the
            // character back button active.
            PlayerPrefs.SetInt(characters[1].name, 0);
            jack_unlock_btn.SetActive(true);
            select_btn_turtle.SetActive(false);
            purchase_coins.SetActive(true);
            CharacterSelectionMenu.SetActive(false);
            selector2.SetActive(false);
            shopback_btn.SetActive(false);
            rewardback_btn.SetActive(false);
            missionback_btn.SetActive(false);
            characterBackbtn.SetActive(true);
            shopback_btn.SetActive(false);
            rewardback_btn.SetActive(false);
            Character_Game_Object.SetActive(false);
        }
    }


    /// <summary>
    /// Leaves the character screen. exitflag is set and the other screen flags are cleared, and all
    /// four name-box animators and the character UI animators play backward.
    /// </summary>
    public void on_click_character_home_btn()
    {
        main_menu_sound.volume = 1f;
        characterflag = false;
        shopflag = false;
        giftflag = false;
        setting_flag = false;
        privacy_flag = false;

        characterflag = false;
        exitflag = true;
        SelectedPlayer();
        nam_box_animator.SetBool("nam_forward", false);
        nam_box_animator.SetBool("nam_backward", true);
        ben_box_animator.SetBool("ben_for", false);
        ben_box_animator.SetBool("ben_back", true);
        peter_box_animator.SetBool("peter_forward", false);
        peter_box_animator.SetBool("peter_back", true);
        jack_box_animator.SetBool("jack_forward", false);
        jack_box_animator.SetBool("jack_backward", true);
        if (nam_box_animator.GetBool("nam_forward") == false && nam_box_animator.GetBool("nam_backward") == true)
        {
            StartCoroutine(ScreenBack());

        }

        character_box_animator.SetBool("Char_Box_Forw", false);
        character_box_animator.SetBool("Char_Box_Reverse", true);
        if (character_box_animator.GetBool("Char_Box_Forw") == false && character_box_animator.GetBool("Char_Box_Reverse") == true)
        {
        }
        Char_Play_animator.SetBool("play_btn_forward", false);
        Char_Play_animator.SetBool("play_btn_backward", true);

        Char_coins_animator.SetBool("Char_Coin_forward", false);
        Char_coins_animator.SetBool("Char_Coin_backward", true);
        character_home_animator.SetBool("home_forward", false);
        character_home_animator.SetBool("home_backward", true);
        // The point bar is the one animator here driven forward, not backward.
        character_point_animator.SetBool("point_bar_forw", true);
        character_point_animator.SetBool("point_bar_back", false);
        // The menu swap waits 0.5 seconds in CharacterHomeRoutine while these reversals play.
        StartCoroutine(CharacterHomeRoutine());
        // Starts the CharacterSelection state on target at normalized time 1, its last frame, with
        // the animator speed at 2 and the "Speed" parameter at -1.
        Animator animator = target.GetComponent<Animator>();
        animator.SetFloat("Speed", -1);
        animator.speed = 2;
        animator.Play("CharacterSelection", 0, 1);
    }

    /// <summary>
    /// Delays the back sound by 0.2 seconds so it plays after the name box starts its backward
    /// animation.
    /// </summary>
    IEnumerator ScreenBack()
    {
        yield return new WaitForSeconds(0.2f);
        backs_audio.Play();
    }
    /// <summary>
    /// Restores the main menu and hides the coin purchase panel and every back button, since the
    /// failed turtle purchase may have left them showing.
    /// </summary>
    IEnumerator CharacterHomeRoutine()
    {
        yield return new WaitForSeconds(0.5f);
        tap_to_play_panel.SetActive(true);
        MainMenu.SetActive(true);
        purchase_coins.SetActive(false);
        StartCoroutine(Rubber());
        CharacterSelectionMenu.SetActive(false);
        Character_Game_Object.SetActive(true);
        missionback_btn.SetActive(false);
        characterBackbtn.SetActive(false);
        shopback_btn.SetActive(false);
        rewardback_btn.SetActive(false);
     
        MainMenu.GetType();
    }

    IEnumerator Rubber()
    {
        yield return new WaitForSeconds(0.2f);
        rubber_audio.Play();
    }
    /// <summary>
    /// Both pet flags are raised together while the unlock popup is open, and CrossPetUnlock clears
    /// them together.
    /// </summary>
    public void PetUnlockClick()
    {
        petflag = true;
        petflag2 = true;
        PetUnlockScreen.SetActive(true);
    }
    public void CrossPetUnlock()
    {
        petflag = false;
        petflag2 = false;
        PetUnlockScreen.SetActive(false);
    }
    
}
