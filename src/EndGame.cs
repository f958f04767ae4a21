/*
 * Two seconds after start, destroys Character and Enemy and shows EndingCube; Start runs as a
 * coroutine, so the wait does not block the frame.
 */
using System.Collections;
using UnityEngine;

public class EndGame : MonoBehaviour
{
    public GameObject Enemy;
    public GameObject Character;
    public GameObject EndingCube;

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(2);
        Destroy(Character);
        EndingCube.SetActive(true);
        Destroy(Enemy);
    }
}
