/*
 * Hovering over the collider shows Info and leaving it hides Info again; clicking loads build
 * index 4.
 */
using UnityEngine;

public class Tension : MonoBehaviour
{
   public GameObject Info;
   public void OnMouseEnter()
   {
             Info.SetActive(true);
   }
   public void OnMouseExit()
   {
             Info.SetActive(false);
   }
   public void OnMouseDown()
   {
       Application.LoadLevel(4);
   }
}
