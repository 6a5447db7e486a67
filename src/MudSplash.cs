/*
 * When the player enters this trigger, a particle burst plays, a shared sound flag is raised, and
 * five overlay images cached from UIHandler flash in and out in turn. Two coroutines run side by
 * side on the same CanvasGroup alphas: one fades each image in, the other, starting 0.3 s later,
 * fades each back out, so the images rise and fall in a staggered chain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;


public class MudSplash : MonoBehaviour
{

/// <summary>
/// Each of these images must carry a CanvasGroup, which both coroutines fetch again on every
/// access.
/// </summary>
private Image mudSplashImage_1;
private Image mudSplashImage_2;
private Image mudSplashImage_3;
private Image mudSplashImage_4;
private Image mudSplashImage_5;


/// <summary>
/// Fade duration in seconds: alpha moves by deltaTime / 0.09 per frame, so at 60 fps it steps about
/// 0.185 and a full fade takes about six frames.
/// </summary>
private float time=0.09f;

	void onEnable ()
	{

		
	}
	
	/// <summary>
	/// Copies the static UIHandler images once, so they must already be assigned when this Start
	/// runs.
	/// </summary>
	void Start () 
	{


		mudSplashImage_1=UIHandler.mudSplashImage_1;
		mudSplashImage_2=UIHandler.mudSplashImage_2;
		mudSplashImage_3=UIHandler.mudSplashImage_3;
		mudSplashImage_4=UIHandler.mudSplashImage_4;
		mudSplashImage_5=UIHandler.mudSplashImage_5;


	
	}

    void OnTriggerEnter(Collider other)
	{
        if(other.gameObject.CompareTag("Player"))
        {
        transform.GetComponent<ParticleSystem>().Play();
		StartCoroutine(SplashScreen());
		// The two coroutines are started together, not chained; a second entry while they run
		// starts another pair alongside the first.
		StartCoroutine(SplashScreenFade());
		// Only raises the flag; playing the sound is left to whatever reads it.
		StaticClass.playSplashSound=true;
        }
		
	}

	IEnumerator SplashScreenFade()
	{

		yield return new WaitForSeconds(0.3f);
		
        // Forcing alpha to 1 first makes each fade-out start from full even if the fade-in has not
        // finished.
        mudSplashImage_1.gameObject.GetComponent<CanvasGroup>().alpha=1;
        while(mudSplashImage_1.gameObject.GetComponent<CanvasGroup>().alpha>0)
        {
        mudSplashImage_1.gameObject.GetComponent<CanvasGroup>().alpha-=Time.deltaTime/time;
        yield return null;
		}

        // The loop usually steps past zero, so the exact end value is pinned afterwards; every
        // fade in both coroutines does the same.
        mudSplashImage_1.gameObject.GetComponent<CanvasGroup>().alpha=0;

		yield return new WaitForSeconds(0.1f);

		mudSplashImage_2.gameObject.GetComponent<CanvasGroup>().alpha=1;
        while(mudSplashImage_2.gameObject.GetComponent<CanvasGroup>().alpha>0)
        {
        mudSplashImage_2.gameObject.GetComponent<CanvasGroup>().alpha-=Time.deltaTime/time;
        yield return null;
		}

        mudSplashImage_2.gameObject.GetComponent<CanvasGroup>().alpha=0;

		// This longer pause delays the later fade-outs: at 60 fps image 3 is full near 0.6 s and
		// starts fading out near 0.8 s.
		yield return new WaitForSeconds(0.2f);

		mudSplashImage_3.gameObject.GetComponent<CanvasGroup>().alpha=1;
        while(mudSplashImage_3.gameObject.GetComponent<CanvasGroup>().alpha>0)
        {
        mudSplashImage_3.gameObject.GetComponent<CanvasGroup>().alpha-=Time.deltaTime/time;
        yield return null;
		}

        mudSplashImage_3.gameObject.GetComponent<CanvasGroup>().alpha=0;

		yield return new WaitForSeconds(0.1f);

		mudSplashImage_4.gameObject.GetComponent<CanvasGroup>().alpha=1;
        while(mudSplashImage_4.gameObject.GetComponent<CanvasGroup>().alpha>0)
        {
        mudSplashImage_4.gameObject.GetComponent<CanvasGroup>().alpha-=Time.deltaTime/time;
        yield return null;
		}

        mudSplashImage_4.gameObject.GetComponent<CanvasGroup>().alpha=0;


		yield return new WaitForSeconds(0.1f);


		mudSplashImage_5.gameObject.GetComponent<CanvasGroup>().alpha=1;
        while(mudSplashImage_5.gameObject.GetComponent<CanvasGroup>().alpha>0)
        {
        mudSplashImage_5.gameObject.GetComponent<CanvasGroup>().alpha-=Time.deltaTime/time;
        yield return null;
		}

        mudSplashImage_5.gameObject.GetComponent<CanvasGroup>().alpha=0;
	

	}


    /// <summary>
    /// After 0.1 s each image in turn climbs from 0 to 1, with 0.1 s pauses between images.
    /// </summary>
    IEnumerator SplashScreen()
	{

		yield return new WaitForSeconds(0.1f);

        mudSplashImage_1.gameObject.GetComponent<CanvasGroup>().alpha=0;
        while(mudSplashImage_1.gameObject.GetComponent<CanvasGroup>().alpha<1)
        {
        mudSplashImage_1.gameObject.GetComponent<CanvasGroup>().alpha+=Time.deltaTime/time;
        yield return null;
		}

        mudSplashImage_1.gameObject.GetComponent<CanvasGroup>().alpha=1;

		yield return new WaitForSeconds(0.1f);

        mudSplashImage_2.gameObject.GetComponent<CanvasGroup>().alpha=0;
        while(mudSplashImage_2.gameObject.GetComponent<CanvasGroup>().alpha<1)
        {
        mudSplashImage_2.gameObject.GetComponent<CanvasGroup>().alpha+=Time.deltaTime/time;
        yield return null;
		}

        mudSplashImage_2.gameObject.GetComponent<CanvasGroup>().alpha=1;

		yield return new WaitForSeconds(0.1f);

        mudSplashImage_3.gameObject.GetComponent<CanvasGroup>().alpha=0;
        while(mudSplashImage_3.gameObject.GetComponent<CanvasGroup>().alpha<1)
        {
        mudSplashImage_3.gameObject.GetComponent<CanvasGroup>().alpha+=Time.deltaTime/time;
        yield return null;
		}

        mudSplashImage_3.gameObject.GetComponent<CanvasGroup>().alpha=1;

		yield return new WaitForSeconds(0.1f);

        mudSplashImage_4.gameObject.GetComponent<CanvasGroup>().alpha=0;
        while(mudSplashImage_4.gameObject.GetComponent<CanvasGroup>().alpha<1)
        {
        mudSplashImage_4.gameObject.GetComponent<CanvasGroup>().alpha+=Time.deltaTime/time;
        yield return null;
		}

        mudSplashImage_4.gameObject.GetComponent<CanvasGroup>().alpha=1;


		yield return new WaitForSeconds(0.1f);

        mudSplashImage_5.gameObject.GetComponent<CanvasGroup>().alpha=0;
        while(mudSplashImage_5.gameObject.GetComponent<CanvasGroup>().alpha<1)
        {
        mudSplashImage_5.gameObject.GetComponent<CanvasGroup>().alpha+=Time.deltaTime/time;
        yield return null;
		}

        mudSplashImage_5.gameObject.GetComponent<CanvasGroup>().alpha=1;

	}


}
