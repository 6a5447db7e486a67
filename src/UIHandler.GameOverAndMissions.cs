using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using System;
using System.Linq;
using ArabicSupport;
using System.IO;

public partial class UIHandler : MonoBehaviour
{

	private void CameraFollow()
	{
		if (target)
		{
			// Calculate the current rotation angles
			var wantedRotationAngleY = target.eulerAngles.y;
			var wantedRotationAngleX = target.eulerAngles.x;
			var wantedRotationAngleZ = target.eulerAngles.z;

			// Damp the rotation around the y-axis
			float wantedHeight = target.position.y + height;
			float currentRotationAngleY = MainCamera.transform.eulerAngles.y;
			float currentRotationAngleX = MainCamera.transform.eulerAngles.x;
			float currentRotationAngleZ = MainCamera.transform.eulerAngles.z;
			float currentHeight = MainCamera.transform.position.y;
			// LerpAngle takes the short way across the 0/360 wrap, so 350 to 10 moves 20 degrees
			// rather than 340.
			currentRotationAngleY = Mathf.LerpAngle(currentRotationAngleY, wantedRotationAngleY, rotationDamping * Time.deltaTime);
			currentRotationAngleX = Mathf.LerpAngle(currentRotationAngleX, wantedRotationAngleX, rotationDamping * Time.deltaTime);
			currentRotationAngleZ = Mathf.LerpAngle(currentRotationAngleZ, wantedRotationAngleZ, rotationDamping * Time.deltaTime);
			// Damp the height
			currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
			// Convert the angle into a rotation
			Quaternion currentRotation = Quaternion.Euler(currentRotationAngleX, currentRotationAngleY, currentRotationAngleZ);
			// Set the position of the camera on the x-z plane to:
			// distance meters behind the target
			Vector3 position = target.position;
			// The camera sits distanceCube units behind the target along the damped rotation, so
			// turns swing it round smoothly; the damped height is computed above but the position
			// keeps the target's own y.
			position -= currentRotation * Vector3.forward * distanceCube;

			MainCamera.transform.position = position;
			MainCamera.transform.eulerAngles = new Vector3(currentRotationAngleX, currentRotationAngleY, currentRotationAngleZ);


		}
	}




	IEnumerator CountDown()
	{
		// StartGame stays true during the whole countdown and clears only after the "Go" screen,
		// so code reading it treats this span as the pre-start phase.
		StartGame = true;



		Animator anim = target.GetComponent<Animator>();
		anim.enabled = true;
		anim.SetFloat("Speed", 1);
		anim.speed = 1; // Make animation play 1x speed
		anim.Play("CubeGameStart", 0, 0f); //Play cube START ANIMATION
		yield return new WaitForSeconds(1f);
		// One second matches the start clip's length; the Animator is then turned off so it no
		// longer drives the cube's transform.
		target.GetComponent<Animator>().enabled = false; //Stop cube START ANIMATION






		// Running begins as soon as the cube animation ends, before the 3-2-1 screens appear.
		RunCharacter = true;
		foreach (GameObject go in startBots)
		{
			go.GetComponent<Animation>().CrossFade("Run");


		}



		countDown3.SetActive(true);                 //countDown3 Activated
		yield return new WaitForSeconds(1.3f);
		countDown3.SetActive(false);                //De-Activate countDown3 screen




		countDown2.SetActive(true);                 //countDown2 Activated
		yield return new WaitForSeconds(1.3f);
		countDown2.SetActive(false);

		countDown1.SetActive(true);                 //countDown1 Activated
		yield return new WaitForSeconds(1.5f);
		countDown1.SetActive(false);

		countDownGo.SetActive(true);                 //countDownGo Activated
		yield return new WaitForSeconds(1.0f);       //Wait for 1 second
		countDownGo.SetActive(false);


		StartGame = false;  //Game Can Start now, All the countDown Screens has been completed



		StartsBots.SetActive(false);
		// StopAllCoroutines stops every coroutine on this behaviour, including a pending
		// screenshot or share, before the handler turns itself off.
		StopAllCoroutines();  //Stop Running Coroutines
		CountDownSound.gameObject.SetActive(false);     //Deactivate Countdown Sound
		GameManagerScript.SetActive(true);									//Activate GameManager
		GameManagerScript.GetComponent<GameManager>().enabled = true;       //Enable GameManager Script
		// The GameManager is switched on before this handler is disabled, so there is no frame
		// where neither one is running.
		UIHandlerScript.GetComponent<UIHandler>().enabled = false;        //Disable UI Handler Script
		UIHandlerScript.SetActive(false);                                   //De-Activate UI Handler Object

	}




	private void staticBotVariable()
	{
		// Every bot array is sized 4; both loops below and the reset in HomeButtonGameOver assume
		// exactly four front and four back bots.
		StaticClass.Bots = new GameObject[4];
		StaticClass.botsParentPositions = new Vector3[4];
		StaticClass.botsPositions = new Vector3[4];
		StaticClass.BotActive = new bool[4];
		StaticClass.BotOnGround = new bool[4];
		StaticClass.BotBackOnGround = new bool[4];
		StaticClass.BotBackActive = new bool[4];
		StaticClass.botsStartBack = new GameObject[4];
		StaticClass.botsStartPositionBack = new Vector3[4];

		StaticClass.botsParentStartPositionBack = new Vector3[4];

		StaticClass.botIsInCollider = new bool[4];





		// Track1 and Track2 must already be found by InitializeStaticVariable, or these reads
		// fail.
		StaticClass.TrackStartPosition = ParentTrack.transform.position; //Track Parent Original Position
		StaticClass.Track1StartPosition = StaticClass.Track1.transform.position; //Track1 Object Original Position
		StaticClass.Track2StartPosition = StaticClass.Track2.transform.position; //Track2 Object Original Position



		for (int i = 0; i < 4; i++)
		{


			// Front bots carry tags Bot1 to Bot4 and back bots Bot5 to Bot8; a missing tag returns
			// null and the next line throws.
			StaticClass.Bots[i] = GameObject.FindGameObjectWithTag("Bot" + (i + 1)); //Find Bots Object(With respective Tags) of StartBotManager(Parent)
			StaticClass.botsPositions[i] = StaticClass.Bots[i].transform.position; //Original Bots Position(Used when GameOver and Name Should not be Changed therefore original Variable is used)
			StaticClass.botsParentPositions[i] = StaticClass.Bots[i].transform.parent.transform.position; //Parent Position



			StaticClass.BotActive[i] = false;    //Activated when Bot falls and false when bot On Ground
			StaticClass.BotOnGround[i] = true;   //Indicates Wheteher Bot is on Ground or not



			//Deactivate the Collider and Rigidbody That was added during the Bots fall(Needed becuase when Game Over we don't want to change the Bots position)
			DeActivateRagDoll(StaticClass.Bots[i].transform.GetChild(0).gameObject); // Container (First) Child holds the Bots Model

		}






		for (int i = 0; i < 4; i++)
		{


			StaticClass.botsStartBack[i] = GameObject.FindGameObjectWithTag("Bot" + (i + 5)); //Find Bots Object(With respective Tags) of StartBotManager(Parent)
			StaticClass.botsStartPositionBack[i] = StaticClass.botsStartBack[i].transform.position; //Original Bots Position(Used when GameOver and Name Should not be Changed therefore original Variable is used)
			StaticClass.botsParentStartPositionBack[i] = StaticClass.botsStartBack[i].transform.parent.transform.position; //Parent Position

			StaticClass.botIsInCollider[i] = false;  //Indicates if Bot has fallen Beneath the Ground

			StaticClass.BotBackActive[i] = false;    //Activated when Bot falls and false when bot On Ground
			StaticClass.BotBackOnGround[i] = true;   //Indicates Wheteher Bot is on Ground or not

			//Deactivate the Collider and Rigidbody That was added during the Bots fall(Needed becuase when Game Over we don't want to change the Bots position)
			DeActivateRagDoll(StaticClass.botsStartBack[i].transform.GetChild(0).gameObject); // Container (First) Child holds the Bots Model
			// Layer 2 is Unity's built-in Ignore Raycast layer.
			SetLayerRecursively(StaticClass.botsStartBack[i].transform.GetChild(0).gameObject, 2);   //Child Layer set to IgnoreRaycast so when bot Overtakes another ray is not directed towards the other bot which causes it to go up

		}



		StaticClass.BotsBackStartManager = BotsBackStartManager;
		// This position must be captured before the back bots move, since game over restores them
		// to it.
		StaticClass.BotBackStartManagerPosition = BotsBackStartManager.transform.position;      //Position is saved before Activating Bots

		BotStartPosition = StartsBots.transform.position;   //Bots Starting Position (During Count Down)


	}

	/// <summary>
	/// Sets the layer on the object and every descendant, because a layer set on a parent does not
	/// pass to its children.
	/// </summary>
	void SetLayerRecursively(GameObject obj, int newLayer)
	{
		if (null == obj)
		{
			return;
		}

		obj.layer = newLayer;

		foreach (Transform child in obj.transform)
		{
			if (null == child)
			{
				continue;
			}
			SetLayerRecursively(child.gameObject, newLayer);
		}
	}





	void InitializeStaticVariable()
	{

		StaticClass.Track1 = GameObject.FindGameObjectWithTag("track1");
		StaticClass.Track2 = GameObject.FindGameObjectWithTag("track2");
		StaticClass.TreeRotation = false;
		StaticClass.cameraRotationTree = false;
		StaticClass.NumberPositionX = 0;
		StaticClass.BridgeRotation = false;
		StaticClass.cameraRotationBridge = false;
		StaticClass.BridgeNumberPosition = 0;
		StaticClass.newPosition = 0;
		StaticClass.previousPosition = 0;
		StaticClass.onBridge = false;
		StaticClass.gameOver = false;


		StaticClass.shieldCollected = false;
		StaticClass.MagnetCollected = false;
		StaticClass.GiftBoxCollected = 0;
		StaticClass.DoubleJumpCollected = false;
		StaticClass.MultiplierCollected = false;

	}


	//=======Used When Game is Over(Resetting Everything)=========
	public void HomeButtonGameOver()
	{
		// This resets the whole run to its pre-start state: it restores the player, track, camera
		// target and bots, reloads the saved counts, and rebuilds the menus.
		ActivateSelectedHurdle(startingHurdles);
		TutorialHurdles.SetActive(false);
		startingCoins.SetActive(true);
		main_menu_sound.volume = 1.0f;
		MainCamera.SetActive(true);
		GameOverCamera.SetActive(false);
		GamePlayCanvas.SetActive(true);
		GameOverCanvas.SetActive(false);
		// Physics parts added for the fall are removed before the character is re-parented and
		// moved, so it cannot tumble away from the start position.
		DeActivateRagDoll(StaticClass.selectedCharacter);
		StaticClass.selectedCharacter.transform.parent = StaticClass.playerObject.transform;
		StaticClass.playerObject.transform.position = StaticClass.playerStartPosition;
		StaticClass.playerObject.transform.eulerAngles = StaticClass.playerStartRotation;
		StaticClass.playerObject.GetComponent<Rigidbody>().isKinematic = false;
		// activeHurdle1 is used without a null check, so it must always be set once a run has
		// started; activeHurdle2 may be null.
		StaticClass.activeHurdle1.SetActive(false);
		if (StaticClass.activeHurdle2 != null)
		{
			StaticClass.activeHurdle2.SetActive(false);
		}
		StaticClass.Track1.transform.position = StaticClass.Track1StartPosition;
		StaticClass.Track2.transform.position = StaticClass.Track2StartPosition;
		target.position = StaticClass.CameraLookingAtCubePosition;
		target.eulerAngles = StaticClass.CameraLookingAtCubeRotation;
		ShopPlayerPrefsHandler();
		ScreensHandler();
		CharacterPlayerPrefsHandler();
		FlagSetter();
		SettingStartPlayerPrefHandler();
		// Since game is over we need feather fish and gem score to be multiplied only once
		//========================= icons count=======================
		feathers = PlayerPrefs.GetInt("feathers_count", feathers);
		fishes = PlayerPrefs.GetInt("fish_count", fishes);
		Gems_Score = PlayerPrefs.GetInt("gem_count", Gems_Score);

		StaticClass.BotManager.transform.position = StaticClass.BotStartingPosition;
		BotsBackStartManager.transform.position = StaticClass.BotBackStartManagerPosition;
		StartsBots.transform.position = BotStartPosition;
		StaticClass.selectedCharacter.GetComponent<Animation>().Play("Idle");

		//===============Revert Back Changes Made to Bots ====================
		for (int i = 0; i < 4; i++)
		{
			// The parent is moved back first, and then the bot's world position is set, so the
			// child ends exactly at its recorded spot.
			StaticClass.Bots[i].transform.parent.transform.position = StaticClass.botsParentPositions[i];
			StaticClass.Bots[i].transform.position = StaticClass.botsPositions[i];


			StaticClass.botsStartBack[i].transform.parent.transform.position = StaticClass.botsParentStartPositionBack[i];
			StaticClass.botsStartBack[i].transform.position = StaticClass.botsStartPositionBack[i];


		}

		//===============Revert Back Changes Made to Bots ====================
		CurvedPoint.transform.position = PositionFromCurvedPoint;
		GameOverPanel.SetActive(false);
		StaticClass.gameOver = false;

	}
	//===========================================================

	public void PetButtonGameOver()
	{
		// A lowered volume is set here because HomeButtonGameOver sets the volume to 1.
		main_menu_sound.volume = 0.5f;
		HomeButtonGameOver();
		Main_Play_btn();
	}


	public void ShopButtonGameOver()
	{
		main_menu_sound.volume = 0.5f;
		HomeButtonGameOver();
		onclickShopButton();

	}



	public void ShareScreen()
	{


		attachedCamera.enabled = true;
		ScreenShotCanvas.gameObject.SetActive(true);
		ShareHighScoreText.text = PlayerPrefs.GetInt("highscore", 0).ToString();
		// TakePicture waits for end of frame, so the banner images swapped just below are what end
		// up in the captured picture.
		StartCoroutine(TakePicture());
		HighScoreTextImage.gameObject.SetActive(false);   //Doesnt Get Changed Because Picture has Already Been Taken
		BeatMyScoreTextImage.gameObject.SetActive(true); //Doesnt Get Changed Because Picture has Already Been Taken
		// isProcessing stops a second share while one is still running; the picture is still
		// retaken on every tap.
		if (!isProcessing)
			StartCoroutine(ShareScreenshot());

	}



	public void ShareHighScreen()
	{

		attachedCamera.enabled = true;
		ScreenShotCanvas.gameObject.SetActive(true);
		ShareHighScoreText.text = PlayerPrefs.GetInt("highscore", 0).ToString();
		HighScoreTextImage.gameObject.SetActive(true);
		BeatMyScoreTextImage.gameObject.SetActive(false);
		StartCoroutine(TakePicture());
		// The share coroutine also waits a frame, so it runs after TakePicture has filled
		// screenShot.
		if (!isProcessing)
			StartCoroutine(ShareScreenshot());

	}




	IEnumerator TakePicture()
	{
		// We should only read the screen buffer after rendering is complete
		yield return new WaitForEndOfFrame();
		// Create a texture the size of the screen, RGB24 format
		int resWidth = Screen.width;
		int resHeight = Screen.height;
		RenderTexture rt = new RenderTexture(resWidth, resHeight, 24);
		// The camera renders into its own texture, so only what this camera sees is captured, not
		// the whole screen.
		attachedCamera.targetTexture = rt;
		// The previous picture is freed before a new one is taken.
		if (screenShot != null) Destroy(screenShot);
		screenShot = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
		attachedCamera.Render();
		RenderTexture.active = rt;
		screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0);
		attachedCamera.targetTexture = null;
		RenderTexture.active = null;
		// The camera target and the active render texture are cleared before the texture is
		// destroyed, so nothing is left pointing at a freed texture.
		DestroyImmediate(rt);

		attachedCamera.enabled = false;
		ScreenShotCanvas.gameObject.SetActive(false);
	}

	public IEnumerator ShareScreenshot()
	{
		isProcessing = true;

		// wait for graphics to render
		yield return new WaitForEndOfFrame();



		var dataToSave = screenShot.EncodeToPNG();
		var destination = Path.Combine(Application.persistentDataPath,
										  System.DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
		File.WriteAllBytes(destination, dataToSave);

		if (!Application.isEditor)
		{
			// block to open the file and share it ------------START
			AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
			AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
			intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));

			AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");
			AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("parse", "file://" + destination);
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);
			intentObject.Call<AndroidJavaObject>("setType", "image/png");

			AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			var currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
			currentActivity.Call("startActivity", intentObject);
			// The task is marked done once the share sheet opens; in the editor it is never
			// marked.
			PlayerPrefs.SetString("Mission2Task3", "true");
		}
		
		// block to open the file and share it ------------END
		isProcessing = false;
	}




	//=======================================================================
	void DailyTaskHandler()
	{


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
		CompletingTask.text = string.Empty;  // Reseting
		CompletingTaskRewardScreen.text = string.Empty; ;
		TaskRewardScreen.text = string.Empty;
		// -1 means no task has been picked yet; any other value indexes DailyTasks, so it must
		// stay within 0 to 8.
		int index = PlayerPrefs.GetInt("DailyTaskIndex", -1);  //-1 Indicates that First Time Reward Screen has not been played or the day has changed

		if (index == -1)  //We need a new Task
		{
			// Range with int bounds excludes the upper bound, so the result is 0 to 8, matching
			// the nine entries.
			StaticClass.getStringIndex = UnityEngine.Random.Range(0, 9);    //Random Task Chosen

			PlayerPrefs.SetInt("DailyTaskIndex", StaticClass.getStringIndex);  //Random Task Saved 
			PlayerPrefs.SetString("StartedTaskDate", DateTime.Now.ToString());   //Date and Time Saved Here


			SelectedTask = DailyTasks[StaticClass.getStringIndex];   //Required Word from the Alphabets String Family
			CollectedAlphabets = 0;
			SelectedTask = SelectedTask.ToUpper();  //String to Upper Case

			TaskText.text = SelectedTask;
			TaskRewardScreen.text = SelectedTask;

			CompletingTask.text = string.Empty;             //Indicates That the Word is just Starting and no Alphabets has been collected yet
			CompletingTaskRewardScreen.text = string.Empty;             //Indicates That the Word is just Starting and no Alphabets has been collected yet

		}
		else //We got a chosen Task earlier
		{
			SelectedTask = DailyTasks[index];   //Required Word from the Alphabets String Family
			SelectedTask = SelectedTask.ToUpper();  //String to Upper Case


			TaskRewardScreen.text = SelectedTask;
			TaskText.text = SelectedTask;
		}





		CollectedAlphabets = PlayerPrefs.GetInt("lettersCollected", 0);   //Amount Of Alphabets Collected Yet
		TaskLength = SelectedTask.Length; //Length of the required Word






		// Letters are shown in order: with 2 letters collected for "CAT", the progress text reads
		// "CA".
		if (CollectedAlphabets < TaskLength)  //Means that they havent yet completed the Task
		{
			TimerTextRewardScreen.gameObject.SetActive(false);
			TimerImageMissionScreen.gameObject.SetActive(false);
			TimerImageRewardScreen.gameObject.SetActive(false);
			TimerTextMissionScreen.gameObject.SetActive(false);

			individualWord = new char[SelectedTask.Length];  //Array of Chars to store the alphabets of the Required word

			for (int i = 0; i < SelectedTask.Length; i++)
			{
				individualWord[i] = SelectedTask[i];
				if (CollectedAlphabets > i)  //Alphabets Collected is greater than the Current Iteration
				{
					CompletingTask.text = CompletingTask.text + individualWord[i].ToString();
					CompletingTaskRewardScreen.text = CompletingTask.text;
				}
			}
		}
		else if (CollectedAlphabets == TaskLength)  //Means they have Completed the Required Task
		{

			TimerTextRewardScreen.gameObject.SetActive(true);
			TimerImageMissionScreen.gameObject.SetActive(true);
			TimerImageRewardScreen.gameObject.SetActive(true);
			TimerTextMissionScreen.gameObject.SetActive(true);

			CompletingTask.text = string.Empty;                //Indicates that task has been Completed and required Word is now Complete for the Day
			CompletingTaskRewardScreen.text = "Completed";                //Indicates that task has been Completed a
			TaskText.text = string.Empty;                //Indicates that task has been Completed
			TaskRewardScreen.text = string.Empty;                //Indicates that task has been Completed
		}

		// Any stored day outside 1 to 5 leaves every day image and the coin text untouched.
		int day = PlayerPrefs.GetInt("DayCoins", 1);

		if (day == 1)   //Coin amount that will be rewarded if reward is collected at Day 1
		{
			Day1Image.GetComponent<Image>().color = Color.grey;
			Day2Image.GetComponent<Image>().color = Color.white;
			Day3Image.GetComponent<Image>().color = Color.white;
			Day4Image.GetComponent<Image>().color = Color.white;
			Day5Image.GetComponent<Image>().color = Color.white;

			CoinTextMission.text = 500 + string.Empty; //Mission Text

		}
		else if (day == 2)   //Day 2
		{
			Day2Image.GetComponent<Image>().color = Color.grey;
			Day1Image.GetComponent<Image>().color = Color.white;
			Day3Image.GetComponent<Image>().color = Color.white;
			Day4Image.GetComponent<Image>().color = Color.white;
			Day5Image.GetComponent<Image>().color = Color.white;


			CoinTextMission.text = 750 + string.Empty; 

		}
		else if (day == 3)
		{
			Day3Image.GetComponent<Image>().color = Color.grey;
			Day1Image.GetComponent<Image>().color = Color.white;
			Day2Image.GetComponent<Image>().color = Color.white;
			Day4Image.GetComponent<Image>().color = Color.white;
			Day5Image.GetComponent<Image>().color = Color.white;

			CoinTextMission.text = 1000 + string.Empty;
		}
		else if (day == 4)
		{
			Day4Image.GetComponent<Image>().color = Color.grey;
			Day1Image.GetComponent<Image>().color = Color.white;
			Day2Image.GetComponent<Image>().color = Color.white;
			Day3Image.GetComponent<Image>().color = Color.white;
			Day5Image.GetComponent<Image>().color = Color.white;


			CoinTextMission.text = 1500 + string.Empty;
		}
		else if (day == 5)
		{
			Day5Image.GetComponent<Image>().color = Color.grey;
			Day2Image.GetComponent<Image>().color = Color.white;
			Day3Image.GetComponent<Image>().color = Color.white;
			Day4Image.GetComponent<Image>().color = Color.white;
			Day1Image.GetComponent<Image>().color = Color.white;


			CoinTextMission.text = 2500 + string.Empty;
		}
	}



	//=================================Missions Tracker======================================
	void DailyMission()
	{
		int Mission = PlayerPrefs.GetInt("ActiveMission", 1);
		// TaskMessage needs at least three entries, because entries 0 to 2 are passed by
		// reference.
		textLocalizer(ref TaskMessage[0], ref TaskMessage[1], ref TaskMessage[2], Mission);
		//0 means nothing has been initialized      1 means inside Mission 1      2 means inside Mission 2, and so on
		if (Mission == 1)
		{

			// Writing 1 back stores the default on first launch; a mission value above 5 shows
			// nothing.
			PlayerPrefs.SetInt("ActiveMission", 1);
			MissionSet1();

		}
		else if (Mission == 2)
		{
			MissionSet2();
		}
		else if (Mission == 3)
		{
			MissionSet3();
		}
		else if (Mission == 4)
		{
			MissionSet4();
		}
		else if (Mission == 5)
		{
			MissionSet5();
		}
	}


	void MissionSet1()
	{
		int startCoins = PlayerPrefs.GetInt("Mission1Coins", 0);   //Actual Coins 
		Task[0].maxValue = 500;     // Task 1 StartingValue has been set
		Task[1].maxValue = 500;
		Task[2].maxValue = 1;

		Task[0].value = startCoins + StaticClass.coinsCollected; //Total Coins

		// Integer math runs before the float assignment, so the percent is truncated: 499 coins
		// gives 499*100/500 = 99, never 99.8.
		float per = (startCoins + StaticClass.coinsCollected) * 100 / 500;

		// Reaching 500 coins marks both task 1 and task 2 done at once, because task 2 has no
		// progress source of its own here.
		if (startCoins + StaticClass.coinsCollected >= 500)      //Task1 should now be completed
		{
			PlayerPrefs.SetString("Mission1Task1", "true");      //If Completed we will be chacking at the end of the Game 
			PlayerPrefs.SetString("Mission1Task2", "true");
		}


		string Task1Status = PlayerPrefs.GetString("Mission1Task1", "false");    //Task Completion Status
		string Task2Status = PlayerPrefs.GetString("Mission1Task2", "false");
		string Task3Status = PlayerPrefs.GetString("Mission1Task3", "false");     //If the screenshot is taken the when game ends Task is 100% completed or atleast mark as done

		if (Task1Status.Equals("true"))   //Means User has completed the Mission Earlier
		{
			Task[0].value = 500;  // Mean task Successfully Completed
			tick[0].gameObject.SetActive(true);
			taskPercent[0].gameObject.SetActive(false);


		}
		else
		{
			taskPercent[0].text = per + "%";
			tick[0].gameObject.SetActive(false);
			taskPercent[0].gameObject.SetActive(true);
		}

		if (Task2Status.Equals("true"))      //Means User has Successfully completed mission
		{
			tick[1].gameObject.SetActive(true);
			Task[1].value = 500;  //Means Task has been successfully Completed
			taskPercent[1].gameObject.SetActive(false);
		}
		else
		{
			taskPercent[1].text = "0%";
			tick[1].gameObject.SetActive(false);
			taskPercent[1].gameObject.SetActive(true);

		}


		if (Task3Status.Equals("true"))
		{
			Task[2].value = 1;   //Means Task has been successfully Completed
			tick[2].gameObject.SetActive(true);
			taskPercent[2].gameObject.SetActive(false);
		}
		else
		{
			taskPercent[2].text = "0%";
			tick[2].gameObject.SetActive(false);
			taskPercent[2].gameObject.SetActive(true);
		}


		// Mission 1 advances to mission 2 once all three tasks are true.
		if (Task1Status.Equals("true") && Task2Status.Equals("true") && Task3Status.Equals("true"))  //Mission1 Task1 Will be Checked in onGameOver and printed
		{

			// The new mission only shows on the next DailyMission call; this call keeps showing
			// mission 1's bars.
			PlayerPrefs.SetInt("ActiveMission", 2); //Set Active Mission 2 

		}




	}

	void MissionSet2()
	{
		int startCoins = PlayerPrefs.GetInt("Mission2Coins", 0);
		Task[0].maxValue = 1000;
		Task[1].maxValue = 1;
		Task[2].maxValue = 1;
		Task[0].value = startCoins + StaticClass.coinsCollected;

		// Integer division truncates before widening to float: 999 coins gives 99999/1000 = 99, so
		// 100% only appears at 1000 or more.
		float per = (startCoins + StaticClass.coinsCollected) * 100 / 1000;
		if (startCoins + StaticClass.coinsCollected >= 1000)
		{

			PlayerPrefs.SetString("Mission2Task1", "true");

		}

		string Task1Status = PlayerPrefs.GetString("Mission2Task1", "false");
		string Task2Status = PlayerPrefs.GetString("Mission2Task2", "false");
		string Task3Status = PlayerPrefs.GetString("Mission2Task3", "false");

		if (Task1Status.Equals("true"))
		{
			Task[0].value = 1000;
			taskPercent[0].gameObject.SetActive(false);
			tick[0].gameObject.SetActive(true);
		}
		else
		{
			taskPercent[0].text = per + "%";
			taskPercent[0].gameObject.SetActive(true);
			tick[0].gameObject.SetActive(false);
		}


		if (Task2Status.Equals("true"))
		{
			Task[1].value = 1;
			taskPercent[1].gameObject.SetActive(false);
			tick[1].gameObject.SetActive(true);
		}
		else
		{
			Task[1].value = 0;
			taskPercent[1].text = "0%";
			tick[1].gameObject.SetActive(false);
			taskPercent[1].gameObject.SetActive(true);
		}

		if (Task3Status.Equals("true"))
		{
			Task[2].value = 1;
			tick[2].gameObject.SetActive(true);
			taskPercent[2].gameObject.SetActive(false);
		}
		else
		{
			Task[2].value = 0;
			taskPercent[2].text = "0%";
			tick[2].gameObject.SetActive(false);
			taskPercent[2].gameObject.SetActive(true);
		}

		if (Task1Status.Equals("true") && Task2Status.Equals("true") && Task3Status.Equals("true"))
		{

			PlayerPrefs.SetInt("ActiveMission", 3);
		}





	}

	void MissionSet3()
	{
		Task[0].maxValue = 2000;
		Task[1].maxValue = 5;
		Task[2].maxValue = 1;

		string Task1Status = PlayerPrefs.GetString("Mission3Task1", "false");
		string Task2Status = PlayerPrefs.GetString("Mission3Task2", "false");
		string Task3Status = PlayerPrefs.GetString("Mission3Task3", "false");

		//==================Task 1=========================
		if (Task1Status.Equals("true"))
		{
			Task[0].value = 2000;
			taskPercent[0].gameObject.SetActive(false);
			tick[0].gameObject.SetActive(true);
		}
		else
		{
			Task[0].value = StaticClass.coinsCollected;

			// Only this run's coins count toward mission 3, since no stored start value is added;
			// 1999 coins shows 99%, not 99.95%.
			float per = StaticClass.coinsCollected * 100 / 2000;
			// The flag is saved here, but the tick only appears the next time this method reads
			// the stored status.
			if (StaticClass.coinsCollected >= 2000)
				PlayerPrefs.SetString("Mission3Task1", "true");
			taskPercent[0].text = per + "%";
			taskPercent[0].gameObject.SetActive(true);
			tick[0].gameObject.SetActive(false);

		}
		//==================Task 2===============
		if (Task2Status.Equals("true"))
		{
			// Clearing the magnet counter once the task is done keeps a stale count from carrying
			// into later missions.
			Task[1].value = 5;
			StaticClass.MagneticCountForMission = 0;
			taskPercent[1].gameObject.SetActive(false);
			tick[1].gameObject.SetActive(true);
		}
		else
		{
			Task[1].value = StaticClass.MagneticCountForMission;

			// Integer division truncates: 3 magnets gives 300/5 = 60, and 4 gives 80.
			float per = StaticClass.MagneticCountForMission * 100 / 5;

			taskPercent[1].text = per + "%";
			taskPercent[1].gameObject.SetActive(true);
			tick[1].gameObject.SetActive(false);

		}

		//========================Task 3==================
		if (Task3Status.Equals("true"))
		{

			Task[2].value = 1;
			taskPercent[2].gameObject.SetActive(false);
			tick[2].gameObject.SetActive(true);

		}
		else
		{
			Task[2].value = 0;
			taskPercent[2].text = "0%";
			tick[2].gameObject.SetActive(false);
			taskPercent[2].gameObject.SetActive(true);
		}

		if (Task1Status.Equals("true") && Task2Status.Equals("true") && Task3Status.Equals("true"))
		{

			PlayerPrefs.SetInt("ActiveMission", 4);

		}
	}
}
