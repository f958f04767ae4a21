/*
 * Switches Light1 and Light2 together with E while a collider is inside the trigger, showing
 * GUIEncounter meanwhile and playing ClickSound on each switch.
 */
using System;
[Serializable]
public class TwoLightSwitch : UnityEngine.MonoBehaviour
{
    public bool Ready;
    public UnityEngine.AudioClip ClickSound;
    public UnityEngine.GameObject Light1;
    public UnityEngine.GameObject Light2;
    /// <summary>
    /// Light1Sequence alone chooses the next direction, and Light2Sequence is always set with it.
    /// </summary>
    public bool Light1Sequence;
    public bool Light2Sequence;
    public UnityEngine.GameObject GUIEncounter;

    public TwoLightSwitch()
    {
    }

    public virtual void Start()
    {
        // Resetting both flags makes the first press turn the lights on, regardless of their
        // initial values.
        Light1Sequence = false;
        Light2Sequence = false;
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
        // The else branch is reached only when Light1Sequence is true, because both branches share
        // the Ready and E checks.
        if (Ready && !Light1Sequence && UnityEngine.Input.GetKeyDown("e"))
        {
            Light1.SetActive(true);
            Light2.SetActive(true);
            Light1Sequence = true;
            Light2Sequence = true;
            base.audio.PlayOneShot(ClickSound);
        }
        else if (Ready && UnityEngine.Input.GetKeyDown("e"))
        {
            Light1.SetActive(false);
            Light2.SetActive(false);
            Light1Sequence = false;
            Light2Sequence = false;
            base.audio.PlayOneShot(ClickSound);
        }
    }
}
