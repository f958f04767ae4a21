/*
 * Activates NextTrigger as soon as it starts, then destroys Me eleven seconds later.
 */
using UnityEngine;
using System.Collections;

public class KillEnemy : MonoBehaviour 
{
public GameObject Me;	
public GameObject NextTrigger;

	IEnumerator Start()
	{
		NextTrigger.SetActive(true);
	    yield return new WaitForSeconds(11);
		Destroy(Me);
    }
}
