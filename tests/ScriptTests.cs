using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is: the tests run one at a time, each from a reset engine.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests {
	StringWriter output = new StringWriter();

	public ScriptTests () {
		PlayerLoop.Reset();
		// These are static on Move1D, so they would carry over from one test to the next if they
		// were not zeroed here.
		Move1D.pil_up = 0;
		Move1D.exit = 0;
		Console.SetOut(output);
	}

	// Starts the scripts on one object each, as the player does, and returns the objects.
	static GameObject[] Play (params Type[] scripts) {
		// Every object is made before Start goes out, so every script's Start runs once, in the
		// order the types are given.
		var objects = Array.ConvertAll(scripts, script => new GameObject(script.Name, typeof(Renderer), script));
		PlayerLoop.Start();
		return objects;
	}

	/// <summary>
	/// Clears what it returns, so each assert sees only the output since the previous call.
	/// </summary>
	string Said () {
		var said = output.ToString();
		output.GetStringBuilder().Clear();
		return said;
	}

	[Theory]
	[InlineData(typeof(FrontPageButton), "Test_forside", 1)]
	[InlineData(typeof(StartSceneButton), "Start", 1)]
	[InlineData(typeof(TestCubeButton), "Test_Cube", 1)]
	[InlineData(typeof(TestCube2Button), "Test_Cube2", 1)]
	[InlineData(typeof(TestHouseButton), "Test_House", 2)]
	[InlineData(typeof(TestHouse1Button), "Test_House1", 1)]
	[InlineData(typeof(TestNmsButton), "Test_NMS", 1)]
	[InlineData(typeof(TestNms1Button), "Test_NMS1", 1)]
	[InlineData(typeof(TestNms2Button), "Test_NMS2", 1)]
	[InlineData(typeof(TestNms3Button), "Test_NMS3", 1)]
	[InlineData(typeof(TestStrawberrieButton), "Test_strawberrie", 2)]
	[InlineData(typeof(TestStrawberrie2Button), "Test_strawberrie2", 2)]
	[InlineData(typeof(TestStrawberrie3Button), "Test_strawberrie3", 1)]
	public void SceneButtonLoadsItsSceneOnAClickOnceFireRateHasPassed (Type script, string scene, float fireRate) {
		var button = Play(script)[0];
		// Start does not move Time.time, so with a fireRate of 2 this frame ends at 1.92 (1.9 plus
		// the 0.02 step), and the next frame ends at 2.04, just past it.
		PlayerLoop.Frame(wait: fireRate - 0.1f, on: button);
		Assert.Equal("", Said());
		PlayerLoop.Frame(wait: 0.1f, on: button);
		// The scene load must come first, and a label must follow in the same frame's OnGUI.
		Assert.StartsWith("SceneManager.LoadScene " + scene + "\nGUILayout.Label Loading.. demostudio.example\n", Said());
	}

	[Theory]
	[InlineData(typeof(Lvl1Button), "Lvl1")]
	[InlineData(typeof(Move_Lvl2), "Lvl2")]
	[InlineData(typeof(Move_Lvl3), "Lvl3")]
	public void LevelButtonLoadsItsLevelOnAClickAtOnce (Type script, string scene) {
		var button = Play(script)[0];
		PlayerLoop.Frame(on: button);
		Assert.StartsWith("SceneManager.LoadScene " + scene + "\n", Said());
	}

	[Fact]
	public void Lvl1ButtonTurnsItsObjectWhiteAtStart () {
		var button = Play(typeof(Lvl1Button))[0];
		Assert.Equal(Color.white, button.GetComponent<Renderer>().material.color);
	}

	[Fact]
	public void AClickGoesOnlyToTheObjectClicked () {
		var buttons = Play(typeof(Move_Lvl2), typeof(Move_Lvl3));
		PlayerLoop.Frame(on: buttons[0]);
		// Equal, not StartsWith: Move_Lvl3 also sees the mouse button down in its Update, yet it
		// must print nothing, since OnMouseDown goes only to the object clicked.
		Assert.Equal("SceneManager.LoadScene Lvl2\n", Said());
	}

	[Theory]
	[InlineData(typeof(Touch_anywhere), "Lvl1")]
	[InlineData(typeof(Touch_anywhere1), "Side2")]
	public void TouchAnywhereLoadsItsSceneWhenTheMouseButtonGoesDown (Type script, string scene) {
		Play(script);
		// A key alone sets no mouse button, so nothing may load yet.
		PlayerLoop.Frame(key: "w");
		Assert.Equal("", Said());
		PlayerLoop.Frame(click: true);
		Assert.StartsWith("SceneManager.LoadScene " + scene + "\nGUILayout.Label Loading.. demostudio.example\n", Said());
	}

	[Theory]
	[InlineData(typeof(ExitButton), true)]
	[InlineData(typeof(Touch_anywhere_Escape), false)]
	public void ExitQuitsOnAClickOnceASecondHasPassed (Type script, bool onButton) {
		var button = Play(script)[0];
		// Time reaches 0.92 here, still short of a second; the next frame reaches 1.04.
		PlayerLoop.Frame(wait: 0.9f, click: true, on: onButton ? button : null);
		Assert.True(Application.isPlaying);
		PlayerLoop.Frame(wait: 0.1f, click: true, on: onButton ? button : null);
		Assert.False(Application.isPlaying);
	}

	[Fact]
	public void CannonQuitsOnTheEscapeKey () {
		Play(typeof(Move1D));
		PlayerLoop.Frame(key: "s");
		Assert.True(Application.isPlaying);
		PlayerLoop.Frame(key: "escape");
		Assert.False(Application.isPlaying);
	}

	[Fact]
	public void CannonQuitsAfterAClickOnMoveEscape () {
		var objects = Play(typeof(Move1D), typeof(Move_escape));
		PlayerLoop.Frame(on: objects[1]);
		Assert.False(Application.isPlaying);
		// The log line comes before the quit, and nothing else is printed.
		Assert.Equal("Debug.Log tryk\nApplication.Quit\n", Said());
	}

	[Fact]
	public void CannonMovesBySpeedAlongItsRightAxisOnKeysAndArrows () {
		var objects = Play(typeof(Move1D), typeof(Move_up), typeof(Move_Ned));
		GameObject cannon = objects[0], up = objects[1], ned = objects[2];
		cannon.GetComponent<Move1D>().speed = 2;
		// With speed 2, each step moves the cannon 2 along x: w gives 2, two clicks on up give 6
		// and an afstand of 3, then ned and s bring it back to 2.
		PlayerLoop.Frame(key: "w");
		Assert.Equal(new Vector3(2, 0, 0), cannon.transform.position);
		PlayerLoop.Frame(on: up);
		PlayerLoop.Frame(on: up);
		Assert.Equal(new Vector3(6, 0, 0), cannon.transform.position);
		Assert.Equal(3, cannon.GetComponent<Move1D>().afstand);
		PlayerLoop.Frame(on: ned);
		PlayerLoop.Frame(key: "s");
		Assert.Equal(new Vector3(2, 0, 0), cannon.transform.position);
		Assert.Equal(2, cannon.GetComponent<Move1D>().afstand);
	}

	[Fact]
	public void CannonTakesBackAStepPastEitherEndOnTheNextFrame () {
		var objects = Play(typeof(Move1D), typeof(Move_up), typeof(Move_Ned));
		GameObject cannon = objects[0], up = objects[1], ned = objects[2];
		var move1D = cannon.GetComponent<Move1D>();
		move1D.afstand = 15;
		// Starting at 15, a click on up goes to 16; the next frame with no input sets it back to
		// 15, and the position stays at the origin. The same happens at 0 going to -1.
		PlayerLoop.Frame(on: up);
		Assert.Equal(16, move1D.afstand);
		PlayerLoop.Frame();
		Assert.Equal(15, move1D.afstand);
		Assert.Equal(new Vector3(0, 0, 0), cannon.transform.position);
		move1D.afstand = 0;
		PlayerLoop.Frame(on: ned);
		Assert.Equal(-1, move1D.afstand);
		PlayerLoop.Frame();
		Assert.Equal(0, move1D.afstand);
		Assert.Equal(new Vector3(0, 0, 0), cannon.transform.position);
	}
}
