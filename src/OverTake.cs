/*
 * When an object tagged Player enters this trigger, the script sets StaticClass.BotOvertakePlayer.
 * It also turns its own collider off for 1.4 seconds, so one pass through fires only once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OverTake : MonoBehaviour
{

    private void OnTriggerEnter (Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            StartCoroutine(OffCollider(gameObject));
            StaticClass.BotOvertakePlayer = true;
           
        }
    }

    IEnumerator OffCollider(GameObject hit)
    {
        hit.GetComponent<Collider>().enabled = false;
        yield return new WaitForSeconds(1.4f);
        hit.GetComponent<Collider>().enabled = true;
    }
}
