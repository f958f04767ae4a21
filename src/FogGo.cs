/*
 * Start runs as a coroutine that destroys the Me object three seconds after this component starts.
 */
using System.Collections;
using UnityEngine;

public class FogGo : MonoBehaviour
{
    public GameObject Me;

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(3);
        Destroy(Me);
    }
}
