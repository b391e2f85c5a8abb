// Does the engine's part for the scripts: builds a scene, then runs one frame per argument.
// An argument is that frame's touches in screen pixels, "x,y", several separated by ';', "" for none.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
spmaster.dpad = true;

GameObject stickObject = new GameObject();
dpad stick = stickObject.AddComponent<dpad>();
stick.Awake();

GameObject craft = new GameObject { tag = "SpaceCraft" };
craft.transform.localPosition = new Vector3(0, 0, -2);
joylook look = craft.AddComponent<joylook>();
look.targety = stickObject.transform;

GameObject panel = new GameObject();
GUIText text = panel.AddComponent<GUIText>();
showvariables2 show = panel.AddComponent<showvariables2>();

new GameObject { tag = "Player" }.transform.eulerAngles = new Vector3(0, 90, 0);
missile shot = new GameObject().AddComponent<missile>();
shot.Start();

foreach (string frame in args)
{
	Input.touches = frame.Split(';', StringSplitOptions.RemoveEmptyEntries)
		.Select(p => p.Split(',').Select(float.Parse).ToArray())
		.Select(p => new Touch { position = new Vector2(p[0], p[1]) }).ToArray();
	if (stick)
	{
		stick.Update();
	}
	look.Update();
	show.Update();
	shot.FixedUpdate();
	Console.WriteLine($"stick {stickObject.transform.localPosition} dpad {dpad.xx},{dpad.yy} levelout {spmaster.levelout}"
		+ $" joylook {joylook.xx:F2},{joylook.yy:F2} text {text.text} missile {shot.transform.localPosition} {shot.transform.eulerAngles}");
}
