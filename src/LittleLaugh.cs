/*
 * When something leaves the trigger, plays Laugh once, enables NextTrigger and destroys Me 0.9
 * seconds later.
 */
using UnityEngine;
using System.Collections;

public class LittleLaugh : MonoBehaviour 
{

public AudioClip Laugh;
public bool CanPlay;
public GameObject NextTrigger;
public GameObject Me;

void Start()
	{
		CanPlay = true;
		
	}

void OnTriggerExit()
	{
		// CanPlay blocks repeat exits during the 0.9 second wait.
		if(CanPlay)
		{
		CanPlay = false;
		audio.PlayOneShot(Laugh);
		NextTrigger.SetActive(true);
		StartCoroutine("Destroyed");
		}
	}

IEnumerator Destroyed()
	{
		yield return new WaitForSeconds(0.9f);
		Destroy(Me);
	}
}
