/*
 * Plays Scream with LightTrigger switched off, then after 2.5 seconds activates Boom, switches
 * LightTrigger back on and destroys Me.
 */
using UnityEngine;
using System.Collections;

public class Screams : MonoBehaviour 
{
public AudioClip Scream;
public GameObject Boom;
public GameObject Me;
public GameObject LightTrigger;

	IEnumerator Start()
	{
		LightTrigger.SetActive(false);
		audio.PlayOneShot(Scream);
		yield return new WaitForSeconds(2.5f);
	    Boom.SetActive(true);
		LightTrigger.SetActive(true);
		Destroy(Me);
    }
}
