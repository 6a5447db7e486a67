/*
 * Drives the menu and game-over screens: on scene load it either builds the game-over view from
 * the last run's shared state or resets the main menu from saved preferences, then plays an intro
 * where the player walks in as a door opens. Start picks the branch by StaticClass.gameOver, and
 * Update repeats that split every frame. Update refreshes currency labels, runs the splash bar and
 * intro walk, and counts down a 24-hour mission timer. FixedUpdate moves the runner, the track
 * cube and the bots while RunCharacter is set. The shop and in-app buttons are rebuilt from saved
 * preference keys.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Collections.Generic;
using System;

public partial class UIHandler : MonoBehaviour {
	void Start(){
		Screen.SetResolution (480, 854, true,60);
		Application.targetFrameRate = 30;
		QualitySettings.vSyncCount = 2;
		highScoreScreen.SetActive(false);
		// Takes the Animation of the character picked by number before the loop below hides every
		// character, so the high-score branch can play its run clip later.
		highScoreAnimation = GameOverCharacter [number].GetComponent<Animation>();

		initAdmob ();

		for (int i = 0; i < GameOverCharacter.Length; i++)
		{

			GameOverCharacter[i].SetActive(false);
		}
		// The run's values are read from static state that survives the scene reload: distance,
		// coins, the high-score flag and gift count.
		if (StaticClass.gameOver) {

			if (StaticClass.distanceCovered >= 500) {
				// A run of at least 500 sends one "gameOver" event with distance and coins, and a
				// shorter run sends none.
				Analytics.CustomEvent ("gameOver", new Dictionary<string, object> {
					{ "distance", StaticClass.distanceCovered },
					{ "coins", StaticClass.coinsCollected }
				});
			} else if (StaticClass.distanceCovered >= 1000) {
				Analytics.CustomEvent ("gameOver", new Dictionary<string, object> {
					{ "distance", StaticClass.distanceCovered },
					{ "coins", StaticClass.coinsCollected }
				});
			} else if (StaticClass.distanceCovered >= 1500) {
				Analytics.CustomEvent ("gameOver", new Dictionary<string, object> {
					{ "distance", StaticClass.distanceCovered },
					{ "coins", StaticClass.coinsCollected }
				});
			} else if (StaticClass.distanceCovered >= 2000) {
				Analytics.CustomEvent ("gameOver", new Dictionary<string, object> {
					{ "distance", StaticClass.distanceCovered },
					{ "coins", StaticClass.coinsCollected }
				});
			} else if (StaticClass.distanceCovered >= 5000) {
				Analytics.CustomEvent ("gameOver", new Dictionary<string, object> {
					{ "distance", StaticClass.distanceCovered },
					{ "coins", StaticClass.coinsCollected }
				});
			} else if (StaticClass.distanceCovered >= 7000) {
				Analytics.CustomEvent ("gameOver", new Dictionary<string, object> {
					{ "distance", StaticClass.distanceCovered },
					{ "coins", StaticClass.coinsCollected }
				});
			} else if (StaticClass.distanceCovered >= 9000) {
				Analytics.CustomEvent ("gameOver", new Dictionary<string, object> {
					{ "distance", StaticClass.distanceCovered },
					{ "coins", StaticClass.coinsCollected }
				});
			} else if (StaticClass.distanceCovered >= 10000) {
				Analytics.CustomEvent ("gameOver", new Dictionary<string, object> {
					{ "distance", StaticClass.distanceCovered },
					{ "coins", StaticClass.coinsCollected }
				});
			}

			MainCamera.SetActive(false);
			GameOverCamera.SetActive(true);
			GamePlayCanvas.SetActive(false);
			GameOverCanvas.SetActive(true);
			highScoreScreen.SetActive(false);

			// Only indexes 0 to 3 turn a character on here, so any other number leaves all of them
			// hidden.
			if(number==0)
			{
				GameOverCharacter[0].SetActive(true);  
			}
			else if(number==1)
			{
				GameOverCharacter[1].SetActive(true);  
			}
			else if(number==2)
			{
				GameOverCharacter[2].SetActive(true);  
			}
			else if(number==3)
			{
				GameOverCharacter[3].SetActive(true);  
			}

			if (StaticClass.highScore) {    

				// Clearing the flag first means the high-score screen appears for this game over
				// only and not on the next reload.
				StaticClass.highScore = false;
				HighScoreText.text = StaticClass.distanceCovered.ToString();  

				GameOverCharacter[number].SetActive(true);  
				highScoreAnimation.Play ("Run");
				highScoreScreen.SetActive (true);
				// The forward bools set to true and the backward bools set to false slide the
				// high-score and score panels into view.
				HighScoreAnimator.SetBool ("h_forward", true);
				HighScoreAnimator.SetBool ("h_backward", false);

				ScoreAnimator.SetBool("S_Forward",true);
				ScoreAnimator.SetBool("S_Backward",false);

				GameOverCharacter[number].transform.position=target1.transform.position;
			}
			else if (StaticClass.GiftBoxCollected > 0) {
				// Collected gift boxes take priority over the plain panel, so the gift flow opens
				// and the normal game-over panel stays hidden.
				GameOverGiftButtton ();
				GameOverPanel.SetActive (false);
			}
			else
			{
				GameOverPanel.SetActive(true);  
				// The character is put back where the run left it, and its rotation is copied from
				// the capsule reference.
				GameOverCharacter[number].transform.position=StaticClass.PositionOfGameOverCharacter;
				GameOverCharacter[number].transform.localEulerAngles=GameOverCapsuleRotation.transform.localEulerAngles;
			

				highScoreScreen.SetActive(false);


			}

			coinsText.text = StaticClass.coinsCollected.ToString();
			distanceText.text = StaticClass.distanceCovered.ToString();
			
			// The score doubles distance plus coins, so 300 distance and 25 coins gives (300 + 25)
			// × 2 = 650.
			scoreText.text=((StaticClass.distanceCovered + StaticClass.coinsCollected)*2).ToString ();


			// A missing "number" key reads as 0, so the first character image is shown by default.
			int savedNumber = PlayerPrefs.GetInt ("number");

			for (int i = 0;i< characterImages.Length;i++)
			{

				if (savedNumber == i) {



					characterImages [i].gameObject.SetActive (true);
				} else {
					characterImages [i].gameObject.SetActive (false);
				}

			}
		}



		else if(!StaticClass.gameOver)
		{
		
			MainCamera.SetActive(true);
			GameOverCamera.SetActive(false);
			GamePlayCanvas.SetActive(true);
			GameOverCanvas.SetActive(false);
			highScoreScreen.SetActive(false);
			main_menu_sound.volume = 1f;
			
			for (int i = 0; i < GameOverCharacter.Length; i++)
			{

				GameOverCharacter[i].SetActive(false);
			}

			// The menu path restores the selected player and shop bars, resets every panel and
			// flag, and then reloads the currency counts. The current field values are used as
			// defaults when a key is absent.
			SelectedPlayer ();
			ShopPlayerPrefsHandler();
			ScreensHandler();
			CharacterPlayerPrefsHandler();
			FlagSetter();
			SettingStartPlayerPrefHandler();
			feathers = PlayerPrefs.GetInt("feathers_count", feathers);
			fishes = PlayerPrefs.GetInt("fish_count", fishes);
			Gems_Score = PlayerPrefs.GetInt ("gem_count", Gems_Score);

		}
		ComingSoon.SetActive (false);

		// The first of the four select keys that reads 1 is written back as 1, and an absent key
		// counts as 1. In practice the first key is stored on first launch unless it was saved as
		// 0.
		if (PlayerPrefs.GetInt ("BenSelect", 1) == 1) {
			
			PlayerPrefs.SetInt ("BenSelect",1);
		} else if (PlayerPrefs.GetInt ("JackSelect", 1) == 1) {
		
			PlayerPrefs.SetInt ("JackSelect",1);
		} else if (PlayerPrefs.GetInt ("TomSelect", 1) == 1) {
			
			PlayerPrefs.SetInt ("TomSelect",1);
		} else if (PlayerPrefs.GetInt ("PeterSelect", 1) == 1) {
			
			PlayerPrefs.SetInt ("PeterSelect",1);
		}

		TaskText.text= string.Empty;
		CompletingTask.text=string.Empty;
		CompletingTaskRewardScreen.text=string.Empty;
		TaskRewardScreen.text=string.Empty;
		TimerTextRewardScreen.text=string.Empty;

		TimerTextRewardScreen.gameObject.SetActive (false);
		TimerImageMissionScreen.gameObject.SetActive (false);
		TimerImageRewardScreen.gameObject.SetActive (false);
		TimerTextMissionScreen.gameObject.SetActive (false);

		// This flag is set on every scene load, whichever branch ran above.
		StaticClass.RunAdmobOnce = true;
		Set_Local_Language ();

		RunCharacter = false;
		// Parenting the shadow to the selected character makes it follow that character's
		// transform from here on.
		Playershadow.transform.parent = StaticClass.selectedCharacter.transform;
		StartsBots.transform.position = BotStartPosition;
		StartsBots.SetActive(true);

	}

	void Update(){

		
		// Menu labels, the intro and the shop UI update only outside game over. The preference
		// reads and the timer further down run in both states.
		if (StaticClass.gameOver == false) {
			if (StartGame == false) {
				BackButtonHandler ();
			}


			// These labels use player_score as it was read at the end of the previous frame.
			player_score_character_selection.text = string.Empty + player_score;
			player_score_shop.text = string.Empty + player_score;
			player_score_purchase.text = string.Empty + player_score;
			player_score_reward.text = string.Empty + player_score;
			player_score_mission.text = string.Empty + player_score;


			gems_score_character.text = string.Empty + Gems_Score;
			gems_score_shop.text = string.Empty + Gems_Score;
			gems_score_inapp.text = string.Empty + Gems_Score;
			gems_score_reward.text = string.Empty + Gems_Score;
			gems_score_mission.text = string.Empty + Gems_Score;

			if (splashbar.value <= 1) {
				// Each frame adds deltaTime divided by loadingTime, so a loadingTime of 3 s fills
				// the bar in about 3 seconds. The slider clamps at its maximum, and the check
				// below fires once the value sits at exactly 1.
				splashbar.value += (1 / loadingTime) * Time.deltaTime;

			}


			if (splashbar.value == 1) {
				splashScreen.SetActive (false);
				Animator animator2 = target.GetComponent<Animator> ();
				// RunCameraOpenDoor is a one-shot guard. It starts the door clip from frame 0 and
				// records the player and camera start poses once, not on every later frame.
				if (RunCameraOpenDoor == false) {
					MainMenuObject.transform.gameObject.SetActive (false);
					tap_to_play_panel.SetActive (false);
					RunCameraOpenDoor = true;

					animator2.enabled = true;

					animator2.SetFloat ("Speed", 1);
					animator2.speed = 1;
					animator2.Play ("OpenDoor", 0, 0);

					StaticClass.playerStartPosition = PlayerMoveToward.transform.position;
					StaticClass.playerStartRotation = PlayerMoveToward.transform.eulerAngles;

					StaticClass.CameraLookingAtCubePosition = CubePositionStart.transform.position;
					StaticClass.CameraLookingAtCubeRotation = CubePositionStart.transform.eulerAngles;
				}
				if (StaticClass.cameraEventTrigger == true && StartGame == false) {

					// The walk-in has three phases. Below x 287 the character runs, between 287
					// and 288 it walks, and between 288 and 290.9 it slows with a faster catch-up
					// factor. At 290.9 or beyond it idles, the menu comes back and the trigger is
					// cleared.
					if (StaticClass.playerObject.transform.position.x < 290.9f) {
						if (StaticClass.playerObject.transform.position.x > 288f) {
							animator2.SetFloat ("Speed", 0.2f);
							// Below 287 PlayerMoveStart is not assigned, so it keeps whatever
							// value it last had.
							PlayerMoveStart = 5f;
						}
						else if (StaticClass.playerObject.transform.position.x > 287f) {
							animator2.SetFloat ("Speed", 0.3f);
							StaticClass.selectedCharacter.GetComponent<Animation> ().CrossFade ("Walk");
							PlayerMoveStart = 1f;
						} else {
							animator2.SetFloat ("Speed", 0.5f);
							StaticClass.selectedCharacter.GetComponent<Animation> ().PlayQueued ("Run");

						}
					} else {
						PlayerMoveStart = 2f;
						StaticClass.selectedCharacter.GetComponent<Animation> ().CrossFade ("Idle");
						SetPlayerPositionStart = false;
						tap_to_play_panel.SetActive (true);
						MainMenuObject.transform.gameObject.SetActive (true);

						StaticClass.cameraEventTrigger = false;

					}
					// The Lerp factor is PlayerMoveStart × deltaTime. With 5 at 30 fps that is
					// about 0.17, so the character closes roughly a sixth of the remaining gap
					// each frame.
					StaticClass.playerObject.transform.position = Vector3.Lerp (StaticClass.playerObject.transform.position, PlayerMoveToward.transform.position, PlayerMoveStart * Time.deltaTime);


					// After the door clip has played through once and is not blending, the
					// animator is disabled to hold the last pose. Speed is reset to 1 for the next
					// play.
					if (animator2.GetCurrentAnimatorStateInfo (0).normalizedTime > 1 && !animator2.IsInTransition (0)) {
						animator2.enabled = false;
						animator2.SetFloat ("Speed", 1);

					}

				}
			} //Splashbar Ends
		
			CameraFollow ();

			if (StartGame == true) {
				// rotation.y is the quaternion's y component, not an Euler angle. The character
				// turns at 180 degrees per second until that component is no longer positive, and
				// then snaps to identity, which also clears any x or z tilt.
				if (Character_Game_Object.transform.rotation.y > 0) {
					Character_Game_Object.transform.RotateAround (Character_Game_Object.transform.position, Character_Game_Object.transform.up, Time.deltaTime * -90 * 2);
				}
				if (Character_Game_Object.transform.rotation.y <= 0) {
						Character_Game_Object.transform.rotation = Quaternion.identity;
				}

			}

			// The in-app buttons are re-checked against saved keys every frame, so a purchase
			// saved elsewhere disables its button on the next frame.
			InAppButtonHandler ();


			// The counters stop at 20 fishes and 40 feathers, so 27 fishes still shows "20/20".
			if (fishes <= 20) {
				remainingFishesText.text = fishes + "/20";
			} else if (fishes > 20) {
				remainingFishesText.text = "20" + "/20";

			}

			if (feathers <= 40) {
				remainingFeathersText.text = feathers + "/40";
			} else if (feathers >= 40) {
				remainingFeathersText.text = "40" + "/40";

			}

			owned = PlayerPrefs.GetInt ("shield_price", 0);
			Shield_owned_Text.text = owned.ToString ();
			Shield_owned_main_txt.text = owned.ToString ();
			Shield_screen_owned_txt.text = owned.ToString ();

		}


		// These preference reads and the timer below run even on the game-over screen. A missing
		// gem_count reads as 0 and replaces the value loaded in Start.
		player_score = PlayerPrefs.GetInt ("player_score",0);
		Gems_Score = PlayerPrefs.GetInt ("gem_count");
		DateTime dateTimeNow = DateTime.Now;
		// When no completion date is saved, the default is the current time, so elapsed is about
		// zero and the countdown shows 24:00:00.
		DateTime dateTimeInPast = Convert.ToDateTime (PlayerPrefs.GetString ("CompletedTaskDate",System.DateTime.Now.ToString ()));

		TimeSpan elapsed = dateTimeNow.Subtract (dateTimeInPast);

		// Once a full day has passed since the saved date, both timers show zeros.
		if (elapsed.Days >= 1) 
		{
			TimerTextRewardScreen.text = "00:00:00";
			TimerTextMissionScreen.text = TimerTextRewardScreen.text;
		} 
		else 
		{
			// Example: 2 h 30 min 15 s elapsed leaves 21 h 29 min 45 s, shown as "21:29:45".
			TimeSpan left = TimeSpan.FromHours(24) - elapsed;
			// TotalHours is truncated toward zero, so 21.49 hours shows as 21.
			int hours = (int)left.TotalHours;
			int minutes = left.Minutes;
			int seconds = left.Seconds;

			TimerTextRewardScreen.text = hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
			TimerTextMissionScreen.text = TimerTextRewardScreen.text;
		}

		if (RunCharacter) {
			// While RunCharacter is set, the track curve moves here at frame rate, and FixedUpdate
			// moves the runner, cube and bots.
			TrcakCurveFromThisPoint.transform.Translate (Vector3.forward * Time.deltaTime * CubeSpeed);

		}


	} //Update Ends

	void FixedUpdate(){
		if (RunCharacter) {
			// The runner's z is pinned 0.19992 behind the cube every physics step, so the cube's
			// Translate sets the character's forward motion. The x and y values are kept as they
			// are.
			StaticClass.playerObject.transform.position = new Vector3 (StaticClass.playerObject.transform.position.x, StaticClass.playerObject.transform.position.y,RotationCube.transform.position.z - 0.19992f);
			RotationCube.transform.Translate (Vector3.forward * Time.fixedDeltaTime * CubeSpeed);
			StaticClass.selectedCharacter.GetComponent<Animation> ().CrossFade ("Run");
			// The bots move at the cube field's speed, which is separate from CubeSpeed, so they
			// can pull ahead or fall behind.
			StartsBots.transform.Translate (Vector3.forward * Time.fixedDeltaTime * cube);
		}
	}
	void InAppButtonHandler()
	{
		// For each purchase key, 1 disables the button and 0 enables it. Any other stored value
		// leaves the button as it was.
		if(PlayerPrefs.GetInt("start_pack") == 1)
		{
			Start_pack_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("start_pack") == 0)
		{
			Start_pack_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("coins_1") == 1)
		{
			Coins1_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("coins_1") == 0)
		{
			Coins1_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("coins_2") == 1)
		{
			Coins2_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("coins_2") == 0)
		{
			Coins2_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("coins_3") == 1)
		{
			Coins3_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("coins_3") == 0)
		{
			Coins3_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("coins_4") == 1)
		{
			Coins4_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("coins_4") == 0)
		{
			Coins4_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("coins_5") == 1)
		{
			Coins5_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("coins_5") == 0)
		{
			Coins5_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("coins_6") == 1)
		{
			Coins6_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("coins_6") == 0)
		{
			Coins6_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("gems_1") == 1)
		{
			gems1_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("gems_1") == 0)
		{
			gems1_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("gems_2") == 1)
		{
			gems2_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("gems_2") == 0)
		{
			gems2_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("gems_3") == 1)
		{
			gems3_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("gems_3") == 0)
		{
			gems3_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("gems_4") == 1)
		{
			gems4_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("gems_4") == 0)
		{
			gems4_btn.interactable = true;
		}
		if(PlayerPrefs.GetInt("Kids_mode") == 1)
		{
			KidsMode_btn.interactable = false;
		}
		else if(PlayerPrefs.GetInt("Kids_mode") == 0)
		{
			KidsMode_btn.interactable = true;
		}
		
		
	} //InAppButtonHandler ends

	public void ShowAchievements(){
		GooglePlayScript.ShowAchievementsUI();
	}

	public void ShowLeaderBoard(){
		GooglePlayScript.ShowLeaderboardsUI();
	}

	void initAdmob()
	{
		// Gets the ad plugin's shared instance, passes it two unit ids, and sets its gender and
		// keyword targeting.
		ad = admob.Admob.Instance ();

		//set your admob banner id for android platform
		ad.initAdmob ("ca-app-pub-0000000000000000/0000000000", "ca-app-pub-0000000000000000/1111111111");

		ad.setGender (admob.AdmobGender.MALE);

		//set some keywords
		string[] keywords = { "game", "crash", "male game" };
		ad.setKeywords (keywords);

	}

	 public void FlagSetter()
	{
		// Every flag is reset to false except exitflag, which is set to true.
		characterflag = false;
		shopflag = false;
		giftflag = false;
		setting_flag = false;
		purchase_flag = false;
		privacy_flag = false;
		exitflag = true;
		mission_flag = false;
		mis_pur_flag = false;
		rew_purch_flag = false;
		free_coins_flag1 = false;
		shop_flag2 = false;
		shop_flag3 = false;
		shop_flag4 = false;
		shop_flag5 = false;
		shop_flag6 = false;
		shieldFlag = false;
		petFlag = false;
		giftFlag = false;
	}

	public void ScreensHandler()
	{
		// The main-menu layout is restored: the first canvas, main camera, splash screen, menu and
		// tap-to-play panel are shown. The second canvas, second camera and every sub-panel, back
		// button, selector, name box and unlock button are hidden.
		FirstCanvas.SetActive (true);
		MainCamera.SetActive(true);
		SecondCanvas.SetActive (false);
		Camera2.SetActive (false);
		splashScreen.SetActive(true);
		MainMenu.SetActive(true);
		tap_to_play_panel.SetActive(true);
		exitScreen.SetActive(false);
		CharacterSelectionMenu.SetActive(false);
		setting_panel.SetActive(false);
		setting_on_btn.SetActive(false);
		setting_off_btn.SetActive(false);
		Terms_Panel.SetActive(false);
		ShopPanel.SetActive(false);
		Kids_Panel.SetActive(false);
		prize_panel.SetActive(false);
		reward_panel.SetActive(false);
		mission_panel.SetActive(false);
		free_coins_pop_up.SetActive(false);
		characterBackbtn.SetActive(false);
		shopback_btn.SetActive(false);
		rewardback_btn.SetActive(false);
		missionback_btn.SetActive(false);
		shopfreebtn_crossbtn.SetActive(false);
		purchasefreebtn_crossbtn.SetActive(false);
		particle.SetActive(false);
		tapToContinue_panel.SetActive(false);
		Shield_Screen.SetActive (false);
		selector1.SetActive (false);
		selector2.SetActive (false);
		selector3.SetActive (false);
		selector4.SetActive (false);
		Tom_name_box.SetActive (false);
		Ben_name_box.SetActive (false);
		Peter_name_box.SetActive (false);
		Jack_name_box.SetActive (false);
		tom_unlock_btn.SetActive (false);
		peter_unlock_btn.SetActive (false);
		jack_unlock_btn.SetActive (false);
		// Of the four select buttons, only the cat one is left visible.
		Select_btn_cat.SetActive (true);
		select_btn_dog.SetActive(false);
		select_btn_owl.SetActive(false);
		select_btn_turtle.SetActive(false);
		purchase_coins.SetActive (false);
		PetUnlockScreen.SetActive (false);


		feather_image.SetActive(false);
		fish_image.SetActive(false);





		// Every entry in these four lists is hidden, and the gift labels below are disabled
		// instead of deactivated.
		foreach (GameObject s in characters) {
			s.SetActive (false);

		}
		foreach (GameObject s in nameBoxs) {
			s.SetActive (false);

		}
		foreach (GameObject s in Ticks) {
			s.SetActive (false);

		}
		foreach (GameObject s in Gifts) {
			s.SetActive (false);

		}

		Coins_Gift_txt.enabled = false;

		feather_count_txt.enabled = false;
		feather_gift_txt_1.enabled = false;
		feather_gift_txt_2.enabled = false;
		Fish_gift_txt_1.enabled = false;
		Fish_gift_txt_2.enabled = false;
		Fish_count_txt.enabled = false;
		Gem_gift_txt.enabled = false;
		Shield_gift_txt.enabled = false;

	}

	 public void ShopPlayerPrefsHandler()
	{
		// The saved shield count is shown on all three shield labels.
		owned = PlayerPrefs.GetInt("shield_price",0);
		Shield_owned_Text.text =owned.ToString();
		Shield_owned_main_txt.text =owned.ToString();
		Shield_screen_owned_txt.text =owned.ToString();

		// Each upgrade follows the same pattern. All bars are hidden, then the first n are lit
		// from the saved purchase count, so buy_magnet = 3 lights bars 0 to 2.
		for( int i =0 ;i< magnet_bars.Length;i++)
		{
			magnet_bars[i].SetActive (false);
		} 
		num_m = PlayerPrefs.GetInt("buy_magnet",0);  //No need for default value
		m_price = PlayerPrefs.GetInt("magnet_price",0);

		for (int i = 0; i < num_m; i++) {
			magnet_bars [i].SetActive (true);
		} 
		// At five purchases the buy button and price label are hidden.
		if (num_m == 5) {
			magnet_buy_btn.SetActive (false);
			magnet_pricelabel.enabled = false;
		}

		s_price=PlayerPrefs.GetInt ("magnet_price", 0);

		// The label shows a price only when one is saved, so a zero keeps whatever text the label
		// already has.
		if(m_price != 0)
		{
			magnet_pricelabel.text = m_price.ToString();
		}

		for( int i = 0 ; i < jump_bars.Length ; i++ ) {
			jump_bars [i].SetActive (false);
		}

		num_j = PlayerPrefs.GetInt("buy_jump",0);  //No need for default value

		// The jump count comes from buy_jump, which defaults to 0, so nothing is lit until a
		// purchase is saved.
		for (int i = 0; i < num_j; i++) {
			jump_bars [i].SetActive (true);
		}
		if (num_j == 5) 
		{
			jump_buy_btn.SetActive (false);
			jump_pricelabel.enabled = false;
		}

		j_price=PlayerPrefs.GetInt ("jump_price", 0);

		if(j_price != 0)
		{
			jump_pricelabel.text = j_price.ToString();
		}

		for( int i = 0 ; i < score_bars.Length ; i++ ) {
			score_bars [i].SetActive (false);
		}

		num_sc = PlayerPrefs.GetInt ("buy_score");
		sc_price = PlayerPrefs.GetInt ("score_price", 0);

		// A missing buy_score key reads as 0 and lights no bars.
		for (int i = 0; i < num_sc; i++) {
			score_bars [i].SetActive (true);
		}
		if (num_sc == 5) {
			score_buy_btn.SetActive (false);
			score_pricelabel.enabled = false;
		}

		sc_price=PlayerPrefs.GetInt ("score_price", 0);

		if(sc_price != 0)
		{
			score_pricelabel.text = sc_price.ToString();
		}

		for (int i = 0; i < coin_bars.Length; i++) {
			coin_bars [i].SetActive (false);
		} 

		num_c = PlayerPrefs.GetInt ("buy_coin");
		c_price = PlayerPrefs.GetInt ("coin_price",0);

		// The coin upgrade uses the same rule: bars 0 to num_c − 1 are lit, and at 5 the buy
		// button and price label are hidden.
		for (int i = 0; i < num_c; i++) {
			coin_bars [i].SetActive (true);
		} 
		if  (num_c == 5) {
			coins_buy_btn.SetActive (false);
			coins_pricelabel.enabled = false;
		}

		c_price=PlayerPrefs.GetInt ("coin_price", 0);

		if(c_price != 0)
		{
			coins_pricelabel.text = c_price.ToString();
		}
	} //Shop playerprefshandler ends

}  //UIHandler ends
