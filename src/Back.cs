/*
 * Clicking this object's collider returns to the main menu, showing Play, Credits and Tension and
 * hiding the options and info panels.
 */
using UnityEngine;

public class Back : MonoBehaviour
{
   public GameObject Play;
   public GameObject Credits;
   public GameObject OptionsMenu;
   public GameObject Info;
   public GameObject Tension;
   public void OnMouseDown()
   {
       Play.SetActive(true);
       Credits.SetActive(true);
       Tension.SetActive(true);
       OptionsMenu.SetActive(false);
       Info.SetActive(false);
   }
}
