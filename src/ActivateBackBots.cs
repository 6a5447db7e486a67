/*
 * Trigger volume that records which of the four back bots are inside it, using the shared
 * StaticClass arrays; tags Bot5 to Bot8 map to slots 0 to 3.
 */
using UnityEngine;

public class ActivateBackBots : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
	{
	        if(other.gameObject.CompareTag("Bot5"))
		    {

				StaticClass.botIsInCollider[0]=true;
			  	StaticClass.BotBackActive[0] = true;
                
			}

			if(other.gameObject.CompareTag("Bot6"))
		    {
				StaticClass.botIsInCollider[1]=true;
                StaticClass.BotBackActive[1] = true;
			}

			if(other.gameObject.CompareTag("Bot7"))
		    {
				StaticClass.botIsInCollider[2]=true;
              	StaticClass.BotBackActive[2] = true;
			}

			if (other.gameObject.CompareTag("Bot8"))
            {
				StaticClass.botIsInCollider[3]=true;
                StaticClass.BotBackActive[3] = true;
            }

	}

	/// <summary>
	/// Leaving clears only the in-collider flag, and BotBackActive stays true here; ActivateBot is
	/// the code that clears it, when the same tag enters its trigger.
	/// </summary>
	void OnTriggerExit(Collider other)
	{

	        if(other.gameObject.CompareTag("Bot5"))
		    {
				StaticClass.botIsInCollider[0]=false;
			}

			if(other.gameObject.CompareTag("Bot6"))
		    {
				StaticClass.botIsInCollider[1]=false;
			}

			if(other.gameObject.CompareTag("Bot7"))
		    {
				StaticClass.botIsInCollider[2]=false;
			}

			if (other.gameObject.CompareTag("Bot8"))
            {
				StaticClass.botIsInCollider[3]=false;
			}

	}

}
