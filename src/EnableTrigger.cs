/*
 * On any trigger entry, activates NextTrigger and destroys the Trigger object.
 */
using UnityEngine;

public class EnableTrigger : MonoBehaviour 
{
public GameObject NextTrigger;	
public GameObject Trigger;
	
	void  OnTriggerEnter()
	{
       NextTrigger.SetActive(true);
	   Destroy(Trigger);
    }
}
