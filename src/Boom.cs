/*
 * Plays BoomSound when this object becomes active, destroys the six Faller objects and activates
 * the six Back objects, then after 2.5 seconds enables NextTrigger and destroys Me.
 */
using UnityEngine;
using System.Collections;

public class Boom : MonoBehaviour 
{

public AudioClip BoomSound;
public GameObject Me;
public GameObject Faller1;
public GameObject Faller2;
public GameObject Faller3;
public GameObject Faller4;
public GameObject Faller5;
public GameObject Faller6;
public GameObject Back1;
public GameObject Back2;
public GameObject Back3;
public GameObject Back4;
public GameObject Back5;
public GameObject Back6;
public GameObject NextTrigger;

	

IEnumerator Start()
{
	audio.PlayOneShot(BoomSound);
	Destroy(Faller1);
	Destroy(Faller2);
	Destroy(Faller3);
	Destroy(Faller4);
	Destroy(Faller5);
	Destroy(Faller6);
	Back1.SetActive(true);
	Back2.SetActive(true);
	Back3.SetActive(true);
	Back4.SetActive(true);
	Back5.SetActive(true);
	Back6.SetActive(true);
	// Start runs as a coroutine, so NextTrigger stays off for 2.5 seconds after the swap without
	// blocking the frame.
	yield return new WaitForSeconds(2.5f);
    NextTrigger.SetActive(true);
	Destroy(Me);
        
}
}
