/*
 * Toggles four lights together on the E key while something is inside this object's trigger,
 * showing a prompt object meanwhile and playing a click on each toggle.
 */
using UnityEngine;

[System.Serializable] 

public class LightSequenceTrigger : MonoBehaviour {
	/// <summary>
	/// True only between trigger enter and exit; Update ignores E otherwise.
	/// </summary>
	public bool Ready;
	public AudioClip ClickSound;
	public GameObject Light1;
	public GameObject Light2;
	public GameObject Light3;
	public GameObject Light4;
	public bool Light1Sequence;
	public bool Light2Sequence;
	public bool Light3Sequence;
	public bool Light4Sequence;
	public GameObject GUIEncounter;

	public void Start () {
		Light1Sequence = false;
		Light2Sequence = false;
		Light3Sequence = false;
		Light4Sequence = false;
	}
	
	public void OnTriggerEnter () {
		Ready = true;
		GUIEncounter.SetActive(true);
	}
	
	public void OnTriggerExit () {
		Ready = false;
		GUIEncounter.SetActive(false);
	}
	
	public void Update () {
		// Only Light1Sequence picks the direction; all four flags always change together, so it
		// stands for the whole set.
		if (Ready && Light1Sequence == false && Input.GetKeyDown("e") ) {
			Light1.SetActive(true);
			Light2.SetActive(true);
			Light3.SetActive(true);
			Light4.SetActive(true);
			Light1Sequence = true;
			Light2Sequence = true;
			Light3Sequence = true;
			Light4Sequence = true;
			audio.PlayOneShot (ClickSound);
		}
		else if (Ready && Input.GetKeyDown("e") ) {
			Light1.SetActive(false);
			Light2.SetActive(false);
			Light3.SetActive(false);
			Light4.SetActive(false);
			Light1Sequence = false;
			Light2Sequence = false;
			Light3Sequence = false;
			Light4Sequence = false;
			audio.PlayOneShot (ClickSound);
		}
	}
}
