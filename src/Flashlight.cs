/*
 * Lets the player pick up a flashlight. Entering the trigger shows FlashlightHint and sets
 * CanPick, and leaving hides it. Pressing E while CanPick turns on FlashLightLight and destroys
 * Model.
 */
using System;
[Serializable]
public class Flashlight : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Model;
    public UnityEngine.GameObject FlashLightLight;
    public UnityEngine.GameObject FlashlightHint;
    public bool CanPick;

    public Flashlight()
    {
    }

    /// <summary>
    /// No tag check, so any collider entering shows the hint.
    /// </summary>
    public virtual void OnTriggerEnter()
    {
        FlashlightHint.SetActive(true);
        CanPick = true;
    }

    public virtual void OnTriggerExit()
    {
        FlashlightHint.SetActive(false);
        CanPick = false;
    }

    public virtual void Update()
    {
        if (CanPick && UnityEngine.Input.GetKeyDown("e"))
        {
            FlashLightLight.SetActive(true);
            UnityEngine.Object.Destroy(Model);
        }
    }
}
