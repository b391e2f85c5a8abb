/*
 * Turns this object to face targety every frame and publishes its resulting x and y Euler angles
 * through static xx and yy.
 */
using UnityEngine;

[System.Serializable]
public class joylook : MonoBehaviour
{
	public Transform targety;
	[System.NonSerialized]
	public static float xx;
	[System.NonSerialized]
	public static float yy;
	public virtual void  Update ()
	{
		transform.LookAt(targety);
		xx = transform.eulerAngles.x;
		yy = transform.eulerAngles.y;
	}
	
	public virtual void  Main ()
	{
	}
}
