/*
 * Loads build index 1 five seconds after this component starts.
 */
using System.Collections;
using UnityEngine;

public class ToMainMenu : MonoBehaviour
{
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(5);
        Application.LoadLevel(1);
    }
        
}
