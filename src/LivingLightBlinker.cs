/*
 * Switches LivingLight off for four seconds after this object becomes active, then switches it
 * back on and destroys Me.
 */
using UnityEngine;
using System.Collections;

public class LivingLightBlinker : MonoBehaviour 
{
public GameObject LivingLight;
public GameObject Me;

	IEnumerator Start ()
	{
		LivingLight.SetActive(false);
		yield return new WaitForSeconds(4);
		LivingLight.SetActive(true);
		Destroy(Me);
	
	}
}
