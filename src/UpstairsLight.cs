/*
 * Lets the player switch four lights with E while inside this trigger. Entering sets Ready and
 * shows GUIEncounter, and leaving clears both. Update reads E only when Ready is set, turning all
 * four lights on or off together and playing ClickSound each time. Light1Sequence records which of
 * the two states the lights are in.
 */
using System;
using UnityEngine;


public class UpstairsLight : MonoBehaviour
{
    public Boolean Ready = false;
    public AudioClip ClickSound;
    public GameObject Light1;
    public GameObject Light2;
    public GameObject Light3;
    public GameObject Light4;

    public Boolean Light1Sequence = false;
    public Boolean Light2Sequence = false;
    public Boolean Light3Sequence = false;
    public Boolean Light4Sequence = false;

    public GameObject GUIEncounter;

    /// <summary>
    /// Clears every sequence flag so the first E press always turns the lights on, whatever values
    /// were set in the Inspector.
    /// </summary>
    public void Start()
    {
        Light1Sequence = false;
        Light2Sequence = false;
        Light3Sequence = false;
        Light4Sequence = false;
    }

    public void OnTriggerEnter()
    {
        Ready = true;
        GUIEncounter.SetActive(true);
    }
    public void OnTriggerExit()
    {
        Ready = false;
        GUIEncounter.SetActive(false);
    }


    public void Update()
    {
        //UPSTAIRS LIGHT SECTION
        if (Ready)
        {
            // Only Light1Sequence picks the branch; all four flags are always set together, so
            // they stay equal.
            if (Light1Sequence == false)
            {
                if (Input.GetKeyDown("e"))
                {
                    Light1.SetActive(true);
                    Light2.SetActive(true);
                    Light3.SetActive(true);
                    Light4.SetActive(true);

                    Light1Sequence = true;
                    Light2Sequence = true;
                    Light3Sequence = true;
                    Light4Sequence = true;
                    audio.PlayOneShot(ClickSound);
                }
            }
            else if (Input.GetKeyDown("e"))
            {
                Light1.SetActive(false);
                Light2.SetActive(false);
                Light3.SetActive(false);
                Light4.SetActive(false);

                Light1Sequence = false;
                Light2Sequence = false;
                Light3Sequence = false;
                Light4Sequence = false;

                audio.PlayOneShot(ClickSound);
            }

        }

    }

}
