/*
 * Holds the scene references for the menus, shop, HUD, game-over screen and sounds, and prepares
 * them when the object loads. Awake finds score and gem labels, splash overlays, the player and
 * both tracks by tag, and puts the shared ones in static fields or StaticClass. It also reads and
 * seeds PlayerPrefs values and chooses between tutorial and normal starting hurdles. OnEnable runs
 * on every re-enable and checks two StaticClass flags: gameOver brings up the score screenshot,
 * Start and an interstitial ad, and playerQuit goes back home. Other code reaches the shared state
 * through these statics, StaticClass and PlayerPrefs.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using ArabicSupport;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;

public partial class UIHandler : MonoBehaviour
{
  public  Transform target1;
    public  Transform target2;
    /// <summary>
    /// These are static, so code can reach them through the class name without an instance. Awake
    /// fills them from the objects tagged W_splash1 to W_splash5 and hides each one by setting its
    /// CanvasGroup alpha to zero.
    /// </summary>
    public static Image waterSplashImage;
    public static Image waterSplashImage_2;
    public static Image waterSplashImage_3;
    public static Image waterSplashImage_4;
    public static Image waterSplashImage_5;
  

    /// <summary>
    /// These work like the water splash images. Awake assigns them from the objects tagged
    /// M_splash1 to M_splash5 and starts each one hidden at alpha zero.
    /// </summary>
    public static Image mudSplashImage_1;
    public static Image mudSplashImage_2;
    public static Image mudSplashImage_3;
    public static Image mudSplashImage_4;
    public static Image mudSplashImage_5;

    public GameObject highScoreScreen;
   Animation highScoreAnimation;
    public Animator HighScoreAnimator;
    public Animator ScoreAnimator;

    public GameObject GameOverCamera;
    public GameObject GamePlayCanvas;
    public GameObject GameOverCanvas;
    public GameObject[] GameOverCharacter;

    public Text ShareHighScoreText;
    public Text HighScoreTextImage;
    public Text BeatMyScoreTextImage;
    int shareHighScore;


    //  ==================================  buttons to deactivate

    public Button missionbtn;
    public Button rewardbtn;

    /// <summary>
    /// OnEnable uses this after a game over: it shows an interstitial if one is ready, otherwise it
    /// asks for one to load.
    /// </summary>
    private admob.Admob ad;

    public Text remainingFeathersText;
    public Text remainingFishesText;

    int highscore;


    // ===============   inapp purchases


    public Button Start_pack_btn;

    public Button Coins1_btn;
    public Button Coins2_btn;
    public Button Coins3_btn;
    public Button Coins4_btn;
    public Button Coins5_btn;
    public Button Coins6_btn;

    public Button gems1_btn;
    public Button gems2_btn;
    public Button gems3_btn;
    public Button gems4_btn;
    public Button KidsMode_btn;

    //====================================

    void Awake()
    {
        
        // Each lookup needs an active object with that tag and a Text component when Awake runs.
        // FindGameObjectWithTag returns null when it finds no match, and the GetComponent call
        // that follows would then throw. The same holds for every tag lookup below.
        player_score_character_selection = GameObject.FindGameObjectWithTag("scoretext").GetComponent<Text>();
        player_score_shop = GameObject.FindGameObjectWithTag("shopscore").GetComponent<Text>();
        player_score_purchase = GameObject.FindGameObjectWithTag("purchasecoin").GetComponent<Text>();
        player_score_reward = GameObject.FindGameObjectWithTag("rewardcoin").GetComponent<Text>();
        player_score_mission = GameObject.FindGameObjectWithTag("missioncoin").GetComponent<Text>();

        gems_score_character = GameObject.FindGameObjectWithTag("gem_character").GetComponent<Text>();
        gems_score_shop = GameObject.FindGameObjectWithTag("gem_shop").GetComponent<Text>();
        gems_score_reward = GameObject.FindGameObjectWithTag("gem_reward").GetComponent<Text>();
        gems_score_mission = GameObject.FindGameObjectWithTag("gem_mission").GetComponent<Text>();
        gems_score_inapp = GameObject.FindGameObjectWithTag("gem_inapp").GetComponent<Text>();
      // The player object is stored in StaticClass so code outside this class can read it.
      StaticClass.playerObject=  GameObject.FindGameObjectWithTag ("Player");

      waterSplashImage=  GameObject.FindGameObjectWithTag ("W_splash1").GetComponent<Image>();
      waterSplashImage_2=  GameObject.FindGameObjectWithTag ("W_splash2").GetComponent<Image>();
      waterSplashImage_3=  GameObject.FindGameObjectWithTag ("W_splash3").GetComponent<Image>();
      waterSplashImage_4=  GameObject.FindGameObjectWithTag ("W_splash4").GetComponent<Image>();
      waterSplashImage_5=  GameObject.FindGameObjectWithTag ("W_splash5").GetComponent<Image>();

      // Setting the alpha to zero hides the splash but leaves the object active. Each splash
      // object must carry a CanvasGroup, or GetComponent returns null and this line throws.
      waterSplashImage.gameObject.GetComponent<CanvasGroup> ().alpha=0;
      waterSplashImage_2.gameObject.GetComponent<CanvasGroup> ().alpha=0;
      waterSplashImage_3.gameObject.GetComponent<CanvasGroup> ().alpha=0;
      waterSplashImage_4.gameObject.GetComponent<CanvasGroup> ().alpha=0;
      waterSplashImage_5.gameObject.GetComponent<CanvasGroup> ().alpha=0;

      mudSplashImage_1=  GameObject.FindGameObjectWithTag ("M_splash1").GetComponent<Image>();
      mudSplashImage_2=  GameObject.FindGameObjectWithTag ("M_splash2").GetComponent<Image>();
      mudSplashImage_3=  GameObject.FindGameObjectWithTag ("M_splash3").GetComponent<Image>();
      mudSplashImage_4=  GameObject.FindGameObjectWithTag ("M_splash4").GetComponent<Image>();
      mudSplashImage_5=  GameObject.FindGameObjectWithTag ("M_splash5").GetComponent<Image>();

      mudSplashImage_1.gameObject.GetComponent<CanvasGroup> ().alpha=0;
      mudSplashImage_2.gameObject.GetComponent<CanvasGroup> ().alpha=0;
      mudSplashImage_3.gameObject.GetComponent<CanvasGroup> ().alpha=0;
      mudSplashImage_4.gameObject.GetComponent<CanvasGroup> ().alpha=0;
      mudSplashImage_5.gameObject.GetComponent<CanvasGroup> ().alpha=0;
       
      // Both track roots are stored in StaticClass so they can be shared without another search.
      StaticClass.Track1 = GameObject.FindGameObjectWithTag ("track1");
      StaticClass.Track2 = GameObject.FindGameObjectWithTag ("track2");
        // A missing key reads as 1, so the first launch takes this branch. It writes gem_count =
        // 10 and sets FirstInstall to 0. Later launches read 0, skip the branch, and keep whatever
        // gem count has been saved.
        if (PlayerPrefs.GetInt("FirstInstall", 1) == 1)
        {

            PlayerPrefs.SetInt("gem_count", 10);

            PlayerPrefs.SetInt("FirstInstall", 0);
        }
        // The default of 0 applies only if gem_count was never written. Because the branch above
        // just ran, a fresh install reads 10 here.
        Gems_Score = PlayerPrefs.GetInt("gem_count",0);

        // player/fingure position from curved point
        PositionFromCurvedPoint = CurvedPoint.transform.position;
        
        // The screenshot camera and canvas begin switched off. OnEnable turns them back on only
        // when StaticClass.gameOver is set.
        attachedCamera.enabled = false;
        ScreenShotCanvas.gameObject.SetActive(false);
        SetPlayerPositionStart = true;

        staticBotVariable();

        // Passing true to GetComponentsInChildren includes inactive children. Characters that are
        // disabled now still get the culling mode set below.
        Animator[] CharactersList = ParentTrack.GetComponentsInChildren<Animator>(true);

        for (int i = 0; i < CharactersList.Length; i++)
        {
            // CullCompletely stops each animator from updating while its renderers are off screen.
            CharactersList[i].cullingMode = AnimatorCullingMode.CullCompletely;
        }

        // This reads index 0, so GameOverCharacter must contain at least one element or this line
        // throws. The position is saved into StaticClass.
        StaticClass.PositionOfGameOverCharacter = GameOverCharacter[0].transform.position;
        // The global physics gravity is saved as it stands at Awake.
        StaticClass.GravityValue = Physics.gravity;

        // The Tutorial key defaults to 0. Until it holds a nonzero value, the tutorial hurdles are
        // shown and the starting coins are hidden.
        if (PlayerPrefs.GetInt("Tutorial", 0) == 0)
        {
            TutorialHurdles.SetActive(true);
            startingCoins.SetActive(false);

        }
        else
        {
            // On later runs the normal path applies: the starting hurdle set is activated, the
            // tutorial hurdles are hidden and the starting coins are shown.
            ActivateSelectedHurdle(startingHurdles);
            TutorialHurdles.SetActive(false);
            startingCoins.SetActive(true);
        }

    }
bool petflag,petflag2;
    /// <summary>
    /// Unity calls this every time the object becomes enabled, including after Awake. The two flag
    /// checks are independent, so both blocks run if both flags are true.
    /// </summary>
    void OnEnable()
    {
        if (StaticClass.gameOver)
        {
            // While the game-over screen is up, the menu music is set to half volume.
            main_menu_sound.volume = 0.5f;
            attachedCamera.enabled = true;
            ScreenShotCanvas.gameObject.SetActive(true);

            // The score text for sharing shows the distance covered in the run that just ended.
            ShareHighScoreText.text = StaticClass.distanceCovered.ToString();
            // The camera and canvas are enabled above before this coroutine starts.
            StartCoroutine(TakePicture());

            // Unity calls Start by itself only once in an object's life. Calling it here runs it
            // again each time the object is re-enabled after a game over.
            Start();
            // If an ad is ready, it is shown now. If not, a load is requested instead, so this
            // game over shows no ad.
            if (ad.isInterstitialReady())
            {
                ad.showInterstitial();
            }
            else
            {
                ad.loadInterstitial();
            }
        }
        if (StaticClass.playerQuit)
        {
            // The flag is cleared before handling, so one quit is handled only once even if the
            // object is enabled again.
            StaticClass.playerQuit = false;
            HomeButtonGameOver();

            // This calls Start again after returning home, just as the game-over branch does.
            Start();
        }
    }

    // menu panel flags
    bool characterflag;
    bool shopflag;
    bool giftflag;
    bool purchase_flag;
    bool exitflag;
    bool privacy_flag;
    bool mission_flag;
    bool mis_pur_flag;
    bool rew_purch_flag;
    bool p_chara_back_flag;
    bool free_coins_flag1;
    bool shop_flag2;
    bool shop_flag3;
    bool shop_flag4;
    bool shop_flag5;
    bool shop_flag6;
    bool setting_flag;
    bool shieldFlag;
    bool petFlag;
    bool giftFlag;
    public GameObject SecondCanvas;
    public GameObject FirstCanvas;
    public GameObject Camera2;
    public GameObject GiftBoxx;
    public GameObject giftspanel;
    public GameObject tapToContinue_panel;
    public GameObject particle;

    // gift result texts

    public Text Coins_Gift_txt;
    public Text feather_gift_txt_1;
    public Text feather_count_txt;
    public Text feather_gift_txt_2;
    public Text Fish_gift_txt_1;
    public Text Fish_count_txt;
    public Text Fish_gift_txt_2;
    public Text Gem_gift_txt;
    public Text Shield_gift_txt;

    public Animator character_box_animator;
    public Animator Char_Play_animator;
    public Animator Char_coins_animator;
    public Animator nam_box_animator;
    public Animator ben_box_animator;
    public Animator peter_box_animator;
    public Animator jack_box_animator;
    public Animator character_home_animator;
    public Animator character_point_animator;
    public Animator kids_panel_animator;
    public Animator prize_animator;
    public Animator mission_box_animator;
    public Animator mission_btn_animator;
    public Animator mission_bars_animator;
    public Animator reward_box_animator;
    public Animator reward_btn_animator;
    public Animator reward_bars_animator;
    public Animator free_coins_animator;
    public Animator shop_box_animator;
    public Animator shop_btn_animator;
    public Animator shop_bars_animator;
    public Animator purchase_box_animator;
    public Animator purchase_btn_animator;
    public Animator purchase_bars_animator;
    public Animator GIFTBOX_animator;
    public Animator GiftRotateAnimater;
    public Animator setting_animator;

    // ==========   sounds on buttons

    public AudioSource screens_audio;
    public AudioSource backs_audio;
    public AudioSource main_menu_sound;
    public AudioSource buy_sound;
    public AudioSource rubber_audio;
    public AudioSource GiftRotationAudio;
    public AudioSource CapOpenAudio;
    // splash screen

    public Slider splashbar;
    public float loadingTime;

    //main menu
    public GameObject splashScreen;
    public GameObject MainMenu;
    public GameObject tap_to_play_panel;
    public GameObject tapToSkip_panel;
    public GameObject purchase_coins;
    public GameObject setting_panel;
    public GameObject setting_on_btn;
    public GameObject setting_off_btn;
    public GameObject Terms_Panel;
    public GameObject ShopPanel;
    public GameObject Shield_Screen;
    public Text Shield_owned_Text;
    public Text Shield_owned_main_txt;
    public Text Shield_screen_owned_txt;
    public GameObject shield_buy_btn;
    public GameObject gift_buy_btn;
    public GameObject magnet_buy_btn;
    public GameObject jump_buy_btn;
    public GameObject coins_buy_btn;
    public GameObject score_buy_btn;
    public GameObject Kids_Panel;

    // shop textes;


    public GameObject[] Gifts;


    public GameObject[] shield_bars;

    public GameObject[] magnet_bars;

    public GameObject[] jump_bars;

    public GameObject[] score_bars;

    public GameObject[] coin_bars;

  public  static int num;
   
   public  static int num_m;

  public  static int num_j;

   public  static int num_sc;

   public  static int num_c;

    int num_gift;

    int s_price;

   int m_price;

   int j_price;
   int sc_price;
    int c_price;
    int g_price;

    int price;

    int gift_price;

    int magnet_price;

    int jump_price;

    int coins_price;

    int score_price;

    public Text gift_pricelabel;

    public Text shield_pricelabel;

    public Text magnet_pricelabel;

    public Text jump_pricelabel;

    public Text score_pricelabel;

    public Text coins_pricelabel;


    int giftIndex;



    // ----   purchsae panel midle coins count

    int player_score;
    Text player_score_character_selection;
    Text player_score_shop;
    Text player_score_purchase;
    Text player_score_reward;
    Text player_score_mission;

    int fishes;
    int feathers;

    /// <summary>
    /// This is loaded from PlayerPrefs key gem_count in Awake, after the first-install seeding.
    /// </summary>
    int Gems_Score;

    int owned;

    Text gems_score_character;
    Text gems_score_shop;
    Text gems_score_inapp;
    Text gems_score_reward;
    Text gems_score_mission;

    public GameObject prize_panel;
    public GameObject reward_panel;
    public GameObject mission_panel;
    public GameObject free_coins_pop_up;
    public GameObject characterBackbtn;
    public GameObject shopback_btn;
    public GameObject rewardback_btn;
    public GameObject missionback_btn;
    public GameObject shopfreebtn_crossbtn;
    public GameObject purchasefreebtn_crossbtn;

    // character select panel

    public GameObject Character_Game_Object;
    public GameObject CharacterSelectionMenu;
    public GameObject[] Ticks;
    public GameObject[] nameBoxs;
    public GameObject[] characters;
    public GameObject selector1;
    public GameObject selector2;
    public GameObject selector3;
    public GameObject selector4;
    public GameObject select_btn_tick1;
    public GameObject select_btn_tick2;
    public GameObject select_btn_tick3;
    public GameObject select_btn_tick4;
    public GameObject Tom_name_box;
    public GameObject Ben_name_box;
    public GameObject Peter_name_box;
    public GameObject Jack_name_box;
    public GameObject tom_unlock_btn;
    public GameObject peter_unlock_btn;
    public GameObject jack_unlock_btn;
    public GameObject Select_btn_cat;
    public GameObject select_btn_dog;
    public GameObject select_btn_owl;
    public GameObject select_btn_turtle;
    public GameObject exitScreen;
    public GameObject PetUnlockScreen;
    public GameObject feather_image;
    public GameObject fish_image;
    int PlayerSelectedIndex;
    int BoxSelectedIndex;
    int SelectedTickIndex;
    public static int number;
    int boxNumber;
    int ticksnumber;
    int ActivateSelectedPlayer;
    int ActivateSelectedBox;
    int ActivateTick;

    // setting panel
    public Text setting_title_txt;
    public Text sett_On_btn_txt;
    public Text sett_Off_btn_txt;
    public Text Log_in_txt;
    public Text Email_txt;
    public Text privacy_btn_txt;

    // getcoins panel

    public Text getCoin_title_txt;
    // inapp purchae panel

    public Text Pink_box_heading_Text;
    public Text Pink_box_heading_Text_2;
    public Text Gems_Text;
    public Text Coins_Text;
    public Text innerbox1Text;
    public Text innerbox2Text;
    public Text Innerbox3_Text_a;
    public Text innerbox3_Text_b;
    public Text innerbox4_Text_a;
    public Text innerbox5_Text_a;
    public Text innerbox5_Text_b;
    public Text innerbox6_Text;

    // gem panel

    public Text Gem_title_Text;
    public Text gem_innerbox_1_text;
    public Text gem_innerbox_2_text;
    public Text gem_innerbox_3_text_a;
    public Text gem_innerbox_3_text_b;
    public Text gem_innerbox_4_text;
    public Text free_coin_text;

    // character panel

    public Text tom_title_txt;
    public Text ben_title_txt;
    public Text peter_title_txt;
    public Text jack_title_txt;
    public Text slow_steady_txt;
    public Text peter_ho_ho_txt;
    public Text peter_ho_ho_txt_2;
    public Text ben_txt;
    public Text ben_txt2;
    public Text ben_txt3;
    public Text tom_txt;
    public Text tom_txt2;
    public Text tom_txt3;
    public Text tom_txt4;
    public Text booster_txt;

    // gift box panel

    public Text Gift_title_txt;
    public Text open_gift_text;
    public Text prize_list_btn_txt;
    public Text buy_gift_btn_txt;

    // shield panel

    public Text shield_title_text;
    public Text get_shield_text;
    public Text invulerable_text;
    public Text buy_shield_btn_txt;

    // magnet panel

    public Text Magnet_title;
    public Text upgrade_to_attract_txt;
    public Text magnet_longer_txt;
    public Text buy_magnet_btn_txt;

    // double jump panel

    public Text double_jump_title;
    public Text double_jump_description_1;
    public Text double_jump_description_2;
    public Text buy_jump_btn_txt;

    // score panel

    public Text score_boost_title;
    public Text score_boost_description_1;
    public Text score_boost_description_2;
    public Text buy_score_btn_txt;

    // coin panel

    public Text coin_boost_title;
    public Text buy_coin_btn_txt;
    public Text coin_boost_description_1;
    public Text coin_boost_description_2;

    // kids panel

    public Text kids_mode_title_text;
    public Text kids_mode_description1_text;
    public Text kids_mode_description2_text;
    public Text kids_info_btn_text;
    public Text kids_mode_panel_heading_text;
    public Text kids_mode_panel_descr_1_text;
    public Text kids_mode_panel_descr_2_text;
    public Text kids_mode_panel_descr_3_text;
    public Text kids_mode_panel_descr_3_text_b;
    public Text kids_mode_panel_descr_4_text;
    public Text kids_mode_panel_descr_4_text_b;
    public Text kids_mode_panel_descr_5_text;



    // shop free coins panel

    public Text more_btn_txt;
    public Text shop_free_btn_txt;

    // prize panel

    public Text prize_title_txt;
    public Text coinplus_txt;
    public Text rare_txt;
    public Text prize_gems_txt;
    public Text prize_coin_text;
    public Text prize_special_txt;
    public Text prize_shield_txt;
    public Text prize_feather_text;

    public Text prize_common_txt;
    public Text prize_fish_txt;

    // reward panel

    public Text Reward_title_txt;
    public Text reward_collecting_lettter_text;
    public Text reward_timeleft_txt;
    public Text reward_Day1_txt;
    public Text reward_Day2_txt;
    public Text reward_Day3_txt;
    public Text reward_Day4_txt;
    public Text reward_Day5_txt;
    public Text reward_magicGift_txt;

    // mission pnael

    public Text mission_title_text;
    public Text mission_collecting_txt;
    public Text mission_skip_btn_txt;

    // free coins panel

    public Text free_coins_title_text;
    public Text watch_video_txt;
    public Text watch_video_description1_txt;
    public Text watch_video_description2_txt;
    public Text watch_video_description3_txt;
    public Text watch_now_txt;
    public Text watch_get_btn_txt;

    public Text Cat_select_btn_txt;
    public Text dog_select_btn_txt;
    public Text owl_select_btn_txt;
    public Text turtle_select_btn_txt;

    public Text exit_title_text;
    public Text exit_description_text_1;
    public Text exit_description_text_2;
    public Text Restore_btn_text;

    public Text shield_screen_title_txt;
    public Text shield_screen_description_txt_1;
    public Text shield_screen_description_tx_2;
    public Text shield_screen_description_txt_3;


    public Text petLock_screen_title;
    public Text petLock_screen_description_1;
    public Text petLock_screen_description_2;
    public Text petLock_screen_description_3;
    public Text petLOck_btn_txt;


    public GameObject ComingSoon;



    //game is ready to play----------------------


    public Transform target;
    public GameObject MainCamera;
    public GameObject countDown1;
    public GameObject countDown2;
    public GameObject countDown3;
    public GameObject countDownGo;
    public GameObject GameManagerScript;
    public GameObject UIHandlerScript;
    bool StartGame;
    public GameObject GameOverPanel;
    public GameObject ParentTrack;
    public Text coinsText;
    public Text scoreText;
    public Text distanceText;
    public Text phraseText;
    public Image[] characterImages;
    public AudioSource CountDownSound;

    //----------curved world-------------

    public GameObject CurvedPoint;
    /// <summary>
    /// This is captured once in Awake from CurvedPoint's world position. It does not follow the
    /// point if the point moves later.
    /// </summary>
    private Vector3 PositionFromCurvedPoint;

    // --------showing tasks-----------

    string[] DailyTasks;
    string SelectedTask;
    char[] individualWord;
    string RespawnCharacter;
    int TaskLength;
    int CollectedAlphabets;
    public Slider[] Task;
    public Image[] tick;
    public Text[] taskPercent;
    public Text[] TaskMessage;
    public Text TaskText;
    public Text CompletingTask;

    public Text TaskRewardScreen;
    public Text CompletingTaskRewardScreen;
    public Text TimerTextRewardScreen;
    public Text TimerImageRewardScreen;
    public Text TimerImageMissionScreen;
    public Text TimerTextMissionScreen;
    public Image Day1Image;
    public Image Day2Image;
    public Image Day3Image;
    public Image Day4Image;
    public Image Day5Image;

    public GameObject BGImage;
    Vector3 BGImagePosition;

    // -----taking pictures for score---------------

     Texture2D screenShot;
    /// <summary>
    /// Awake hides this canvas and OnEnable shows it again on game over, together with
    /// attachedCamera.
    /// </summary>
    public Canvas ScreenShotCanvas;
    /// <summary>
    /// This camera is disabled in Awake and enabled only in the game-over branch of OnEnable.
    /// </summary>
    public Camera attachedCamera;
    bool isProcessing;


    // -----------------------------------------

    public Text CoinTextMission;

    bool RunCameraOpenDoor;

    public GameObject PlayerMoveToward;
    public Transform CubePositionStart;

    bool SetPlayerPositionStart;
    bool RunCharacter;
    public GameObject RotationCube;
    /// <summary>
    /// This is private, has no SerializeField and has an initializer, so its value comes only from
    /// this line. The Inspector cannot change it.
    /// </summary>
    float distanceCube = 9.28f;
    public GameObject Playershadow;
    public GameObject StartsBots;
    Vector3 BotStartPosition;
    public GameObject[] startBots;
    public GameObject BotsBackStartManager;
    public GameObject MainMenuObject;

    /// <summary>
    /// These camera follow values are private with fixed initializers, so Unity does not serialize
    /// them. Editing this line is the only way to tune them.
    /// </summary>
    float height = 1.5399f;
    float heightDamping = 3.0f;
    float rotationDamping = 3.0f;
    float positionInterpolationCamera = 0.52f;

    /// <summary>
    /// Awake passes this array to ActivateSelectedHurdle, but only once the tutorial has been
    /// marked done in PlayerPrefs.
    /// </summary>
    public GameObject[] startingHurdles;
    /// <summary>
    /// Awake makes these two objects mutually exclusive: tutorial hurdles without starting coins,
    /// or starting coins without tutorial hurdles.
    /// </summary>
    public GameObject TutorialHurdles;
    public GameObject startingCoins;

    /// <summary>
    /// These are private with fixed initializers, so the Inspector cannot override them and changes
    /// must be made here.
    /// </summary>
    float PlayerMoveStart = 0.5f;
    float CubeSpeed = 25f;
    float cube = 15f;

    public Text HighScoreText;

    public GameObject GameOverCapsuleRotation;
    public GameObject TrcakCurveFromThisPoint;

    String pet = "pet";
    String dog = "dog";
    String cat = "cat";
    String farm = "farm";
    String town = "town";
    String owl = "owl";
    String urr = "urr";
    String meow = "meow";
    String wao = "wao";
}
