/*
 * Decides what happens when the runner touches something during a run: knocking out a bot,
 * collecting a coin or power-up, or dying on an obstacle, and also moves the player between three
 * lanes and drives its animation. PlayerHitRayCast handles pickups and bots by their string key,
 * while HurdlesRayCast casts short rays and calls GameOver unless a shield is active. HandleSlider
 * drains each power-up timer and then runs CoinBoosterSliderHandler, which pays a coin bonus once
 * the booster bar is full. The keyboard coroutines set currentPosition and the move flags, and
 * ChangeLane, HandleMovement and RunAnimation act on those values. State is shared through
 * StaticClass static fields, PlayerPrefs keys and fields of this partial class such as PlayerHit.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    #region private Methods

    #region Collider Methods
    /// <summary>
    /// Dispatches on the hit key, and a key that matches no case does nothing. Each bot case raises
    /// the saved knockout counter, marks that bot inactive in both DeactiveBot and
    /// StaticClass.BotActive, ragdolls it and awards 100 coins. Pickup cases start a coroutine, by
    /// name, that handles the touched object, then update counters, sliders or flags.
    /// </summary>
    private void PlayerHitRayCast(string hit, RaycastHit hitBot, string direction)
    {
        // ExecutedOnce is always true, so the multiplier case's else-if compares the flag against
        // true.
        bool ExecutedOnce;
        ExecutedOnce = true;
        Vector3 ragdollDirection = Vector3.zero;
        int count;

        switch (hit)
        {
            // The four bot cases differ only in the index 0 to 3 used for DeactiveBot, BotActive,
            // Bots and knockoutClips. knockoutClips[4] is kept for obstacle deaths in
            // HurdlesRayCast.
            case "Bot1":
                // The counter is read, incremented and written back, so it persists across
                // sessions: a stored 4 becomes 5.
                count = PlayerPrefs.GetInt("knockoutAchiement", 0);
                count++;
                PlayerPrefs.SetInt("knockoutAchiement", count);

                DeactiveBot[0] = true;
                cameraRotation = true;
                StaticClass.BotActive[0] = false;
                // ragdollDirection starts at Vector3.zero and is passed by ref, so it must be
                // filled here before ActivateRagDoll receives it on the next line.
                GetRagdollDirection(ref ragdollDirection, direction);

                StartCoroutine(offHittingCollider(hitBot));
                StartCoroutine(ActivateRagDoll(StaticClass.Bots[0], ragdollDirection));

                StaticClass.coinsCollected += 100;
                knockoutSound.clip = knockoutClips[0];
                knockoutSound.Play();

                Unlock_sparring_session();
                break;

            case "Bot2":
                count = PlayerPrefs.GetInt("knockoutAchiement", 0);
                count++;
                PlayerPrefs.SetInt("knockoutAchiement", count);

                DeactiveBot[1] = true;
                cameraRotation = true;
                StaticClass.BotActive[1] = false;
                GetRagdollDirection(ref ragdollDirection, direction);

                StartCoroutine(offHittingCollider(hitBot));
                StartCoroutine(ActivateRagDoll(StaticClass.Bots[1], ragdollDirection));
                StaticClass.coinsCollected += 100;

                knockoutSound.clip = knockoutClips[1];
                knockoutSound.Play();

                Unlock_sparring_session();
                break;

            case "Bot3":
                count = PlayerPrefs.GetInt("knockoutAchiement", 0);
                count++;
                PlayerPrefs.SetInt("knockoutAchiement", count);

                DeactiveBot[2] = true;
                cameraRotation = true;
                StaticClass.BotActive[2] = false;
                GetRagdollDirection(ref ragdollDirection, direction);

                StartCoroutine(offHittingCollider(hitBot));
                StartCoroutine(ActivateRagDoll(StaticClass.Bots[2], ragdollDirection));
                StaticClass.coinsCollected += 100;

                knockoutSound.clip = knockoutClips[2];
                knockoutSound.Play();

                Unlock_sparring_session();
                break;

            case "Bot4":
                count = PlayerPrefs.GetInt("knockoutAchiement", 0);
                count++;
                PlayerPrefs.SetInt("knockoutAchiement", count);

                DeactiveBot[3] = true;
                cameraRotation = true;
                StaticClass.BotActive[3] = false;
                GetRagdollDirection(ref ragdollDirection, direction);

                StartCoroutine(offHittingCollider(hitBot));
                StartCoroutine(ActivateRagDoll(StaticClass.Bots[3], ragdollDirection));
                StaticClass.coinsCollected += 100;

                knockoutSound.clip = knockoutClips[3];
                knockoutSound.Play();

                Unlock_sparring_session();
                break;

            // With a magnet active, a coin only grows the booster bar and does not add to
            // coinsCollected in this case.
            case "coin":
                if (!StaticClass.MagnetCollected)
                {
                    // Coroutines started by string must match the method name exactly, or nothing
                    // runs.
                    StartCoroutine("OffCoins", hitBot);
                    StaticClass.particle.Play(true);
                    StaticClass.coinsCollected += 1;
                    StaticClass.coinBoosterCoinCount = 0;
                    // Each coin adds 1 to the booster bar. CoinBoosterSliderHandler pays the bonus
                    // when the bar reaches 250.
                    CoinBoosterSlider.value += 1;

                    // countSoundPlay bounces between 0 and 7, and the clip at the current index
                    // plays before the step, giving pitches 0,1,…,7,6,…,0,1. coinSoundClip
                    // therefore needs at least eight entries. If neither direction flag is set and
                    // the index lies between 1 and 6, no clip plays and the index stays put.
                    if (countSoundPlay >= 7)
                    {
                        decreaseCount = true;
                        increaseCount = false;
                    }
                    if (countSoundPlay <= 0)
                    {
                        decreaseCount = false;
                        increaseCount = true;
                    }

                    if (decreaseCount)
                    {
                        coinsSound.clip = coinSoundClip[countSoundPlay];
                        coinsSound.Play();
                        countSoundPlay--;
                    }
                    else if (increaseCount)
                    {
                        coinsSound.clip = coinSoundClip[countSoundPlay];
                        coinsSound.Play();
                        countSoundPlay++;
                    }
                }
                else
                {
                    CoinBoosterSlider.value += 1;
                }


                break;

            // A coin set always gives 5 coins, whether or not a magnet is active.
            case "coinSet":
                StartCoroutine("OffCoinSet", hitBot);
                StaticClass.coinsCollected += 5;
                break;

            case "giftBox":
                StartCoroutine("Off_PowerUp_Magnet_Shield_Multiplier", hitBot);
                StaticClass.GiftBoxCollected += 1;
                PowerupSound.Play();
                break;

            // Turns on the magnet timer at full and enables MagnetCollider. HandleSlider drains
            // the timer and turns both off again.
            case "magnet":
                StartCoroutine("Off_PowerUp_Magnet_Shield_Multiplier", hitBot);
                StaticClass.MagnetCollected = true;
                MagnetSlider.gameObject.SetActive(true);
                MagnetCollider.SetActive(true);
                MagnetSlider.value = 1;
                PowerupSound.Play();
                // GetInt without a default returns 0 for a missing key, so then neither mission
                // branch runs.
                int tasks = PlayerPrefs.GetInt("ActiveMission");
                if (tasks == 3)
                {
                    StaticClass.MagneticCountForMission++;
                    // Uses ==, so Mission3Task2 is set only on the exact pickup that makes the
                    // shared static counter 5. Mission 4 needs 10 in the same counter.
                    if (StaticClass.MagneticCountForMission == 5)
                    {
                        PlayerPrefs.SetString("Mission3Task2", "true");
                    }
                }
                else if (tasks == 4)
                {
                    StaticClass.MagneticCountForMission++;
                    if (StaticClass.MagneticCountForMission == 10)
                    {
                        PlayerPrefs.SetString("Mission4Task2", "true");
                    }
                }
                break;

            case "multiplier":
                StartCoroutine("Off_PowerUp_Magnet_Shield_Multiplier", hitBot);
                PowerupSound.Play();

                // The flag is either false, taking the first branch, or true, which equals
                // ExecutedOnce and takes the second. Every pickup therefore adds 1 to multiplier,
                // and the first one also raises MultiplierCollected.
                bool taskExecutedtask = StaticClass.MultiplierCollected;
                if (!taskExecutedtask)
                {
                    multiplier += 1;
                    StaticClass.MultiplierCollected = true;
                }
                else if (taskExecutedtask == ExecutedOnce)
                {
                    multiplier += 1;
                }

                // Each pickup refills the multiplier timer to 1, and HandleSlider clears
                // MultiplierCollected when it empties.
                MultiplierSlider.gameObject.SetActive(true);
                MultiplierSlider.value = 1;
                break;

            case "powerUp":
                StartCoroutine("Off_PowerUp_Magnet_Shield_Multiplier", hitBot);
                // DoubleJumpCollected is what lets KeyBoardHandler accept a mid-air Space press.
                StaticClass.DoubleJumpCollected = true;
                ShoesSlider.gameObject.SetActive(true);
                ShoesSlider.value = 1.0f;
                PowerupSound.Play();
                int task2 = PlayerPrefs.GetInt("ActiveMission");
                if (task2 == 1)
                {
                    PlayerPrefs.SetString("Mission1Task3", "true");
                }
                break;
        }
    }

    /// <summary>
    /// Casts five 0.5-unit rays from the player: forward at centre, at 0.5 below and at 0.6 above,
    /// plus left and right at 0.5 below. Every cast overwrites PlayerHit. When the player is
    /// shielded, a hit starts OffHurdlesColliders on that object; otherwise it ends the run.
    /// Several rays can hit in one frame. GameOver acts only once, but the knockout clip is
    /// restarted for each ray that hits.
    /// </summary>
    private void HurdlesRayCast()
    {
        if (Physics.Raycast(StaticClass.playerObject.transform.position, Vector3.forward, out PlayerHit, 0.5f))
        {
            if (PlayerHit.transform.tag == "Hurdle" || PlayerHit.transform.tag == "truck" || PlayerHit.transform.tag == "car" || PlayerHit.transform.tag == "flags" || PlayerHit.transform.tag == "birds")
            {
                if (StaticClass.shieldCollected)
                {
                    StartCoroutine("OffHurdlesColliders", PlayerHit);
                }
                else
                {
                    PlayerHitHurdle = PlayerHit.transform.gameObject;
                    // The push direction points back from the ray that hit: a forward hit pushes
                    // back, and a left ray pushes right.
                    GameOver(Vector3.back);
                    knockoutSound.clip = knockoutClips[4];
                    knockoutSound.Play();

                }
            }
        }

        // The low forward ray pushes the ragdoll down instead of back.
        if (Physics.Raycast(StaticClass.playerObject.transform.position - new Vector3(0, .5f, 0), Vector3.forward, out PlayerHit, 0.5f))
        {
            if (PlayerHit.transform.tag == "Hurdle" || PlayerHit.transform.tag == "truck" || PlayerHit.transform.tag == "car" || PlayerHit.transform.tag == "flags" || PlayerHit.transform.tag == "birds")
            {
                if (StaticClass.shieldCollected)
                {
                    StartCoroutine("OffHurdlesColliders", PlayerHit);
                }
                else
                {
                    PlayerHitHurdle = PlayerHit.transform.gameObject;
                    GameOver(Vector3.down);
                    knockoutSound.clip = knockoutClips[4];
                    knockoutSound.Play();

                }
            }
        }

        // The high ray ignores flags and birds, and a player playing Rolling passes under it
        // unharmed, so ducking avoids head-height obstacles.
        if (Physics.Raycast(StaticClass.playerObject.transform.position + new Vector3(0, .6f, 0), Vector3.forward, out PlayerHit, 0.5f))
        {
            if (PlayerHit.transform.tag == "Hurdle" || PlayerHit.transform.tag == "truck" || PlayerHit.transform.tag == "car")
            {
                if (StaticClass.shieldCollected)
                {
                    StartCoroutine("OffHurdlesColliders", PlayerHit);
                }
                else if (!PlayerAnimation.IsPlaying("Rolling"))
                {
                    PlayerHitHurdle = PlayerHit.transform.gameObject;
                    GameOver(Vector3.back);
                    knockoutSound.clip = knockoutClips[4];
                    knockoutSound.Play();

                }
            }
        }



        // The side rays react only to trucks and cars, which catches vehicles beside the player
        // during a lane change.
        if (Physics.Raycast(StaticClass.playerObject.transform.position - new Vector3(0, .5f, 0), Vector3.left, out PlayerHit, 0.5f))
        {
            if (PlayerHit.transform.tag == "truck" || PlayerHit.transform.tag == "car")
            {
                if (StaticClass.shieldCollected)
                {
                    StartCoroutine("OffHurdlesColliders", PlayerHit);
                }
                else
                {
                    Debug.Log("in GameOver");
                    PlayerHitHurdle = PlayerHit.transform.gameObject;
                    GameOver(Vector3.right);
                    knockoutSound.clip = knockoutClips[4];
                    knockoutSound.Play();

                }
            }
        }

        if (Physics.Raycast(StaticClass.playerObject.transform.position - new Vector3(0, .5f, 0), Vector3.right, out PlayerHit, 0.5f))
        {
            if (PlayerHit.transform.tag == "truck" || PlayerHit.transform.tag == "car")
            {
                if (StaticClass.shieldCollected)
                {
                    StartCoroutine("OffHurdlesColliders", PlayerHit);
                }
                else
                {

                    Debug.Log("in GameOver");
                    PlayerHitHurdle = PlayerHit.transform.gameObject;
                    GameOver(Vector3.left);
                    knockoutSound.clip = knockoutClips[4];
                    knockoutSound.Play();

                }
            }
        }
    }
    /// <summary>
    /// Guarded by StaticClass.gameOver, so only the first call per run has effect. It detaches the
    /// character, freezes the player body and disables the Animation so it no longer drives the
    /// bones. It then makes every child rigidbody and collider physical so the character falls as a
    /// ragdoll. DeActivatePlayerRagDoll undoes the bone and animation part.
    /// </summary>
    private void GameOver(Vector3 direction)
    {

        if (!StaticClass.gameOver)
        {
            StaticClass.gameOver = true;

            SphereHasArrow.SetActive(false);
            CanvasBooster.SetActive(false);
            // Unparenting stops the character from following the player object, which is frozen
            // just below.
            StaticClass.selectedCharacter.transform.parent = null;
            StaticClass.playerObject.GetComponent<Rigidbody>().isKinematic = true;

            PlayerAnimation.enabled = false;
            Rigidbody[] Ragdoll = StaticClass.selectedCharacter.GetComponentsInChildren<Rigidbody>();
            Collider[] Colliders = StaticClass.selectedCharacter.GetComponentsInChildren<Collider>();

            foreach (Rigidbody rb in Ragdoll)
            {
                // A zero depenetration speed stops overlapping limb colliders from being pushed
                // apart violently when physics takes over.
                rb.maxDepenetrationVelocity = 0;
                rb.isKinematic = false;
                rb.useGravity = true;
                // The push points away from the side that was hit, e.g. Vector3.right for a car hit
                // from the left ray, so the body falls away from the obstacle.
                rb.AddForce(direction * 1.5f);
            }
            foreach (Collider col in Colliders)
            {
                col.enabled = true;
                // Limb colliders must be solid, not triggers, or the ragdoll would fall through
                // the ground.
                col.isTrigger = false;
            }


            StartCoroutine(ShowRevivalScreen());


            // Only missions 1 and 2 add this run's coins to a saved total, for example 300 stored
            // plus 120 collected gives 420. Unlike the other mission reads, a missing key counts
            // as mission 1 here.
            var data = PlayerPrefs.GetInt("ActiveMission", 1);
            if (data == 1)
            {
                int coin = PlayerPrefs.GetInt("Mission1Coins", 0);
                PlayerPrefs.SetInt("Mission1Coins", coin + StaticClass.coinsCollected);
            }
            else if (data == 2)
            {
                int coin = PlayerPrefs.GetInt("Mission2Coins", 0);
                PlayerPrefs.SetInt("Mission2Coins", coin + StaticClass.coinsCollected);
            }
            CoinBoosterSlider.gameObject.SetActive(false);

            // Counts deaths across sessions, one per run, because it sits inside the gameOver
            // guard.
            var count = PlayerPrefs.GetInt("murderAchiement", 0);
            count++;

            PlayerPrefs.SetInt("murderAchiement", count);
        }
    }
    #endregion

    #region Slider Methods
    /// <summary>
    /// Each active power-up has a slider timer that starts at 1 and loses deltaTime × its speed per
    /// call. With a speed of 0.1, a full bar lasts about 10 seconds of game time, and it pauses
    /// while Time.timeScale is 0. When a bar reaches 0 it is hidden, refilled to 1 for next time
    /// and its flag is cleared.
    /// </summary>
    void HandleSlider()
    {
        if (StaticClass.MagnetCollected)
        {
            if (MagnetSlider.value > 0.0f)
                MagnetSlider.value -= Time.deltaTime * MagnetSliderSpeed;
            else
            {
                MagnetSlider.gameObject.SetActive(false);
                MagnetSlider.value = 1;
                StaticClass.MagnetCollected = false;
                // Ending the magnet also stops MagnetCollider, so coins are no longer pulled in.
                StaticClass.coinBoosterCoinCount = 0;
                MagnetCollider.SetActive(false);
            }
        }

        if (StaticClass.DoubleJumpCollected)
        {
            if (ShoesSlider.value > 0.0f)
                ShoesSlider.value -= Time.deltaTime * ShoesSliderSpeed;
            else
            {
                ShoesSlider.gameObject.SetActive(false);
                ShoesSlider.value = 1;
                StaticClass.DoubleJumpCollected = false;
            }
        }

        if (StaticClass.shieldCollected)
        {
            if (ShieldSlider.value > 0.0f)
                ShieldSlider.value -= Time.deltaTime * ShieldSliderSpeed;
            else
            {
                ShieldParticle.SetActive(false);
                ShieldSlider.gameObject.SetActive(false);
                ShieldSlider.value = 1;
                // When the shield runs out, ShieldButton is shown again.
                ShieldButton.gameObject.SetActive(true);
                StaticClass.shieldCollected = false;
            }
        }

        if (StaticClass.MultiplierCollected)
        {
            if (MultiplierSlider.value > 0.0f)
                MultiplierSlider.value -= Time.deltaTime * MultiplierSliderSpeed;
            else
            {
                MultiplierSlider.gameObject.SetActive(false);
                MultiplierSlider.value = 1;
                StaticClass.MultiplierCollected = false;
            }
        }
        CoinBoosterSliderHandler();
    }
    /// <summary>
    /// Works in two phases keyed on decreaseCoinBoosterSlider. Reaching 250 while not draining pays
    /// the bonus once and sets the flag, so the bonus is not repeated every frame while the bar
    /// stays above 250. While the flag is set, the bar drains until it reaches 0, which clears the
    /// flag and re-arms the trigger. Coins picked up during the drain still add 1 each, which slows
    /// it.
    /// </summary>
    void CoinBoosterSliderHandler()
    {
        if (CoinBoosterSlider.value >= 250.0f && !decreaseCoinBoosterSlider)
        {
            StartCoroutine(showCoinBoostText());
            canvasParticle.SetActive(true);
            decreaseCoinBoosterSlider = true;
            int task = PlayerPrefs.GetInt("ActiveMission");
            if (task == 2)
            {
                PlayerPrefs.SetString("Mission2Task2", "true");
            }
            else if (task == 5)
            {
                // Mission 5's task is set only on exactly the fifth boost counted in this static
                // counter.
                StaticClass.coinBoostCount++;
                if (StaticClass.coinBoostCount == 5)
                {
                    PlayerPrefs.SetString("Mission5Task3", "true");
                }
            }

            // The bonus is 250 × (buy_coin + 1) for values 1 to 5, so 3 gives 1000. Zero, a
            // missing key or any other value gives the default 250.
            int coinId = PlayerPrefs.GetInt("buy_coin",0);

            switch (coinId)
            {
                case 1:
                    coinBoosterText.text = "Coin Boost! +500";
                    StaticClass.coinsCollected += 500;
                    break;

                case 2:
                    coinBoosterText.text = "Coin Boost! +750";
                    StaticClass.coinsCollected += 750;
                    break;

                case 3:
                    coinBoosterText.text = "Coin Boost! +1000";
                    StaticClass.coinsCollected += 1000;
                    break;

                case 4:
                    coinBoosterText.text = "Coin Boost! +1250";
                    StaticClass.coinsCollected += 1250;
                    break;

                case 5:
                    coinBoosterText.text = "Coin Boost! +1500";
                    StaticClass.coinsCollected += 1500;
                    break;

                default:
                    coinBoosterText.text = "Coin Boost! +250";
                    StaticClass.coinsCollected += 250;
                    break;


            }


        }

        if (decreaseCoinBoosterSlider)
        {
            if (CoinBoosterSlider.value <= 0.0f)
            {
                decreaseCoinBoosterSlider = false;
                canvasParticle.SetActive(false);
            }
            else if (CoinBoosterSlider.value > 0.0f)
            {
                CoinBoosterSlider.value -= Time.deltaTime * decreaseCoinBoosterSliderValue;
            }
        }
    }
    #endregion

    #region Movement Method
    /// <summary>
    /// Any collider within 0.705 units below the player counts as ground, whatever its tag, and the
    /// hit is stored in PlayerHit.
    /// </summary>
    bool IsGrounded()
    {
        if (Physics.Raycast(StaticClass.playerObject.transform.position, Vector3.down, out PlayerHit, 0.705f))
        {
            return true;
        }

        else
            return false;
    }

    /// <summary>
    /// Lanes map to an interpolation value of 0, 0.5 or 1 between x = 287 and x = 295.36, so lane 2
    /// sits at 291.18. MoveTowards advances at most deltaTime × playerChangeLaneSpeed per call and
    /// never overshoots. At speed 2, moving from 0 to 0.5 takes 0.25 seconds.
    /// </summary>
    void ChangeLane()
    {
        if (currentPosition == 1)
        {
            positionInterpolationPlayer = Mathf.MoveTowards(positionInterpolationPlayer, 0, Time.deltaTime * playerChangeLaneSpeed);        
            playerRigidBody.position = new Vector3(Mathf.Lerp(287, 295.36f, positionInterpolationPlayer), playerRigidBody.position.y, playerRigidBody.position.z);
        }
        if (currentPosition == 2)
        {
            positionInterpolationPlayer = Mathf.MoveTowards(positionInterpolationPlayer, .5f, Time.deltaTime * playerChangeLaneSpeed);
            playerRigidBody.position = new Vector3(Mathf.Lerp(287, 295.36f, positionInterpolationPlayer), playerRigidBody.position.y, playerRigidBody.position.z);
        }

        if (currentPosition == 3)
        {
            positionInterpolationPlayer = Mathf.MoveTowards(positionInterpolationPlayer, 1, Time.deltaTime * playerChangeLaneSpeed);
            playerRigidBody.position = new Vector3(Mathf.Lerp(287, 295.36f, positionInterpolationPlayer), playerRigidBody.position.y, playerRigidBody.position.z);
        }
    }

    /// <summary>
    /// Snaps playerPosition onto a lane once it has reached that lane's bound, then clears the move
    /// flags. Lane 2 uses the window 290.1 to 291 and snaps to 290.88, which is separate from the x
    /// that ChangeLane computes.
    /// </summary>
    void HandleMovement()
    {
        if (currentPosition == 1 && playerPosition.x <= 287)
        {
            allowMove = false;
            moveLeft = false;
            playerPosition.x = 287;
            StaticClass.playerObject.transform.position = playerPosition;
        }
        if (currentPosition == 2 && playerPosition.x <= 291 && playerPosition.x >= 290.1f)
        {
            allowMove = false;
            moveLeft = false;
            moveRight = false;
            playerPosition.x = 290.88f;
            StaticClass.playerObject.transform.position = playerPosition;
        }
        if (currentPosition == 3 && playerPosition.x >= 294.95f)
        {
            allowMove = false;
            moveRight = false;
            playerPosition.x = 295.36f;
            StaticClass.playerObject.transform.position = playerPosition;
        }
    }

    /// <summary>
    /// On the ground, a roll in progress queues Run after it ends. A landing from Fall plays
    /// Rolling if Down was pressed in the air (RunRollingAnimation), otherwise Run. Any other case
    /// crossfades to Run, and touching ground re-arms the double jump. In the air, Fall is
    /// crossfaded once when RunFallAnimation is set; otherwise Jump plays unless Rolling or Fall
    /// already is.
    /// </summary>
    void RunAnimation()
    {
        if (IsGrounded())
        {
            if (PlayerAnimation.IsPlaying("Rolling"))
            {
                RunRollingAnimation = false;
                PlayerAnimation.CrossFadeQueued("Run");
            }
            else if (PlayerAnimation.IsPlaying("Fall"))
            {
                if (RunRollingAnimation)
                {
                    RunRollingAnimation = false;
                    PlayerAnimation.Play("Rolling");
                }
                else if (!PlayerAnimation.IsPlaying("Rolling"))
                {
                    PlayerAnimation.Play("Run");
                }
            }

            else
            {
                PlayerAnimation.CrossFade("Run");
            }

            AllowDoubleJump = true;
        }

        else if (RunFallAnimation)
        {
            RunFallAnimation = false;
            if (!PlayerAnimation.IsPlaying("Rolling"))
            {
                PlayerAnimation.CrossFade("Fall");
            }
        }

        else if (!PlayerAnimation.IsPlaying("Rolling") && !PlayerAnimation.IsPlaying("Fall"))
        {
            PlayerAnimation.CrossFade("Jump");
        }
    }

    /// <summary>
    /// Makes the character's bones kinematic and disables their colliders, then re-fetches the
    /// Animation from the selected character so PlayerAnimation refers to it. It does not re-parent
    /// the character or unfreeze the player rigidbody that GameOver changed.
    /// </summary>
    void DeActivatePlayerRagDoll()
    {
        Rigidbody[] Ragdoll = StaticClass.selectedCharacter.GetComponentsInChildren<Rigidbody>();
        Collider[] Colliders = StaticClass.selectedCharacter.GetComponentsInChildren<Collider>();

        foreach (Rigidbody rb in Ragdoll)
        {
            rb.isKinematic = true;
        }
        foreach (Collider col in Colliders)
        {
            col.enabled = false;
        }

        PlayerAnimation = StaticClass.selectedCharacter.GetComponent<Animation>();
        PlayerAnimation.enabled = true;
    }
    #endregion

    #region Controls
    /// <summary>
    /// Each call starts a fresh pair of coroutines. Each checks input once, optionally waits one
    /// frame and ends, so keys are read only on the frame they are pressed.
    /// </summary>
    void InputHandle()
    {
        StartCoroutine(SwipeHandler());
        StartCoroutine(KeyBoardHandler());
    }
    void InputHandleTutorial()
    {
        StartCoroutine(SwipeHandlerTutorial());
        StartCoroutine(KeyBoardHandlerTutorial());
    }
    /// <summary>
    /// Each tutorial action is accepted only while the game is paused at Time.timeScale 0 and its
    /// step flag is still set. Accepting it clears the flag, hides the hint images and resumes
    /// time, so each step runs once.
    /// </summary>
    IEnumerator KeyBoardHandlerTutorial()
    {
        if (Input.GetKeyDown(KeyCode.LeftArrow) && leftSwipeTutorial && Time.timeScale == 0)
        {
            leftSwipeTutorial = false;
            downImage.gameObject.SetActive(false);
            jumpImage.gameObject.SetActive(false);
            rightImage.gameObject.SetActive(false);
            leftImage.gameObject.SetActive(false);
            SphereHasArrow.SetActive(false);
            Time.timeScale = 1;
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
            // Lane numbers clamp to 1..3. In lane 1 a left press sets no move flags and the
            // position stays 1, while from lane 2 it moves to lane 1 with moveLeft set.
            currentPosition -= 1;
            if (currentPosition <= 1)
            {
                currentPosition = 1;
            }

            yield return new WaitForEndOfFrame();
        }

        if (Input.GetKeyDown(KeyCode.RightArrow) && rightSwipeTutorial && Time.timeScale == 0)
        {
            rightSwipeTutorial = false;
            downImage.gameObject.SetActive(false);
            jumpImage.gameObject.SetActive(false);
            rightImage.gameObject.SetActive(false);
            leftImage.gameObject.SetActive(false);
            Time.timeScale = 1;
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
            currentPosition += 1;
            if (currentPosition >= 3)
            {
                currentPosition = 3;
            }

            yield return new WaitForEndOfFrame();
        }

        if ((Input.GetKeyDown(KeyCode.Space) && StaticClass.PlayerOnGround) && jumpSwipeTutorial && Time.timeScale == 0)
        {
            Time.timeScale = 1;
            jumpSwipeTutorial = false;
            downImage.gameObject.SetActive(false);
            jumpImage.gameObject.SetActive(false);
            rightImage.gameObject.SetActive(false);
            leftImage.gameObject.SetActive(false);
            StartCoroutine(OffJump());


            // The speed is √(3 g h). With g = 9.81 and h = 2.4 this is about 8.40, and without
            // drag that would peak at v²/2g = 1.5 × h, about 3.6 units.
            var maxheight = 2.4f;

            var g = Physics.gravity.magnitude;
            var vSpeed = Mathf.Sqrt(3 * g * maxheight);
            playerRigidBody.velocity = new Vector3(0, vSpeed, 0);

            PlayerAnimation.Play("Jump");
            yield return new WaitForEndOfFrame();
        }

        if (Input.GetKeyDown(KeyCode.DownArrow) && downSwipeTutorial && Time.timeScale == 0)
        {
            Time.timeScale = 1;
            downSwipeTutorial = false;
            downImage.gameObject.SetActive(false);
            jumpImage.gameObject.SetActive(false);
            rightImage.gameObject.SetActive(false);
            leftImage.gameObject.SetActive(false);
            // Only the first Down press in the tutorial knocks out the tutorial rival and sets its
            // speed to −5.
            if (!tutorialKnockout)
            {
                tutorialKnockout = true;
                cameraRotation = true;
                StaticClass.playerObject.GetComponentInChildren<Animation>().Play("Rolling");
                ActivateTutorialRagDoll(knockoutTutorialRival, Vector3.back);
                rivalSpeedTutorial = -5;
            }
            if (countTutorial >= 8)
            {
                StartCoroutine(OffImage());
            }

            // Setting this makes RunAnimation play Rolling when the player lands.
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
            // The downward impulse pulls a player who is in the air back to the ground quickly, so
            // a Down press mid-jump turns into a roll.
            playerRigidBody.AddForce(Vector3.down * 10.5f, ForceMode.Impulse);

            yield return new WaitForEndOfFrame();
        }
    }
    /// <summary>
    /// Reads keys only while StaticClass.GameResume is true. Lane presses also increase the class
    /// field count.
    /// </summary>
    IEnumerator KeyBoardHandler()
    {

        if (StaticClass.GameResume)
        {
            #region KeyBoard Controller

            if (Input.GetKeyDown(KeyCode.LeftArrow))
            {
                count++;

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
                currentPosition -= 1;
                if (currentPosition <= 1)
                {
                    currentPosition = 1;
                }

                yield return new WaitForEndOfFrame();
            }

            if (Input.GetKeyDown(KeyCode.RightArrow))
            {
                count++;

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
                currentPosition += 1;
                if (currentPosition >= 3)
                {
                    currentPosition = 3;
                }

                yield return new WaitForEndOfFrame();
            }

            // A jump needs the down ray to hit within 0.705 units, and the surface must either be
            // tagged slider or StaticClass.PlayerOnGround must be true.
            if (Input.GetKeyDown(KeyCode.Space) && Physics.Raycast(StaticClass.playerObject.transform.position, Vector3.down, out PlayerHit, 0.705f))
            {
                if (PlayerHit.transform.CompareTag("slider") || StaticClass.PlayerOnGround)
                {
                    StartCoroutine(OffJump());

                    var maxheight = 2.4f;

                    var g = Physics.gravity.magnitude;
                    var vSpeed = Mathf.Sqrt(3 * g * maxheight);
                    playerRigidBody.velocity = new Vector3(0, vSpeed, 0);

                    PlayerAnimation.Play("Jump");
                    yield return new WaitForEndOfFrame();
                }
            }

            // The mid-air jump needs the shoes power-up and AllowDoubleJump, which is cleared here
            // and restored by RunAnimation on landing, so only one air jump is allowed per
            // landing.
            if (Input.GetKeyDown(KeyCode.Space) && StaticClass.DoubleJumpCollected && AllowDoubleJump && !StaticClass.PlayerOnGround)
            {
                AllowDoubleJump = false;

                PlayerAnimation.Play("Rolling");
                PlayerAnimation.CrossFadeQueued("Fall");

                // The lower the player is when pressing, the higher the target;
                // PlayerComingOnGround picks the smaller value in each band. At y = 1.7, not
                // coming down, h = 5.2 gives v ≈ 12.37, and at y ≥ 2.0, h = 2.2 gives v ≈ 8.05.
                var maxheight = 2.2f;
                if (StaticClass.playerObject.transform.position.y < 1.65f)
                {
                    if (PlayerComingOnGround)
                    {
                        maxheight = 3.0f;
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
                else if (StaticClass.playerObject.transform.position.y < 2.0f)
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

                var g = Physics.gravity.magnitude;
                var vSpeed = Mathf.Sqrt(3 * g * maxheight);
                playerRigidBody.velocity = new Vector3(0, vSpeed, 0);

                yield return new WaitForEndOfFrame();
            }

            // Down works on the ground and in the air: on the ground it starts Rolling, and in the
            // air it plays Fall and adds the same 10.5 downward impulse.
            if (Input.GetKeyDown(KeyCode.DownArrow))
            {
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
            }

            #endregion
        }
    }


    #endregion

    #endregion
}
