/*
 * Flags a knockout in StaticClass when the player enters this trigger, and turns the trigger's
 * collider off for 1.4 seconds so it cannot fire again at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
 
public class KnockOutBots : MonoBehaviour {
 
   private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            StartCoroutine(OffCollider(this.gameObject));
            StaticClass.knockoutBot = true;

        }
    }

    IEnumerator OffCollider(GameObject hit){
        hit.GetComponent<Collider>().enabled = false;
        yield return new WaitForSeconds(1.4f);
        hit.GetComponent<Collider>().enabled = true;
    }
}
