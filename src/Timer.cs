/*
 * Counts elapsed seconds up from myTimer each frame and writes the value to TimerText followed by
 * " Sec survived".
 */
using System;
[Serializable]
public class Timer : UnityEngine.MonoBehaviour
{
    public float myTimer;
    public UnityEngine.GUIText TimerText;

    public Timer()
    {
    }

    public virtual void Update()
    {
        TimerText.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(myTimer, " Sec survived");
        // A negative starting value never advances, so the display stays frozen.
        if (myTimer >= 0)
        {
            myTimer += UnityEngine.Time.deltaTime;
        }
    }
}
