using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state (spmaster, dpad.xx/yy, Input, the scene), so no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	public ScriptTests()
	{
		// Without this, FindWithTag could return a Player or SpaceCraft left over from an earlier
		// test.
		GameObject.scene.Clear();
		spmaster.dpad = true;
		spmaster.levelout = true;
	}

	static dpad Stick()
	{
		GameObject go = new GameObject();
		go.transform.localPosition = new Vector3(1, 2, 0);
		dpad stick = go.AddComponent<dpad>();
		stick.Awake();
		return stick;
	}

	static void Touch(dpad stick, params float[] xy)
	{
		// Chunk(2) turns the flat list into (x,y) pairs; an empty list gives a frame with no
		// touches.
		Input.touches = xy.Chunk(2).Select(p => new Touch { position = new Vector2(p[0], p[1]) }).ToArray();
		stick.Update();
	}

	static void AssertAt(dpad stick, float x, float y)
	{
		Assert.Equal(x, stick.transform.localPosition.x, 4);
		Assert.Equal(y, stick.transform.localPosition.y, 4);
	}

	[Fact]
	public void DpadTouchMovesTheStickByItsOffset()
	{
		dpad stick = Stick();
		Touch(stick, 230, 200);
		// The offset of 47,20 shows up as 0.47,0.20 added to the rest position (1,2).
		AssertAt(stick, 1.47f, 2.20f);
		Assert.Equal((47f, 20f), (dpad.xx, dpad.yy));
		Assert.False(spmaster.levelout);
	}

	[Fact]
	public void DpadOffsetsClampAt65And55()
	{
		dpad stick = Stick();
		Touch(stick, 400, 10);
		Assert.Equal((65f, -55f), (dpad.xx, dpad.yy));
		// The clamped -55 moves y from 2 to 1.45.
		AssertAt(stick, 1.65f, 1.45f);
	}

	[Fact]
	public void DpadTouchOutsideTheAreaOrNoTouchLeavesTheStickAtRest()
	{
		dpad stick = Stick();
		foreach (float[] touch in new[] { new float[] { 500, 200 }, new float[] { 230, 350 }, new float[0] })
		{
			// Each case first moves the stick away from rest, so the return to (1,2) must come
			// from the second touch.
			Touch(stick, 230, 200);
			Touch(stick, touch);
			AssertAt(stick, 1, 2);
			Assert.Equal((0f, 0f), (dpad.xx, dpad.yy));
			Assert.True(spmaster.levelout);
		}
	}

	[Fact]
	public void DpadSecondOfTwoTouchesWins()
	{
		dpad stick = Stick();
		Touch(stick, 230, 200, 150, 170);
		Assert.Equal((-33f, -10f), (dpad.xx, dpad.yy));
		AssertAt(stick, 0.67f, 1.90f);
		Assert.False(spmaster.levelout);
		Touch(stick);
		Touch(stick, 600, 100, 100, 100);
		// The first touch at x 600 is far right, yet the result is the left clamp of -65, so the
		// later touch decides.
		Assert.Equal((-65f, -55f), (dpad.xx, dpad.yy));
		Assert.False(spmaster.levelout);
	}

	[Fact]
	public void DpadAwakeRemovesOnlyTheComponentWhenDpadIsOff()
	{
		spmaster.dpad = false;
		dpad stick = Stick();
		// The implicit bool is false for the destroyed component but true for its GameObject.
		Assert.False(stick);
		Assert.True(stick.gameObject);
	}

	[Fact]
	public void JoylookFacesTheTarget()
	{
		joylook look = new GameObject().AddComponent<joylook>();
		look.targety = new GameObject().transform;
		look.targety.localPosition = new Vector3(-1, 1, 0);
		look.Update();
		Assert.Equal(315f, joylook.xx, 3);
		Assert.Equal(270f, joylook.yy, 3);
	}

	[Fact]
	public void MissileTakesThePlayersRotationAndFlies09AlongZ()
	{
		GameObject player = new GameObject { tag = "Player" };
		player.transform.eulerAngles = new Vector3(10, 20, 30);
		missile shot = new GameObject().AddComponent<missile>();
		shot.Start();
		shot.FixedUpdate();
		shot.FixedUpdate();
		Assert.Equal("(10.00, 20.00, 30.00)", "" + shot.transform.eulerAngles);
		// Two FixedUpdate steps of 0.9 give z = 1.8.
		Assert.Equal(1.8f, shot.transform.localPosition.z, 4);
	}

	[Fact]
	public void MissileStartThrowsWithNoPlayer()
	{
		missile shot = new GameObject().AddComponent<missile>();
		Assert.Throws<NullReferenceException>(() => shot.Start());
	}

	[Fact]
	public void Showvariables2ShowsTheSpaceCraftsAnglesOrKeepsItsText()
	{
		GameObject panel = new GameObject();
		panel.AddComponent<GUIText>().text = "waiting";
		showvariables2 show = panel.AddComponent<showvariables2>();
		show.Update();
		Assert.Equal("waiting", show.guiText.text);
		new GameObject { tag = "SpaceCraft" }.transform.eulerAngles = new Vector3(-10, 45, 0);
		show.Update();
		// The setter wraps -10 to 350.
		Assert.Equal("(350.00, 45.00, 0.00)", show.guiText.text);
	}
}
