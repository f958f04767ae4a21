/*
 * Plays the Baby and Woman clips together six times, 43 seconds apart, starting when this object
 * becomes active.
 */
using UnityEngine;
using System.Collections;

public class Crying : MonoBehaviour 
{
	public AudioClip Baby;
	public AudioClip Woman;
	
	IEnumerator Start()
	{
	audio.PlayOneShot(Baby);
	audio.PlayOneShot(Woman);
	// PlayOneShot lets both clips overlap, and the five waits put 5 × 43 = 215 seconds between the
	// first pair and the last.
	yield return new WaitForSeconds(43);
	audio.PlayOneShot(Baby);
	audio.PlayOneShot(Woman);
	yield return new WaitForSeconds(43);
	audio.PlayOneShot(Baby);
	audio.PlayOneShot(Woman);
	yield return new WaitForSeconds(43);
	audio.PlayOneShot(Baby);
	audio.PlayOneShot(Woman);
	yield return new WaitForSeconds(43);
	audio.PlayOneShot(Baby);
	audio.PlayOneShot(Woman);
	yield return new WaitForSeconds(43);
	audio.PlayOneShot(Baby);
	audio.PlayOneShot(Woman);
	
	
	
	}
}
