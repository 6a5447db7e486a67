/*
 * Holds game-wide state as public static fields that any script can read or write, with no
 * synchronisation or reset logic. Values persist across scene loads until code overwrites them.
 * The scripts shown use it as a flag board. Trigger scripts raise BotOvertakePlayer, activateTask,
 * activateTrack1/2 and activeTrackVideo1/2 for other code to consume. OpenDoor reads
 * cameraJumpTrigger and toggles cameraEventTrigger, and it moves playerObject and animates
 * selectedCharacter. Reference fields and arrays stay null until some script assigns them.
 */
using UnityEngine;

public static class StaticClass
{

    // FOR EDITOR TIME SCALE WORK 
    public static float timeScaleVariable = 1;
    public static bool TreeRotation = false;
    public static bool cameraRotationTree = false;
    public static float NumberPositionX = 0;

    public static bool BridgeRotation = false;
    public static bool cameraRotationBridge = false;
    public static float BridgeNumberPosition = 0;

    public static int newPosition;
    public static int previousPosition;

    public static Vector3 previousLevel;

    /// <summary>
    /// Null until assigned, so readers must run after whatever fills it.
    /// </summary>
    public static GameObject[] levelObjects;

    public static GameObject Track1;
    public static GameObject Track2;

    public static bool onBridge = false;

    public static bool gameOver = false;
    public static int CurrentLane = 0;

    public static bool PlayerOnGround = true;


    public static bool shieldCollected = false;
    public static bool MagnetCollected = false;
    public static int GiftBoxCollected = 0;
    public static bool DoubleJumpCollected = false;
    public static bool MultiplierCollected = false;
   

    public static GameObject[] Bots;
    public static bool[] BotActive;
    public static bool[] BotOnGround;

    public static bool GamePause = false;
    public static bool GameResume = false;

    /// <summary>
    /// OpenDoor applies the jump velocity to this object's Rigidbody.
    /// </summary>
    public static GameObject playerObject;
    /// <summary>
    /// OpenDoor plays the Jump, Fall, Rolling and Run Animation clips on this object.
    /// </summary>
    public static GameObject selectedCharacter;

    public static int coinsCollected = 0;
    public static int distanceCovered = 0;
    public static ParticleSystem particle;
    public static int coinBoosterCoinCount = 0;

    public static GameObject getHurdleonCoinBoost;
    public static bool getHurdle = false;

    public static Vector3 playerStartPosition;
    public static Vector3 playerStartRotation;
    public static Vector3 TrackStartPosition;
    public static Vector3 Track1StartPosition;
    public static Vector3 Track2StartPosition;
    public static Vector3 CameraLookingAtCubePosition;
    public static Vector3 CameraLookingAtCubeRotation;
    public static Vector3 BotStartingPosition;
    public static Vector3[] botsParentPositions;
    public static Vector3[] botsPositions;

    public static bool playerQuit = false;

    public static GameObject BotManager;
    public static Vector3 RagdollStartingPosition;

    /// <summary>
    /// Set true by the Track1 trigger and never cleared in the code shown.
    /// </summary>
    public static bool activateTrack1 = false;
    public static bool activateTrack2 = false;

    /// <summary>
    /// Raised by RespawnDailyTask each time the player passes its trigger.
    /// </summary>
    public static bool activateTask = false;
    public static bool knockoutBot = false;

    public static bool dailyTaskBox = false;
    public static bool playSplashSound = false;

    public static GameObject activeHurdle1;
    public static GameObject activeHurdle2;
    public static float BotsYposition;

    public static bool RevivePlayerVideo = false;

    public static Vector3 PositionFromCurvedPoint;

    public static int MagneticCountForMission = 0;
    public static int ShieldCountForMission = 0;

    public static int coinBoostCount = 0;
    public static int getStringIndex;

    public static bool RunAdmobOnce = false;


    /// <summary>
    /// Raised when an object tagged Bot3 passes the matching Track Video trigger.
    /// </summary>
    public static bool activeTrackVideo1 = false;
    public static bool activeTrackVideo2 = false;

    /// <summary>
    /// OpenDoor sets this after the landing roll, and taptoPlay clears it.
    /// </summary>
    public static bool cameraEventTrigger = false;
    /// <summary>
    /// While true, OpenDoor.JumpCharacter does nothing.
    /// </summary>
    public static bool cameraJumpTrigger = false;
    public static GameObject[] botsStartBack;
    public static Vector3[] botsStartPositionBack;
    public static Vector3 BotBackStartManagerPosition;
    public static GameObject BotsBackStartManager;

    public static bool[] BotBackActive;
    public static bool[] BotBackOnGround;
    public static Vector3[] botsParentStartPositionBack;



    public static bool[] botIsInCollider;
    /// <summary>
    /// Set by OverTake and never reset in the code shown.
    /// </summary>
    public static bool BotOvertakePlayer;
    public static float CubeSpeed;

    public static Vector3 PositionOfGameOverCharacter;

    public static GameObject currentActiveHurdleTrack1;
    public static GameObject currentActiveHurdleTrack2;
    public static GameObject ActiveTrack;

    public static bool highScore;

    public static Vector3 GravityValue;

    public static int countSoundPlay;
    public static bool increaseCount = true;
    public static bool decreaseCount;

    public static AudioClip[] coinSoundClip;

    public static float CubeCurrentSpeed;

    public static Vector3 IncreaseSpeedStartingPosition;

}
