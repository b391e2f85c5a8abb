/*
 * Turns touches in the lower-left screen area into a virtual joystick. It moves this object within
 * a small box around its starting local position and publishes the offset through static xx and
 * yy. Awake records the start position and removes the component when spmaster.dpad is false. In
 * each Update, a touch inside the area sets joy, clears spmaster.levelout and offsets the object.
 * Otherwise the object snaps back, xx and yy are zeroed and spmaster.levelout is set.
 */
using UnityEngine;

[System.Serializable]
public class dpad : MonoBehaviour
{
	public float speed=0.100f;
	public bool  down=false;
	public bool  upp=false;
	[System.NonSerialized]
	public static float xx=0.00f;
	[System.NonSerialized]
	public static float yy=0.00f;
	public bool  joy=false;
	public float curx;
	public float cury;
	public bool  able=false;
	public virtual void  Awake ()
	{
		curx = transform.localPosition.x;
		cury = transform.localPosition.y;
		if (spmaster.dpad == false)
		{
			Destroy(this);
		}
	}
	
	public virtual void  Update ()
	{
		// MOVE ON X-Z
		
		// IF TWO TOUCH OR ONE TOUCH
		Touch touch = default(Touch);
		Vector3 pos;
		if (Input.touchCount == 1)
		{
			touch = Input.GetTouch(0);
			joy = false;
			// Only touches with x below 500 and y below 350 screen pixels count as stick input.
			if (touch.position.x >= 500)
			{
			}
			else
			{
				if (touch.position.y >= 350f)
				{
				}
				else
				{
					spmaster.levelout = false;
					joy = true;
					// The offset is measured from the stick centre at (183, 180). For example, a
					// touch at (300, 100) gives xx 117, clamped to 65, and yy -80, clamped to -55,
					// so the object moves 0.65 and -0.55 local units.
					xx = touch.position.x - 183f;
					yy = touch.position.y - 180f;
					xx = Mathf.Clamp(xx, -65f, 65f);
					yy = Mathf.Clamp(yy, -55f, 55f);
					pos = transform.localPosition;
					pos.x = curx + xx * 0.0100f;
					transform.localPosition = pos;
					pos = transform.localPosition;
					pos.y = cury + yy * 0.0100f;
					transform.localPosition = pos;
					pos = transform.localPosition;
					pos.z = 0;
					transform.localPosition = pos;
				}
			}
		}
		if (Input.touchCount == 2)
		{
			joy = false;
			touch = Input.GetTouch(0);
			if (touch.position.x >= 500)
			{
			}
			else
			{
				if (touch.position.y >= 350f)
				{
				}
				else
				{
					spmaster.levelout = false;
					joy = true;
					xx = touch.position.x - 183f;
					yy = touch.position.y - 180f;
					xx = Mathf.Clamp(xx, -65f, 65f);
					yy = Mathf.Clamp(yy, -55f, 55f);
					pos = transform.localPosition;
					pos.x = curx + xx * 0.0100f;
					transform.localPosition = pos;
					pos = transform.localPosition;
					pos.y = cury + yy * 0.0100f;
					transform.localPosition = pos;
					pos = transform.localPosition;
					pos.z = 0;
					transform.localPosition = pos;
				}
			}
			// When both touches fall inside the area, this second one is applied last and its
			// offset wins.
			touch = Input.GetTouch(1);
			if (touch.position.x >= 500)
			{
			}
			else
			{
				if (touch.position.y >= 350f)
				{
				}
				else
				{
					spmaster.levelout = false;
					joy = true;
					xx = touch.position.x - 183f;
					yy = touch.position.y - 180f;
					xx = Mathf.Clamp(xx, -65f, 65f);
					yy = Mathf.Clamp(yy, -55f, 55f);
					pos = transform.localPosition;
					pos.x = curx + xx * 0.0100f;
					transform.localPosition = pos;
					pos = transform.localPosition;
					pos.y = cury + yy * 0.0100f;
					transform.localPosition = pos;
					pos = transform.localPosition;
					pos.z = 0;
					transform.localPosition = pos;
				}
			}
		}
		// RETURN TO NORMALPOSIION IF NO TOUCH ALSO STOP JOYSTICK
		if (Input.touchCount == 0 || joy == false)
		{
			spmaster.levelout = true;
			xx = 0;
			yy = 0;
			down = false;
			able = false;
			pos = transform.localPosition;
			pos.x = curx;
			transform.localPosition = pos;
			pos = transform.localPosition;
			pos.y = cury;
			transform.localPosition = pos;
		}
		if (Input.touchCount == 1)
		{
			// Reuses the touch read earlier this frame, so a single touch on the right side holds
			// the stick at rest.
			if (touch.position.x <= 500)
			{
			}
			else
			{
				spmaster.levelout = true;
				pos = transform.localPosition;
				pos.x = curx;
				transform.localPosition = pos;
				pos = transform.localPosition;
				pos.y = cury;
				transform.localPosition = pos;
			}
		}
	}
	
	public virtual void  Main ()
	{
	}
}
