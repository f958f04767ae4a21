/*
 * Any collider entering this trigger shows Animation1 and Occurance2Trigger, which arms the next
 * event, then destroys Trigger.
 */
using UnityEngine;

public class WalkingSound : MonoBehaviour
{
    public GameObject Animation1;

    public GameObject Trigger;
    public GameObject Occurance2Trigger;

    public void OnTriggerEnter()
    {

        Animation1.SetActive(true);
        Occurance2Trigger.SetActive(true);
        Destroy(Trigger);
    }
}
