/*
 * Holds a public timer field that starts at 10 and has no behaviour of its own.
 */
using System;
[Serializable]
public class FadeScript : UnityEngine.MonoBehaviour
{
    public float timer;

    public FadeScript()
    {
        timer = 10f;
    }
}
