/*
 * Runs the shop and coin-purchase screens of the menu UI. Each button handler clears a shared
 * group of screen flags and sets one or two of them. It then sets pairs of forward and backward
 * Animator bools to opposite values and starts a short coroutine that swaps which panels and back
 * buttons are active once its delay ends. Purchase handlers compare player_score with a price. If
 * the player can afford it, they deduct the price and save the balance and item levels to
 * PlayerPrefs; otherwise they open the purchase_coins screen. Four boosters share one level-based
 * pricing scheme, and the character preview (target's Animator and Character_Game_Object) is
 * shown, hidden and replayed as screens change.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public partial class UIHandler : MonoBehaviour
{
	/// <summary>
	/// Ends the intro camera sequence early. It disables the Animator on target, puts the selected
	/// character on its Idle clip and, when SetPlayerPositionStart is set, moves the player and
	/// target back to their start poses. Only then are the tap-to-play panel and main menu shown.
	/// </summary>
	public void taptoskip()
	{
		target.GetComponent<Animator> ().enabled = false;
		StaticClass.cameraEventTrigger = false;
		StaticClass.selectedCharacter.GetComponent<Animation>().Play("Idle");
		if (SetPlayerPositionStart) {
			// Velocity and angular velocity are zeroed before the teleport so the Rigidbody keeps
			// none of its earlier motion at the restored position.
			StaticClass.playerObject.GetComponent<Rigidbody>().velocity = Vector3.zero;
			StaticClass.playerObject.GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
			StaticClass.playerObject.transform.position = StaticClass.playerStartPosition;
			StaticClass.playerObject.transform.eulerAngles = StaticClass.playerStartRotation;
			target.transform.position = CubePositionStart.position;
			target.transform.eulerAngles = CubePositionStart.eulerAngles;
		}
		tap_to_play_panel.SetActive (true);
		MainMenuObject.gameObject.SetActive (true);
	}
	/// <summary>
	/// Starts a run from the menu. SelectedPlayer applies the chosen character, every menu panel is
	/// hidden, and CountDown is started by its string name, so it can also be stopped by name with
	/// StopCoroutine.
	/// </summary>
	public void tap_to_play()
	{
		SelectedPlayer ();
		tap_to_play_panel.SetActive (false);
		MainMenu.SetActive (false);
		purchase_coins.SetActive (false);
		CharacterSelectionMenu.SetActive (false);
		StartCoroutine("CountDown");	
	}
	/// <summary>
	/// Both Facebook buttons do no more than show or hide the ComingSoon panel.
	/// </summary>
	public void onclickFaceBookON()
	{
		ComingSoon.SetActive (true);
	}
	public void onclickFaceBookOff()
	{
		ComingSoon.SetActive (false);
	}
//----- Main Screen Purchase coins Get Coins -----//

	public void on_click_get_coins()
	{
		// Opens the coin purchase screen from character selection, leaving purchase_flag and
		// exitflag as the only true flags. The character-screen animators go to their backward
		// bools, the purchase animators go forward, and the panel swap waits in
		// on_click_get_coinsRoutine.
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		characterflag = false;
		mission_flag = false;
		rew_purch_flag= false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = true;
		exitflag = true;

		SelectedPlayer ();

		// Each box is driven by a pair of bools that are always set as opposites; changing only
		// one of a pair would leave both true or both false.
		nam_box_animator.SetBool ("nam_forward", false);
		nam_box_animator.SetBool("nam_backward",true);
		ben_box_animator.SetBool ("ben_for", false);
		ben_box_animator.SetBool ("ben_back", true);
		peter_box_animator.SetBool("peter_forward",false);
		peter_box_animator.SetBool("peter_back",true);
		jack_box_animator.SetBool ("jack_forward", false);
		jack_box_animator.SetBool("jack_backward",true);

		character_box_animator.SetBool ("Char_Box_Forw", false);
		character_box_animator.SetBool ("Char_Box_Reverse", true);
		Char_Play_animator.SetBool ("play_btn_forward", false);
		Char_Play_animator.SetBool ("play_btn_backward", true);
		Char_coins_animator.SetBool ("Char_Coin_forward", false);
		Char_coins_animator.SetBool ("Char_Coin_backward", true);
		character_home_animator.SetBool ("home_forward", false);
		character_home_animator.SetBool ("home_backward", true);
		// The point bar goes forward while every other character-screen animator above goes
		// backward.
		character_point_animator.SetBool ("point_bar_forw",true);
		character_point_animator.SetBool ("point_bar_back",false);

		StartCoroutine (PurchaseBackAudioRoutine());

		purchase_box_animator.SetBool ("scroll_forward", true);
		purchase_box_animator.SetBool ("scroll_back", false);
		purchase_btn_animator.SetBool ("pur_btns_forward", true);
		purchase_btn_animator.SetBool ("pur_btns_back", false);
		purchase_bars_animator.SetBool ("pur_bar_forward", true);
		purchase_bars_animator.SetBool ("pur_bar_back", false);

		if (purchase_box_animator.GetBool ("scroll_forward") && purchase_box_animator.GetBool ("scroll_back")) {
		} else if (purchase_box_animator.GetBool ("scroll_forward") && !purchase_box_animator.GetBool ("scroll_back")) {
		}
		StartCoroutine (on_click_get_coinsRoutine ());
	}

	/// <summary>
	/// Runs 0.4 s after the animator changes. It shows purchase_coins in place of the character
	/// menu, hides the 3D character, and leaves characterBackbtn as the only visible back button.
	/// </summary>
	IEnumerator on_click_get_coinsRoutine()
	{
		yield return new WaitForSeconds (0.4f);
		purchase_coins.SetActive (true);
		CharacterSelectionMenu.SetActive(false);

		/*Back Button*/

		missionback_btn.SetActive (false);
		shopback_btn.SetActive(false);
		rewardback_btn.SetActive(false);
		missionback_btn.SetActive (false);
		characterBackbtn.SetActive(true);
		shopback_btn.SetActive(false);
		rewardback_btn.SetActive(false);
		Character_Game_Object.SetActive (false);
	}
//----- Purchase Coins Back btn -----//
	public void on_click_back_pur_coins()
	{
		// Reverse of on_click_get_coins. characterflag becomes the only true flag, the character
		// model is shown at once, the purchase animators run backward, and back_pur_coinsRoutine
		// swaps the panels after 0.3 s.
		SelectedPlayer ();
		characterflag = true;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag= false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		exitflag = false;

		Character_Game_Object.SetActive (true);

		purchase_box_animator.SetBool ("scroll_forward", false);
		purchase_box_animator.SetBool ("scroll_back", true);
		purchase_btn_animator.SetBool ("pur_btns_forward", false);
		purchase_btn_animator.SetBool ("pur_btns_back", true);
		purchase_bars_animator.SetBool ("pur_bar_forward", false);
		purchase_bars_animator.SetBool ("pur_bar_back", true);

		StartCoroutine (PurchaseBackAudioRoutine());

		if (!purchase_box_animator.GetBool ("scroll_forward") && purchase_box_animator.GetBool ("scroll_back")) {
		} else if (purchase_box_animator.GetBool ("scroll_forward") && !purchase_box_animator.GetBool ("scroll_back")) {
		}
		StartCoroutine (back_pur_coinsRoutine ());
	}

	/// <summary>
	/// After 0.3 s the character menu replaces the purchase screen. Where a button is set more than
	/// once the last call wins, so every back button, characterBackbtn included, ends hidden.
	/// </summary>
	IEnumerator back_pur_coinsRoutine()
	{
		yield return new WaitForSeconds (0.3f);
		purchase_coins.SetActive (false);
		CharacterSelectionMenu.SetActive(true);

		/*Back Buttons*/

		missionback_btn.SetActive (false);
		characterBackbtn.SetActive(true);
		shopback_btn.SetActive(false);
		rewardback_btn.SetActive(false);
		missionback_btn.SetActive (false);
		characterBackbtn.SetActive(false);
		shopback_btn.SetActive(false);
		rewardback_btn.SetActive(false);
	}

	//------ Free Coins on Home ------//

	public void pur_character_btn()
	{
		// Goes from the purchase screen to character selection and also sets the free coins
		// animator to forward. The purchase animators run backward and the CharacterSelection
		// state on target's Animator restarts from its beginning.
		characterflag = true;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag= false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		exitflag = false;

		SelectedPlayer ();

		free_coins_animator.SetBool ("coin_forward", true);
		free_coins_animator.SetBool ("coin_back", false);

		purchase_box_animator.SetBool ("scroll_forward", false);
		purchase_box_animator.SetBool ("scroll_back", true);
		purchase_btn_animator.SetBool ("pur_btns_forward", false);
		purchase_btn_animator.SetBool ("pur_btns_back", true);
		purchase_bars_animator.SetBool ("pur_bar_forward", false);
		purchase_bars_animator.SetBool ("pur_bar_back", true);

		StartCoroutine (PurchaseBackAudioRoutine());

		if (!purchase_box_animator.GetBool ("scroll_forward") && purchase_box_animator.GetBool ("scroll_back")) {
		} else if (purchase_box_animator.GetBool ("scroll_forward") && !purchase_box_animator.GetBool ("scroll_back")) {
		}
		// Enabling the Animator first matters because taptoskip leaves it disabled, and a disabled
		// Animator does not advance. Play with normalized time 0 starts CharacterSelection from
		// its first frame at rate 1.
		Animator anim = target.GetComponent<Animator> ();
		anim.enabled = true;
		anim.SetFloat ("Speed", 1.0f);
		anim.speed = 1.0f;
		anim.Play ("CharacterSelection", 0, 0.0f);
		StartCoroutine (pur_characterRoutine ());
	}

	/// <summary>
	/// After 0.3 s this hides the purchase screen, the free coins popup with both its close
	/// buttons, the main menu, shop, tap-to-play, mission and reward panels. The character menu and
	/// model are left as the only screen.
	/// </summary>
	IEnumerator pur_characterRoutine()
	{
		yield return new WaitForSeconds (0.3f);
		CharacterSelectionMenu.SetActive(true);
		purchase_coins.SetActive (false);
		free_coins_pop_up.SetActive (false);
		MainMenu.SetActive (false);
		ShopPanel.SetActive (false);
		tap_to_play_panel.SetActive (false);
		shopfreebtn_crossbtn.SetActive (false);
		purchasefreebtn_crossbtn.SetActive (false);
		mission_panel.SetActive (false);
		reward_panel.SetActive (false);
		Character_Game_Object.SetActive (true);
	}

	//------- Shop Functionality -------//

	//----- Shop Btn -----//
	public void on_click_shop_btn()
	{
		// Opens the shop at once, with no transition delay. All screen flags are cleared, the
		// purchase and character screens and every back button are hidden, and the character model
		// is turned off.
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag= false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		exitflag = false;

		ShopPanel.SetActive (true);
		purchase_coins.SetActive (false);
		CharacterSelectionMenu.SetActive(false);
        

		/*Buttons*/

		missionback_btn.SetActive (false);
		characterBackbtn.SetActive(false);
		shopback_btn.SetActive(false);
		rewardback_btn.SetActive(false);
		Character_Game_Object.SetActive (false);
		SelectedPlayer ();
	}

	//-------- Free Coin Prizes ------------//

	public void on_click_Purchase_free_coins_btn()
	{
		// Opens the free coins popup from the purchase screen. free_coins_flag1 marks this path,
		// and the popup appears 0.5 s later in purchase_Free_coinsRoutine.
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag= false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		free_coins_flag1 = true;
		exitflag = false;

		free_coins_animator.SetBool ("coin_forward", true);
		free_coins_animator.SetBool ("coin_back", false);

		purchase_box_animator.SetBool ("scroll_forward", false);
		purchase_box_animator.SetBool ("scroll_back", true);
		purchase_btn_animator.SetBool ("pur_btns_forward", false);
		purchase_btn_animator.SetBool ("pur_btns_back", true);
		purchase_bars_animator.SetBool ("pur_bar_forward", false);
		purchase_bars_animator.SetBool ("pur_bar_back", true);
		// With the bools just set to their back values, the first test holds and ScreenBack
		// starts.
		if (!purchase_box_animator.GetBool ("scroll_forward") && purchase_box_animator.GetBool ("scroll_back")) {
			StartCoroutine (ScreenBack());
		} else if (purchase_box_animator.GetBool ("scroll_forward") && !purchase_box_animator.GetBool ("scroll_back")) {
			screens_audio.Play ();
		}
		StartCoroutine (purchase_Free_coinsRoutine ());


	}

	/// <summary>
	/// Shows the free coins popup with purchasefreebtn_crossbtn as its close button and
	/// shopfreebtn_crossbtn hidden. ShopFreeCoinsBtnRoutine does the opposite, so which close
	/// button is visible depends on the screen that opened the popup.
	/// </summary>
	IEnumerator purchase_Free_coinsRoutine()
	{
		yield return new WaitForSeconds (0.5f);
		CharacterSelectionMenu.SetActive(false);
		purchase_coins.SetActive (false);
		free_coins_pop_up.SetActive (true);
		MainMenu.SetActive (false);
		ShopPanel.SetActive (false);
		tap_to_play_panel.SetActive (false);
		shopfreebtn_crossbtn.SetActive (false);
		purchasefreebtn_crossbtn.SetActive (true);
		mission_panel.SetActive (false);
		reward_panel.SetActive (false);
		Character_Game_Object.SetActive (false);
	}

//------ Gift -------//
	public void GameOverGiftButtton() 
	{
		// Switches to the gift view: the first canvas and main camera are turned off in favour of
		// Camera2 and SecondCanvas, and a gift index is rolled. No coins are charged here, unlike
		// in Shop_gift_buy_btn.
		ShopPanel.SetActive (false);
		giftspanel.SetActive (true);
		GiftBoxx.SetActive (true);
		FirstCanvas.SetActive (false);
		MainCamera.SetActive (false);
		Camera2.SetActive (true);
		SecondCanvas.SetActive (true);
		// Random.Range with ints excludes the upper bound, so giftIndex is 0 to 4.
		giftIndex = Random.Range(0,5);

	}
//------ Gift End -------//
	public void Shop_gift_buy_btn()
	{
		// A gift costs 500. Example: with player_score 620, the view switches to the gift box,
		// giftIndex is rolled from 0 to 4, and 120 is saved under player_score.
		if (player_score >= 500) 
		{
			// giftFlag, with a capital F, is a separate field from giftflag, which is cleared two
			// lines below. shop_flag6 is the one shop flag left true after a gift purchase.
			giftFlag = true;
			characterflag = false;
			shopflag = false;
			giftflag = false;
			setting_flag = false;
			privacy_flag = false;
			mission_flag = false;
			rew_purch_flag= false;
			mis_pur_flag = false;
			p_chara_back_flag = false;
			purchase_flag = false;
			free_coins_flag1 = false;
			shop_flag2 = false;
			shop_flag3 = false;
			shop_flag4 = false;
			shop_flag5 = false;
			shop_flag6 = true;
			exitflag = false;

			buy_sound.Play ();
			ShopPanel.SetActive (false);
			giftspanel.SetActive (true);
			GiftBoxx.SetActive (true);
			FirstCanvas.SetActive (false);
			MainCamera.SetActive (false);
			Camera2.SetActive (true);
			SecondCanvas.SetActive (true);
			giftIndex = Random.Range(0,5);
			// The new balance goes into PlayerPrefs straight away, under the same player_score key
			// the boosters use.
			player_score = player_score-500;
			PlayerPrefs.SetInt ("player_score",player_score);

		} else if (player_score < 500) 
		{
			// With fewer than 500 coins, the player is sent to purchase_coins on both paths. When
			// petflag is set, characterBackbtn is shown, CrossPetUnlock runs and petflag is
			// cleared, so the next short attempt takes the other path. Otherwise shop_flag2 is set
			// and shopback_btn is shown.
			if (petflag) 
			{
				ShopPanel.SetActive (false);

				CharacterSelectionMenu.SetActive(false);
				purchase_coins.SetActive (true);
				shopback_btn.SetActive(false);
				characterBackbtn.SetActive(true);
				CrossPetUnlock ();
				petflag = false;
			} 
			else if (!petflag)
			{
				characterflag = false;
				shopflag = false;
				giftflag = false;
				setting_flag = false;
				privacy_flag = false;
				mission_flag = false;
				rew_purch_flag= false;
				mis_pur_flag = false;
				p_chara_back_flag = false;
				purchase_flag = false;
				free_coins_flag1 = false;
				shop_flag2 = true;
				shop_flag3 = false;
				shop_flag4 = false;
				shop_flag5 = false;
				shop_flag6 = false;
				exitflag = false;

				ShopPanel.SetActive (false);
				purchase_coins.SetActive (true);
				shopback_btn.SetActive(true);
			}
		}
	}
//--- gift shop end ----//

//--- Shield Shop Function ------//
	public void Shop_shield_buy_btn()
	{
		// The shield has a fixed price of 250 and no cap. Each purchase adds one to owned, updates
		// its three labels, and saves owned under the shield_price key along with the new balance.
		// Example: 300 coins and owned 2 become 50 coins and owned 3.
		if (player_score >= 250)
		{
			buy_sound.Play ();
			player_score = player_score-250;
			owned = owned + 1;
			PlayerPrefs.SetInt ("shield_price",owned);
			Shield_owned_Text.text = owned.ToString ();
			Shield_owned_main_txt.text = owned.ToString ();
			Shield_screen_owned_txt.text = owned.ToString ();
			PlayerPrefs.SetInt ("player_score",player_score);
		} 
		else if(player_score < 250)
		{
			// With fewer than 250 coins, the shop, main menu and shield screen close and
			// purchase_coins opens with shopback_btn.
			ShopPanel.SetActive (false);
			purchase_coins.SetActive (true);
			shopback_btn.SetActive(true);
			MainMenu.SetActive (false);
			Shield_Screen.SetActive (false);
		}
	}
//----- Shield Shop End ------//
//----- Magnet Shop Start ------//
	public void Shop_Magnet_buy_btn()
	{
		// num_m is the magnet level, read from buy_magnet with a default of 0. The other three
		// boosters repeat this method with their own keys, labels, bars and buttons.
		num_m = PlayerPrefs.GetInt ("buy_magnet", 0);
		m_price = PlayerPrefs.GetInt ("magnet_price", 0);

		// A purchase costs (level + 1) × 250, and level 0 gets the same 250 the formula would
		// give. Example: at level 2 the cost is 750 and the label is set to 1000.
		int cost;
		if (num_m == 0) {
			cost = 250;
			// The label and stored price show the next cost, cost + 250. Example: at level 0 it
			// reads 500.
			magnet_price = cost + 250;
			magnet_pricelabel.text = magnet_price.ToString ();
			PlayerPrefs.SetInt ("magnet_price",magnet_price);
		}
		else{
			// The label and stored price are written before the balance check below, so they
			// change even when this purchase cannot be afforded.
			cost = (num_m + 1) * 250;
			magnet_price = cost + 250;
			m_price = m_price + 1;
			PlayerPrefs.SetInt ("magnet_price",magnet_price);
			magnet_pricelabel.text = magnet_price.ToString ();
		}
		if (player_score >= cost) 
		{
			buy_sound.Play ();
			player_score = player_score - cost;
			PlayerPrefs.SetInt ("player_score",player_score);
			// The level never rises past 5, and reaching 5 hides magnet_buy_btn and its price
			// label.
			if (num_m < 5) 
			{
				num_m = num_m + 1;
			}
			PlayerPrefs.SetInt ("buy_magnet", num_m);
			if(num_m != 0)
			{
				// Bars 0 to level − 1 are switched on, so magnet_bars needs at least five entries
				// for the level-5 case.
				for (int i = 0; i < num_m; i++) 
				{
					magnet_bars [i].SetActive (true);
				}
				if (num_m == 5) 
				{
					magnet_buy_btn.SetActive (false);
					magnet_pricelabel.enabled = false;
				}
				if (m_price != 0) 
				{
					PlayerPrefs.SetInt ("magnet_price",magnet_price);
				}
			}
		} 
		else if (player_score < cost) 
		{
			// With too few coins, the shop closes and purchase_coins opens with shopback_btn; the
			// saved level is unchanged.
			ShopPanel.SetActive (false);
			purchase_coins.SetActive (true);
			shopback_btn.SetActive(true);
		}
	}
//----- Magnet Shop End -----//
//----- Double Jump Shop Start -----//
	public void Shop_DoubleJump_buy_btn()
	{

		// Same pricing and level scheme as the magnet, kept under the buy_jump and jump_price
		// keys. Example: at level 4 the cost is 1250 and the label reads 1500.
		num_j = PlayerPrefs.GetInt ("buy_jump", 0);
		j_price = PlayerPrefs.GetInt ("jump_price",0);

		int cost;
		if (num_j == 0) {
			cost = 250;
			jump_price = cost + 250;
			jump_pricelabel.text = jump_price.ToString ();
			PlayerPrefs.SetInt ("jump_price",jump_price);
		}
		else{
			cost = (num_j + 1) * 250;
			jump_price = cost + 250;
			j_price = j_price + 1;
			PlayerPrefs.SetInt ("jump_price",jump_price);
			jump_pricelabel.text = jump_price.ToString ();
		}
		if (player_score >= cost) 
		{
			buy_sound.Play ();
			player_score = player_score - cost;
			PlayerPrefs.SetInt ("player_score",player_score);
			if (num_j < 5) 
			{
				num_j = num_j + 1;
			}
			PlayerPrefs.SetInt ("buy_jump", num_j);
			if(num_j != 0)
			{
				// jump_bars needs at least five entries, since bars 0 to num_j − 1 are shown and
				// num_j can reach 5.
				for (int i = 0; i < num_j; i++) 
				{
					jump_bars [i].SetActive (true);
				}
				if (num_j == 5) 
				{
					jump_buy_btn.SetActive (false);
					jump_pricelabel.enabled = false;
				}
				if (j_price != 0) 
				{
					PlayerPrefs.SetInt ("jump_price",jump_price);
				}
			}
		} 
		else if (player_score < cost) 
		{
			ShopPanel.SetActive (false);
			purchase_coins.SetActive (true);
			shopback_btn.SetActive(true);
		}
	}
//----- Double Jump Shop End -----//
//----- ScoreBoost Shop Start -----//
	public void Shop_ScoreBoost_buy_btn()
	{

		// Same scheme under the buy_score and score_price keys. Example: at level 1 the cost is
		// 500 and the label reads 750.
		num_sc = PlayerPrefs.GetInt ("buy_score", 0);
		s_price = PlayerPrefs.GetInt ("score_price", 0);

		int cost;
		if (num_sc == 0) {
			cost = 250;
			score_price = cost + 250;
			score_pricelabel.text = score_price.ToString ();
			PlayerPrefs.SetInt ("score_price",score_price);
		}
		else{
			cost = (num_sc + 1) * 250;
			score_price = cost + 250;
			sc_price = sc_price + 1;
			PlayerPrefs.SetInt ("score_price",score_price);
			score_pricelabel.text = score_price.ToString ();
		}
		if (player_score >= cost) 
		{
			buy_sound.Play ();
			player_score = player_score - cost;
			PlayerPrefs.SetInt ("player_score",player_score);
			if (num_sc < 5) 
			{
				num_sc = num_sc + 1;
			}
			PlayerPrefs.SetInt ("buy_score", num_sc);
			if(num_sc != 0)
			{
				// score_bars likewise needs at least five entries for a level-5 purchase.
				for (int i = 0; i < num_sc; i++) 
				{
					score_bars [i].SetActive (true);
				}
				if (num_sc == 5) 
				{
					score_buy_btn.SetActive (false);
					score_pricelabel.enabled = false;
				}
				if (sc_price != 0) 
				{
					PlayerPrefs.SetInt ("score_price",score_price);
				}
			}
		} 
		else if (player_score < cost) 
		{
			ShopPanel.SetActive (false);
			purchase_coins.SetActive (true);
			shopback_btn.SetActive(true);
		}
	}
//----- ScoreBoost Shop End -----//
//----- Coins Boster Shop -----//

	public void Shop_CoinBoost_buy_btn()
	{

		// Same scheme under the buy_coin and coin_price keys. Example: at level 3 the cost is 1000
		// and the label reads 1250.
		num_c = PlayerPrefs.GetInt ("buy_coin", 0);
		c_price = PlayerPrefs.GetInt ("coin_price", 0);

		int cost;
		if (num_c == 0) {
			cost = 250;
			coins_price = cost + 250;
			coins_pricelabel.text = coins_price.ToString ();
			PlayerPrefs.SetInt ("coin_price",coins_price);
		}
		else{
			cost = (num_c + 1) * 250;
			coins_price = cost + 250;
			c_price = c_price + 1;
			PlayerPrefs.SetInt ("coin_price",coins_price);
			coins_pricelabel.text = coins_price.ToString ();
		}
		if (player_score >= cost) 
		{
			player_score = player_score - cost;
			buy_sound.Play ();
			PlayerPrefs.SetInt ("player_score",player_score);
			if (num_c < 5) 
			{
				num_c = num_c + 1;
			}
			PlayerPrefs.SetInt ("buy_coin", num_c);
			if(num_c != 0)
			{
				// coin_bars needs at least five entries for the same reason as the other bar
				// arrays.
				for (int i = 0; i < num_c; i++) 
				{
					coin_bars [i].SetActive (true);
				}
				if (num_c == 5) 
				{
					coins_buy_btn.SetActive (false);
					coins_pricelabel.enabled = false;
				}
				if (c_price != 0) 
				{
					PlayerPrefs.SetInt ("coin_price",coins_price);
				}
			}
		} 
		else if (player_score < cost) 
		{
			ShopPanel.SetActive (false);
			purchase_coins.SetActive (true);
			shopback_btn.SetActive(true);
		}
	}

	//------- Kids Mode -------//

	public void KidsModeBtn()
	{
		// Leaves the shop for the kids panel, marked by shop_flag5. The shop animators go
		// backward, the kids panel bools are set with kids_panel_backward true, and after 0.3 s
		// KidsModeBtnRoutine shows Kids_Panel and hides the shop and character model.
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag= false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		free_coins_flag1 = false;
		shop_flag2 = false;
		shop_flag3 = false;
		shop_flag4 = false;
		shop_flag5 = true;
		exitflag = false;
		SelectedPlayer ();

		shop_box_animator.SetBool ("boster_forward",false);
		shop_box_animator.SetBool ("boster_backward",true);
		shop_btn_animator.SetBool ("shop_btn_forward",false);
		shop_btn_animator.SetBool ("shop_btn_backward",true);
		shop_bars_animator.SetBool ("s_bar_forward",false);
		shop_bars_animator.SetBool ("s_bar_backward",true);

		StartCoroutine (ShopBackAudioRoutine());

		kids_panel_animator.SetBool ("kids_panel_forward",false);
		kids_panel_animator.SetBool ("kids_panel_backward",true);
		// With the values just set, the first test holds, so screens_audio does not play on this
		// path.
		if (!kids_panel_animator.GetBool ("kids_panel_forward") && kids_panel_animator.GetBool ("kids_panel_backward")) 
		{
		} 
		else if (kids_panel_animator.GetBool ("kids_panel_forward") && !kids_panel_animator.GetBool ("kids_panel_backward")) 
		{
			screens_audio.Play ();
		}
		StartCoroutine (KidsModeBtnRoutine ());
	}

	IEnumerator KidsModeBtnRoutine()
	{
		yield return new WaitForSeconds (0.3f);
		Kids_Panel.SetActive (true);
		ShopPanel.SetActive (false);
		Character_Game_Object.SetActive (false);
	}

	//------- Kids Mode Back ------//

	public void Shop_Kids_panel_cross_btn()
	{
		// Returns from the kids panel to the shop, leaving shopflag as the true flag. The kids
		// panel bools are flipped, which makes the first test below hold and start ScreenBack, and
		// KidsModeRoutine swaps the panels 0.4 s later.
		characterflag = false;
		shopflag = true;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag= false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		free_coins_flag1 = false;
		shop_flag2 = false;
		shop_flag3 = false;
		shop_flag5 = false;
		shop_flag4 = false;
		exitflag = false;

		SelectedPlayer ();

		kids_panel_animator.SetBool ("kids_panel_forward",true);
		kids_panel_animator.SetBool ("kids_panel_backward",false);
		if (kids_panel_animator.GetBool ("kids_panel_forward") && !kids_panel_animator.GetBool ("kids_panel_backward")) 
		{
			StartCoroutine (ScreenBack());
		} 
		else if (!kids_panel_animator.GetBool ("kids_panel_forward") && kids_panel_animator.GetBool ("kids_panel_backward")) 
		{
			screens_audio.Play ();
		}
		StartCoroutine (KidsModeRoutine ());
	}

	IEnumerator KidsModeRoutine()
	{
		yield return new WaitForSeconds (0.4f);
		Kids_Panel.SetActive (false);
		ShopPanel.SetActive (true);
	}

	//------ Shop Home Button -------//
	public void ShopHomeBtn()
	{
		// Returns from the shop to the main menu. main_menu_sound goes back to full volume and
		// exitflag is set. Only the first few screen flags are cleared here; the rest keep their
		// values. The shop animators go backward, and ShopBackAudioRoutine starts because the
		// first test then holds.
		main_menu_sound.volume = 1;
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		characterflag = false;

		exitflag = true;


		shop_box_animator.SetBool ("boster_forward",false);
		shop_box_animator.SetBool ("boster_backward",true);
		shop_btn_animator.SetBool ("shop_btn_forward",false);
		shop_btn_animator.SetBool ("shop_btn_backward",true);
		shop_bars_animator.SetBool ("s_bar_forward",false);
		shop_bars_animator.SetBool ("s_bar_backward",true);
		if (!shop_box_animator.GetBool ("boster_forward") && shop_box_animator.GetBool ("boster_backward")) {
			StartCoroutine (ShopBackAudioRoutine());
		} else if (shop_box_animator.GetBool ("boster_forward") && !shop_box_animator.GetBool ("boster_backward")) {
			screens_audio.Play ();

		}

		StartCoroutine (ShopHomeBtnRoutine());

		SelectedPlayer ();
	}

	/// <summary>
	/// After 0.4 s the main menu, tap-to-play panel and character model return and Rubber starts.
	/// CharacterSelection is played from normalized time 1 with the Speed parameter at -1 and the
	/// Animator at rate 2. pur_character_btn and ShopCharacterBtnRoutine instead play it from 0
	/// with Speed 1 and rate 1.
	/// </summary>
	IEnumerator ShopHomeBtnRoutine()
	{
		yield return new WaitForSeconds (0.4f);
		MainMenu.SetActive (true);
		StartCoroutine (Rubber());
		ShopPanel.SetActive (false);
		tap_to_play_panel.SetActive (true);
		Character_Game_Object.SetActive (true);
		Animator anim = target.GetComponent<Animator> ();
		anim.SetFloat ("Speed", -1.0f);
		anim.speed = 2.0f;
		anim.Play ("CharacterSelection", 0, 1.0f);
	}

	public void ShopCharacterBtn()
	{
		// Goes from the shop to character selection with characterflag set. The shop animators go
		// backward, and 0.5 s later the character menu and model are shown and CharacterSelection
		// restarts from its beginning.
		characterflag = true;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;

		exitflag = false;

		shop_box_animator.SetBool ("boster_forward",false);
		shop_box_animator.SetBool ("boster_backward",true);
		shop_btn_animator.SetBool ("shop_btn_forward",false);
		shop_btn_animator.SetBool ("shop_btn_backward",true);
		shop_bars_animator.SetBool ("s_bar_forward",false);
		shop_bars_animator.SetBool ("s_bar_backward",true);
		if (!shop_box_animator.GetBool ("boster_forward") && shop_box_animator.GetBool ("boster_backward")) {
			StartCoroutine (ShopBackAudioRoutine());
		} else if (shop_box_animator.GetBool ("boster_forward") && !shop_box_animator.GetBool ("boster_backward")) {

		}

		StartCoroutine (ShopCharacterBtnRoutine());

	}

	IEnumerator ShopCharacterBtnRoutine()
	{
		yield return new WaitForSeconds (0.5f);
		MainMenu.SetActive (false);
		ShopPanel.SetActive (false);
		tap_to_play_panel.SetActive (false);
		CharacterSelectionMenu.SetActive (true);
		Character_Game_Object.SetActive (true);
		Animator anim = target.GetComponent<Animator> ();
		anim.enabled = true;
		anim.SetFloat ("Speed", 1.0f);
		anim.speed = 1.0f;
		anim.Play ("CharacterSelection", 0, 0.0f);
	}

	public void ShopMoreBtn()
	{
		// Opens the coin purchase screen from the shop, leaving both mission_flag and
		// purchase_flag true. The purchase animators go forward while the shop ones go backward,
		// and ShopMoreBtnRoutine shows purchase_coins after 0.5 s.
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = true;
		rew_purch_flag = false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = true;
		free_coins_flag1 = false;
		shop_flag2 = false;
		exitflag = false;

		purchase_box_animator.SetBool ("scroll_forward", true);
		purchase_box_animator.SetBool ("scroll_back", false);
		purchase_btn_animator.SetBool ("pur_btns_forward", true);
		purchase_btn_animator.SetBool ("pur_btns_back", false);
		purchase_bars_animator.SetBool ("pur_bar_forward", true);
		purchase_bars_animator.SetBool ("pur_bar_back", false);

		shop_box_animator.SetBool ("boster_forward",false);
		shop_box_animator.SetBool ("boster_backward",true);
		shop_btn_animator.SetBool ("shop_btn_forward",false);
		shop_btn_animator.SetBool ("shop_btn_backward",true);
		shop_bars_animator.SetBool ("s_bar_forward",false);
		shop_bars_animator.SetBool ("s_bar_backward",true);
		if (!shop_box_animator.GetBool ("boster_forward") && shop_box_animator.GetBool ("boster_backward")) {
			StartCoroutine (ShopBackAudioRoutine());
		} else if (!shop_box_animator.GetBool ("boster_forward") && shop_box_animator.GetBool ("boster_backward")) {

		}

		StartCoroutine (ShopMoreBtnRoutine());
		SelectedPlayer ();
	}

	IEnumerator ShopMoreBtnRoutine()
	{
		yield return new WaitForSeconds (0.5f);
		purchase_coins.SetActive (true);
		ShopPanel.SetActive (false);
		tap_to_play_panel.SetActive (false);
		MainMenu.SetActive (false);
		CharacterSelectionMenu.SetActive (false);

		/*Buttons*/

		missionback_btn.SetActive (false);
		// shopback_btn is the one back button shown, the same one the failed purchases in this
		// file show.
		characterBackbtn.SetActive(false);
		shopback_btn.SetActive(true);
		rewardback_btn.SetActive(false);
	}

	public void ShopFreeCoinsBtn()
	{
		// Opens the free coins popup from the shop, marked by shop_flag3. The shop animators go
		// backward and the free coins animator goes forward before the 0.4 s swap.
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag= false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		free_coins_flag1 = false;
		shop_flag2 = false;
		shop_flag3 = true;
		exitflag = false;

		shop_box_animator.SetBool ("boster_forward",false);
		shop_box_animator.SetBool ("boster_backward",true);
		shop_btn_animator.SetBool ("shop_btn_forward",false);
		shop_btn_animator.SetBool ("shop_btn_backward",true);
		shop_bars_animator.SetBool ("s_bar_forward",false);
		shop_bars_animator.SetBool ("s_bar_backward",true);

		free_coins_animator.SetBool ("coin_forward", true);
		free_coins_animator.SetBool ("coin_back", false);
		if (!shop_box_animator.GetBool ("boster_forward") && shop_box_animator.GetBool ("boster_backward")) {
			StartCoroutine (ShopBackAudioRoutine());
		} else if (shop_box_animator.GetBool ("boster_forward") && !shop_box_animator.GetBool ("boster_backward")) {

		}

		StartCoroutine (ShopFreeCoinsBtnRoutine ());
		SelectedPlayer ();
	}

	/// <summary>
	/// Unlike purchase_Free_coinsRoutine, this leaves the character menu, purchase screen, mission
	/// and reward panels and the character model as they are.
	/// </summary>
	IEnumerator ShopFreeCoinsBtnRoutine()
	{
		yield return new WaitForSeconds (0.4f);
		ShopPanel.SetActive (false);
		free_coins_pop_up.SetActive (true);
		shopfreebtn_crossbtn.SetActive (true);
		purchasefreebtn_crossbtn.SetActive (false);
		MainMenu.SetActive (false);
		tap_to_play_panel.SetActive (false);
	}
	//------ Popup PrizeList Magnet--------//
	public void click_prizeList_pop_up()
	{
		// Shows the magnet prize list at once, with no delay, marked by shop_flag4. The prize
		// animator is set with prize_backward true while the panel is already visible.
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag= false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		free_coins_flag1 = false;
		shop_flag2 = false;
		shop_flag3 = false;
		shop_flag4 = true;
		exitflag = false;

		ShopPanel.SetActive (false);
		prize_panel.SetActive (true);

		prize_animator.SetBool ("prize_forward", false);
		prize_animator.SetBool ("prize_backward", true);
	}

	/// <summary>
	/// Closes the prize list with shopflag set. The prize bools are flipped, so the second test
	/// holds and screens_audio plays, and PrizeRoutine brings the shop back 0.4 s later.
	/// </summary>
	public void click_cross_prize() 
	{
		characterflag = false;
		shopflag = true;
		giftflag = false;
		setting_flag = false;
		privacy_flag = false;
		mission_flag = false;
		rew_purch_flag= false;
		mis_pur_flag = false;
		p_chara_back_flag = false;
		purchase_flag = false;
		free_coins_flag1 = false;
		shop_flag2 = false;
		shop_flag3 = false;
		shop_flag4 = false;
		exitflag = false;

		prize_animator.SetBool ("prize_forward", true);
		prize_animator.SetBool ("prize_backward", false);
		if (!prize_animator.GetBool ("prize_forward") && prize_animator.GetBool ("prize_backward")) {
			StartCoroutine (ShopBackAudioRoutine());
		} else if (prize_animator.GetBool ("prize_forward") && !prize_animator.GetBool ("prize_backward")) {
			screens_audio.Play ();
		}
		StartCoroutine (PrizeRoutine());
	}
	IEnumerator PrizeRoutine()
	{
		yield return new WaitForSeconds (0.4f);
		prize_panel.SetActive (false);
		ShopPanel.SetActive (true);
	}

//------- Shop Functionality End -------//
}
