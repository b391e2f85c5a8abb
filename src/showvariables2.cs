/*
 * Each frame, if an object tagged SpaceCraft exists, shows its Euler angles in the attached GUI
 * text.
 */
using UnityEngine;

[System.Serializable]
public class showvariables2 : MonoBehaviour
{
	public GameObject target;
	public virtual void  Update ()
	{
		if (GameObject.FindWithTag("SpaceCraft"))
		{
			target = GameObject.FindWithTag("SpaceCraft");
			guiText.text = "" + target.transform.eulerAngles;
		}
	}
	
	public virtual void  Main ()
	{
	}
}
