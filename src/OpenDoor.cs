/*
 * On trigger entry, replaces FakeDoor with RealDoor, activates Scared and destroys Me.
 */
using UnityEngine;

public class OpenDoor : MonoBehaviour 
{
	
public GameObject FakeDoor;
public GameObject RealDoor;
public GameObject Scared;
public GameObject Me;

	void  OnTriggerEnter()
	{
		Destroy(FakeDoor);
		RealDoor.SetActive(true);
		Scared.SetActive(true);
		Destroy(Me);
    }
}
