/*
 * When an object tagged Player enters this trigger, the script sets StaticClass.activateTrack1. It
 * then deactivates the startingCoins object 5.4 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Track1ColliderRespawnTrack2 : MonoBehaviour
{
    public GameObject startingCoins;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            StaticClass.activateTrack1 = true;
            // The collider stays on, so each entry starts another delayed deactivation.
            StartCoroutine("offStartingCoins");
        }
    }

    IEnumerator offStartingCoins()
    {
        yield return new WaitForSeconds(5.4f);
        startingCoins.SetActive(false);
    }
}
