/*
 * Any collider entering this trigger hides FakeDoor without destroying it, shows the real Door,
 * and destroys Trigger.
 */
using UnityEngine;

public class KnockSound : MonoBehaviour
{
    public GameObject Door;
    public GameObject FakeDoor;
    public GameObject Trigger;

    public void OnTriggerEnter()
    {
        FakeDoor.SetActive(false);
        Door.SetActive(true);
        Destroy(Trigger);
    }
}
