/*
 * When an object tagged Player enters this trigger, the script sets StaticClass.activateTrack2.
 */
using UnityEngine;

public class Track2ColliderRespawnTrack1 : MonoBehaviour
{

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            StaticClass.activateTrack2 = true;
        }
    }
}
