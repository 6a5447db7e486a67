/*
 * Runs one round of an endless runner in a Unity scene. OnEnable, unless StaticClass.gameOver is
 * already set, calls MyAwake and then MyStart: they reset the shared StaticClass state, clear the
 * UI text, find the player and choose between the tutorial and the normal run. Update then does
 * one of two things each frame. In the tutorial it advances the run and freezes time at each
 * obstacle it sees ahead. In a normal run it handles input, sliders, the daily mission, the
 * distance counter and the task countdown, and it switches to revive and record keeping once the
 * run is over. FixedUpdate moves a rotation cube forward at StaticClass.CubeSpeed and holds the
 * player's z just behind it before moving the camera, lanes and bots. Lane, distance and coin
 * values written here are shared with other components through static StaticClass fields.
 */
using UnityEngine.UI;
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.Purchasing;
using ArabicSupport;
using admob;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Best distance, loaded from the "highscore" preference in MyAwake and raised and saved in
	/// Update after the run ends. Being static, it is shared by every instance.
	/// </summary>
	public static int highscore;
    public AudioSource coinsSound;
    public AudioClip[] coinSoundClip;
    public AudioClip[] knockoutClips;
    public AudioSource knockoutSound;
    public AudioSource PowerupSound;
    public AudioClip[] BarkSoundClip;
    public AudioSource BarkSound;
    public AudioSource SplashSound;
    int countSoundPlay;
    bool decreaseCount;
    bool increaseCount = true;
    float positionInterpolationPlayer = 0.5f;
    public Text knockOutText;
    public GameObject OverTakePlayerText;
    public Text playerScoreText;

    public GameObject RunningPanel;
    public GameObject PausePanel;
    public GameObject RevivePanel;
    public Slider ReviveSlider;
    public GameObject countDown1;
    public GameObject countDown2;
    public GameObject countDown3;
    public GameObject countDownGo;
    GameObject PlayerHitHurdle;
    public GameObject ParticleActivateOnRevive;
    /// <summary>
    /// Fill rate of the revive slider per second of scaled time. At 0.25 the slider goes from 0 to
    /// 1 in 4 seconds, and Update then calls PanelGameOver.
    /// </summary>
    float reviveVariable = 0.25f;

    public Button setting_on_btn;
    public Button setting_off_btn;
    public GameObject privacyPanel;
    public GameObject MusicPanel;
    public GameObject ExitPanel;
    public GameObject GameManagerScript;
    public GameObject UIHandlerScript;

    public Text GemsPasueGame;
    public Text CoinsPasueGame;
    public Text GemsReviveGame;
    public Text GemsReviveGameSaveMe;

    public GameObject holdSlider;
    public Slider ShoesSlider;
    public Slider ShieldSlider;
    public Slider MagnetSlider;
    public Slider MultiplierSlider;

    public Text shiledCountText;
    public GameObject ShieldParticle;
    float MagnetSliderSpeed;
    float ShieldSliderSpeed;
    float ShoesSliderSpeed;
    float MultiplierSliderSpeed;
    public Button ShieldButton;

    bool decreaseCoinBoosterSlider;
    public float decreaseCoinBoosterSliderValue;
    public GameObject[] CoinBooster;
    public GameObject getHurdle;
    int randomBoost1;
    int randomBoost2;
    bool ActivateHurdles;
    public GameObject CanvasBooster;
    public GameObject canvasParticle;
    public Slider CoinBoosterSlider;
    public Text coinBoosterText;

    // Touch Sensitivity
    float distance;
    bool hasSwiped;
    Touch initialTouch = new Touch();
    float rotateSpeed, rotateReturnToCenterSpeed;
    float leftRotate, rightRotate;
    bool leftRotateEvent, rightRotateEvent;
    bool rotateFromLeftToCenter, rotateFromRightToCenter;

    float angle;

    //Swipe Handling
    bool rightSwipe, leftSwipe;


    //Tutorial Bool
    bool tutorial;
    int countTutorial;
    bool leftSwipeTutorial, rightSwipeTutorial, downSwipeTutorial, jumpSwipeTutorial;

    // DisableArrowTutorial
    public Image leftImage, rightImage, jumpImage, downImage;
    public Image StartImage;

    //Tutorial Hurdle
    public GameObject TutorialHurdle;
    /// <summary>
    /// Distance run during the tutorial, refreshed on every tutorial frame. The normal run
    /// subtracts it so its counter does not include the tutorial stretch.
    /// </summary>
    int tutorialDistance;

    //TutorialRivalKnockout
    bool tutorialKnockout;

    //Avoid Rivals Tutorial
    public GameObject AvoidRvivalTutorial;
    /// <summary>
    /// Forward speeds, in units per second, of the two tutorial rivals. The knockout rival moves on
    /// every tutorial frame; the avoid rival moves only after activateAvoidTutorial is set.
    /// </summary>
    float rivalSpeedTutorial = 5f;
    float avoidSpeedTutorial = 35f;
    bool activateAvoidTutorial;


    public GameObject knockoutTutorialRival;
    //Camera
    public GameObject MainCamera;
    float MainCameraMovement;
    bool leftReverse, rightReverse;
    bool left, right;
    public GameObject RotationCube;
    float positionInterpolationCamera = 0.52f;
    bool cameraRotation;
    float flagsDownCamera;
    bool onFlagCamera;
    public Transform target;
    //RayCast
    RaycastHit playerHitJump, playerHitleft, playerHitRight, playerHitMiddle, playerHitUpper, playerHitBottom, playerHitLower;

    //BOt
    GameObject playerPartner;
    Animation botAnimation;
    Rigidbody playerPartnerRigidBody;
    public Transform[] positionHolder;
    bool isJumping;
    int[] currentPositionBot;

    //BotCube Movement
    public GameObject BotManager;
    public GameObject[] BotCube;
    public GameObject[] BotBackCube;
    /// <summary>
    /// Camera follow settings. MyAwake writes these same values again because fields keep their
    /// values when the component is disabled and enabled again.
    /// </summary>
    float distanceCube = 9.28f, height = 1.5399f, heightDamping = 3f, rotationDamping = 3f;
    bool[] rightSwipeBot;
    bool[] leftSwipeBot;
    bool[] botInCenter;
    bool[] AllowBotRotate;
    int[] currentBackPositionBot;
    bool[] rightBackSwipeBot;
    bool[] leftBackSwipeBot;
    bool[] botBackInCenter;
    bool[] AllowBackBotRotate;
    bool[] AllowBackJumpBot;
    float rotateToCenter;
    float botMovementSpeed;
    bool[] DeactiveBot;
    bool[] AllowJumpBot;
    bool[] BotCominOnGround;
    float raycastSpeedBot = 7.5f;
    float raycastSpeed = 0.5f;
    float[] targetPosition;
    float[] smoothTime;
    float[] yVelocity;
    bool[] BotBackCominOnGround;
    float[] targetBackPosition;
    float[] smoothBackTime;
    float[] yBackVelocity;
    //KnockOut
    bool knockout;
    bool knockoutPlayer;
    private Ray playerRayForward;
    private Ray playerRayLeft;
    private Ray playerRayRight;
    private Ray playerRayDown;
    private Ray playerRayUp;

    /// <summary>
    /// Current lane index. MyStart starts it at 2, and Update copies it to StaticClass.CurrentLane
    /// every frame so other components read the same lane.
    /// </summary>
    public static int currentPosition;
    bool allowMove;
    bool moveRight;
    bool moveLeft;
    float distToGround;
    Animation PlayerAnimation;
    bool AllowDoubleJump;
    float PlayerSpeed;

    //Hurdle
    RaycastHit PlayerHit;
    Vector3 playerPosition;
    Rigidbody playerRigidBody;
    float PlayerChangeLaneSpeed;
    float playerChangeLaneSpeed = 1.9f;

    //Magnetic Field
    public GameObject MagnetCollider;
    int count;

    //Animation
    bool RunFallAnimation, RunRollingAnimation;

    //Distance
    public Text distance_text;
    public GameObject distanceCalculator;
    /// <summary>
    /// Whole units run in the current round, recomputed every frame in Update and copied to
    /// StaticClass.distanceCovered.
    /// </summary>
    int distanceCovered;
    /// <summary>
    /// Added on top of the measured distance in Update before it is shown.
    /// </summary>
    int multiplier;
    // Track
    float TrackMovementSpeed;
    string pet = "pet";
    string dog = "dog";
    string cat = "cat";
    string farm = "farm";
    string town = "town";
    string owl = "owl";
    string urr = "urr";
    string meow = "meow";
    string wao = "wao";

    public GameObject particleParent;
    public GameObject TrackParent;
    public GameObject firstTrack, secondTrack;
    public GameObject Playershadow;

    public GameObject BGImage;
    //Speed==25==TRACK1==Hurdles
    public GameObject[] easyHurdleTrack1Speed25;
    public GameObject[] mediumHurdleTrack1Speed25;
    public GameObject[] hardHurdleTrack1Speed25;

    //Speed==30==TRACK1==Hurdles
    public GameObject[] easyHurdleTrack1Speed30;
    public GameObject[] mediumHurdleTrack1Speed30;
    public GameObject[] hardHurdleTrack1Speed30;

    //Speed==35==TRACK1==Hurdles
    public GameObject[] easyHurdleTrack1Speed35;
    public GameObject[] mediumHurdleTrack1Speed35;
    public GameObject[] hardHurdleTrack1Speed35;

    //Speed==40==TRACK1==Hurdles
    public GameObject[] easyHurdleTrack1Speed40;
    public GameObject[] mediumHurdleTrack1Speed40;
    public GameObject[] hardHurdleTrack1Speed40;

    //Speed==45==TRACK1==Hurdles
    public GameObject[] easyHurdleTrack1Speed45;
    public GameObject[] mediumHurdleTrack1Speed45;
    public GameObject[] hardHurdleTrack1Speed45;

    //Speed==50==TRACK1==Hurdles
    public GameObject[] easyHurdleTrack1Speed50;
    public GameObject[] mediumHurdleTrack1Speed50;
    public GameObject[] hardHurdleTrack1Speed50;


    //Speed==25==TRACK2==Hurdles
    public GameObject[] easyHurdleTrack2Speed25;
    public GameObject[] mediumHurdleTrack2Speed25;
    public GameObject[] hardHurdleTrack2Speed25;

    //Speed==30==TRACK2==Hurdles
    public GameObject[] easyHurdleTrack2Speed30;
    public GameObject[] mediumHurdleTrack2Speed30;
    public GameObject[] hardHurdleTrack2Speed30;

    //Speed==35==TRACK2==Hurdles
    public GameObject[] easyHurdleTrack2Speed35;
    public GameObject[] mediumHurdleTrack2Speed35;
    public GameObject[] hardHurdleTrack2Speed35;

    //Speed==40==TRACK2==Hurdles
    public GameObject[] easyHurdleTrack2Speed40;
    public GameObject[] mediumHurdleTrack2Speed40;
    public GameObject[] hardHurdleTrack2Speed40;

    //Speed==45==TRACK2==Hurdles
    public GameObject[] easyHurdleTrack2Speed45;
    public GameObject[] mediumHurdleTrack2Speed45;
    public GameObject[] hardHurdleTrack2Speed45;

    //Speed==50==TRACK2==Hurdles
    public GameObject[] easyHurdleTrack2Speed50;
    public GameObject[] mediumHurdleTrack2Speed50;
    public GameObject[] hardHurdleTrack2Speed50;

    bool easyTrack1, easyTrack2, mediumTrack1, mediumTrack2, hardTrack1, hardTrack2;

    //DailyTask
    string[] DailyTasks;
    string SelectedTask;
    char[] individualWord;
    public ParticleSystem ps;
    string RespawnCharacter;
    int TaskLength;
    int CollectedAlphabets;
    public Slider[] Task;
    public Image[] tick;
    public Text[] taskPercent;
    public Text[] TaskMessage;
    public Text TaskText;
    public Text CompletingTask;
    public Text RunningPanelSelectedTask;
    public Text RunningPanelCompletingTask;
    public Text RunningPanelTaskBehind;
    public Image DailyTaskBox;
    public Text CompletedTaskTextRunningPanel;
    public Text TimerTextPausePanel;
    public Text TimerImagePausePanel;

    //Splash Screen
    public Image mudSplashScreen;
    public Image waterSplashScreen;

    //Swipe changes
    public GameObject TrcakCurveFromThisPoint;
    float distanceDivisor;

    // For PlayerSound
    public AudioSource audio;

    /// <summary>
    /// Set by initAdmob from Admob.Instance().
    /// </summary>
    admob.Admob ad;

    public GameObject SphereHasArrow;
    public GameObject IncreaseSpeedCollider;
    bool PlayerComingOnGround;
    /// <summary>
    /// Setup runs on every enable, not once. The gameOver check comes before MyAwake, which is the
    /// method that clears that flag. So if the flag is still true when the object is enabled,
    /// nothing is reset.
    /// </summary>
    private void OnEnable()
    {
        if (!StaticClass.gameOver)
        {
            MyAwake();
            MyStart();
        }
    }
	/// <summary>
	/// Resets per-run state in a fixed order. Shared statics and text are cleared first, then the
	/// player is found and its rigidbody and position are cached, and only then are bots and saved
	/// values loaded.
	/// </summary>
	private void MyAwake()
	{
		// The default of 0 means the first launch begins with no record.
		GameManager.highscore = PlayerPrefs.GetInt("highscore", 0);

        positionInterpolationPlayer = 0.5f;
        StaticClass.MagneticCountForMission = 0;
        StaticClass.ShieldCountForMission = 0;
        StaticClass.coinBoostCount = 0;
        distance = 0;
        positionInterpolationCamera = 0.52f;

        flagsDownCamera = 1;



        distanceCube = 9.28f;
        height = 1.5399f;
        heightDamping = 3;
        rotationDamping = 3;

        // Letters collected toward the daily task carry over between runs through preferences;
        // TaskLength starts again at 0.
        CollectedAlphabets = PlayerPrefs.GetInt("lettersCollected", 0);
        TaskLength = 0;


        countSoundPlay = 0;
        increaseCount = true;
        decreaseCount = false;
        onFlagCamera = false;
        // Every run starts at speed 25, and CubeCurrentSpeed keeps a copy of that starting speed.
        StaticClass.CubeSpeed = 25f;
        StaticClass.CubeCurrentSpeed = StaticClass.CubeSpeed;
        distanceDivisor = 1000;

        tutorial = false;
        countTutorial = 0;
        leftSwipeTutorial = false;
        rightSwipeTutorial = false;
        downSwipeTutorial = false;
        jumpSwipeTutorial = false;


        easyTrack1 = false;
        easyTrack2 = false;
        mediumTrack1 = false;
        mediumTrack2 = false;
        hardTrack1 = false;
        hardTrack2 = false;


        // Must run before anything reads StaticClass flags. It sets gameOver to false, zeroes the
        // coins and marks the game as resumed.
        InitializeStaticVariable();
        initializeText();
        // The player is found by the "Player" tag. If no active object has that tag, the
        // GetComponent call below has nothing to read from.
        StaticClass.playerObject = GameObject.FindGameObjectWithTag("Player");
        // The selected character's position is recorded before the ragdoll is turned off, so it
        // can serve as the ragdoll's starting point.
        StaticClass.RagdollStartingPosition = StaticClass.selectedCharacter.transform.position;
        // Puts the selected character and all its children on layer 2, Unity's built-in Ignore
        // Raycast layer. Default raycasts, such as the ones in Update, skip that layer.
        SetLayerRecursively(StaticClass.selectedCharacter, 2);
        playerRigidBody = StaticClass.playerObject.GetComponent<Rigidbody>();
        playerPosition = StaticClass.playerObject.transform.position;
        DeActivatePlayerRagDoll();
        PlayerSpeed = 15;
        PlayerAnimation.Play("Run");
        // Run plays at 1.2 times normal speed. MyStart sets the same speed again on the selected
        // character's Animation.
        PlayerAnimation["Run"].speed = 1.2f;


        initializeBotsVariable();
        LoadValues();

        // The revive particle stays hidden until a revive happens.
        ParticleActivateOnRevive.SetActive(false);
	}

    /// <summary>
    /// Second half of setup. It sets display limits, the starting lane and speeds, then chooses the
    /// tutorial or the normal run before applying the time scale, audio and HUD state.
    /// </summary>
    void MyStart()
    {

        // Forces a 480×854 full-screen resolution. A 30 fps target with vSyncCount 2 (one frame
        // every second refresh) keeps frame pacing steady on 60 Hz screens.
        Screen.SetResolution(480, 854, true);
        Application.targetFrameRate = 30;
        QualitySettings.vSyncCount = 2;

        tutorialDistance = 0;
        // Lane 2 is the starting lane and is mirrored into StaticClass.CurrentLane right after.
        currentPosition = 2;
        allowMove = false;
        distToGround = 0.8f;
        AllowDoubleJump = false;
        StaticClass.CurrentLane = currentPosition;
        TrackMovementSpeed = 15f;
        MainCameraMovement = 4;
        PlayerChangeLaneSpeed = 1.5f;

        InitializeSlidersValue();

        StaticClass.particle = particleParent.transform.GetComponent<ParticleSystem>();

        decreaseCoinBoosterSlider = false;



        StaticClass.particle.transform.parent = StaticClass.selectedCharacter.transform;

        // A stored value of 0 (the default) means the tutorial has not been finished. The tutorial
        // hurdle is shown, the bots are moved 600 units further along z so they stay out of the
        // way, and the booster UI is hidden.
        if (PlayerPrefs.GetInt("Tutorial", 0) == 0)        //tutorial==false
        {
            tutorial = true;
            TutorialHurdle.SetActive(true);
            BotManager.transform.position = new Vector3(BotManager.transform.position.x, BotManager.transform.position.y, BotManager.transform.position.z + 600f);
            canvasParticle.SetActive(false);
            CoinBoosterSlider.gameObject.SetActive(false);
        }
        else
            PlayCodeAfterTutorial();

        // Runs after both branches, so the time scale from StaticClass replaces any earlier value
        // whichever branch ran.
        Time.timeScale = StaticClass.timeScaleVariable;


        // Music is on by default (1). Only 0 and 1 are handled; any other stored value leaves the
        // volume and the toggle buttons unchanged.
        int music = PlayerPrefs.GetInt("music", 1);
        if (music == 0)
        {
            AudioListener.volume = 0;
            setting_off_btn.gameObject.SetActive(true);
            setting_on_btn.gameObject.SetActive(false);
        }
        else if (music == 1)
        {
            AudioListener.volume = 1;
            setting_off_btn.gameObject.SetActive(false);
            setting_on_btn.gameObject.SetActive(true);

        }

        PowerupsHandler();


        StaticClass.BotManager = BotManager;


        DailyTaskBox.gameObject.GetComponent<Animator>().enabled = false;

        StaticClass.particle.gameObject.SetActive(true);



        // FindGameObjectsWithTag returns only active objects, so this loop turns the mesh and
        // collider back on for coins that were hidden that way in an earlier run.
        GameObject[] coin = GameObject.FindGameObjectsWithTag("coin");
        foreach (GameObject allgems in coin)
        {
            allgems.SetActive(true);
            allgems.GetComponent<MeshRenderer>().enabled = true;
            allgems.GetComponent<SphereCollider>().enabled = true;
        }
        CompletedTaskTextRunningPanel.gameObject.SetActive(false);




        CanvasBooster.SetActive(true);


        TimerTextPausePanel.text = string.Empty;
        // The stored shield preference is shown as the shield count, 0 if none has been saved.
        int shield_price = PlayerPrefs.GetInt("shield_price", 0);
        shiledCountText.text = shield_price.ToString();

        ShieldParticle.SetActive(false);
        // The shield particle is parented to the character so it moves with the player once
        // activated.
        ShieldParticle.transform.parent = StaticClass.selectedCharacter.transform;

        ShieldButton.gameObject.SetActive(true);

        knockoutPlayer = false;
        SphereHasArrow.SetActive(false);
        StaticClass.BotOvertakePlayer = false;
        OverTakePlayerText.gameObject.GetComponent<Animator>().enabled = false;
        OverTakePlayerText.gameObject.transform.GetChild(0).GetComponent<Text>().text = string.Empty;

        StaticClass.selectedCharacter.GetComponent<Animation>()["Run"].speed = 1.2f;
        MainCamera.GetComponent<Camera>().nearClipPlane = 1f;
        IncreaseSpeedCollider.SetActive(true);
        PlayerComingOnGround = false;
        StaticClass.BotsBackStartManager.SetActive(true);
        AvoidRvivalTutorial.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {


        // In tutorial mode, input and hurdle handling use the tutorial versions, and the distance
        // is measured only so it can be subtracted later.
        if (tutorial)
        {
            // This local 5-unit look-ahead hides the touch distance field of the same name within
            // this block.
            float distance = 5;

            RaycastHit avoidhit;

            knockoutTutorialRival.transform.Translate(Vector3.forward * rivalSpeedTutorial * Time.deltaTime);
            if (activateAvoidTutorial)
            {
                AvoidRvivalTutorial.SetActive(true);
                AvoidRvivalTutorial.transform.Translate(Vector3.forward * avoidSpeedTutorial * Time.deltaTime);

            }

            // A hurdle or car within 5 units ahead triggers the next tutorial step. Its collider
            // is turned off so the same object cannot trigger the step again, and setting time
            // scale to 0 freezes the game until the prompt is answered.
            if (Physics.Raycast(StaticClass.playerObject.transform.position, Vector3.forward, out avoidhit, distance)
               && (avoidhit.transform.CompareTag("Hurdle") || avoidhit.transform.CompareTag("car")))
            {
                countTutorial++;
                HandleSwipeDirection(countTutorial);
                avoidhit.transform.GetComponent<Collider>().enabled = false;
                Time.timeScale = 0;
            }

            // Rivals are checked over a shorter 1-unit range, so this prompt appears only right
            // before contact.
            if (Physics.Raycast(StaticClass.playerObject.transform.position, Vector3.forward, out avoidhit, 1f)
                && (avoidhit.transform.CompareTag("tutorialRival1")))
            {
                countTutorial++;
                HandleSwipeDirection(countTutorial);
                avoidhit.transform.GetComponent<Collider>().enabled = false;
                Time.timeScale = 0;
            }

            // The shared flag is cleared on every read, so each request plays the splash at most
            // once, and never while it is already playing.
            if (StaticClass.playSplashSound)
            {
                StaticClass.playSplashSound = false;
                if (!SplashSound.isPlaying)
                {
                    SplashSound.Play();
                }
            }
            StaticClass.CurrentLane = currentPosition;
            CalculateAngleOfRotation();
            RunAnimation();
            InputHandleTutorial();
            HandleOnTriggerEvent();
            TrcakCurveFromThisPoint.transform.Translate(Vector3.forward * Time.deltaTime * StaticClass.CubeSpeed);
            // Player z minus the calculator's z, kept as a whole number. For example, 230.7 − 30
            // gives 200.
            tutorialDistance = (int)(StaticClass.playerObject.transform.position.z - distanceCalculator.transform.position.z);
        }

        else
        {
            // A normal, live run: input, sliders, mission and HUD are updated every frame.
            if (!StaticClass.gameOver)
            {
                BackButtonHandler();
                StaticClass.CurrentLane = currentPosition;
                InputHandle();
                /// Game logic
                CalculateAngleOfRotation();
                HandleSlider();
                RunAnimation();
                DailyMission();

                playerScoreText.text = StaticClass.coinsCollected.ToString();


                /// Distance counter
                float currentPos = StaticClass.playerObject.transform.position.z - distanceCalculator.transform.position.z;
                distanceCovered = (int)(currentPos - tutorialDistance);
                distanceCovered = distanceCovered + multiplier;

                distance_text.text = string.Empty + distanceCovered;
                StaticClass.distanceCovered = distanceCovered;

                TrcakCurveFromThisPoint.transform.Translate(Vector3.forward * Time.deltaTime * StaticClass.CubeSpeed);

                /// Hurdle
                HandleOnTriggerEvent();

                DateTime date1 = DateTime.Now;
                // The stored date is parsed with Convert.ToDateTime, which uses the current
                // culture and throws FormatException if the text cannot be parsed.
                DateTime date2 = Convert.ToDateTime(PlayerPrefs.GetString("CompletedTaskDate", DateTime.Now.ToString()));
                // Countdown to 24 hours after the stored completion time. For example, 3h30m10s
                // elapsed leaves 20h29m50s, shown as "20:29:50". With no stored date the fallback is
                // now, so the text reads "24:00:00"; past a day it stays at "00:00:00".
                TimeSpan left = TimeSpan.FromHours(24) - (date1 - date2);
                if (left < TimeSpan.Zero) left = TimeSpan.Zero;
                // TotalHours is cut to a whole number, so 20.49 hours shows as 20.
                int hours = (int)left.TotalHours;
                int minutes = left.Minutes;
                int seconds = left.Seconds;
                TimerTextPausePanel.text = hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
            }
            else if (StaticClass.gameOver)
            {


                // The inverse of FixedUpdate. After game over the cube follows the player instead,
                // at the same 0.19992 offset.
                RotationCube.transform.position = new Vector3(RotationCube.transform.position.x, RotationCube.transform.position.y, StaticClass.playerObject.transform.position.z + 0.19992f);
                if (RevivePanel.activeInHierarchy)
                {
                    // Runs only while the revive panel is shown. Once the slider reaches 1, the
                    // revive offer ends and PanelGameOver runs.
                    ReviveSlider.value += Time.deltaTime * reviveVariable;
                    if (ReviveSlider.value >= 1) {
                        PanelGameOver ();
                    }
                }

                // Runs on every game-over frame. After a new best is written, later frames compare
                // against the new value, so the score is submitted once per improvement.
                int score = PlayerPrefs.GetInt("distance",0);
                if(distanceCovered > score)
                {
                    GooglePlayScript.AddScoreToLeaderboard("LEADERBOARD_ID_PLACEHOLDER", distanceCovered);
                    PlayerPrefs.SetInt("distance",distanceCovered);
                }
                // Kept apart from the leaderboard preference. This path also sets
                // StaticClass.highScore so other code can show that a new record was set.
                if (distanceCovered > highscore)
                {
                    StaticClass.highScore = true;
                    highscore = distanceCovered;
                    PlayerPrefs.SetInt("highscore", highscore);
                }
            }
            // Runs on every frame outside the tutorial, both during a run and after game over.
            Achievements();
            // Set elsewhere when a rewarded revive should happen. Time is restored to normal speed
            // before RevivePlayer runs, and the flag is cleared so the revive happens once.
            if (StaticClass.RevivePlayerVideo)
            {
                Time.timeScale = 1;
                StaticClass.RevivePlayerVideo = false;
                RevivePlayer();
            }
        }
    }
    void FixedUpdate()
    {
        if (!StaticClass.gameOver)
        {
            // Holds the player 0.19992 units behind the rotation cube on z, so forward motion
            // comes only from the cube.
            StaticClass.playerObject.transform.position = new Vector3(StaticClass.playerObject.transform.position.x, StaticClass.playerObject.transform.position.y, RotationCube.transform.position.z - 0.19992f);
            // At CubeSpeed 25 and a fixed step of 0.02 s, the cube moves 0.5 world units forward
            // each physics step.
            RotationCube.transform.Translate(Vector3.forward * Time.fixedDeltaTime * StaticClass.CubeSpeed, Space.World);
            // Camera
            botMovementSpeed = StaticClass.CubeSpeed - 10;

            MoveCamera();
            ChangeLane();
            /// Raycast to detect knockout
            if (!tutorial)
            {
                RayCast();
            }
            /// For Changing Gravity when palyer jump
            if (StaticClass.playerObject.transform.position.y > 2)
            {
                Physics.gravity = new Vector3(0, -25f, 0);
                PlayerComingOnGround = true;
            }
            else if (StaticClass.PlayerOnGround)
            {
                Physics.gravity = StaticClass.GravityValue;
                PlayerComingOnGround = false;
            }
          
        }
        // Outside the gameOver check, so bots keep moving after the run ends.
        MoveBot();
    }

    /// <summary>
    /// Turns off every easy hurdle set of track 1 at all six speeds. Medium, hard and track 2 sets
    /// are left as they are.
    /// </summary>
    private void OffTrackHurdles()
    {
        foreach (GameObject hurdleTrack in easyHurdleTrack1Speed25)
        {
            hurdleTrack.SetActive(false);
        }
        foreach (GameObject hurdleTrack in easyHurdleTrack1Speed30)
        {
            hurdleTrack.SetActive(false);
        }
        foreach (GameObject hurdleTrack in easyHurdleTrack1Speed35)
        {
            hurdleTrack.SetActive(false);
        }
        foreach (GameObject hurdleTrack in easyHurdleTrack1Speed40)
        {
            hurdleTrack.SetActive(false);
        }
        foreach (GameObject hurdleTrack in easyHurdleTrack1Speed45)
        {
            hurdleTrack.SetActive(false);
        }
        foreach (GameObject hurdleTrack in easyHurdleTrack1Speed50)
        {
            hurdleTrack.SetActive(false);
        }
    }

    /// <summary>
    /// Creates the ad instance from the two ad unit strings and sets gender and keyword targeting
    /// on it.
    /// </summary>
    private void initAdmob()
    {
        this.ad = Admob.Instance();
        this.ad.initAdmob("BANNER_AD_UNIT_ID_PLACEHOLDER", "INTERSTITIAL_AD_UNIT_ID_PLACEHOLDER");
        this.ad.setGender(AdmobGender.MALE);
        string[] keywords = { "game", "crash", "male game" };
        this.ad.setKeywords(keywords);
    }

    /// <summary>
    /// Only the first matching branch runs in a frame. While coinsCollected stays at or above 1000,
    /// the distance and counter checks are not reached. Counter branches reset their stored count
    /// after sending, so each threshold has to be reached again.
    /// </summary>
    private void Achievements()
    {
        if (StaticClass.coinsCollected >= 1000)
        {
            Unlock_novice_runner();
        }
        else if (StaticClass.distanceCovered >= 5000)
        {
            Unlock_expert_runner();
        }
        else if(PlayerPrefs.GetInt("knockoutAchiement",0) >= 50)
        {
            Increment_Rocky_knockouts();
            PlayerPrefs.SetInt("knockoutAchiement", 0);
        }
        else if (PlayerPrefs.GetInt("murderAchiement", 0) >= 15)
        {
            Increment_CollisionExpert();
            PlayerPrefs.SetInt("murderAchiement", 0);
        }
        else if (PlayerPrefs.GetInt("reviveAchiement", 0) >= 5)
        {
            Increment_revival();
            PlayerPrefs.SetInt("reviveAchiement", 0);
        }
    }

    public void Increment_Rocky_knockouts()
    {
        // Each call adds 5 steps to the incremental achievement; Achievements then starts the
        // stored count again, so the steps are sent once for each 50 knockouts.
        GooglePlayScript.IncrementAchievement("ACHIEVEMENT_ROCKY_KNOCKOUTS_ID_PLACEHOLDER", 5);
    }
    /// <summary>
    /// Sends 5 steps each time the stored revive count reaches 5.
    /// </summary>
    public void Increment_revival()
    {
        GooglePlayScript.IncrementAchievement("ACHIEVEMENT_REVIVAL_ID_PLACEHOLDER", 5);
    }
    /// <summary>
    /// Sends 5 steps each time the stored count reaches 15.
    /// </summary>
    public void Increment_CollisionExpert()
    {
        GooglePlayScript.IncrementAchievement("ACHIEVEMENT_COLLISION_EXPERT_ID_PLACEHOLDER", 5);
    }

    public void Unlock_novice_runner()
    {
        GooglePlayScript.UnlockAchievement("ACHIEVEMENT_NOVICE_RUNNER_ID_PLACEHOLDER");
    }
    public void Unlock_expert_runner()
    {
        GooglePlayScript.UnlockAchievement("ACHIEVEMENT_EXPERT_RUNNER_ID_PLACEHOLDER");
    }
    public void Unlock_sparring_session()
    {
        GooglePlayScript.UnlockAchievement("ACHIEVEMENT_SPARRING_SESSION_ID_PLACEHOLDER");
    }
    /// <summary>
    /// Resets the flags shared through StaticClass to the start of a run: lane 2, no pickups, not
    /// paused, resumed, and RunAdmobOnce set back to true.
    /// </summary>
    private void InitializeStaticVariable()
    {
        StaticClass.CurrentLane = 2;
        StaticClass.gameOver = false;
        StaticClass.shieldCollected = false;
        StaticClass.MagnetCollected = false;
        StaticClass.DoubleJumpCollected = false;
        StaticClass.MultiplierCollected = false;
        StaticClass.GiftBoxCollected = 0;
        StaticClass.GamePause = false;
        StaticClass.GameResume = true;
        StaticClass.PlayerOnGround = false;
        StaticClass.coinsCollected = 0;
        StaticClass.coinBoosterCoinCount = 0;
        StaticClass.getHurdle = false;
        StaticClass.playerQuit = false;
        StaticClass.playSplashSound = false;

        StaticClass.RevivePlayerVideo = false;
        StaticClass.RunAdmobOnce = true;
    }

    /// <summary>
    /// Blanks every HUD and panel text and stops the knockout text animation so nothing from a
    /// previous run is shown.
    /// </summary>
    private void initializeText()
    {
        knockOutText.text = string.Empty;
        knockOutText.gameObject.GetComponent<Animator>().enabled = false;
        playerScoreText.text = string.Empty;
        GemsPasueGame.text = string.Empty;
        GemsReviveGameSaveMe.text = string.Empty;
        GemsReviveGame.text = string.Empty;
        CoinsPasueGame.text = string.Empty;
        coinBoosterText.text = string.Empty;
        distance_text.text = string.Empty;
        TaskText.text = string.Empty;
        CompletingTask.text = string.Empty;
        RunningPanelSelectedTask.text = string.Empty;
        RunningPanelCompletingTask.text = string.Empty;
        RunningPanelTaskBehind.text = string.Empty;
        CompletedTaskTextRunningPanel.text = string.Empty;
    }
}
