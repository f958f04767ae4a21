/*
 * On trigger entry, destroys FakeEnemy, activates RealEnemy in its place, then destroys Me.
 */
using UnityEngine;

public class Enemypt2 : MonoBehaviour 
{
public GameObject FakeEnemy;
public GameObject RealEnemy;
public GameObject Me;

	void OnTriggerEnter()
	{
		Destroy(FakeEnemy);
		RealEnemy.SetActive(true);
		Destroy(Me);
    }
}
