/*
 * A door the player operates. Trigger enter and exit set enter only for colliders tagged Player,
 * and OnGUI shows a prompt while enter is set. Pressing E flips open, plays OpenDoor, shows
 * EndCube and starts Yielder. Update eases the local Y rotation toward the open or closed angle
 * every frame.
 */
using System.Collections;
using UnityEngine;

 public class ModifiedDoor : MonoBehaviour
{
    public float smooth = 2.0f;
    public float DoorOpenAngle = 90.0f;
    public float DoorCloseAngle = 0.0f;
    public bool open;
    public bool enter;

    public AudioClip OpenDoor;
    public bool CanSound = true;

    public GameObject EndCube;

    public void Update()
  {
      if (open)
      {
          Quaternion openRotation = Quaternion.Euler(0, DoorOpenAngle, 0);
          // Each frame the door covers Time.deltaTime * smooth of the remaining turn, about 3.3%
          // at 60 fps with smooth 2, so the motion slows as it nears the target.
          transform.localRotation = Quaternion.Slerp(transform.localRotation, openRotation, Time.deltaTime * smooth);
      }
      if (!open)
      {
          Quaternion closeRotation = Quaternion.Euler(0, DoorCloseAngle, 0);
          transform.localRotation = Quaternion.Slerp(transform.localRotation, closeRotation, Time.deltaTime * smooth);
      }
      if (enter)
     {
         if (CanSound)
         {
             if (Input.GetKeyDown("e"))
             {
                 open = !open;
                 audio.PlayOneShot(this.OpenDoor);
                  // CanSound blocks further toggles until Yielder sets it back three seconds
                  // later.
                  CanSound = false;
                  EndCube.SetActive(true);
                  StartCoroutine("Yielder");
             }
         }
     }
  }

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
            enter = true;
    }
 
    public void OnTriggerExit(Collider  other)
    {
        if (other.gameObject.tag == "Player")
            enter = false;
    }
 
    public void OnGUI()
  {
      if (enter)
          GUI.Label(new Rect(Screen.width / 2 - 75, Screen.height - 100, 150, 30), "Press 'E' to toggle Door");
  }

    public IEnumerator Yielder()
    {
        yield return new WaitForSeconds(3);
        CanSound = true;
    }
}
