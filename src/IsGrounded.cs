/*
 * Sets the ground flags in StaticClass while the player or one of four bots touches this object,
 * and clears them when contact ends.
 */
using UnityEngine;

public class IsGrounded : MonoBehaviour
{

	/// <summary>
	/// This runs on every physics step during contact, so the flag keeps being set. The tags Bot1
	/// to Bot4 map to the indexes 0 to 3.
	/// </summary>
	private void OnCollisionStay (Collision col) 
	{
		if (col.gameObject.CompareTag("Player")) 
		{
			StaticClass.PlayerOnGround = true;
		}
		
		if (col.gameObject.CompareTag("Bot1")) 
		{
			StaticClass.BotOnGround [0] = true;
		}
		if (col.gameObject.CompareTag("Bot2")) 
		{
			StaticClass.BotOnGround [1] = true;
		}
		if (col.gameObject.CompareTag("Bot3")) 
		{
			StaticClass.BotOnGround [2] = true;
		}
		if (col.gameObject.CompareTag("Bot4")) 
		{
			StaticClass.BotOnGround [3] = true;
		}
	}    

	void OnCollisionExit (Collision col)
	{
		if (col.gameObject.CompareTag("Player")) 
		{
			StaticClass.PlayerOnGround = false;
		}
		
		if (col.gameObject.CompareTag("Bot1")) 
		{
			StaticClass.BotOnGround [0] = false;
		}
		if (col.gameObject.CompareTag("Bot2")) 
		{
			StaticClass.BotOnGround [1] = false;
		}
		if (col.gameObject.CompareTag("Bot3")) 
		{
			StaticClass.BotOnGround [2] = false;
		}
		if (col.gameObject.CompareTag("Bot4")) 
		{
			StaticClass.BotOnGround [3] = false;
		}
	}

}
