/*
 * Holds game-wide state in static fields, so any script reads and writes the same values through
 * the class name without needing an instance.
 */
using UnityEngine;

[System.Serializable]
public class spmaster : MonoBehaviour
{
	[System.NonSerialized]
	public static int gemcount;
	[System.NonSerialized]
	public static int helikill;
	[System.NonSerialized]
	public static int airshiphits;
	[System.NonSerialized]
	public static int airshiphits2;
	[System.NonSerialized]
	public static int enemykill;
	[System.NonSerialized]
	public static float p1damage;
	[System.NonSerialized]
	public static float timer;
	[System.NonSerialized]
	public static bool levelend;
	[System.NonSerialized]
	public static int score;
	[System.NonSerialized]
	public static bool robotdie;
	[System.NonSerialized]
	public static int level;
	/// <summary>
	/// Read by dpad in Awake; when false, dpad removes itself.
	/// </summary>
	[System.NonSerialized]
	public static bool dpad;
	/// <summary>
	/// Cleared by dpad while a touch steers the stick, and set again when the stick returns to rest
	/// or a single touch lies on the right.
	/// </summary>
	[System.NonSerialized]
	public static bool levelout;
	[System.NonSerialized]
	public static float ggx;
	[System.NonSerialized]
	public static bool roll;
	[System.NonSerialized]
	public static int bosshits;
	[System.NonSerialized]
	public static int bosskills;
	[System.NonSerialized]
	public static bool dragon1;
	[System.NonSerialized]
	public static bool dragon2;
	/// <summary>
	/// These three are the only fields with starting values; the others start at zero or false.
	/// </summary>
	[System.NonSerialized]
	public static float missilespeed = 40;
	[System.NonSerialized]
	public static int helihitlimit = 3;
	[System.NonSerialized]
	public static float enemymissilemass = 0.5000f;
	public virtual void  Main ()
	{
	}
}
