/*
 * Start runs as a coroutine that destroys the Me object eight seconds after it starts.
 */
using System.Collections;
using UnityEngine;

public class DestroyGUI : MonoBehaviour
{
    public GameObject Me;
    public IEnumerator Start()
    {
        yield return new WaitForSeconds(8);
        Destroy(Me);
    }
}
