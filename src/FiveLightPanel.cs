/*
 * Toggles five light objects together. Entering the trigger sets Ready and shows GUIEncounter, and
 * leaving clears both. Each E press while Ready switches all five lights on or off and plays
 * ClickSound.
 */
using System;
[Serializable]
public class FiveLightPanel : UnityEngine.MonoBehaviour
{
    public bool Ready;
    public UnityEngine.AudioClip ClickSound;
    public UnityEngine.GameObject Light1;
    public UnityEngine.GameObject Light2;
    public UnityEngine.GameObject Light3;
    public UnityEngine.GameObject Light4;
    public UnityEngine.GameObject Light5;
    /// <summary>
    /// Light1Sequence alone decides the direction of the next toggle, and the other four flags are
    /// always set alongside it.
    /// </summary>
    public bool Light1Sequence;
    public bool Light2Sequence;
    public bool Light3Sequence;
    public bool Light4Sequence;
    public bool Light5Sequence;
    public UnityEngine.GameObject GUIEncounter;

    public FiveLightPanel()
    {
    }

    public virtual void Start()
    {
        // Resets the flags so the first E press switches the lights on, whatever their Inspector
        // values were.
        Light1Sequence = false;
        Light2Sequence = false;
        Light3Sequence = false;
        Light4Sequence = false;
        Light5Sequence = false;
    }

    /// <summary>
    /// This parameterless form checks no tag, so any collider entering the trigger sets Ready.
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
        // Both branches need Ready and E, so the else branch runs only when Light1Sequence is
        // already true and turns everything off.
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
