/*
 * Clicking this object's collider hides Play, CreditsMenu and Tension and shows Back and Info,
 * which is the reverse of what the Back script does.
 */
using UnityEngine;

  public class Credits : MonoBehaviour
{
    public GameObject Play;
    public GameObject CreditsMenu;
    public GameObject Back;
    public GameObject Info;
    public GameObject Tension;
    public void OnMouseDown()
   {
        Play.SetActive(false);
        CreditsMenu.SetActive(false);
        Tension.SetActive(false);
        Back.SetActive(true);
        Info.SetActive(true);
   }
   
}
