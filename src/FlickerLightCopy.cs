/*
 * Flickers FlashingLight at random, turning it on in roughly 70% of physics steps and off in the
 * rest.
 */
using System;
[Serializable]
public class FlickerLightCopy : UnityEngine.MonoBehaviour
{
    public UnityEngine.Light FlashingLight;

    public FlickerLightCopy()
    {
    }

    public virtual void FixedUpdate()
    {
        // Random.value lies in [0, 1], so 0.7 sets the share of lit steps.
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
    /// Switches the light off, until the next FixedUpdate roll sets it again.
    /// </summary>
    public virtual void Main()
    {
        FlashingLight.enabled = false;
    }
}
