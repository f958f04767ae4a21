/*
 * Timed ending coroutine: at 2 s it plays Bass and destroys the door, enemy, player and cursor
 * blocker. GUI1 shows 3 s later and stays for 50 s, GUI2 appears 2 s after that, and level 1 loads
 * 5 s on, 62 s in all.
 */
using System.Collections;
using UnityEngine;

public class EndGame2 : MonoBehaviour
{
    public GameObject GUI1;
    public GameObject GUI2;
    public GameObject Enemy;
    public GameObject Door;
    public GameObject Player;
    public AudioClip Bass;
    public GameObject CurserBlock;
    
    public IEnumerator Start()
    {
       yield return new WaitForSeconds(2);
       audio.PlayOneShot(Bass);
       Destroy(Door);
       Destroy(Enemy);
       Destroy(Player);
       Destroy(CurserBlock);
        // Frees and shows the cursor so the mouse can be used on the ending screens.
        Screen.lockCursor = false;
        Screen.showCursor = true;
       yield return new WaitForSeconds(3);
       GUI1.SetActive(true);
       yield return new WaitForSeconds(50);
       Destroy(GUI1);
       yield return new WaitForSeconds(2);
       GUI2.SetActive(true);
       yield return new WaitForSeconds(5);
       Application.LoadLevel(1);
    }
}
