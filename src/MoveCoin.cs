/*
 * Drives one collectible coin: a magnetCoin trigger pulls it toward the player every frame.
 * Touching the player counts the coin, hides it and brings it back after 10 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MoveCoin : MonoBehaviour
{

	bool coinHitPlayer;
	Vector3 coin_position;
	RaycastHit PlayerHit;
	int count;
	AudioSource coinSound;
	
	float coinSpeed = 60f;
	/// <summary>
	/// Calling Awake here refreshes the home position and the sound lookup every time the coin is
	/// enabled.
	/// </summary>
	void OnEnable()
	{
		Awake();
	}
	void Awake()
	{
		coin_position = transform.localPosition;
		transform.GetComponent<SphereCollider>().enabled = true;
		transform.GetComponent<MeshRenderer>().enabled = true;
		gameObject.SetActive(true);
		// This needs an object tagged coinSound in the scene.
		coinSound = GameObject.FindGameObjectWithTag("coinSound").GetComponent<AudioSource>();
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag ("magnetCoin")) {
			// The coin snaps back to its home first. The loop then moves it toward the player at
			// 60 units per second until player contact clears coinHitPlayer.
			transform.localPosition = coin_position;
			
			coinHitPlayer = true;
			StartCoroutine (MoveTowardsPlayer ());

		}
		if (other.gameObject.CompareTag ("Player")) 
		{
			if (StaticClass.MagnetCollected) {
				coinSound.Play ();
			}
			coinHitPlayer = false;
			transform.GetComponent<SphereCollider>().enabled = false;
			transform.GetComponent<MeshRenderer>().enabled = false;
			transform.localPosition = coin_position;
			
			StaticClass.particle.playbackSpeed = 1;
			StaticClass.particle.Play (true);
			// Both counters rise by one per coin, and the hidden coin waits at its home until it
			// is re-enabled.
			StaticClass.coinsCollected++;
			StaticClass.coinBoosterCoinCount++;
			StartCoroutine(EnableCoinMesh());
		}

	}
	IEnumerator EnableCoinMesh()
	{
		// After 10 seconds the collider and mesh come back, so the coin can be collected again.
		yield return new WaitForSeconds(10);
		transform.GetComponent<SphereCollider>().enabled = true;
		transform.GetComponent<MeshRenderer>().enabled = true;
	}
	IEnumerator MoveTowardsPlayer()
	{
		while (coinHitPlayer) 
		{
			transform.position = Vector3.MoveTowards (transform.position, StaticClass.playerObject.transform.position
				, Time.deltaTime * coinSpeed);
			yield return new WaitForEndOfFrame ();

		}
	}
}
