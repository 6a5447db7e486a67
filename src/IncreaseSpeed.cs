/*
 * Raises the run speed by 2 each time the player passes this trigger, then moves the trigger
 * 1025.6 units ahead along z.
 */
using UnityEngine;
public class IncreaseSpeed : MonoBehaviour
{
    private void Start()
    {
        // Records where the trigger started, before any move.
        StaticClass.IncreaseSpeedStartingPosition = this.transform.position;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.transform.CompareTag("Player"))
        {
            this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y, 
                                                this.transform.position.z + 1025.6f);
            StaticClass.CubeCurrentSpeed += 2f;
            StaticClass.CubeSpeed = StaticClass.CubeCurrentSpeed;
        }
    }
}
