/*
 * Toggles a single light object with E while a collider is inside the trigger, showing
 * GUIEncounter meanwhile and playing ClickSound on each switch.
 */
using System;
[Serializable]
public class LightsBedrooms : UnityEngine.MonoBehaviour
{
    public bool Ready;
    public UnityEngine.AudioClip ClickSound;
    public UnityEngine.GameObject Light1;
    /// <summary>
    /// Records whether Light1 was last switched on here, which picks the branch the next E press
    /// takes.
    /// </summary>
    public bool Light1Sequence;
    public UnityEngine.GameObject GUIEncounter;

    public LightsBedrooms()
    {
    }

    public virtual void Start()
    {
        // Cleared at Start so the first press switches the light on.
        Light1Sequence = false;
    }

    public virtual void OnTriggerEnter()
    {
        Ready = true;
        GUIEncounter.SetActive(true);
    }

    public virtual void OnTriggerExit()
    {
        Ready = false;
        GUIEncounter.SetActive(false);
    }

    public virtual void Update()
    {
        // Both branches need Ready and the E key, so the else branch runs only when Light1Sequence
        // is already true.
        if (Ready && !Light1Sequence && UnityEngine.Input.GetKeyDown("e"))
        {
            Light1.SetActive(true);
            Light1Sequence = true;
            base.audio.PlayOneShot(ClickSound);
        }
        else if (Ready && UnityEngine.Input.GetKeyDown("e"))
        {
            Light1.SetActive(false);
            Light1Sequence = false;
            base.audio.PlayOneShot(ClickSound);
        }
    }
}
