/*
 * Hides the system mouse cursor whenever Main is called.
 */
using UnityEngine;

public class CursorHider : MonoBehaviour
{
     public void Main()
     {
         Screen.showCursor = false;
     }
}
