/*
 * Plays Sound1 once through this object's AudioSource whenever a collider tagged Player enters its
 * trigger.
 */
using System;
[Serializable]
public class CloseSound : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip Sound1;

    public CloseSound()
    {
    }

    public virtual void OnTriggerEnter(UnityEngine.Collider TheCollision)
    {
        if (TheCollision.gameObject.tag == "Player")
        {
            base.audio.PlayOneShot(Sound1);
        }
    }
}
