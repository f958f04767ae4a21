/*
 * When something enters this trigger, it activates Crying, hides the six original furniture
 * objects and shows their New counterparts, then enables NextTrig and destroys Me.
 */
using UnityEngine;

public class Cryingandsofas : MonoBehaviour 
{
public GameObject Sofa1;
public GameObject Sofa2;
public GameObject Chair1;
public GameObject Chair2;
public GameObject Vase;
public GameObject Table;
public GameObject NewSofa1;
public GameObject NewSofa2;
public GameObject NewChair1;
public GameObject NewChair2;
public GameObject NewVase;
public GameObject NewTable;
public GameObject Crying;
public GameObject NextTrig;
public GameObject Me;

	/// <summary>
	/// No collider filter is applied, so any object entering the trigger starts the swap.
	/// </summary>
	void OnTriggerEnter()
	{
		Crying.SetActive(true);
		Sofa1.SetActive(false);
		Sofa2.SetActive(false);
		Chair1.SetActive(false);
		Chair2.SetActive(false);
		Vase.SetActive(false);
		Table.SetActive(false);
		NewSofa1.SetActive(true);
		NewSofa2.SetActive(true);
		NewChair1.SetActive(true);
		NewChair2.SetActive(true);
		NewVase.SetActive(true);
		NewTable.SetActive(true);
		NextTrig.SetActive(true);
		Destroy(Me);
}
}
