/*
 * When any collider enters this trigger, Enemy is destroyed, Enemy2 is shown, and Me is destroyed.
 */
using UnityEngine;

public class EnemyEncounter2 : MonoBehaviour
{
    public GameObject Me;
    public GameObject Enemy;
    public GameObject Enemy2;
   
    public void OnTriggerEnter()
    {
        Destroy(Enemy);
        Enemy2.SetActive(true);
       Destroy(Me);
    }
}
