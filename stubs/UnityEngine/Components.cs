// Stand-in for the Unity engine, written from the scripts' calls: the built-in components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion localRotation = Quaternion.identity;

        public Vector3 forward => localRotation * new Vector3(0, 0, 1);

        public void LookAt(Transform target)
        {
            var d = target.position - position;
            double pitch = -Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z));
            double yaw = Math.Atan2(d.x, d.z);
            localRotation = Quaternion.Euler((float)(pitch * 180 / Math.PI), (float)(yaw * 180 / Math.PI), 0);
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public List<AudioClip> played = new List<AudioClip>();

        /// <summary>
        /// No sound is played here, unlike Unity: the clip is only appended to played.
        /// </summary>
        public void PlayOneShot(AudioClip clip)
        {
            played.Add(clip);
        }
    }

    public class Light : Behaviour { }

    public class Collider : Component { }

    public class GUIText : Behaviour
    {
        public string text;
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }
}
