/*
 * Runs one computer-controlled runner per call. It pushes a probe cube one unit ahead of the bot,
 * then casts forward rays at three heights against objects tagged Hurdle, truck or car to choose a
 * lane change, a jump or a roll. Next it animates the bot's height with SmoothDamp in a rising
 * phase and a landing phase, and slides its x toward the chosen lane marker. State kept between
 * calls lives in per-bot arrays indexed by position: lane number, jump and landing flags, target
 * height, velocity, smoothing time and the swipe flags set before RotateBot is called at the end.
 * StaticClass.BotOnGround gates every jump and roll.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    //*****************************Bot 1*******************************

    void BotPositionHandler(int position)
    {
        // Every ray below uses this length, so obstacles are seen at most 4 units ahead. The
        // Debug.DrawRay lines only draw the rays and change nothing in the game.
        raycastSpeedBot = 4;
        //Constantly move his cube ahead
        BotCube[position].transform.position = new Vector3(BotCube[position].transform.position.x, BotCube[position].transform.position.y, StaticClass.Bots[position].transform.position.z + 1);
        //Debug part to see his obstacle checking position
        Debug.DrawRay(BotCube[position].transform.position + new Vector3(0f, 0.62f, 0f), Vector3.forward * raycastSpeedBot, Color.yellow);
        // These debug rays start at the cube rather than at the bot, with their own height
        // offsets, so they show only roughly where the forward casts below look.
        Debug.DrawRay(BotCube[position].transform.position + new Vector3(0f, 0.09f, 0f), Vector3.forward * raycastSpeedBot, Color.black);
        Debug.DrawRay(BotCube[position].transform.position - new Vector3(0f, 0.43f, 0f), Vector3.forward * raycastSpeedBot, Color.red);
        // This sideways ray has no x offset, while the side casts used for lane changes start at
        // the cube shifted by 4 units in x.
        Debug.DrawRay(BotCube[position].transform.position + new Vector3(0f, 0f, 0f), Vector3.right * raycastSpeedBot, Color.red);
        // Run is replayed only on the ground and never over a running Rolling clip, so this Play
        // does not cut a roll short.
        if (StaticClass.BotOnGround[position] && !StaticClass.Bots[position].GetComponentInChildren<Animation>().IsPlaying("Rolling"))
        {
            StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Run");
        }


        // currentPositionBot holds the lane as 1, 2 or 3. Each lane makes decisions only inside
        // its own x window, and a bot outside that window just keeps sliding toward its marker
        // further down.
        if (currentPositionBot[position] == 1)
        {
            // Lane 1 decides only while x is below 287.06.
            if (StaticClass.Bots[position].transform.position.x < 287.06f)
            {
                //start CHecking if obstacles comes on his way then move right
                if (Physics.Raycast(StaticClass.Bots[position].transform.position + new Vector3(0, 0.65f, 0f), Vector3.forward, out playerHitUpper, raycastSpeedBot) && (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")
                    && Physics.Raycast(StaticClass.Bots[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot) && (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car")
                    && Physics.Raycast(StaticClass.Bots[position].transform.position - new Vector3(0f, 0.5f, 0f), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car"))
                {
                    // All three forward casts, at heights +0.65, 0 and -0.5, hit a tagged
                    // obstacle, so neither a jump nor a roll clears it. This side cast starts 4
                    // units left of the cube and runs right for 4 units, ending at the cube. The
                    // lane becomes 2 only if it hits nothing or hits an untagged object. The ||
                    // short-circuits, so the tag of playerHitleft is read only after a hit has
                    // filled it.
                    if (!Physics.Raycast(BotCube[position].transform.position + new Vector3(-4, 0, 0), Vector3.right, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car"))
                    {
                        // Changing the lane number is enough to redirect the MoveTowards step
                        // later in this call.
                        currentPositionBot[position] = 2;
                        // AllowBotRotate lets only one lane change set the swipe flags. It is
                        // cleared here and never set back to true in this method.
                        if (AllowBotRotate[position])
                        {
                            rightSwipeBot[position] = true;
                            leftSwipeBot[position] = false;
                            AllowBotRotate[position] = false;
                        }
                    }
                }
                else if ((!(Physics.Raycast(StaticClass.Bots[position].transform.position + new Vector3(0, 0.65f, 0f), Vector3.forward, out playerHitUpper, raycastSpeedBot - 0.1f) && (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")) && Physics.Raycast(StaticClass.Bots[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot) && (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car") || Physics.Raycast(StaticClass.Bots[position].transform.position - new Vector3(0f, 0.5f, 0f), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car")) && StaticClass.BotOnGround[position])
                {
                    // The condition groups as ((upper clear within 3.9 and middle blocked) or
                    // lower blocked) and on ground, because && binds tighter than ||. Example: a
                    // low barrier that only the -0.5 ray hits triggers a jump. Clearing
                    // BotOnGround stops the Run replay and blocks another jump or roll until the
                    // landing code sets it again.
                    StaticClass.BotOnGround[position] = false;
                    StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Jump");
                    // AllowJumpBot starts the rising phase that is handled after the lane checks.
                    AllowJumpBot[position] = true;
                }
                else if (!(Physics.Raycast(StaticClass.Bots[position].transform.position - new Vector3(0f, 0.5f, 0f), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car")) && StaticClass.BotOnGround[position] && Physics.Raycast(StaticClass.Bots[position].transform.position + new Vector3(0f, 0.65f, 0f), Vector3.forward, out playerHitUpper, raycastSpeedBot) && (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car"))
                {
                    // Roll when the upper ray is blocked and the lower one is clear. Example:
                    // upper and middle hit 2 units ahead with the lower ray clear. The jump test
                    // fails because its upper cast hits within 3.9, so the bot rolls. If the upper
                    // hit lies between 3.9 and 4, the shorter cast misses and the bot jumps
                    // instead.
                    StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Rolling");
                    // The queued Run starts after Rolling ends, so the Run guard at the top does not
                    // have to restart it.
                    StaticClass.Bots[position].GetComponentInChildren<Animation>().CrossFadeQueued("Run");
                }
                else if (Physics.Raycast(StaticClass.Bots[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot - 3) && playerHitBottom.transform.CompareTag("slider") && StaticClass.BotOnGround[position])
                {
                    // The slider test uses a 1-unit cast (4 - 3) and CompareTag, so a slider is
                    // answered with a jump only when it is almost reached, and only if no branch
                    // above fired.
                    StaticClass.BotOnGround[position] = false;
                    StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Jump");
                    AllowJumpBot[position] = true;

                }
            }
        }
        else if (currentPositionBot[position] == 3)
        {
            // Lane 3 mirrors lane 1. It decides only while x is above 295, and a full block sends
            // the bot to lane 2 with the opposite swipe flags.
            if (StaticClass.Bots[position].transform.position.x > 295)
            {

                //Moving Left

                if (Physics.Raycast(StaticClass.Bots[position].transform.position + new Vector3(0, 0.65f, 0f), Vector3.forward, out playerHitUpper, raycastSpeedBot) && (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")
                    && Physics.Raycast(StaticClass.Bots[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot) && (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car")
                    && Physics.Raycast(StaticClass.Bots[position].transform.position - new Vector3(0f, 0.5f, 0f), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car"))
                {
                    // Mirror of the lane 1 side test: the cast starts 4 units right of the cube
                    // and runs left back to it.
                    if (!Physics.Raycast(BotCube[position].transform.position + new Vector3(4, 0, 0), Vector3.left, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car"))
                    {
                        currentPositionBot[position] = 2;
                        if (AllowBotRotate[position])
                        {
                            rightSwipeBot[position] = false;
                            leftSwipeBot[position] = true;
                            AllowBotRotate[position] = false;
                        }
                    }
                }
                else if ((!(Physics.Raycast(StaticClass.Bots[position].transform.position + new Vector3(0, 0.65f, 0f), Vector3.forward, out playerHitUpper, raycastSpeedBot - 0.1f) && (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")) && Physics.Raycast(StaticClass.Bots[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot) && (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car") || Physics.Raycast(StaticClass.Bots[position].transform.position - new Vector3(0f, 0.5f, 0f), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car")) && StaticClass.BotOnGround[position])
                {
                    // Same jump, roll and slider rules as for lane 1.
                    StaticClass.BotOnGround[position] = false;
                    StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Jump");
                    AllowJumpBot[position] = true;
                }
                else if (!(Physics.Raycast(StaticClass.Bots[position].transform.position - new Vector3(0f, 0.5f, 0f), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car")) && StaticClass.BotOnGround[position] && Physics.Raycast(StaticClass.Bots[position].transform.position + new Vector3(0f, 0.65f, 0f), Vector3.forward, out playerHitUpper, raycastSpeedBot) && (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car"))
                {
                    StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Rolling");
                    StaticClass.Bots[position].GetComponentInChildren<Animation>().CrossFadeQueued("Run");
                }
                else if (Physics.Raycast(StaticClass.Bots[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot - 3) && playerHitBottom.transform.CompareTag("slider") && StaticClass.BotOnGround[position])
                {
                    // A slider jump shares the rising path and flags with the obstacle jump.
                    StaticClass.BotOnGround[position] = false;
                    StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Jump");
                    AllowJumpBot[position] = true;
                }
            }
        }
        else if (currentPositionBot[position] == 2)
        {
            // Lane 2 decides only inside the x window from 290.44 to 291.66, which is 1.22 units
            // wide, so the bot must be near its marker before choosing again.
            if (StaticClass.Bots[position].transform.position.x > 290.44f)
            {
                if (StaticClass.Bots[position].transform.position.x < 291.66f)
                {
                    //start CHecking if obstacles comes on his way then move right
                    if (Physics.Raycast(StaticClass.Bots[position].transform.position + new Vector3(0f, 0.65f, 0f), Vector3.forward, out playerHitUpper, raycastSpeedBot) && (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")
                        && Physics.Raycast(StaticClass.Bots[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot) && (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car")
                        && Physics.Raycast(StaticClass.Bots[position].transform.position - new Vector3(0f, 0.5f, 0f), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car"))
                    {
                        // Lane 1 is tried first. Both a forward cast from 4 units left of the cube
                        // and a leftward cast from the cube itself must find no tagged obstacle.
                        // Unlike the outer lanes, these side checks include a forward ray.
                        if ((!Physics.Raycast(BotCube[position].transform.position + new Vector3(-4, 0, 0), Vector3.forward, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car"))
                            && (!Physics.Raycast(BotCube[position].transform.position, Vector3.left, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car")))
                        {
                            currentPositionBot[position] = 1;
                            if (AllowBotRotate[position])
                            {
                                rightSwipeBot[position] = false;
                                leftSwipeBot[position] = true;
                                AllowBotRotate[position] = false;
                            }
                        }

                        else if (!Physics.Raycast(BotCube[position].transform.position + new Vector3(4, 0, 0), Vector3.forward, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car"))
                        {
                            // Lane 3 is tried only when lane 1 is refused. Both the forward cast
                            // from 4 units right of the cube and this rightward cast from the cube
                            // must be free. If both sides are refused, the bot stays in lane 2 and
                            // does nothing else this call, because the jump and roll tests are
                            // else-if branches of the full-block test.
                            if (!Physics.Raycast(BotCube[position].transform.position, Vector3.right, out playerHitleft, raycastSpeedBot) || (playerHitleft.transform.tag != "Hurdle" && playerHitleft.transform.tag != "truck" && playerHitleft.transform.tag != "car"))
                            {
                                currentPositionBot[position] = 3;
                                if (AllowBotRotate[position])
                                {
                                    rightSwipeBot[position] = true;
                                    leftSwipeBot[position] = false;
                                    AllowBotRotate[position] = false;
                                }
                            }

                        }
                    }
                    else if ((!(Physics.Raycast(StaticClass.Bots[position].transform.position + new Vector3(0, 0.65f, 0f), Vector3.forward, out playerHitUpper, raycastSpeedBot - 0.1f) && (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car")) && Physics.Raycast(StaticClass.Bots[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot) && (playerHitBottom.transform.tag == "Hurdle" || playerHitBottom.transform.tag == "truck" || playerHitBottom.transform.tag == "car") || Physics.Raycast(StaticClass.Bots[position].transform.position - new Vector3(0f, 0.5f, 0f), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car")) && StaticClass.BotOnGround[position])
                    {
                        // The jump, roll and slider tests match the outer lanes.
                        StaticClass.BotOnGround[position] = false;
                        StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Jump");
                        AllowJumpBot[position] = true;
                    }
                    else if (!(Physics.Raycast(StaticClass.Bots[position].transform.position - new Vector3(0f, 0.5f, 0f), Vector3.forward, out playerHitLower, raycastSpeedBot) && (playerHitLower.transform.tag == "Hurdle" || playerHitLower.transform.tag == "truck" || playerHitLower.transform.tag == "car")) && StaticClass.BotOnGround[position] && Physics.Raycast(StaticClass.Bots[position].transform.position + new Vector3(0f, 0.65f, 0f), Vector3.forward, out playerHitUpper, raycastSpeedBot) && (playerHitUpper.transform.tag == "Hurdle" || playerHitUpper.transform.tag == "truck" || playerHitUpper.transform.tag == "car"))
                    {
                        StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Rolling");
                        StaticClass.Bots[position].GetComponentInChildren<Animation>().CrossFadeQueued("Run");
                    }
                    else if (Physics.Raycast(StaticClass.Bots[position].transform.position, Vector3.forward, out playerHitBottom, raycastSpeedBot - 3) && playerHitBottom.transform.CompareTag("slider") && StaticClass.BotOnGround[position])
                    {
                        StaticClass.BotOnGround[position] = false;
                        StaticClass.Bots[position].GetComponentInChildren<Animation>().Play("Jump");
                        AllowJumpBot[position] = true;
                    }
                }
            }
        }
        // Height changes in two phases: the bot rises while AllowJumpBot is set and descends while
        // BotCominOnGround is set. The else means the descent runs only once the rise flag is
        // false.
        Debug.DrawRay(StaticClass.Bots[position].transform.position, Vector3.down * 0.5f, Color.white); //Jumping actions with bot
        if (AllowJumpBot[position])//jump part
        {
            // SmoothDamp moves y toward targetPosition and keeps this bot's velocity in yVelocity
            // between calls. Landing resets the target to 2.5 and smoothTime to 0.3, so each later
            // jump rises toward 2.5.
            float newPosition = Mathf.SmoothDamp(StaticClass.Bots[position].transform.position.y, targetPosition[position], ref yVelocity[position], smoothTime[position]);
            StaticClass.Bots[position].transform.position = new Vector3(StaticClass.Bots[position].transform.position.x, newPosition, StaticClass.Bots[position].transform.position.z);

            // The 2.3 threshold lies below the 2.5 target, so y reaches it before SmoothDamp slows
            // to a stop. offJumpSpeed is started on every call in which y is at least 2.3 while
            // AllowJumpBot is still true.
            if (newPosition >= 2.3f)
            {

                StartCoroutine(offJumpSpeed(position));
            }
        }
        else if (BotCominOnGround[position])
        {
            // The descent uses the same SmoothDamp state. Its target must bring y to 0.57 or
            // lower, otherwise the bot never counts as landed.
            float newPosition = Mathf.SmoothDamp(StaticClass.Bots[position].transform.position.y, targetPosition[position], ref yVelocity[position], smoothTime[position]);
            StaticClass.Bots[position].transform.position = new Vector3(StaticClass.Bots[position].transform.position.x, newPosition, StaticClass.Bots[position].transform.position.z);
            if (newPosition <= 0.57f)
            {
                // The rise target and smoothing are restored for the next jump before the bot is
                // marked as on the ground.
                targetPosition[position] = 2.5f;
                BotCominOnGround[position] = false;
                smoothTime[position] = 0.3f;
                // Setting BotOnGround lets the Run guard at the top resume Run and allows new jumps and rolls.
                StaticClass.BotOnGround[position] = true;
            }
        }

        // Lane moves come after the decisions, so a lane chosen above already takes effect in this
        // call. Lane n uses positionHolder[n - 1], and only x changes, at 8 units per second; at
        // 60 frames per second that is about 0.13 units per frame.
        if (currentPositionBot[position] == 1)
        {
            StaticClass.Bots[position].transform.position = Vector3.MoveTowards(StaticClass.Bots[position].transform.position, new Vector3(positionHolder[0].position.x, StaticClass.Bots[position].transform.position.y, StaticClass.Bots[position].transform.position.z), Time.deltaTime * 8);

        }
        // The three ifs are separate, but only one can match, since currentPositionBot does not
        // change between them.
        if (currentPositionBot[position] == 2)
        {
            StaticClass.Bots[position].transform.position = Vector3.MoveTowards(StaticClass.Bots[position].transform.position, new Vector3(positionHolder[1].position.x, StaticClass.Bots[position].transform.position.y, StaticClass.Bots[position].transform.position.z), Time.deltaTime * 8);

        }
        if (currentPositionBot[position] == 3)
        {
            StaticClass.Bots[position].transform.position = Vector3.MoveTowards(StaticClass.Bots[position].transform.position, new Vector3(positionHolder[2].position.x, StaticClass.Bots[position].transform.position.y, StaticClass.Bots[position].transform.position.z), Time.deltaTime * 8);

        }
        //move left or right

        //when bot is on any lane
        RotateBot(position);

    }


}
