/*
 * When a collider tagged Bot1 to Bot4 enters this trigger, slot 0 to 3 of BotActive is cleared,
 * the bot is snapped to its stored x and y keeping its z, and its parent is pushed 1000 units
 * further along z from where it is.
 */
using UnityEngine;

public class DeactivateBot : MonoBehaviour
{

    void OnTriggerEnter(Collider other)
	{
			
	        if(other.gameObject.CompareTag("Bot1"))
		    {

			 	StaticClass.BotActive[0] = false;
				// Only x and y are reset; rotation is left as is, and ActivateBot zeroes it when
				// the bot is activated again.
				StaticClass.Bots[0].transform.position=new Vector3(StaticClass.botsPositions[0].x, StaticClass.botsPositions[0].y, StaticClass.Bots[0].transform.position.z);
				// Unlike the back bots in ActivateBot, the shift is relative to the parent's own
				// z: a parent at z 120 goes to 1120, and the bot goes with it since its x and y
				// relative to the parent are unchanged.
				StaticClass.Bots[0].transform.parent.transform.position = new Vector3(StaticClass.Bots[0].transform.parent.transform.position.x, StaticClass.Bots[0].transform.parent.transform.position.y,StaticClass.Bots[0].transform.parent.transform.position.z+1000);
			}
			
			if(other.gameObject.CompareTag("Bot2"))
		    {

			  	StaticClass.BotActive[1] = false;
	            StaticClass.Bots[1].transform.position=new Vector3(StaticClass.botsPositions[1].x, StaticClass.botsPositions[1].y, StaticClass.Bots[1].transform.position.z);
				StaticClass.Bots[1].transform.parent.transform.position = new Vector3(StaticClass.Bots[1].transform.parent.transform.position.x, StaticClass.Bots[1].transform.parent.transform.position.y,StaticClass.Bots[1].transform.parent.transform.position.z+1000);

			}
			
			if(other.gameObject.CompareTag("Bot3"))
		    {

			   	StaticClass.BotActive[2]=false;
		        StaticClass.Bots[2].transform.position=new Vector3(StaticClass.botsPositions[2].x, StaticClass.botsPositions[2].y, StaticClass.Bots[2].transform.position.z);
				StaticClass.Bots[2].transform.parent.transform.position = new Vector3(StaticClass.Bots[2].transform.parent.transform.position.x, StaticClass.Bots[2].transform.parent.transform.position.y,StaticClass.Bots[2].transform.parent.transform.position.z+1000);

			}
		
			if (other.gameObject.CompareTag("Bot4"))
            {

				StaticClass.BotActive[3] = false;
				StaticClass.Bots[3].transform.position = new Vector3(StaticClass.botsPositions[3].x, StaticClass.botsPositions[3].y, StaticClass.Bots[3].transform.position.z);
				StaticClass.Bots[3].transform.parent.transform.position = new Vector3(StaticClass.Bots[3].transform.parent.transform.position.x, StaticClass.Bots[3].transform.parent.transform.position.y,StaticClass.Bots[3].transform.parent.transform.position.z+1000);
    		} 
	}

}
