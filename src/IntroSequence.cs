/*
 * Intro coroutine: GUI1 shows at 3 s and is destroyed at 15 s, GUI2 shows at 18 s and is destroyed
 * at 26 s, and build index 3 loads at 29 s.
 */
using System.Collections;
using UnityEngine;

public class IntroSequence : MonoBehaviour
{
    public GameObject GUI1;
    public GameObject GUI2;
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(3);
        GUI1.SetActive(true);
        yield return new WaitForSeconds(12);
        Destroy(GUI1);
        yield return new WaitForSeconds(3);
        GUI2.SetActive(true);
        yield return new WaitForSeconds(8);
        Destroy(GUI2);
        yield return new WaitForSeconds(3);
        Application.LoadLevel(3);
    }
}
