/*
 * On trigger entry, this coroutine shows the enemy, its trigger and the next trigger, and plays
 * ClickSound. It then deactivates objects tagged Respawn or Finish and destroys Me two seconds
 * later.
 */
using UnityEngine;
using System.Collections;

public class EnemyTriggerSequence : MonoBehaviour
{
    public GameObject NextTrig;
    public AudioClip ClickSound;
    public GameObject Me;
    public GameObject Enemy;
    public GameObject EnemyTrig;


    public IEnumerator OnTriggerEnter()
    {
        Enemy.SetActive(true);
        EnemyTrig.SetActive(true);
        audio.PlayOneShot(ClickSound);
        NextTrig.SetActive(true);

        GameObject[] gos = null;

        // FindGameObjectsWithTag returns only active objects, so objects that are already hidden
        // are left as they are.
        gos = GameObject.FindGameObjectsWithTag("Respawn");
        for (int i = 0, count = gos.Length; i < count; i++)
            gos[i].SetActive(false);

        GameObject[] gos1 = null;

        gos1 = GameObject.FindGameObjectsWithTag("Finish");
        for (int i = 0, count = gos1.Length; i < count; i++)
            gos1[i].SetActive(false);

        yield return new WaitForSeconds(2);
        Destroy(Me);
    }
}
