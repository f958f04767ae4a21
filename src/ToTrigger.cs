/*
 * Any collider entering this trigger destroys DoorCurrent, shows DoorNew and Enemy, then destroys
 * Me.
 */
using UnityEngine;

public class ToTrigger : MonoBehaviour
{
    public GameObject DoorCurrent;
    public GameObject DoorNew;
    public GameObject Enemy;
    public GameObject Me;

    public void OnTriggerEnter()
    {
        Destroy(DoorCurrent);
       DoorNew.SetActive(true);
       Enemy.SetActive(true);
        Destroy(Me);
    }
}
