/*
 * Runs the bots behind the player one frame at a time. BotBackPositionHandler pins a helper cube
 * one unit ahead of the bot and checks for a touch with the player, which ends the game. It then
 * probes forward to choose a lane change, jump, roll or slider jump, drives the jump height,
 * slides the bot toward its lane's x and calls RotateBackBot for the short turn shown during a
 * lane change. All of this lives in per-bot arrays indexed by position, shared with the
 * offBackJumpSpeed coroutine, which turns a rise into a fall. RotateBot and offJumpSpeed do the
 * same for the StaticClass.Bots set, and two coroutines reset the time scale and a banner.
 */
using UnityEngine;
using ArabicSupport;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles one back bot for the current frame; position indexes every per-bot array used below,
    /// so all of them must hold at least position + 1 entries.
    /// </summary>
    void BotBackPositionHandler(int position)
    {
        // Sets the probe length used by every forward and side raycast here: the full probes reach
        // 4 units, the upper jump probe 3.9 and the slider probe 1.
        raycastSpeedBot = 4;

        // Keeps the cube's own x and y but sets its z to the bot's z plus 1, so the side probes
        // later are cast from a point one unit ahead of the bot.
        BotBackCube[position].transform.position = new Vector3(BotBackCube[position].transform.position.x, BotBackCube[position].transform.position.y, StaticClass.botsStartBack[position].transform.position.z + 1);
        // Debug.DrawRay only draws in the editor's view and has no effect on the lane, jump or
        // roll checks below.
        Debug.DrawRay(BotBackCube[position].transform.position + new Vector3(0, 0.62f, 0), Vector3.forward * raycastSpeedBot, Color.yellow);
        Debug.DrawRay(BotBackCube[position].transform.position + new Vector3(0, 0.09f, 0), Vector3.forward * raycastSpeedBot, Color.black);
        Debug.DrawRay(BotBackCube[position].transform.position - new Vector3(0, 0.43f, 0), Vector3.forward * raycastSpeedBot, Color.red);
        Debug.DrawRay(BotBackCube[position].transform.position + new Vector3(0, 0f, 0), Vector3.right * raycastSpeedBot, Color.red);
        // While the bot is flagged as inside its collider and the game is still running, the arrow
        // sphere is shown and turned.
        if (StaticClass.botIsInCollider[position] && StaticClass.gameOver == false)
        {
            SphereHasArrow.SetActive(true);
            // Direction runs from the bot to the sphere, so LookRotation points the sphere's
            // forward axis along that line, away from the bot.
            Vector3 Direction = SphereHasArrow.transform.position - StaticClass.botsStartBack[position].transform.position;
            Quaternion lookrotation = Quaternion.LookRotation(Direction);
            SphereHasArrow.transform.rotation = lookrotation;
        }

        //raycast between bot and player
        Vector3 p1 = StaticClass.botsStartBack[position].transform.position;
        RaycastHit sphereHit;
        // Casts a sphere whose radius is half the capsule height along the bot's forward axis for
        // only 0.4 units, so it finds the player only when the two are nearly touching.
        if (Physics.SphereCast(p1, StaticClass.botsStartBack[position].GetComponent<CapsuleCollider>().height / 2, StaticClass.botsStartBack[position].transform.forward, out sphereHit, .4f))
        {
            if (sphereHit.transform.CompareTag("Player") && StaticClass.gameOver == false)
            {
                // The slowdown is undone by TimeScale; because WaitForSeconds counts scaled time,
                // the 1 s wait lasts about 5 real seconds at 0.2 if nothing else changes the
                // scale.
                Time.timeScale = 0.2f;
                // Starting the coroutine by its string name finds the TimeScale method declared
                // below.
                StartCoroutine("TimeScale");

                // The catching bot plays Rolling before GameOver is called with Vector3.back.
                StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Rolling");
                GameOver(Vector3.back);
                knockoutPlayer = true;
                // Reads the fifth entry, so knockoutClips must hold at least five clips.
                knockoutSound.clip = knockoutClips[4];
                knockoutSound.Play();

            }
        }



        // A grounded bot goes back to Run only once Rolling has finished, so a roll started by the
        // probes below is not cut short.
        if (StaticClass.BotBackOnGround[position])
        {
            if (!StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().IsPlaying("Rolling"))
            {
                StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Run");

            }
        }


        //bot on the left back

        if (currentBackPositionBot[position] == 1 && StaticClass.botsStartBack[position].transform.position.x < 287.06f)
        {
            // The left-lane checks only run while the bot's x is below 287.06. handled turns the
            // four checks into a priority chain: a lane change when all three heights are blocked,
            // else a jump, else a roll, else a slider jump.
            bool handled = false;
            // The three forward probes start 0.65 above, at, and 0.5 below the bot's position;
            // only Hurdle, truck or car tags count as blocking.
            if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position + new Vector3(0, 0.65f, 0), Vector3.forward, out playerHitUpper, raycastSpeedBot))
            {
                if (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")
                {
                    if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot))
                    {
                        if (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car")
                        {
                            if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position - new Vector3(0, 0.5f, 0), Vector3.forward, out playerHitLower, raycastSpeedBot))
                            {
                                if (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car")
                                {
                                    // The side probe starts 4 units left of the cube and runs
                                    // right for 4 units, ending at the cube; a miss or a hit on
                                    // any other tag counts as clear.
                                    if (!Physics.Raycast(BotBackCube[position].transform.position + new Vector3(-4, 0, 0), Vector3.right, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car"))
                                    {
                                        // Only the target lane changes here; the MoveTowards step
                                        // near the end of the method slides the bot toward
                                        // positionHolder[1].
                                        currentBackPositionBot[position] = 2;

                                        // AllowBackBotRotate stays false until RotateBackBot
                                        // finishes the turn, so a second lane change during a turn
                                        // does not restart it.
                                        if (AllowBackBotRotate[position])
                                        {
                                            rightBackSwipeBot[position] = true;
                                            leftBackSwipeBot[position] = false;
                                            AllowBackBotRotate[position] = false;
                                        }

                                    }

                                    // Marked handled even when the side probe is blocked, so a
                                    // fully blocked bot with a blocked side neither changes lane
                                    // nor jumps nor rolls this frame.
                                    handled = true;
                                }
                            }
                        }
                    }
                }
            }

            // Because && binds tighter than ||, this reads as (upper clear within 3.9 and bottom
            // blocked) or lower blocked. For example, an obstacle seen only by the -0.5 probe
            // triggers a jump whatever the upper probe sees.
            if (!handled && ((!Physics.Raycast(StaticClass.botsStartBack[position].transform.position + new Vector3(0, 0.65f, 0), Vector3.forward, out playerHitUpper, raycastSpeedBot - 0.1f) || (playerHitUpper.transform.tag != "Hurdle" && playerHitUpper.transform.tag != "truck" && playerHitUpper.transform.tag != "car")) &&
                (Physics.Raycast(StaticClass.botsStartBack[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot) && (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car")) ||
                (Physics.Raycast(StaticClass.botsStartBack[position].transform.position - new Vector3(0, 0.5f, 0), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car"))))
            {
                // A jump only starts from the ground. Clearing BotBackOnGround blocks a second
                // jump, and AllowBackJumpBot drives the rise further down.
                if (StaticClass.BotBackOnGround[position])
                {

                    StaticClass.BotBackOnGround[position] = false;
                    StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Jump");
                    AllowBackJumpBot[position] = true;
                    handled = true;
                }
            }

            // Reached only when no jump started: with the lower probe clear and the upper probe
            // blocked, the bot rolls under the obstacle and Run is queued to follow the roll.
            if (!handled && (!Physics.Raycast(StaticClass.botsStartBack[position].transform.position - new Vector3(0, 0.5f, 0), Vector3.forward, out playerHitLower, raycastSpeedBot) || (playerHitLower.transform.tag != "Hurdle" && playerHitLower.transform.tag != "truck" && playerHitLower.transform.tag != "car")))
            {
                if (StaticClass.BotBackOnGround[position])
                {
                    if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position + new Vector3(0, 0.65f, 0), Vector3.forward, out playerHitUpper, raycastSpeedBot))
                    {
                        if (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")
                        {
                            StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Rolling");
                            StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().CrossFadeQueued("Run");
                            handled = true;
                        }
                    }
                }
            }
            // A slider-tagged object within 1 unit at the bot's own height also makes a grounded
            // bot jump; this check comes last in the chain.
            if (!handled && Physics.Raycast(StaticClass.botsStartBack[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot - 3) && playerHitBottom.transform.CompareTag("slider"))
            {
                if (StaticClass.BotBackOnGround[position])
                {
                    StaticClass.BotBackOnGround[position] = false;
                    StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Jump");
                    AllowBackJumpBot[position] = true;

                }
            }
        }

        //bot on the right back

        else if (currentBackPositionBot[position] == 3 && StaticClass.botsStartBack[position].transform.position.x > 295f)
        {
            // Mirrors the left-lane chain while x is above 295: the side probe starts 4 units
            // right of the cube and runs left, and the turn uses the left swipe.
            bool handled = false;
            if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position + new Vector3(0, 0.65f, 0), Vector3.forward, out playerHitUpper, raycastSpeedBot))
            {
                if (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")
                {
                    if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot))
                    {
                        if (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car")
                        {
                            if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position - new Vector3(0, 0.5f, 0), Vector3.forward, out playerHitLower, raycastSpeedBot))
                            {
                                if (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car")
                                {
                                    // A miss or a hit on a tag other than Hurdle, truck or car
                                    // lets the bot head for the centre lane.
                                    if (!Physics.Raycast(BotBackCube[position].transform.position + new Vector3(4, 0, 0), Vector3.left, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car"))
                                    {
                                        currentBackPositionBot[position] = 2;

                                        if (AllowBackBotRotate[position])
                                        {
                                            // A move from the right lane back to the centre turns
                                            // the bot with the left swipe, the opposite of the
                                            // left-lane case.
                                            rightBackSwipeBot[position] = false;
                                            leftBackSwipeBot[position] = true;
                                            AllowBackBotRotate[position] = false;

                                        }
                                    }
                                    // Set even when the side is blocked, so none of the jump, roll
                                    // or slider checks run this frame.
                                    handled = true;
                                }
                            }
                        }
                    }
                }
            }
            // Same grouping as the left lane: (upper clear and bottom blocked) or lower blocked
            // leads to a jump.
            if (!handled && ((!Physics.Raycast(StaticClass.botsStartBack[position].transform.position + new Vector3(0, 0.65f, 0), Vector3.forward, out playerHitUpper, raycastSpeedBot - 0.1f) || (playerHitUpper.transform.tag != "Hurdle" && playerHitUpper.transform.tag != "truck" && playerHitUpper.transform.tag != "car")) &&
                (Physics.Raycast(StaticClass.botsStartBack[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot) && (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car")) ||
                (Physics.Raycast(StaticClass.botsStartBack[position].transform.position - new Vector3(0, 0.5f, 0), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car"))))
            {
                if (StaticClass.BotBackOnGround[position])
                {
                    StaticClass.BotBackOnGround[position] = false;
                    StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Jump");
                    AllowBackJumpBot[position] = true;
                    handled = true;
                }
            }

            // Roll case: the lower probe is clear and the upper probe blocked while the bot is on
            // the ground.
            if (!handled && (!Physics.Raycast(StaticClass.botsStartBack[position].transform.position - new Vector3(0, 0.5f, 0), Vector3.forward, out playerHitLower, raycastSpeedBot) || (playerHitLower.transform.tag != "Hurdle" && playerHitLower.transform.tag != "truck" && playerHitLower.transform.tag != "car")))
            {
                if (StaticClass.BotBackOnGround[position])
                {
                    if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position + new Vector3(0, 0.65f, 0), Vector3.forward, out playerHitUpper, raycastSpeedBot))
                    {
                        if (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")
                        {
                            StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Rolling");
                            StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().CrossFadeQueued("Run");
                            handled = true;
                        }
                    }
                }
            }
            // The slider check reaches only 1 unit (raycastSpeedBot - 3).
            if (!handled && Physics.Raycast(StaticClass.botsStartBack[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot - 3) && playerHitBottom.transform.CompareTag("slider"))
            {
                if (StaticClass.BotBackOnGround[position])
                {
                    StaticClass.BotBackOnGround[position] = false;
                    StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Jump");
                    AllowBackJumpBot[position] = true;

                }
            }
        }

        //bot on the center back

        else if (currentBackPositionBot[position] == 2)
        {
            // Centre-lane decisions are made only while x is strictly between 290.44 and 291.66;
            // while the bot is still sliding toward the centre it makes no obstacle decisions.
            if (StaticClass.botsStartBack[position].transform.position.x > 290.44f)
            {
                if (StaticClass.botsStartBack[position].transform.position.x < 291.66f)
                {
                    // Same priority chain as the side lanes, but a full block tries the left lane
                    // first and the right lane second.
                    bool handled = false;
                    if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position + new Vector3(0, 0.65f, 0), Vector3.forward, out playerHitUpper, raycastSpeedBot))
                    {
                        if (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")
                        {
                            if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot))
                            {
                                if (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car")
                                {
                                    if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position - new Vector3(0, 0.5f, 0), Vector3.forward, out playerHitLower, raycastSpeedBot))
                                    {
                                        if (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car")
                                        {
                                            // movedLeft keeps the right-lane attempt from
                                            // overriding a left move made in the same frame.
                                            bool movedLeft = false;
                                            // The left move needs two clear probes: one running
                                            // forward from 4 units left of the cube, and one
                                            // running left from the cube itself.
                                            if (!Physics.Raycast(BotBackCube[position].transform.position + new Vector3(-4, 0, 0), Vector3.forward, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car"))
                                            {
                                                if (!Physics.Raycast(BotBackCube[position].transform.position, Vector3.left, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car"))
                                                {
                                                    // Lane 1 maps to positionHolder[0] in the
                                                    // MoveTowards steps further down.
                                                    currentBackPositionBot[position] = 1;

                                                    if (AllowBackBotRotate[position])
                                                    {
                                                        rightBackSwipeBot[position] = false;
                                                        leftBackSwipeBot[position] = true;
                                                        AllowBackBotRotate[position] = false;

                                                    }
                                                    movedLeft = true;
                                                }
                                            }
                                            // The right lane is tried only if the left move
                                            // failed, with the same pair of probes mirrored to the
                                            // right side.
                                            if (!movedLeft && (!Physics.Raycast(BotBackCube[position].transform.position + new Vector3(4, 0, 0), Vector3.forward, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car")))
                                            {
                                                if (!Physics.Raycast(BotBackCube[position].transform.position, Vector3.right, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car"))
                                                {
                                                    // Lane 3 maps to positionHolder[2]; if both sides
                                                    // are blocked the bot stays in lane 2.
                                                    currentBackPositionBot[position] = 3;

                                                    if (AllowBackBotRotate[position])
                                                    {
                                                        rightBackSwipeBot[position] = true;
                                                        leftBackSwipeBot[position] = false;
                                                        AllowBackBotRotate[position] = false;

                                                    }
                                                }

                                            }
                                            // Set whether or not a side was free, so a boxed-in
                                            // centre bot does not fall through to the jump or roll
                                            // checks.
                                            handled = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Jump case for the centre lane, with the same grouping: (upper clear and
                    // bottom blocked) or lower blocked.
                    if (!handled && ((!Physics.Raycast(StaticClass.botsStartBack[position].transform.position + new Vector3(0, 0.65f, 0), Vector3.forward, out playerHitUpper, raycastSpeedBot - 0.1f) || (playerHitUpper.transform.tag != "Hurdle" && playerHitUpper.transform.tag != "truck" && playerHitUpper.transform.tag != "car")) &&
                        (Physics.Raycast(StaticClass.botsStartBack[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot) && (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car")) ||
                        (Physics.Raycast(StaticClass.botsStartBack[position].transform.position - new Vector3(0, 0.5f, 0), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car"))))
                    {
                        if (StaticClass.BotBackOnGround[position])
                        {
                            StaticClass.BotBackOnGround[position] = false;
                            StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Jump");
                            AllowBackJumpBot[position] = true;
                            handled = true;
                        }
                    }

                    // Roll case for the centre lane: the lower probe is clear and the upper probe
                    // blocked.
                    if (!handled && (!Physics.Raycast(StaticClass.botsStartBack[position].transform.position - new Vector3(0, 0.5f, 0), Vector3.forward, out playerHitLower, raycastSpeedBot) || (playerHitLower.transform.tag != "Hurdle" && playerHitLower.transform.tag != "truck" && playerHitLower.transform.tag != "car")))
                    {
                        if (StaticClass.BotBackOnGround[position])
                        {
                            if (Physics.Raycast(StaticClass.botsStartBack[position].transform.position + new Vector3(0, 0.65f, 0), Vector3.forward, out playerHitUpper, raycastSpeedBot))
                            {
                                if (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")
                                {
                                    StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Rolling");
                                    StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().CrossFadeQueued("Run");
                                    handled = true;
                                }
                            }
                        }
                    }
                    // Slider jump for the centre lane, with the same 1-unit reach.
                    if (!handled && Physics.Raycast(StaticClass.botsStartBack[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot - 3) && playerHitBottom.transform.CompareTag("slider"))
                    {
                        if (StaticClass.BotBackOnGround[position])
                        {
                            StaticClass.BotBackOnGround[position] = false;
                            StaticClass.botsStartBack[position].GetComponentInChildren<Animation>().Play("Jump");
                            AllowBackJumpBot[position] = true;
                        }
                    }
                }

            }
        }


        //bot player jump

        Debug.DrawRay(StaticClass.botsStartBack[position].transform.position, Vector3.down * 0.5f, Color.white);

        // Rise phase: SmoothDamp eases y toward targetBackPosition, which is 2.5 after any landing
        // below. Since SmoothDamp only approaches its target, the 2.3 cut-off lets the rise end.
        // AllowBackJumpBot stays true during the coroutine's 0.05 s wait, so frames in between
        // also start the coroutine, and each copy makes the same assignments.
        if (AllowBackJumpBot[position])
        {
            // yBackVelocity is passed by ref so SmoothDamp keeps its speed from one frame to the
            // next; it must belong to this bot alone.
            float newPosition = Mathf.SmoothDamp(StaticClass.botsStartBack[position].transform.position.y, targetBackPosition[position], ref yBackVelocity[position], smoothBackTime[position]);
            StaticClass.botsStartBack[position].transform.position = new Vector3(StaticClass.botsStartBack[position].transform.position.x, newPosition, StaticClass.botsStartBack[position].transform.position.z);
            if (newPosition >= 2.3f)
            {
                StartCoroutine(offBackJumpSpeed(position));
            }
        }
        else if (BotBackCominOnGround[position])
        {
            // Fall phase, set up by offBackJumpSpeed with target 0.55 and smooth time 0.15.
            // Landing is tested at 0.58, above the target, because the eased value would reach
            // 0.55 only slowly.
            float newPosition = Mathf.SmoothDamp(StaticClass.botsStartBack[position].transform.position.y, targetBackPosition[position], ref yBackVelocity[position], smoothBackTime[position]);
            StaticClass.botsStartBack[position].transform.position = new Vector3(StaticClass.botsStartBack[position].transform.position.x, newPosition, StaticClass.botsStartBack[position].transform.position.z);
            if (newPosition <= .58f)
            {
                // Restores the rise settings for the next jump and marks the bot grounded, so the
                // probes above may start a jump again.
                targetBackPosition[position] = 2.5f;
                BotBackCominOnGround[position] = false;
                smoothBackTime[position] = 0.3f;
                StaticClass.BotBackOnGround[position] = true;
            }
        }

        // Each lane slides only x toward its holder at 8 units per second (about 0.13 units per
        // frame at 60 fps); y is left to the jump code and z is kept.
        if (currentBackPositionBot[position] == 1)
        {
            StaticClass.botsStartBack[position].transform.position = Vector3.MoveTowards(StaticClass.botsStartBack[position].transform.position, new Vector3(positionHolder[0].position.x, StaticClass.botsStartBack[position].transform.position.y, StaticClass.botsStartBack[position].transform.position.z), Time.deltaTime * 8);
        }

        if (currentBackPositionBot[position] == 2)
        {
            StaticClass.botsStartBack[position].transform.position = Vector3.MoveTowards(StaticClass.botsStartBack[position].transform.position, new Vector3(positionHolder[1].position.x, StaticClass.botsStartBack[position].transform.position.y, StaticClass.botsStartBack[position].transform.position.z), Time.deltaTime * 8);
        }

        if (currentBackPositionBot[position] == 3)
        {
            StaticClass.botsStartBack[position].transform.position = Vector3.MoveTowards(StaticClass.botsStartBack[position].transform.position, new Vector3(positionHolder[2].position.x, StaticClass.botsStartBack[position].transform.position.y, StaticClass.botsStartBack[position].transform.position.z), Time.deltaTime * 8);
        }

        // Runs after the lane move so the turn started by a lane change in this frame begins at
        // once.
        RotateBackBot(position);


    }

    /// <summary>
    /// Restores normal speed after the catch slowdown; the wait runs on scaled time.
    /// </summary>
    IEnumerator TimeScale()
    {
        yield return new WaitForSeconds(1f);
        Time.timeScale = 1;
    }

    /// <summary>
    /// Ends a StaticClass.Bots jump, using that set's own arrays. After 0.01 s it stops the rise,
    /// plays Fall on the bot's first child and points the descent at 0.55 with smooth time 0.15.
    /// </summary>
    IEnumerator offJumpSpeed(int position)
    {
        yield return new WaitForSeconds(0.01f);
        AllowJumpBot[position] = false;
        GameObject RagDoll = StaticClass.Bots[position].transform.GetChild(0).gameObject;
        RagDoll.GetComponent<Animation>().Play("Fall");

        smoothTime[position] = 0.15f;
        targetPosition[position] = 0.55f;
        BotCominOnGround[position] = true;
    }

    /// <summary>
    /// Ends a back-bot jump, started from the rise phase above. After 0.05 s it stops the rise,
    /// plays Fall on the first child, whose Animation must have that clip, and switches the
    /// SmoothDamp target and time for the descent.
    /// </summary>
    IEnumerator offBackJumpSpeed(int position)
    {
        yield return new WaitForSeconds(0.05f);
        AllowBackJumpBot[position] = false;
        GameObject RagDoll = StaticClass.botsStartBack[position].transform.GetChild(0).gameObject;
        RagDoll.GetComponent<Animation>().Play("Fall");

        smoothBackTime[position] = 0.15f;
        targetBackPosition[position] = 0.55f;
        // BotBackCominOnGround hands the bot to the fall branch of BotBackPositionHandler, which
        // clears it on landing.
        BotBackCominOnGround[position] = true;
    }

    /// <summary>
    /// Plays the brief turn for a back-bot lane change: yaw out to about 32.6 degrees at 100
    /// degrees per second, then back to zero. Each leg takes about a third of a second.
    /// </summary>
    void RotateBackBot(int position)
    {
        if (rightBackSwipeBot[position])
        {

            // eulerAngles.y lies between 0 and 360, so a right turn is measured directly;
            // botBackInCenter marks the outward leg.
            if (StaticClass.botsStartBack[position].transform.eulerAngles.y <= 32.6f && botBackInCenter[position])
            {
                StaticClass.botsStartBack[position].transform.Rotate(0f, 100 * Time.deltaTime, 0f);
            }
            else if (StaticClass.botsStartBack[position].transform.eulerAngles.y >= 32.6f && botBackInCenter[position])
            {
                // Reaching 32.6 only flips the flag; the return rotation begins on the next frame.
                botBackInCenter[position] = false;
            }
            else if (!botBackInCenter[position])
            {
                // The return leg ends once yaw is within 2 degrees of zero on either side (below 2
                // or above 355).
                StaticClass.botsStartBack[position].transform.Rotate(0f, -100 * Time.deltaTime, 0f);

                if (StaticClass.botsStartBack[position].transform.eulerAngles.y < 2 || StaticClass.botsStartBack[position].transform.eulerAngles.y > 355)
                {
                    botBackInCenter[position] = true;
                    AllowBackBotRotate[position] = true;
                    rightBackSwipeBot[position] = false;
                    // Snaps to identity, which also zeroes x and z rotation, and re-enables
                    // AllowBackBotRotate so the next lane change can turn the bot.
                    StaticClass.botsStartBack[position].transform.rotation = Quaternion.identity;
                }
            }
        }

        if (leftBackSwipeBot[position])
        {

            // A left turn makes yaw wrap to values near 360, so it is measured as 360 minus yaw.
            // At exactly yaw 0 that gives 360, and the == 360 test lets the first step happen;
            // without it the check further down would mark the bot out of centre before it had
            // turned.
            if (360f - StaticClass.botsStartBack[position].transform.eulerAngles.y <= 32.6f || 360f - StaticClass.botsStartBack[position].transform.eulerAngles.y == 360)
            {
                if (botBackInCenter[position])
                {
                    StaticClass.botsStartBack[position].transform.Rotate(0f, -100f * Time.deltaTime, 0f);
                    // Returning here skips the rest of the method for this frame while the outward
                    // leg is running.
                    return;
                }
            }

            // Yaw at or below 327.4 (360 minus 32.6) ends the outward leg; for example, yaw 327
            // gives 33.
            if (360f - StaticClass.botsStartBack[position].transform.eulerAngles.y >= 32.6f && botBackInCenter[position])
            {
                botBackInCenter[position] = false;
            }
            else if (!botBackInCenter[position])
            {
                // The return leg turns back toward 360, stopping when 360 minus yaw is below 2
                // (yaw above 358) or above 355 (yaw below 5, after wrapping past zero).
                StaticClass.botsStartBack[position].transform.Rotate(0f, 100f * Time.deltaTime, 0f);

                if (360f - StaticClass.botsStartBack[position].transform.eulerAngles.y < 2 || 360f - StaticClass.botsStartBack[position].transform.eulerAngles.y > 355)                {
                    botBackInCenter[position] = true;
                    leftBackSwipeBot[position] = false;
                    AllowBackBotRotate[position] = true;
                    StaticClass.botsStartBack[position].transform.rotation = Quaternion.identity;
                }
            }
        }

    }

    /// <summary>
    /// Same turn cycle as RotateBackBot for the StaticClass.Bots set, using rightSwipeBot,
    /// leftSwipeBot, botInCenter and AllowBotRotate.
    /// </summary>
    void RotateBot(int position)
    {
        if (rightSwipeBot[position])
        {

            if (StaticClass.Bots[position].transform.eulerAngles.y <= 32.6f && botInCenter[position])
            {
                StaticClass.Bots[position].transform.Rotate(0f, 100 * Time.deltaTime, 0f);
            }
            else if (StaticClass.Bots[position].transform.eulerAngles.y >= 32.6f && botInCenter[position])
            {
                botInCenter[position] = false;
            }
            else if (!botInCenter[position])
            {
                StaticClass.Bots[position].transform.Rotate(0f, -100 * Time.deltaTime, 0f);

                if (StaticClass.Bots[position].transform.eulerAngles.y < 2 || StaticClass.Bots[position].transform.eulerAngles.y > 355)
                {
                    botInCenter[position] = true;
                    AllowBotRotate[position] = true;
                    rightSwipeBot[position] = false;
                    StaticClass.Bots[position].transform.rotation = Quaternion.identity;
                }
            }
        }

        if (leftSwipeBot[position])
        {

            // As for back bots, the == 360 test lets a bot at yaw exactly 0 take its first left
            // step.
            if (360f - StaticClass.Bots[position].transform.eulerAngles.y <= 32.6f || 360f - StaticClass.Bots[position].transform.eulerAngles.y == 360)
            {
                if (botInCenter[position])
                {
                    StaticClass.Bots[position].transform.Rotate(0f, -100f * Time.deltaTime, 0f);
                    return;
                }
            }

            if (360f - StaticClass.Bots[position].transform.eulerAngles.y >= 32.6f && botInCenter[position])
            {
                botInCenter[position] = false;
            }
            else if (!botInCenter[position])
            {
                StaticClass.Bots[position].transform.Rotate(0f, 100f * Time.deltaTime, 0f);

                if (360f - StaticClass.Bots[position].transform.eulerAngles.y < 2 || 360f - StaticClass.Bots[position].transform.eulerAngles.y > 355)
                {
                    botInCenter[position] = true;
                    leftSwipeBot[position] = false;
                    AllowBotRotate[position] = true;
                    // Snapping to identity resets all three axes before AllowBotRotate lets the
                    // next turn start.
                    StaticClass.Bots[position].transform.rotation = Quaternion.identity;
                }
            }
        }

    }

    /// <summary>
    /// Counts a bot as grounded only when a 0.705-unit downward ray hits something and the bot's y
    /// is at most 0.4999965; a hit with the bot higher still returns false. The hit is written into
    /// the shared PlayerHit field.
    /// </summary>
    bool IsGroundedBot(GameObject botCharacter)
    {
        Debug.DrawRay(botCharacter.transform.position, Vector3.down * 0.705f, Color.red);
        if (Physics.Raycast(botCharacter.transform.position, Vector3.down, out PlayerHit, 0.705f))
        {
            if (botCharacter.transform.position.y <= 0.4999965)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

   

    /// <summary>
    /// Shows the overtake banner for 3 s of scaled time, then disables its Animator and empties the
    /// child Text.
    /// </summary>
    IEnumerator OverTakePlayer()
    {
        OverTakePlayerText.gameObject.GetComponent<Animator>().enabled = true;
        OverTakePlayerText.gameObject.transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "Succefully Avoid +10";
        // Playing with layer -1 and normalized time 0 restarts the clip from its start even if it
        // is already running.
        OverTakePlayerText.gameObject.GetComponent<Animator>().Play("KnockoutAnimation", -1, 0f);
        OverTakePlayerText.gameObject.GetComponent<Animator>().Play("KnockoutAnimation");
        yield return new WaitForSeconds(3f);
        // Disabling the Animator freezes the banner in its last pose; the text is cleared just
        // after so nothing stays on screen.
        OverTakePlayerText.gameObject.GetComponent<Animator>().enabled = false;
        OverTakePlayerText.gameObject.transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text = string.Empty;
    }




}
