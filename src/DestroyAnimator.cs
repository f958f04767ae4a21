/*
 * Start runs as a coroutine that destroys Animator1 3.7 seconds after this component starts.
 */
using System.Collections;
using UnityEngine;

public class DestroyAnimator : MonoBehaviour
{
    public GameObject Animator1;

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(3.7f);
        Destroy(Animator1);
    }
}
