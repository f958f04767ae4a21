/*
 * When a Player-tagged collider enters the trigger, plays DeathSound from this object's
 * AudioSource, waits one second, then destroys SelfObject.
 */
using System;
using System.Collections;
[Serializable]
public class Sound : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject Playa;
    public UnityEngine.AudioClip DeathSound;
    public UnityEngine.GameObject SelfObject;

    public Sound()
    {
    }

    /// <summary>
    /// Returning IEnumerator makes Unity run this callback as a coroutine, so the one-second wait
    /// takes effect.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter(UnityEngine.Collider TheCollision)
    {
        if (TheCollision.gameObject.tag == "Player")
        {
            base.audio.PlayOneShot(DeathSound);
            yield return new UnityEngine.WaitForSeconds(1f);
            UnityEngine.Object.Destroy(SelfObject);
        }
    }
}
