/*
 * On trigger entry, activates Screams, destroys the six Floating objects and activates the six
 * Fall objects in their place, then destroys Crying and Me.
 */
using UnityEngine;

public class FallingObjectsTrigger : MonoBehaviour 
{
public GameObject Fall1;
public GameObject Fall2;
public GameObject Fall3;
public GameObject Fall4;
public GameObject Fall5;
public GameObject Fall6;
public GameObject Floating1;
public GameObject Floating2;
public GameObject Floating3;
public GameObject Floating4;
public GameObject Floating5;
public GameObject Floating6;
public GameObject Screams;
public GameObject Crying;
public GameObject Me;

	void OnTriggerEnter()
	{
		Screams.SetActive(true);
		Destroy(Floating1);
		Destroy(Floating2);
		Destroy(Floating3);
		Destroy(Floating4);
		Destroy(Floating5);
		Destroy(Floating6);
        Fall1.SetActive(true);	
		Fall2.SetActive(true);
		Fall3.SetActive(true);
		Fall4.SetActive(true);
		Fall5.SetActive(true);
		Fall6.SetActive(true);
		// Destroying Crying also stops any coroutine still running on that object's components.
		Destroy(Crying);
		Destroy(Me);
	}
}
