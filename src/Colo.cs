/*
 * Tints this object's material red while the mouse is over its collider, and white once it leaves.
 */
using UnityEngine;

  public class Colo : MonoBehaviour
{
    public void OnMouseEnter()
    {
        renderer.material.color = Color.red; 
    }
  public void OnMouseExit()
   {
       renderer.material.color = Color.white;
   }
}
