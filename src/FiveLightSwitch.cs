/*
 * Switches five light objects on or off as a group. The trigger sets Ready and shows GUIEncounter
 * while a collider is inside and clears both on exit. Each E press while Ready flips all five and
 * plays ClickSound.
 */
using System;
[Serializable]
public class FiveLightSwitch : UnityEngine.MonoBehaviour
{
    public bool Ready;
    public UnityEngine.AudioClip ClickSound;
    public UnityEngine.GameObject Light1;
    public UnityEngine.GameObject Light2;
    public UnityEngine.GameObject Light3;
    public UnityEngine.GameObject Light4;
    public UnityEngine.GameObject Light5;
    /// <summary>
    /// Only Light1Sequence is read to pick the next direction, and the other flags are always
    /// written together with it.
    /// </summary>
    public bool Light1Sequence;
    public bool Light2Sequence;
    public bool Light3Sequence;
    public bool Light4Sequence;
    public bool Light5Sequence;
    public UnityEngine.GameObject GUIEncounter;

    public FiveLightSwitch()
    {
    }

    public virtual void Start()
    {
        // Clearing the flags at Start makes the first press turn the lights on, regardless of
        // their serialized values.
        Light1Sequence = false;
        Light2Sequence = false;
        Light3Sequence = false;
        Light4Sequence = false;
        Light5Sequence = false;
    }

    /// <summary>
    /// No tag is checked, so any collider entering the trigger enables the switch.
    /// </summary>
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
        // The else branch shares the Ready and E checks, so it is reached only when Light1Sequence
        // is true, and it switches everything off.
        if (Ready && !Light1Sequence && UnityEngine.Input.GetKeyDown("e"))
        {
            Light1.SetActive(true);
            Light2.SetActive(true);
            Light3.SetActive(true);
            Light4.SetActive(true);
            Light5.SetActive(true);
            Light1Sequence = true;
            Light2Sequence = true;
            Light3Sequence = true;
            Light4Sequence = true;
            Light5Sequence = true;
            base.audio.PlayOneShot(ClickSound);
        }
        else if (Ready && UnityEngine.Input.GetKeyDown("e"))
        {
            Light1.SetActive(false);
            Light2.SetActive(false);
            Light3.SetActive(false);
            Light4.SetActive(false);
            Light5.SetActive(false);
            Light1Sequence = false;
            Light2Sequence = false;
            Light3Sequence = false;
            Light4Sequence = false;
            Light5Sequence = false;
            base.audio.PlayOneShot(ClickSound);
        }
    }
}
