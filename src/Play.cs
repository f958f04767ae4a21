/*
 * On start, destroys the logo, credits, title and Tension objects, then loads build index 2 after
 * six seconds.
 */
using System.Collections;
using UnityEngine;

  public class Play : MonoBehaviour
{
    public GameObject LogoObject;
    public GameObject Credits;
    public GameObject Title;
    public GameObject Tension;
    
   public IEnumerator Start()
   {
       Destroy(LogoObject);
       Destroy(this.Credits);
       Destroy(Title);
       Destroy(this.Tension);
       yield return new WaitForSeconds(6);
       Application.LoadLevel(2);
   }
}
