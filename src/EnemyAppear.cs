using UnityEngine;
using System.Collections;

public class EnemyAppear : MonoBehaviour 
{
public GameObject Enemy;
public GameObject Me;
public bool CanPlay;
public GameObject NextTrig;
public AudioClip Laugh;
public GameObject Breathing;

void Start()
	{
		CanPlay = true;
	}

/// <summary>
/// CanPlay stops a second entry from laughing again during the 1.3 second wait.
/// </summary>
IEnumerator OnTriggerEnter()
	{
		if(CanPlay)
		{
		CanPlay = false;
		audio.PlayOneShot(Laugh);
		Breathing.SetActive(true);
		NextTrig.SetActive(true);
		Enemy.SetActive(true);
		// Waits 1.3 seconds so the laugh plays before Me is destroyed.
		yield return new WaitForSeconds(1.3f);
		Destroy(Me);
		}
	}
}
