/*
 * Trigger volume that brings bots back into play when their tagged colliders enter it, working on
 * the shared StaticClass arrays. Tags Bot1 to Bot4 map to slots 0 to 3 of BotActive and Bots: the
 * bot is marked active and snapped to its stored x and y with zero rotation. Tags Bot5 to Bot8 map
 * to slots 0 to 3 of the back arrays: the back-active flag is cleared, the bot returns to its
 * start x and y, and its parent is placed 1000 units behind the player on z.
 */
using UnityEngine;

public class ActivateBot : MonoBehaviour
{

    void OnTriggerEnter(Collider other)
	{
			
	        if(other.gameObject.CompareTag("Bot1"))
		    {

			 	StaticClass.BotActive[0] = true;
				// Only x and y come from the stored position, and keeping the current z leaves the
				// bot where it already is along z; stored (2, 0.5) with current z 300 gives (2,
				// 0.5, 300).
				StaticClass.Bots[0].transform.position=new Vector3(StaticClass.botsPositions[0].x, StaticClass.botsPositions[0].y, StaticClass.Bots[0].transform.position.z);
				// Identity rotation drops any tilt left on the bot.
				StaticClass.Bots[0].transform.rotation=Quaternion.identity;
			}
			
			if(other.gameObject.CompareTag("Bot2"))
		    {

			  	StaticClass.BotActive[1] = true;
	            StaticClass.Bots[1].transform.position=new Vector3(StaticClass.botsPositions[1].x, StaticClass.botsPositions[1].y, StaticClass.Bots[1].transform.position.z);
				StaticClass.Bots[1].transform.rotation=Quaternion.identity;
			}
			
			if(other.gameObject.CompareTag("Bot3"))
		    {

			   	StaticClass.BotActive[2]=true;
		        StaticClass.Bots[2].transform.position=new Vector3(StaticClass.botsPositions[2].x, StaticClass.botsPositions[2].y, StaticClass.Bots[2].transform.position.z);
				StaticClass.Bots[2].transform.rotation=Quaternion.identity;
			}
		
			if (other.gameObject.CompareTag("Bot4"))
            {

				StaticClass.BotActive[3] = true;
				StaticClass.Bots[3].transform.position = new Vector3(StaticClass.botsPositions[3].x, StaticClass.botsPositions[3].y, StaticClass.Bots[3].transform.position.z);
				StaticClass.Bots[3].transform.rotation=Quaternion.identity;
			}

			// Each tag is tested on its own and an object carries one tag, so one collider runs at
			// most one branch.
			if (other.gameObject.CompareTag("Bot5"))
            {

				StaticClass.BotBackActive[0]=false;
				// The bot is snapped before its parent moves, and the parent keeps its x and y, so
				// the bot's new x and y survive and only its z shifts with the parent.
				StaticClass.botsStartBack[0].transform.position=new Vector3(StaticClass.botsStartPositionBack[0].x, StaticClass.botsStartPositionBack[0].y, StaticClass.botsStartBack[0].transform.position.z);
		        // The parent is placed relative to the player, not to itself: with the player at z
		        // 250 it lands at z -750.
		        StaticClass.botsStartBack[0].transform.parent.transform.position = new Vector3(StaticClass.botsStartBack[0].transform.parent.transform.position.x, StaticClass.botsStartBack[0].transform.parent.transform.position.y,StaticClass.playerObject.transform.position.z-1000);

            }


	        if (other.gameObject.CompareTag("Bot6"))
            {

				StaticClass.BotBackActive[1] = false;
				StaticClass.botsStartBack[1].transform.position=new Vector3(StaticClass.botsStartPositionBack[1].x, StaticClass.botsStartPositionBack[1].y, StaticClass.botsStartBack[1].transform.position.z);
		        StaticClass.botsStartBack[1].transform.parent.transform.position = new Vector3(StaticClass.botsStartBack[1].transform.parent.transform.position.x, StaticClass.botsStartBack[1].transform.parent.transform.position.y,StaticClass.playerObject.transform.position.z-1000);
			
			}

			if (other.gameObject.CompareTag("Bot7"))
            {
				
				StaticClass.BotBackActive[2] = false;
				StaticClass.botsStartBack[2].transform.position=new Vector3(StaticClass.botsStartPositionBack[2].x, StaticClass.botsStartPositionBack[2].y, StaticClass.botsStartBack[2].transform.position.z);
		        StaticClass.botsStartBack[2].transform.parent.transform.position = new Vector3(StaticClass.botsStartBack[2].transform.parent.transform.position.x, StaticClass.botsStartBack[2].transform.parent.transform.position.y,StaticClass.playerObject.transform.position.z-1000);
			}

			if (other.gameObject.CompareTag("Bot8"))
            {
				
				StaticClass.BotBackActive[3] = false;
				StaticClass.botsStartBack[3].transform.position=new Vector3(StaticClass.botsStartPositionBack[3].x, StaticClass.botsStartPositionBack[3].y, StaticClass.botsStartBack[3].transform.position.z);
		        StaticClass.botsStartBack[3].transform.parent.transform.position = new Vector3(StaticClass.botsStartBack[3].transform.parent.transform.position.x, StaticClass.botsStartBack[3].transform.parent.transform.position.y,StaticClass.playerObject.transform.position.z-1000);
			}

	}


}
