/*
 * Shows GUIEncounter while a collider is inside the trigger and plays ClickSound on each E press
 * there, with no other effect.
 */
using System;
[Serializable]
public class NoFunc : UnityEngine.MonoBehaviour
{
    public bool Ready;
    public UnityEngine.AudioClip ClickSound;
    public UnityEngine.GameObject GUIEncounter;

    public NoFunc()
    {
    }

    public virtual void Start()
    {
    }

    /// <summary>
    /// No tag check, so any collider entering sets Ready.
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
        if (Ready && UnityEngine.Input.GetKeyDown("e"))
        {
            base.audio.PlayOneShot(ClickSound);
        }
    }
}
