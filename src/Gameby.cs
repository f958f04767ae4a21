/*
 * Timed coroutine: GUI1 appears at 10 s and is destroyed at 20 s, then GUI2 appears at 25 s and is
 * destroyed at 35 s.
 */
using System.Collections;
using UnityEngine;

public class Gameby : MonoBehaviour
{
    public GameObject GUI1;
    public GameObject GUI2;
    
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(10);
        GUI1.SetActive(true);
        yield return new WaitForSeconds(10);
        Destroy(GUI1);
        yield return new WaitForSeconds(5);
        GUI2.SetActive(true);
        yield return new WaitForSeconds(10);
        Destroy(GUI2);
    }
}
