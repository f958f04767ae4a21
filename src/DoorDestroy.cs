/*
 * On start, shows Heart at once, then after two seconds shows FakeDoor and Occurance3 and destroys
 * Door, swapping the real door for the fake one.
 */
using System.Collections;
using UnityEngine;

public class DoorDestroy : MonoBehaviour
{
    public GameObject Door;
    public GameObject FakeDoor;
    public GameObject Heart;

    public GameObject Occurance3;

    public IEnumerator Start()
    {
        Heart.SetActive(true);
        yield return new WaitForSeconds(2);
        FakeDoor.SetActive(true);
        Occurance3.SetActive(true);
        Destroy(Door);
    }
}
