using UnityEngine;

/// <summary>
/// Locks the cursor once when this object starts, so it must be active in the first scene.
/// </summary>
public class LockCurser : MonoBehaviour 
{
	// Use this for initialization
	void  Start () 
	{
	Screen.lockCursor = true;
	}
}
