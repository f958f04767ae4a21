/*
 * Clicking this object's collider opens a fixed web page through Application.OpenURL.
 */
using UnityEngine;

public class LikeFacebook : MonoBehaviour
{
       public void OnMouseDown()
   {
           Application.OpenURL("https://www.facebook.com/examplestudio");
   }
}
