/*
 * On trigger entry, destroys FakePainting, activates RealPainting and NextTrigger, then destroys
 * Me.
 */
using UnityEngine;

public class PaintingSwap : MonoBehaviour 
{
public GameObject FakePainting;
public GameObject RealPainting;
public GameObject Me;
public GameObject NextTrigger;
 
   	void OnTriggerEnter()
	{
		Destroy(FakePainting);
		RealPainting.SetActive(true);
		NextTrigger.SetActive(true);
		Destroy(Me);
		
	}
}
