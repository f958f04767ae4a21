/*
 * Randomly flickers FlashingLight on every physics step, keeping it lit about 70% of the time.
 */
using System;
[Serializable]
public class LightF : UnityEngine.MonoBehaviour
{
    public UnityEngine.Light FlashingLight;

    public LightF()
    {
    }

    public virtual void FixedUpdate()
    {
        // Random.value falls in [0, 1], so a draw at or below 0.7 means lit.
        if (UnityEngine.Random.value <= 0.7f)
        {
            FlashingLight.enabled = true;
        }
        else
        {
            FlashingLight.enabled = false;
        }
    }

    /// <summary>
    /// Turns the light off, until the next FixedUpdate draw decides again.
    /// </summary>
    public virtual void Main()
    {
        FlashingLight.enabled = false;
    }
}
