/*
 * Marks the daily task box as hit when the player touches it. It then hides the box, disables its
 * collider and moves it to the world origin, showing it again 1.4 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
  
public class LettersDailyTask : MonoBehaviour {

   private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            StartCoroutine(OffCollider(this.gameObject));
            StaticClass.dailyTaskBox = true;
        }
    }

    IEnumerator OffCollider(GameObject hit){
        hit.GetComponent<MeshRenderer>().enabled = false;
        hit.GetComponent<Collider>().enabled = false;
        // Nothing here moves the box back, so it reappears at the origin.
        hit.gameObject.transform.position = new Vector3 (0,0,0);
        yield return new WaitForSeconds(1.4f);
        hit.GetComponent<Collider>().enabled = true;
        hit.GetComponent<MeshRenderer>().enabled = true;
    }
}
