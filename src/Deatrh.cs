/*
 * When a Player-tagged collider enters the trigger, waits one second, then loads scene index 1,
 * shows and unlocks the cursor, and destroys Playa.
 */
using System;
using System.Collections;
[Serializable]
public class Deatrh : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Playa;

    public Deatrh()
    {
    }

    public virtual IEnumerator OnTriggerEnter(UnityEngine.Collider TheCollision)
    {
        if (TheCollision.gameObject.tag == "Player")
        {
            // OnTriggerEnter returns IEnumerator, so Unity runs it as a coroutine and this delay
            // takes effect.
            yield return new UnityEngine.WaitForSeconds(1f);
            UnityEngine.Application.LoadLevel(1);
            UnityEngine.Screen.showCursor = true;
            UnityEngine.Screen.lockCursor = false;
            UnityEngine.Object.Destroy(Playa);
        }
    }
}
