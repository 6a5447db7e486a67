/*
 * Runs an intro sequence on shared game state. Enabling the door's Animator plays it, then a
 * delayed coroutine replays door_anim from its end at half speed and turns the Animator off.
 * JumpCharacter launches the player on a computed arc. A follow-up coroutine then chains Fall,
 * Rolling and Run animations and sets StaticClass.cameraEventTrigger. taptoPlay clears that flag
 * and stops the jump coroutine held in the shared coroutine field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OpenDoor : MonoBehaviour
{
    public GameObject Door;
    private IEnumerator coroutine;

    void Start()
    {
        // Assigned here so that taptoPlay never passes a null enumerator to StopCoroutine, even
        // before any jump.
        coroutine = OffJump();
        // AlwaysAnimate keeps the door animating even while it is off-screen.
        Door.GetComponent<Animator>().cullingMode = AnimatorCullingMode.AlwaysAnimate;
    }

    public void cameraEventTrigger()
    {
        // Door animation 
        Animator DoorAnimation = Door.GetComponent<Animator>();
        DoorAnimation.enabled = true;

        StartCoroutine("CloseDoor");
    }

    public void JumpCharacter()
    {
        if (!StaticClass.cameraJumpTrigger)
        {
            // Character Jump Animation 
            StaticClass.selectedCharacter.GetComponent<Animation>().Play("Jump");
            StaticClass.selectedCharacter.GetComponent<Animation>()["Jump"].speed = 1f;

            // Applying the Jump Force
            float maxHeight = 3;
            float distanceCovered = 9;

            float gravity = Physics.gravity.magnitude;
            // Launch speed that peaks at maxHeight: with g = 9.81 and h = 3, the speed is
            // sqrt(58.86), about 7.67.
            float velocity = Mathf.Sqrt(2 * gravity * maxHeight);
            // Time to rise and fall back to launch height: 2 * 7.67 / 9.81 is about 1.56 s.
            float time = 2 * velocity / gravity;
            // Horizontal speed that covers distanceCovered in that time: 9 / 1.56 is about 5.76.
            float velocityX = distanceCovered / time;

            // Overwrites the whole velocity on playerObject, not selectedCharacter, and zeroes any
            // z motion.
            StaticClass.playerObject.GetComponent<Rigidbody>().velocity = new Vector3(velocityX, velocity, 0);

            // A finished enumerator cannot be rerun, so each jump needs a fresh one, which is also
            // the one taptoPlay stops.
            coroutine = OffJump();
            StartCoroutine(coroutine);
        }

    }

    IEnumerator CloseDoor()
    {
        yield return new WaitForSeconds(1f);
        // Door Close Animation
        Animator DoorAnimation = Door.GetComponent<Animator>();
        DoorAnimation.SetFloat("Speed", -1f);
        DoorAnimation.speed = 0.5f;

        // Normalized time 1 starts the clip at its last frame, and Animator.speed 0.5 halves
        // playback.
        DoorAnimation.Play("door_anim", 0, 1);
        yield return new WaitForSeconds(5f);
        // With the Animator disabled the door holds its pose until cameraEventTrigger enables it
        // again.
        DoorAnimation.enabled = false;

    }
    IEnumerator OffJump()
    {
        yield return new WaitForSeconds(0.8f);
        StaticClass.selectedCharacter.GetComponent<Animation>().Play("Fall");
        yield return new WaitForSeconds(0.8f);
        StaticClass.selectedCharacter.GetComponent<Animation>().Play("Rolling");
        StaticClass.selectedCharacter.GetComponent<Animation>().PlayQueued("Run");

        // Set only after Rolling plays and Run is queued, about 1.6 s after the jump.
        StaticClass.cameraEventTrigger = true; 
        

    }

    public void taptoPlay()
    {
        StaticClass.cameraEventTrigger = false; 
        // Stops only the enumerator stored last, so an earlier jump's coroutine would keep
        // running.
        StopCoroutine(coroutine);
             
    }

}
