/*
 * Chases Player. Each frame it turns to face Player and, while it is at least MinDist away, steps
 * along its facing direction.
 */
using System;
[Serializable]
public class Moving : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform Player;
    public float MoveSpeed;
    public int MaxDist;
    public int MinDist;

    public Moving()
    {
        MoveSpeed = 4f;
        MaxDist = 10;
        MinDist = 5;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        base.transform.LookAt(Player);
        if (UnityEngine.Vector3.Distance(base.transform.position, Player.position) >= MinDist)
        {
            // Scaling by deltaTime keeps the speed frame-rate independent: 4 units per second, or
            // about 0.067 units per frame at 60 fps.
            base.transform.position += base.transform.forward * MoveSpeed * UnityEngine.Time.deltaTime;
        }
    }
}
