/*
 * Plays Banging and switches Breathing off, plays Walking two seconds later, then after 2.5 more
 * seconds enables NextTrig and destroys Me.
 */
using UnityEngine;
using System.Collections;

public class SoundDestroy : MonoBehaviour 
{
public GameObject Me;
public GameObject Breathing;
public AudioClip Banging;
public AudioClip Walking;
public GameObject NextTrig;

	IEnumerator Start()
	{
	audio.PlayOneShot(Banging);
	Breathing.SetActive(false);
	yield return new WaitForSeconds(2);
    audio.PlayOneShot(Walking);
	yield return new WaitForSeconds(2.5f);
    NextTrig.SetActive(true);
	Destroy(Me);
        
	}
}
