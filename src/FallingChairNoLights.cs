/*
 * Any collider entering this trigger destroys the fake door, shows the real Door, and destroys
 * Trigger.
 */
using UnityEngine;

public class FallingChairNoLights : MonoBehaviour
{
    public GameObject Door;
    public GameObject DoorFake;
    public GameObject Trigger;

    public void OnTriggerEnter()
    {
        Destroy(DoorFake);
        Door.SetActive(true);
        Destroy(Trigger);
    }
}
