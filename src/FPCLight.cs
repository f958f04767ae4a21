/*
 * Drains a flashlight battery while the light is on and shows the percentage. Start shows the help
 * panel for ten seconds and then starts Repeater, which subtracts RedAmount from BatteryAmount
 * every four seconds. Update handles the F toggle, mirrors the light state into RedAmount, and
 * destroys Light1 once the charge reaches zero.
 */
using System;
using System.Collections;
[Serializable]
public class FPCLIGHT : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUIText Batteryper;
    public UnityEngine.GameObject Battery1per;
    public int BatteryAmount;
    public UnityEngine.GameObject HelpPanel;
    public UnityEngine.GameObject Light1;
    public int RedAmount;
    public UnityEngine.AudioClip Sound;

    public FPCLIGHT()
    {
        BatteryAmount = 77;
    }

    public virtual IEnumerator Start()
    {
        Battery1per.SetActive(true);
        HelpPanel.SetActive(true);
        base.audio.PlayOneShot(Sound);
        // Repeater only starts after this wait, so there is no drain during the first ten seconds.
        yield return new UnityEngine.WaitForSeconds(10f);
        UnityEngine.Object.Destroy(HelpPanel);
        StartCoroutine("Repeater");
    }

    public virtual void Update()
    {
        // Builds text such as "Battery = 77%" every frame.
        Batteryper.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Battery = ", BatteryAmount), "%");
        if (UnityEngine.Input.GetKeyDown("f"))
        {
            base.audio.PlayOneShot(Sound);
            if (base.light.enabled)
            {
                base.light.enabled = false;
            }
            else
            {
                base.light.enabled = true;
            }
        }
        if (base.light.enabled)
        {
            // RedAmount is the drain per tick: 1 while lit and 0 while off. Starting from 77, the
            // battery empties after about 77 × 4 = 308 seconds of lit time.
            RedAmount = 1;
        }
        if (!base.light.enabled)
        {
            RedAmount = 0;
        }
        if (BatteryAmount <= 0)
        {
            UnityEngine.Object.Destroy(Light1);
        }
    }

    public virtual IEnumerator Repeater()
    {
        BatteryAmount -= RedAmount;
        yield return new UnityEngine.WaitForSeconds(4f);
        StartCoroutine("Repeater");
    }
}
