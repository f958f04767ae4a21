/*
 * Clicking this object's collider activates the Player object.
 */
using UnityEngine;

  public class GetPlay : MonoBehaviour
{
   public GameObject Player;
   public void OnMouseDown()
   {
       Player.SetActive(true);
   }
}
