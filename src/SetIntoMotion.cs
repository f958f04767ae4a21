using UnityEngine;
using System.Collections;

public class SetIntoMotion : MonoBehaviour 
{
	public GameObject LightFlicker;
	public AudioClip Sound1;
	public AudioClip RunningSound;
	public GameObject GUI1;
	
	/// <summary>
	/// Start as a coroutine runs once when this object becomes active, so activating it begins the
	/// sequence.
	/// </summary>
	IEnumerator Start()
	{
		//this makes the sound1 and running sound play after 0.6 seconds
		yield return new WaitForSeconds(0.6f);
		audio.PlayOneShot(Sound1);
		audio.PlayOneShot(RunningSound);
		//these make all gameObjects with tag "Respawn" and "Finish" disappear
		yield return new WaitForSeconds(2);
		GameObject[] gos;
    // Only objects active at this moment are found; ones activated later with these tags stay
    // visible.
    gos = GameObject.FindGameObjectsWithTag("Respawn");
    foreach(GameObject go in gos)
        go.SetActive(false);
        
        GameObject[] gos1;
    gos1 = GameObject.FindGameObjectsWithTag("Finish");
    foreach(GameObject go1 in gos1)
        go1.SetActive(false);
        
        //activates the light flicker and destroys it after 1.3 seconds
		LightFlicker.SetActive(true);
		yield return new WaitForSeconds(1.3f);
		// The flicker object is destroyed rather than hidden, so nothing can turn it back on.
		Destroy(LightFlicker);
		// The GUI appears about 3.9 seconds after activation: 0.6 + 2 + 1.3.
		GUI1.SetActive(true);
		
	}
}
