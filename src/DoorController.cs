/*
 * Swings a door about its local Y axis between DoorCloseAngle and DoorOpenAngle. The trigger
 * callbacks set enter while the player stands nearby. Update eases the rotation toward the current
 * target each frame and flips open on E. Yielder re-enables toggling three seconds later, and
 * OnGUI shows a prompt whenever enter is true.
 */
using System;
using System.Collections;
[Serializable]
public class DoorController : UnityEngine.MonoBehaviour
{
    public float smooth;
    public float DoorOpenAngle;
    /// <summary>
    /// Not set in the constructor, so it is 0 unless set in the Inspector.
    /// </summary>
    public float DoorCloseAngle;
    public bool open;
    public bool enter;
    public UnityEngine.AudioClip OpenDoor;
    /// <summary>
    /// Gates both the sound and the toggle. Each toggle clears it and Yielder restores it, so E
    /// presses inside that three-second window are ignored.
    /// </summary>
    public bool CanSound;

    public DoorController()
    {
        smooth = 2f;
        DoorOpenAngle = 90f;
        CanSound = true;
    }

    public virtual void Update()
    {
        if (open)
        {
            UnityEngine.Quaternion openRotation = UnityEngine.Quaternion.Euler(0f, DoorOpenAngle, 0f);
            // Slerp with t = deltaTime * smooth closes a fraction of the remaining gap each frame,
            // about 3.3% at 60 fps with smooth 2, so the swing eases out.
            base.transform.localRotation = UnityEngine.Quaternion.Slerp(base.transform.localRotation, openRotation, UnityEngine.Time.deltaTime * smooth);
        }
        if (!open)
        {
            UnityEngine.Quaternion closeRotation = UnityEngine.Quaternion.Euler(0f, DoorCloseAngle, 0f);
            base.transform.localRotation = UnityEngine.Quaternion.Slerp(base.transform.localRotation, closeRotation, UnityEngine.Time.deltaTime * smooth);
        }
        if (enter && CanSound && UnityEngine.Input.GetKeyDown("e"))
        {
            open = !open;
            base.audio.PlayOneShot(OpenDoor);
            CanSound = false;
            StartCoroutine("Yielder");
        }
    }

    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            enter = true;
        }
    }

    public virtual void OnTriggerExit(UnityEngine.Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            enter = false;
        }
    }

    public virtual void OnGUI()
    {
        if (enter)
        {
            // Centres a 150-pixel-wide label horizontally, 100 pixels above the bottom edge.
            UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 75, UnityEngine.Screen.height - 100, 150f, 30f), "Press 'E' to toggle Door");
        }
    }

    public virtual IEnumerator Yielder()
    {
        yield return new UnityEngine.WaitForSeconds(3f);
        CanSound = true;
    }
}
