/*
 * When a coin-tagged collider enters this trigger, a coroutine pulls that coin toward the player
 * every 0.02 s until it is in reach, hides it, and restores it 35 s later at its original local
 * position. Reach is tested by short rays from the player and by center distance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CoinScript : MonoBehaviour
{
    /// <summary>
    /// Written by each raycast and read right after it with no yield between, so sharing it between
    /// coin coroutines does not mix results.
    /// </summary>
    private RaycastHit PlayerHit;
	private int count=0;
	float coinSpeed =30;

    void OnTriggerEnter(Collider other)
	{
        if(other.gameObject.CompareTag("coin"))
		{
				 StartCoroutine(MoveTowardsPlayer(other.gameObject));
				 count++;

		}
	}

	IEnumerator MoveTowardsPlayer(GameObject coin)
	{
		bool coinHitPlayer=true;
		// Saved before the pull so the coin can be put back exactly where it started.
		Vector3 coinPosition=coin.transform.localPosition;
		while(coinHitPlayer)
		{

		
				// A 0.5 unit ray in each axis direction from the player checks whether the coin
				// being moved is in reach.
				if(Physics.Raycast(StaticClass.playerObject.transform.position,Vector3.forward,out PlayerHit,0.5f) && PlayerHit.transform==coin.transform)
				{
					// A ray hitting this coin counts as collected; disabling collider and renderer
					// stops further triggers and hides it.
					coinHitPlayer=false;
					Debug.Log("in coin hit "+coinHitPlayer);
					coin.transform.GetComponent<SphereCollider>().enabled=false;
				    coin.transform.GetComponent<MeshRenderer>().enabled=false;
				}

				else if(Physics.Raycast(StaticClass.playerObject.transform.position,Vector3.left,out PlayerHit,0.5f) && PlayerHit.transform==coin.transform)
				{
					coinHitPlayer=false;
					Debug.Log("in coin hit "+coinHitPlayer);
					coin.transform.GetComponent<SphereCollider>().enabled=false;
				    coin.transform.GetComponent<MeshRenderer>().enabled=false;
				}

				else if(Physics.Raycast(StaticClass.playerObject.transform.position,Vector3.right,out PlayerHit,0.5f) && PlayerHit.transform==coin.transform)
				{
					coinHitPlayer=false;
					Debug.Log("in coin hit "+coinHitPlayer);
					coin.transform.GetComponent<SphereCollider>().enabled=false;
				    coin.transform.GetComponent<MeshRenderer>().enabled=false;
				}

				else if(Physics.Raycast(StaticClass.playerObject.transform.position,Vector3.up,out PlayerHit,0.5f) && PlayerHit.transform==coin.transform)
				{
					coinHitPlayer=false;
					Debug.Log("in coin hit "+coinHitPlayer);
					coin.transform.GetComponent<SphereCollider>().enabled=false;
				    coin.transform.GetComponent<MeshRenderer>().enabled=false;
				}

				else if(Physics.Raycast(StaticClass.playerObject.transform.position,Vector3.down,out PlayerHit,0.5f) && PlayerHit.transform==coin.transform)
				{
					coinHitPlayer=false;
					Debug.Log("in coin hit "+coinHitPlayer);
					coin.transform.GetComponent<SphereCollider>().enabled=false;
				    coin.transform.GetComponent<MeshRenderer>().enabled=false;
				}


				else
				{

		        // No ray reached the coin yet, so it moves coinSpeed × deltaTime toward the
		        // player; with deltaTime 0.02 that is 0.6 units, and MoveTowards never passes the
		        // target.
		        coin.transform.position=Vector3.MoveTowards(coin.transform.position,StaticClass.playerObject.transform.position, Time.deltaTime * coinSpeed);
				}


				
				float distance=Vector3.Distance(StaticClass.playerObject.transform.position, coin.transform.position);
				if(distance<0)
				{
					distance*=-1;
				}


				// Centers under 0.2 units apart also count as collected, covering a coin at the
				// player's origin, where a ray starting inside its collider does not hit it.
				if(distance<.2)
				{
							coinHitPlayer=false;
							coin.transform.GetComponent<SphereCollider>().enabled=false;
				            coin.transform.GetComponent<MeshRenderer>().enabled=false;

				}
						
			

				
				if(coin.gameObject.CompareTag("Player"))
				{
					coinHitPlayer=false;
					coin.transform.GetComponent<SphereCollider>().enabled=false;
				    coin.transform.GetComponent<MeshRenderer>().enabled=false;
				}
				
				
			
		
		yield return new WaitForSeconds(.02f);

		}


         // The loop only exits once the flag is false, so this respawn always runs.
         if (coinHitPlayer == false)
		    {

				Debug.Log(coin.gameObject.name+"  "+coinHitPlayer);

			   // The coin stays hidden for 35 seconds, then is shown again at the local position
			   // saved at the start.
			   yield return new WaitForSeconds(35);
               coin.transform.GetComponent<MeshRenderer>().enabled=true;
			   coin.transform.GetComponent<SphereCollider>().enabled=true;
				coin.transform.localPosition=coinPosition;
			
			}
	}
	
}
