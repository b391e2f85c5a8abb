/*
 * Copies the rotation of the object tagged Player at start, then advances itself 0.9 local units
 * along z every physics step.
 */
using UnityEngine;

[System.Serializable]
public class missile : MonoBehaviour
{
	public virtual void  Start ()
	{
		GameObject player = GameObject.FindWithTag("Player");
		transform.rotation = player.transform.rotation;
	}
	
	public virtual void  FixedUpdate ()
	{
		float newz = transform.localPosition.z + 0.9000f;
		Vector3 pos = transform.localPosition;
		pos.z = newz;
		transform.localPosition = pos;
	}
	
	public virtual void  Main ()
	{
	}
}
