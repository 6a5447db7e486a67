/*
 * Reacts to objects tagged Bot3 entering the trigger. It then sets StaticClass.activeTrackVideo2
 * and switches its own collider off for 2.4 seconds, so one pass counts once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Track2ColliderRespawnTrack1Video : MonoBehaviour
{

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Bot3"))
        {
            StartCoroutine(OffCollider(gameObject));
            StaticClass.activeTrackVideo2 = true;
        }
    }

    IEnumerator OffCollider(GameObject hit)
    {
        hit.GetComponent<Collider>().enabled = false;
        yield return new WaitForSeconds(2.4f);
        hit.GetComponent<Collider>().enabled = true;
    }
}
