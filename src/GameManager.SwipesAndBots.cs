/*
 * Turns touch swipes into player actions and drives the rival bots and their ragdoll knockouts.
 * Two coroutine swipe handlers each read Input.touches once per run, comparing each moving touch
 * with the stored starting touch. A swipe changes the lane in currentPosition (clamped to 1..3),
 * starts a roll or a jump, or, during the tutorial, only the swipe being prompted is accepted.
 * Lane swipes set leftSwipe/rightSwipe, which the tilt code turns into a short yaw toward the
 * swipe and a spring back to centre. The bot section sets up four-slot per-bot arrays and moves
 * the front and back bot groups. It either hands each slot to its position handler or resets it,
 * and ragdolls knocked-out bots with a timed recovery.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ArabicSupport;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Tutorial version of the swipe handler. A direction is accepted only while the game is frozen
    /// (Time.timeScale == 0) and that direction's tutorial flag is still set. Accepting it clears
    /// the flag, hides the prompt images and unfreezes time, so each prompt is consumed once.
    /// </summary>
    IEnumerator SwipeHandlerTutorial()
    {
        foreach (Touch t in Input.touches)
        {

            if (t.phase == TouchPhase.Began)
            {
                // The touch that began the gesture is the reference point for every later Moved
                // event until the touch ends.
                initialTouch = t;
            }
            else if (t.phase == TouchPhase.Moved && !hasSwiped)
            {
                // Deltas are start minus current, so a positive deltaX means the finger moved left
                // and a positive deltaY means it moved down the screen.
                float deltaX = initialTouch.position.x - t.position.x;
                float deltaY = initialTouch.position.y - t.position.y;
                distance = Mathf.Sqrt(deltaX * deltaX + deltaY * deltaY);
               

                // Ties go to vertical: a perfectly diagonal drag (|deltaX| == |deltaY|) counts as
                // up or down.
                bool swipedSideways = Mathf.Abs(deltaX) > Mathf.Abs(deltaY);

                // Minimum swipe length in screen pixels. For example, deltaX 12 and deltaY −9 give
                // distance 15, which is not greater than 15 and is ignored; deltaX 20 and deltaY 5
                // give about 20.6, a left swipe.
                if (distance > 15)
                {
                     

                    // Requiring timeScale 0 means a left swipe outside the paused prompt does
                    // nothing here, even if the left tutorial flag is still true.
                    if (swipedSideways && deltaX > 0 && leftSwipeTutorial==true && Time.timeScale == 0)
                    {
                         
                        leftSwipeTutorial = false;
                        downImage.gameObject.SetActive(false);
                        jumpImage.gameObject.SetActive(false);
                        rightImage.gameObject.SetActive(false);
                        leftImage.gameObject.SetActive(false);
                        SphereHasArrow.SetActive(false);
                        // Restores normal time before the move flags are set, so the lane change
                        // plays out at full speed.
                        Time.timeScale = 1;


                        /* end tutorial */
                        // swipe left
                        if (currentPosition == 1)
                        {
                            // Already in the leftmost lane (1): the swipe is dropped, so no tilt
                            // request or move flags are raised.
                            leftSwipe = false;
                        }
                        else
                        {
                            leftSwipe = true;
                            moveLeft = true;
                            moveRight = false;
                            allowMove = true;

                        }
                        // Lane index stays in 1..3. From lane 2 a left swipe gives 1; from lane 1
                        // it would give 0 and is clamped back to 1.
                        currentPosition--;
                        if (currentPosition <= 1)
                        {
                            currentPosition = 1;
                        }
                        // hasSwiped is set only after the end-of-frame yield. Until the touch ends
                        // it blocks further Moved events of the same gesture from firing a second
                        // action.
                        yield return new WaitForEndOfFrame();
                        hasSwiped = true;
                    }
                    else if (swipedSideways && deltaX <= 0 && rightSwipeTutorial == true && Time.timeScale == 0)
                    {
                         
                        rightSwipeTutorial = false;
                        downImage.gameObject.SetActive(false);
                        jumpImage.gameObject.SetActive(false);
                        rightImage.gameObject.SetActive(false);
                        leftImage.gameObject.SetActive(false);
                        Time.timeScale = 1;



                        /* end tutorial */
                        // swipe right
                        if (currentPosition == 3)
                        {
                            rightSwipe = false;
                        }
                        else
                        {
                            rightSwipe = true;
                            moveRight = true;
                            moveLeft = false;
                            allowMove = true;
                        }
                        currentPosition++;
                        if (currentPosition >= 3)
                        {
                            currentPosition = 3;
                        }
                        yield return new WaitForEndOfFrame();
                        hasSwiped = true;
                    }
                    else if (!swipedSideways && deltaY > 0 && downSwipeTutorial == true && Time.timeScale == 0)
                    {
               
                        // Down-swipe prompt: unfreezes time and hides the prompts like the
                        // sideways prompts, then performs the same roll as normal play.
                        Time.timeScale = 1;
                        downSwipeTutorial =false;
                        downImage.gameObject.SetActive(false);
                        jumpImage.gameObject.SetActive(false);
                        rightImage.gameObject.SetActive(false);
                        leftImage.gameObject.SetActive(false);
                        // The tutorial knockout runs once: it rotates the camera, plays Rolling on
                        // the player and ragdolls the tutorial rival with a push along
                        // Vector3.back, then sets its speed to −5.
                        if (tutorialKnockout==false)
                        {
                            tutorialKnockout = true;
                            cameraRotation = true;
                           StaticClass.playerObject.GetComponentInChildren<Animation>().Play("Rolling");
                            ActivateTutorialRagDoll(knockoutTutorialRival, Vector3.back);
                        rivalSpeedTutorial = -5f;

                        }
                        /* end tutorial */
                        // swipe down
                        if (countTutorial>=8)
                        {                      
                            // Once the tutorial counter has reached 8, OffImage is started as a
                            // separate coroutine; the roll below proceeds without waiting for it.
                            StartCoroutine(OffImage());                   
                        }

                        RunRollingAnimation = true;

                        // Gravity is switched on explicitly before the downward impulse so the
                        // player is pulled to the ground.
                        playerRigidBody.useGravity = true;

                        // On the ground the roll starts only if it isn't already playing. In the
                        // air, an ongoing Rolling or Fall clip is replaced by Fall, so a mid-air
                        // down swipe reads as a drop rather than a roll.
                        if (!PlayerAnimation.IsPlaying("Rolling") && StaticClass.PlayerOnGround)
                        {
                            PlayerAnimation.Play("Rolling");
                        }
                        else if (PlayerAnimation.IsPlaying("Rolling") || PlayerAnimation.IsPlaying("Fall"))
                        {
                            if (!StaticClass.PlayerOnGround)
                            {
                                PlayerAnimation.Play("Fall");
                            }
                        }

                        // A one-off downward impulse of 10.5 is added on top of gravity to pull
                        // the player down quickly.
                        playerRigidBody.AddForce(Vector3.down * 10.5f, ForceMode.Impulse);

                        yield return new WaitForEndOfFrame();
                        hasSwiped = true;
                    }
                    else if (!swipedSideways && deltaY <= 0 && StaticClass.PlayerOnGround && jumpSwipeTutorial == true && Time.timeScale == 0)
                    {

                        // The jump prompt also requires StaticClass.PlayerOnGround, so an up swipe
                        // made in the air does not consume the prompt.
                        Time.timeScale = 1;
                        jumpSwipeTutorial =false;
                            downImage.gameObject.SetActive(false);
                        jumpImage.gameObject.SetActive(false);
                        rightImage.gameObject.SetActive(false);
                        leftImage.gameObject.SetActive(false);
                        /* end tutorial */
                        // Jump
                        StartCoroutine(OffJump());
                        float maxheight = 2.4f;
                        float g = Physics.gravity.magnitude;
                        // Launch speed is sqrt(3·g·h) instead of the ballistic sqrt(2·g·h). With g
                        // = 9.81 and h = 2.4 this gives about 8.40, so gravity alone would give a
                        // rise of v²/(2g) = 3.6, i.e. 1.5 × maxheight. Velocity is replaced
                        // outright, zeroing any sideways or forward component.
                        float vSpeed = Mathf.Sqrt(3 * g * maxheight);
                        playerRigidBody.velocity = new Vector3(0, vSpeed, 0);
                        PlayerAnimation.Play("Jump");
                        yield return new WaitForEndOfFrame();
                        hasSwiped = true;
                    }


                }
            }
            else if (t.phase == TouchPhase.Ended)
            {
                // Lifting the finger clears the reference touch and re-arms the handler for the
                // next gesture.
                initialTouch = new Touch();
                hasSwiped = false;
            }
        }
    }

    /// <summary>
    /// In-game swipe handler; it reads touches only while StaticClass.GameResume is set.
    /// </summary>
    IEnumerator SwipeHandler()
    {
        if (StaticClass.GameResume)
        {
            foreach (Touch t in Input.touches)
            {

                if (t.phase == TouchPhase.Began)
                {
                    initialTouch = t;
                }
                else if (t.phase == TouchPhase.Moved && !hasSwiped)
                {
                    float deltaX = initialTouch.position.x - t.position.x;
                    float deltaY = initialTouch.position.y - t.position.y;
                    distance = Mathf.Sqrt(deltaX * deltaX + deltaY * deltaY);

                    bool swipedSideways = Mathf.Abs(deltaX) > Mathf.Abs(deltaY);

                    // While on a bridge, every swipe that travels far enough is ignored, including
                    // the double jump below; touch began and ended events are still tracked.
                    if (!StaticClass.onBridge && distance > 15)
                    {

                        if (swipedSideways && deltaX > 0)
                        {
                            // swipe left
                            if (currentPosition == 1)
                            {
                                leftSwipe = false;
                            }
                            else
                            {
                                leftSwipe = true;
                                moveLeft = true;
                                moveRight = false;
                                allowMove = true;

                            }
                            currentPosition--;
                            if (currentPosition <= 1)
                            {
                                currentPosition = 1;
                            }
                            yield return new WaitForEndOfFrame();
                            hasSwiped = true;
                        }
                        else if (swipedSideways && deltaX <= 0)
                        {
                            // swipe right
                            if (currentPosition == 3)
                            {
                                rightSwipe = false;
                            }
                            else
                            {
                                rightSwipe = true;
                                moveRight = true;
                                moveLeft = false;
                                allowMove = true;
                            }
                            currentPosition++;
                            if (currentPosition >= 3)
                            {
                                currentPosition = 3;
                            }
                            yield return new WaitForEndOfFrame();
                            hasSwiped = true;
                        }
                        else if (!swipedSideways && deltaY > 0)
                        {
                            // swipe down

                            RunRollingAnimation = true;

                            playerRigidBody.useGravity = true;

                            if (!PlayerAnimation.IsPlaying("Rolling") && StaticClass.PlayerOnGround)
                            {
                                PlayerAnimation.Play("Rolling");
                            }
                            else if (PlayerAnimation.IsPlaying("Rolling") || PlayerAnimation.IsPlaying("Fall"))
                            {
                                if (!StaticClass.PlayerOnGround)
                                {
                                    PlayerAnimation.Play("Fall");
                                }
                            }

                            playerRigidBody.AddForce(Vector3.down * 10.5f, ForceMode.Impulse);

                            yield return new WaitForEndOfFrame();
                            hasSwiped = true;
                        }
                        else if (!swipedSideways && deltaY <= 0 && Physics.Raycast(StaticClass.playerObject.transform.position, Vector3.down, out PlayerHit, 0.705f))
                        {

                            // PlayerHit comes from the 0.705-unit downward ray in the condition
                            // above. A hit tagged "slider" allows the jump even when
                            // StaticClass.PlayerOnGround is false.
                            if (PlayerHit.transform.CompareTag("slider") || StaticClass.PlayerOnGround)
                            {
                                // Jump
                                StartCoroutine(OffJump());
                                float maxheight = 2.4f;
                                float g = Physics.gravity.magnitude;
                                float vSpeed = Mathf.Sqrt(3 * g * maxheight);
                                playerRigidBody.velocity = new Vector3(0, vSpeed, 0);
                                PlayerAnimation.Play("Jump");
                                yield return new WaitForEndOfFrame();
                                hasSwiped = true;




                            }

                        }


                        // The double jump is checked separately from the if/else chain above. It
                        // needs the collected power-up, an unused AllowDoubleJump charge and the
                        // player off the ground, and it spends the charge here.
                        if (!swipedSideways && deltaY <= 0 && StaticClass.DoubleJumpCollected && AllowDoubleJump && !StaticClass.PlayerOnGround)
                        {
                            AllowDoubleJump = false;
                            float maxheight = 2.2f;

                            PlayerAnimation.Play("Rolling");
                            PlayerAnimation.CrossFadeQueued("Fall");
                            // The double-jump height depends on how high the player already is and
                            // whether they are descending toward the ground. For example, at y =
                            // 1.7 and not coming down, maxheight is 5.2, giving vSpeed ≈
                            // sqrt(3·9.81·5.2) ≈ 12.4. At y ≥ 2 the default 2.2 is kept.
                            if (StaticClass.playerObject.transform.position.y < 1.65f)
                            {
                                if (PlayerComingOnGround)
                                {
                                    maxheight = 3f;
                                }
                                else
                                {
                                    maxheight = 5.8f;
                                }

                            }
                            else if (StaticClass.playerObject.transform.position.y < 1.8f)
                            {
                                if (PlayerComingOnGround)
                                {
                                    maxheight = 2.6f;
                                }
                                else
                                {
                                    maxheight = 5.2f;
                                }

                            }
                            else if (StaticClass.playerObject.transform.position.y < 2f)
                            {
                                if (PlayerComingOnGround)
                                {
                                    maxheight = 2.8f;
                                }
                                else
                                {
                                    maxheight = 5f;
                                }

                            }

                            float g = Physics.gravity.magnitude;
                            // Same launch formula as the normal jump. Assigning the velocity
                            // instead of adding force means the previous fall speed does not
                            // reduce the second jump.
                            float vSpeed = Mathf.Sqrt(3 * g * maxheight);
                            playerRigidBody.velocity = new Vector3(0, vSpeed, 0);

                            yield return new WaitForEndOfFrame();
                            hasSwiped = true;
                        }


                    }




                }
                else if (t.phase == TouchPhase.Ended)
                {
                    initialTouch = new Touch();
                    hasSwiped = false;
                }
            }
        }
    }


    

    /// <summary>
    /// Sets up the player tilt: rotateSpeed is in degrees per second (scaled by Time.deltaTime when
    /// applied). The tilt limits are −20° left and 18° right, and both the tilt-request and
    /// return-to-centre flags start cleared.
    /// </summary>
    void LoadValues()
    {
        // rotation speed
        rotateSpeed = 80;
        // rotation angle and constraints
        leftRotate = -20;
        rightRotate = 18;
        // set swipe rotate according to given coordinates 
        leftRotateEvent = false;
        rightRotateEvent = false;
        // flags for doing actual left and right rigth rotation
        rotateFromLeftToCenter = false;
        rotateFromRightToCenter = false;
    }

    // handle supportive flags to provide actual rotation according to given coordinates from touch screen
    void RotationEventHandler()
    {
        // A pending left swipe becomes a left tilt only when no right tilt and no return to centre
        // is running. Otherwise leftSwipe stays set and is tried again on the next call. The right
        // branch mirrors this.
        if (leftSwipe && !rightRotateEvent && !rotateFromLeftToCenter && !rotateFromRightToCenter)
        {
            leftSwipe = false;
            leftRotateEvent = true;

        }
        if (rightSwipe && !leftRotateEvent && !rotateFromRightToCenter && !rotateFromLeftToCenter)
        {
            rightSwipe = false;
            rightRotateEvent = true;

        }
    }

    // start rotaion according to flags : leftRotateEvent and rightRotateEvent
    void StartRotation()
    {
        // Negative yaw tilts left and positive tilts right, at rotateSpeed·deltaTime degrees per
        // call; at 80°/s and 60 fps that is about 1.33° per frame.
        if (leftRotateEvent)
        {
            StaticClass.selectedCharacter.transform.Rotate(0f, -rotateSpeed * Time.deltaTime, 0f);
        }
        if (rightRotateEvent)
        {
            StaticClass.selectedCharacter.transform.Rotate(0f, rotateSpeed * Time.deltaTime, 0f);
        }
    }

    // rotate object from left rotation position to center
    void RotateObjectFromLeftToCenter()
    {
        // angle is the value measured at the start of CalculateAngleOfRotation, before this step's
        // rotation. Once it reaches 0 or more, the world rotation is set to identity, which also
        // clears any x or z tilt.
        StaticClass.selectedCharacter.transform.Rotate(0f, rotateSpeed * Time.deltaTime, 0f);
        if (angle >= 0)
        {
            rotateFromLeftToCenter = false;
            StaticClass.selectedCharacter.transform.eulerAngles = new Vector3(0, 0, 0);
        }
    }

    // rotate object from right rotation position to center
    void RotateObjectFromRightToCenter()
    {
        StaticClass.selectedCharacter.transform.Rotate(0f, -rotateSpeed * Time.deltaTime, 0f);

        if (angle <= 0)
        {
            rotateFromRightToCenter = false;
            StaticClass.selectedCharacter.transform.eulerAngles = new Vector3(0, 0, 0);
        }
    }

    // calculate angle of rotation during rotation in both direction : left and rigth
    void CalculateAngleOfRotation()
    {
        // calculate angle if left or rigth rotation
        angle = StaticClass.selectedCharacter.transform.localEulerAngles.y;
        // localEulerAngles.y lies in 0..360, so values above 180 are mapped to negatives: 345
        // becomes −15. This lets the limits compare against −20 and 18.
        angle = (angle > 180) ? angle - 360 : angle;

        // set rotate event according to given movements  
        RotationEventHandler();
        // The swipe tilt advances only when no return to centre is running, so a new swipe cannot
        // fight the spring-back.
        if (rotateFromLeftToCenter == false && rotateFromRightToCenter == false)
        {
            // if event is true do actual rotation 
            if (leftRotateEvent || rightRotateEvent)
            {
                StartRotation();
            }
        }

        // if reach maximum angle in swipe direction stop rotation
        if (angle < leftRotate && leftRotateEvent && !rotateFromLeftToCenter)
        {
            // Going past the left limit (below −20) ends the tilt and starts the return. At 80°/s
            // this happens roughly a quarter second after the tilt starts.
            leftRotateEvent = false;
            rotateFromLeftToCenter = true;


        }
        if (angle > rightRotate && rightRotateEvent && !rotateFromRightToCenter)
        {
            rightRotateEvent = false;
            rotateFromRightToCenter = true;
        }

        // due to changing movement direction quickly  we need to smmoth rotation, that's reason of creating new rotation system. 
        // we need to come back center 
        // if still result of roatation is not 0 we should rotate object to center step by step, seems little bit like spring
        if (rotateFromLeftToCenter)
        {
            // The return step runs in the same call that switched it on, so the character starts
            // coming back in the frame it passes the limit.
            RotateObjectFromLeftToCenter();
        }
        if (rotateFromRightToCenter)
        {
            RotateObjectFromRightToCenter();
        }
    }
    /* end  rotate section */

    /* Bot's code start */
    /* start rotation section*/
    void LoadValuesBot()
    {


    }

    /// <summary>
    /// Ref-parameter version of RotationEventHandler: the same gating, but the caller's own flag
    /// variables are updated in place.
    /// </summary>
    public void RotationEventHandlerBot(ref bool leftSwipeBot, ref bool rightRotateEventBot, ref bool rotateFromLeftToCenterBot,
        ref bool rotateFromRightToCenterBot, ref bool leftRotateEventBot, ref bool rightSwipeBot)
    {
        if (leftSwipeBot && !rightRotateEventBot && !rotateFromLeftToCenterBot && !rotateFromRightToCenterBot)
        {
            leftSwipeBot = false;
            leftRotateEventBot = true;

        }
        if (rightSwipeBot && !leftRotateEventBot && !rotateFromRightToCenterBot && !rotateFromLeftToCenterBot)
        {
            rightSwipeBot = false;
            rightRotateEventBot = true;

        }
    }

    /// <summary>
    /// Applies the tilt step with the caller's speed. It rotates StaticClass.selectedCharacter, not
    /// a bot object passed in.
    /// </summary>
    public void StartRotationBot(ref bool leftRotateEventBot, ref float rotateSpeedBot, ref bool rightRotateEventBot)
    {
        if (leftRotateEventBot)
        {
            StaticClass.selectedCharacter.transform.Rotate(0f, -rotateSpeedBot * Time.deltaTime, 0f);
        }
        if (rightRotateEventBot)
        {
            StaticClass.selectedCharacter.transform.Rotate(0f, rotateSpeedBot * Time.deltaTime, 0f);
        }
    }

    // rotate object from left rotation position to center
    public void RotateObjectFromLeftToCenterBot(ref float rotateSpeedBot, ref float angleBot, ref bool rotateFromLeftToCenterBot)
    {
        // As in the player version, the caller must supply angleBot measured before this step.
        // Reaching 0 or more clears the caller's flag and zeroes the selected character's world
        // rotation.
        StaticClass.selectedCharacter.transform.Rotate(0f, rotateSpeedBot * Time.deltaTime, 0f);

        if (angleBot >= 0)
        {
            rotateFromLeftToCenterBot = false;
            StaticClass.selectedCharacter.transform.eulerAngles = new Vector3(0, 0, 0);
        }
    }

    // rotate object from right rotation position to center
    public void RotateObjectFromRightToCenterBot(ref float rotateSpeedBot, ref float angleBot, ref bool rotateFromRightToCenterBot)
    {
        StaticClass.selectedCharacter.transform.Rotate(0f, -rotateSpeedBot * Time.deltaTime, 0f);

        if (angleBot <= 0)
        {
            rotateFromRightToCenterBot = false;
            StaticClass.selectedCharacter.transform.eulerAngles = new Vector3(0, 0, 0);
        }
    }

    // calculate angle of rotation during rotation in both direction : left and rigth
    void CalculateAngleOfRotationBot(GameObject bot, ref bool initializeValue)
    {


        // Bots tilt faster than the player, at 100°/s, with the same −20 and 18 limits.
        float rotateSpeedBot = 100;

        // rotation angle and constraints
        float leftRotateBot = -20, rightRotateBot = 18;

        // set swipe rotate according to given coordinates 
        bool leftRotateEventBot = false, rightRotateEventBot = false;

        // flags for doing actual left and right rigth rotation
        bool rotateFromLeftToCenterBot = false, rotateFromRightToCenterBot = false;

        float angleBot;
        bool rightSwipeBot = false, leftSwipeBot = false;

        // calculate angle if left or rigth rotation
        angleBot = bot.transform.localEulerAngles.y;
        // Same 0..360 to −180..180 mapping as the player tilt, read from the given bot's own
        // transform.
        angleBot = (angleBot > 180) ? angleBot - 360 : angleBot;

        // set rotate event according to given movements  
        if (leftSwipeBot && !rightRotateEventBot && !rotateFromLeftToCenterBot && !rotateFromRightToCenterBot)
        {
            leftSwipeBot = false;
            leftRotateEventBot = true;

        }
        if (rightSwipeBot && !leftRotateEventBot && !rotateFromRightToCenterBot && !rotateFromLeftToCenterBot)
        {
            rightSwipeBot = false;
            rightRotateEventBot = true;

        }
        if (rotateFromLeftToCenterBot == false && rotateFromRightToCenterBot == false)
        {
            // if event is true do actual rotation 
            if (leftRotateEventBot || rightRotateEventBot)
            {
                if (leftRotateEventBot)
                {
                    bot.transform.Rotate(0f, -rotateSpeedBot * Time.deltaTime, 0f);
                }
                if (rightRotateEventBot)
                {
                    bot.transform.Rotate(0f, rotateSpeedBot * Time.deltaTime, 0f);
                }

            }
        }

        // if reach maximum angle in swipe direction stop rotation
        if (angleBot < leftRotateBot && leftRotateEventBot && !rotateFromLeftToCenterBot)
        {
            leftRotateEventBot = false;
            rotateFromLeftToCenterBot = true;


        }
        if (angleBot > rightRotateBot && rightRotateEventBot && !rotateFromRightToCenterBot)
        {
            rightRotateEventBot = false;
            rotateFromRightToCenterBot = true;
        }

        // due to changing movement direction quickly  we need to smmoth rotation, that's reason of creating new rotation system. 
        // we need to come back center 
        // if still result of roatation is not 0 we should rotate object to center step by step, seems little bit like spring
        if (rotateFromLeftToCenterBot)
        {
            bot.transform.Rotate(0, rotateSpeedBot * Time.deltaTime, 0f);

            if (angleBot >= 0)
            {
                rotateFromLeftToCenterBot = false;
                bot.transform.eulerAngles = new Vector3(0, 0f, 0f);

            }
        }
        if (rotateFromRightToCenterBot)
        {

            bot.transform.Rotate(0f, -rotateSpeedBot * Time.deltaTime, 0f);

            if (angleBot <= 0)
            {
                rotateFromRightToCenterBot = false;
                bot.transform.eulerAngles = new Vector3(0, 0f, 0f);
            }


        }
    }
    /* end  rotate section */

    // start bot's part
    void initializeBotsVariable()
    {
        // The front bot group's starting position is stored globally before the per-bot state is
        // built.
        StaticClass.BotStartingPosition = BotManager.transform.position;


        // first we are initializing bots variables befor assinging to static class

        // current position of bot
        // fist(0) -> left big  second(1)-> left small third(2) -> center fourth(3) -> rigth big fifth(4) -> rigth small
        currentPositionBot = new int[4];

        // swipe left or right
        leftSwipeBot = new bool[4];
        rightSwipeBot = new bool[4];

        // indicates if bot is in center
        botInCenter = new bool[4];

        // allow to start rotation 
        AllowBotRotate = new bool[4];

        // Deactive bot 
        DeactiveBot = new bool[4];


        AllowJumpBot = new bool[4];
        // indicates if bot is in Ground
        BotCominOnGround = new bool[4];


        // back bot variables
        BotBackCominOnGround = new bool[4];
        // current position of bot
        // fist(0) -> left big  second(1)-> left small third(2) -> center fourth(3) -> rigth big fifth(4) -> rigth small
        currentBackPositionBot = new int[4];

        // swipe left or right
        leftBackSwipeBot = new bool[4];
        rightBackSwipeBot = new bool[4];

        // indicates if bot is in center
        botBackInCenter = new bool[4];

        // allow to start rotation 
        AllowBackBotRotate = new bool[4];

        AllowBackJumpBot = new bool[4];


        // bot y position
        targetPosition = new float[4];
        smoothTime = new float[4];
        yVelocity = new float[4];
        targetBackPosition = new float[4];
        smoothBackTime = new float[4];
        yBackVelocity = new float[4];


        // initialize all bots variable
        for (int i = 0; i < 4; i++)
        {
            // bot is in center
            currentPositionBot[i] = 2;
            // Every slot starts in the centre position (index 2 in the five-position layout
            // described above), with no pending swipe and with rotation allowed. The back bots get
            // matching values.
            leftSwipeBot[i] = false;
            rightSwipeBot[i] = false;
            botInCenter[i] = true;
            AllowBotRotate[i] = true;

            DeactiveBot[i] = false;
            AllowJumpBot[i] = false;



            currentBackPositionBot[i] = 2;
            leftBackSwipeBot[i] = false;
            rightBackSwipeBot[i] = false;
            botBackInCenter[i] = true;
            AllowBackBotRotate[i] = true;

            AllowBackJumpBot[i] = false;


            BotCominOnGround[i] = false;

            // Each bot's vertical target starts at 2.5, with a 0.3 time value and zero vertical
            // velocity. The back bots get the same values.
            targetPosition[i] = 2.5f;

            // How long to reach target
            smoothTime[i] = 0.3f;
            //velocity at which target moves
            yVelocity[i] = 0f;



            BotBackCominOnGround[i] = false;

            targetBackPosition[i] = 2.5f;

            // How long to reach target
            smoothBackTime[i] = 0.3f;
            //velocity at which target moves
            yBackVelocity[i] = 0f;

        }



        // The shared bot height is read from StaticClass.Bots[0], so that array must already hold
        // at least one bot when this runs.
        StaticClass.BotsYposition = StaticClass.Bots[0].transform.position.y;
    }

    /// <summary>
    /// Undoes a ragdoll: the bot's first child is taken as the character model. Its bones go back
    /// under animation control with physics and colliders switched off.
    /// </summary>
    void DeActivateRagDoll(GameObject Bot)
    {
        GameObject CharacterModel = Bot.transform.GetChild(0).gameObject;

        // Layer 2 is Unity's built-in Ignore Raycast layer, applied to the whole model hierarchy.
        SetLayerRecursively(CharacterModel, 2);

        Component[] bones = CharacterModel.GetComponentsInChildren<Rigidbody>();
        Collider[] collider = CharacterModel.GetComponentsInChildren<Collider>();

        foreach (Rigidbody ragdoll in bones)
        {
            // Kinematic, gravity-free bones with zero depenetration velocity stop the physics
            // engine from moving the bones, so the Animation component can pose them again.
            ragdoll.maxDepenetrationVelocity = 0f;
            ragdoll.isKinematic = true;
            ragdoll.useGravity = false;


        }

        foreach (Collider col in collider)
        {



            col.enabled = false;

        }

        Animation animator = CharacterModel.GetComponent<Animation>();
        // The Animation component is switched back on last, after physics has been removed from
        // every bone.
        animator.enabled = true;

    }

    /// <summary>
    /// Depth-first walk: sets the layer on obj and then on each descendant; a null object ends that
    /// branch.
    /// </summary>
    void SetLayerRecursively(GameObject obj, int newLayer)
    {

        if (null == obj)
        {
            return;
        }

        obj.layer = newLayer;


        // Iterating a Transform yields its direct children, and the recursion reaches deeper
        // levels.
        foreach (Transform child in obj.transform)
        {
            if (null == child)
            {
                continue;
            }
            SetLayerRecursively(child.gameObject, newLayer);
        }
    }
    /// <summary>
    /// Shows the overtake banner for a total of 2.5 seconds, then clears the text and disables its
    /// Animator.
    /// </summary>
    IEnumerator ActiveText()
    {
        knockOutText.text = "OverTake! +10";
        knockOutText.gameObject.GetComponent<Animator>().enabled = true;
        // KnockoutAnimation is restarted from its beginning (normalized time 0), first with layer
        // −1 and then on layer 0, so a repeated banner replays from the start.
        knockOutText.gameObject.GetComponent<Animator>().Play("KnockoutAnimation", -1, 0f);
        knockOutText.gameObject.GetComponent<Animator>().Play("KnockoutAnimation", 0, 0f);
        yield return new WaitForSeconds(0.5f);
        // Together with the 0.5 s wait above, the banner stays for 2.5 s.
        yield return new WaitForSeconds(2);
        knockOutText.text = string.Empty;
        knockOutText.gameObject.GetComponent<Animator>().enabled = false;
    }
    /// <summary>
    /// Knocks a bot out as a ragdoll and recovers it on a timer. The timeline is: banner on; after
    /// 0.2 s the bot group runs at −6; after another 1.5 s the banner clears. After 3.5 s more (5.2
    /// s in total) normal speed returns and the ragdoll is undone.
    /// </summary>
    IEnumerator ActivateRagDoll(GameObject Bot, Vector3 direction)
    {

        knockout = true;
        knockOutText.text = "Knock Out! +100";

        knockOutText.gameObject.GetComponent<Animator>().enabled = true;
        knockOutText.gameObject.GetComponent<Animator>().Play("KnockoutAnimation", -1, 0f);
        knockOutText.gameObject.GetComponent<Animator>().Play("KnockoutAnimation", 0, 0f);
        GameObject CharacterModel = Bot.transform.GetChild(0).gameObject;
        Animation animator = CharacterModel.GetComponent<Animation>();
        // Animation is disabled first so it stops posing the bones once physics takes over.
        animator.enabled = false;
        Component[] bones = CharacterModel.GetComponentsInChildren<Rigidbody>();
        Collider[] collider = CharacterModel.GetComponentsInChildren<Collider>();
        foreach (Rigidbody ragdoll in bones)
        {
            ragdoll.isKinematic = false;
            ragdoll.useGravity = true;
            
            // Each bone gets direction × 800 as a force (default ForceMode.Force) on the current
            // physics step, so heavier bones move less.
            ragdoll.AddForce(direction * 800f);//strengh of explosion

        }

        foreach (Collider col in collider)
        {
             
            // Each bone collider ignores the player's collider, so the player can pass through the
            // flying body while it still collides with the rest of the scene.
            Physics.IgnoreCollision(StaticClass.playerObject.GetComponent<Collider>(), col);
            col.enabled = true;
            col.isTrigger = false;
  
        }

        yield return new WaitForSeconds(0.2f);
        // botMovementSpeed drives the whole front bot group in MoveBot, so a negative value moves
        // every front bot backward, not only the knocked-out one.
        botMovementSpeed = -6;
        yield return new WaitForSeconds(1.5f);
        knockOutText.text = string.Empty;
        knockOutText.gameObject.GetComponent<Animator>().enabled = false;
        yield return new WaitForSeconds(3.5f);
        // Recovery speed is 10 below the world speed; for example, with StaticClass.CubeSpeed at
        // 20 the front bots run at 10.
        botMovementSpeed = StaticClass.CubeSpeed -10;
        DeActivateRagDoll(Bot);
        knockout = false;
    }

    /// <summary>
    /// Tutorial ragdoll: same bone and collider setup as ActivateRagDoll, applied at once, with no
    /// banner, no speed change and no timed recovery.
    /// </summary>
    void ActivateTutorialRagDoll(GameObject Bot, Vector3 direction)
    {
        GameObject CharacterModel = Bot.transform.GetChild(0).gameObject;
        Animation animator = CharacterModel.GetComponent<Animation>();
        animator.enabled = false;
        Component[] bones = CharacterModel.GetComponentsInChildren<Rigidbody>();
        Collider[] collider = CharacterModel.GetComponentsInChildren<Collider>();
        foreach (Rigidbody ragdoll in bones)
        {
            ragdoll.isKinematic = false;
            ragdoll.useGravity = true;

            ragdoll.AddForce(direction * 800f);//strengh of explosion

        }

        foreach (Collider col in collider)
        {

            Physics.IgnoreCollision(StaticClass.playerObject.GetComponent<Collider>(), col);
            col.enabled = true;
            col.isTrigger = false;

        }

    }



    /// <summary>
    /// Per-call bot update: moves both bot groups forward, then either hands each of the four front
    /// and four back slots to its position handler or resets it. Finally it hides the arrow sphere
    /// when no bot is inside its collider.
    /// </summary>
    void MoveBot()
    {


        // Translate uses the manager's local forward axis. The front group follows
        // botMovementSpeed, while the back group always runs 5 units per second faster than the
        // world speed.
        BotManager.transform.Translate(Vector3.forward * Time.deltaTime * botMovementSpeed);
        StaticClass.BotsBackStartManager.transform.Translate(Vector3.forward * Time.deltaTime * (StaticClass.CubeSpeed + 5f));
        if (!StaticClass.gameOver)
        {
            StaticClass.BotsBackStartManager.SetActive(true);
        }
        else
        {
            // After game over, the back group stays visible until backBotOff hides it. The
            // coroutine is started by name, so it must stay a method named backBotOff.
            StartCoroutine("backBotOff");
        }

        // A slot is driven only while it is active and not deactivated; in every other case it is
        // reset to its centre defaults.
        if (StaticClass.BotActive[0] && !DeactiveBot[0])
        {
            BotPositionHandler(0);

        }
        else
        {
            ResetBotValues(0);
        }

        if (StaticClass.BotActive[1] && !DeactiveBot[1])
        {
            BotPositionHandler(1);

        }
        else
        {
            ResetBotValues(1);
        }

        if (StaticClass.BotActive[2] && !DeactiveBot[2])
        {
            BotPositionHandler(2);

        }
        else
        {
            ResetBotValues(2);
        }

        if (StaticClass.BotActive[3] && !DeactiveBot[3])
        {
            BotPositionHandler(3);

        }
        else
        {
            ResetBotValues(3);
        }



        /// end of moving forwar bot's world

        // movement back bot






        // Once the bot passes the player position then Move in left or right randomly
        if (!StaticClass.gameOver)
        {
            // Back bots are updated or reset only before game over; after that they keep moving
            // forward with their group but are no longer steered.
            if (StaticClass.BotBackActive[0])
            {
                BotBackPositionHandler(0);

            }
            else
            {
                ResetBackBotValues(0);
            }

            if (StaticClass.BotBackActive[1])
            {
                BotBackPositionHandler(1);

            }
            else
            {
                ResetBackBotValues(1);
            }

            if (StaticClass.BotBackActive[2])
            {
                BotBackPositionHandler(2);

            }
            else
            {
                ResetBackBotValues(2);

            }


            if (StaticClass.BotBackActive[3])
            {
                BotBackPositionHandler(3);

            }
            else
            {
                ResetBackBotValues(3);

            }

        }

        // The arrow indicator is hidden only when none of the four botIsInCollider flags is set.
        if (!StaticClass.botIsInCollider[0] && !StaticClass.botIsInCollider[1] && !StaticClass.botIsInCollider[2] &&
            !StaticClass.botIsInCollider[3])
        {
            SphereHasArrow.gameObject.SetActive(false);
        }


    }

    /// <summary>
    /// Waits 15 seconds of scaled time, then deactivates the whole back bot group.
    /// </summary>
    IEnumerator backBotOff()
    {
        yield return new WaitForSeconds(15);
        StaticClass.BotsBackStartManager.SetActive(false);
    }

    /// <summary>
    /// Puts a front bot slot back to its initial centre state, also clearing DeactiveBot and
    /// marking it as on the ground.
    /// </summary>
    void ResetBotValues(int position)
    {
        currentPositionBot[position] = 2;
        leftSwipeBot[position] = false;
        rightSwipeBot[position] = false;
        botInCenter[position] = true;
        AllowBotRotate[position] = true;
        DeactiveBot[position] = false;
        StaticClass.BotOnGround[position] = true;
        // Run is requested on every MoveBot call while the slot stays inactive or deactivated.
        StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Run");

    }

    /// <summary>
    /// Back-bot counterpart of ResetBotValues, working on the back arrays and
    /// StaticClass.botsStartBack; it has no deactivate flag to clear.
    /// </summary>
    void ResetBackBotValues(int position)
    {
        currentBackPositionBot[position] = 2;
        leftBackSwipeBot[position] = false;
        rightBackSwipeBot[position] = false;
        botBackInCenter[position] = true;
        AllowBackBotRotate[position] = true;
        StaticClass.BotBackOnGround[position] = true;

        StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Run");
    }
}
