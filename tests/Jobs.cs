/*
 * xUnit tests drive each script through the stub engine, sending messages in place of engine
 * callbacks and reading results from the stub's static Application fields and GUI.drawn. Frame
 * runs one GUI pass with a chosen click point after clearing earlier draws. Those statics outlive
 * each test, so some tests reset level to null before acting.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.Application;

// One class: its tests share static state, so they run in turn.
public class Jobs {
	static T Make<T>() where T : MonoBehaviour, new() => new GameObject("O").AddComponent<T>();
	static void Frame(MonoBehaviour c, float x, float y) { GUI.drawn.Clear(); GUI.click = (x, y); c.SendMessage("OnGUI"); }

	[Fact] public void MenuCubesAndStoreLink() {
		var start = Make<MenuStart>(); start.is_Cube1 = true; start.LevelName1 = "L"; start.SendMessage("OnMouseUp");
		var exit = Make<MenuStart>(); exit.is_CubeExit = true; exit.SendMessage("OnMouseUp");
		Make<URL>().SendMessage("OnMouseUp"); Assert.Contains("store", url);
		Assert.Equal("L", level); Assert.True(quit);
	}

	[Fact] public void BackMenuOnAndroidOnly() {
		var back = Make<BackMenu>(); Input.held = KeyCode.Escape; level = null;
		back.SendMessage("Update"); Assert.Null(level);
		// Since level holds an object, this passes only when the scene was loaded by the int 0,
		// not by a name.
		platform = RuntimePlatform.Android; back.SendMessage("Update"); Assert.Equal(0, level);
	}

	[Fact] public void RestartAndGo() {
		var restart = Make<Restart>(); restart.LevelName = "R"; Frame(restart, 6, 54); Assert.Equal("R", level);
		Frame(Make<Go>(), 0, 0); Assert.Equal((new Rect(735, 535, 60, 60), "Go!"), GUI.drawn[0]);
	}

	static void Goal<T>(params string[] shown) where T : MonoBehaviour, new() {
		// LevelName is set through dynamic, so T needs no shared type declaring it; a T without
		// that member fails only at run time.
		var goal = Make<T>(); ((dynamic)goal).LevelName = "G"; level = null;
		goal.SendMessage("OnTriggerEnter", new Collider(new GameObject("Cube"))); Frame(goal, 400, 250); Assert.Empty(GUI.drawn);
		goal.SendMessage("OnTriggerEnter", new Collider(new GameObject("Ball"))); Frame(goal, 400, 250);
		Assert.Equal(shown, GUI.drawn.ConvertAll(d => d.Item2)); Assert.Equal("G", level);
	}
	[Fact] public void NextShownToBallOnly() => Goal<Next>("Goal!", "Next");
	[Fact] public void FinishShownToBallOnly() => Goal<Finish>("you win!!", "Finish");

	[Fact] public void WayChasesPlayer() {
		new GameObject("P") { tag = "Player" }.transform.position = new(5, 0, 5);
		var chaser = Make<way>(); chaser.SendMessage("Start");
		for (int i = 0; i < 5; i++) chaser.SendMessage("Update");
		Assert.True(chaser.transform.position.x > 0.1f);
	}

	[Fact] public void WaycubeStopsWayWithinHalfUnit() {
		var chaser = Make<way>(); var cube = chaser.gameObject.AddComponent<Waycube>();
		// The chaser sits at the origin, so this target is exactly 0.5 away and speed must stay
		// 20.
		cube.MoveTowards(new(0, 0, 0.5f)); Assert.Equal(20, chaser.moveSpeed);
		// The target is 9 up but about 0.42 away across x and z, so the test expects height to be
		// ignored and speed to drop to 0.
		cube.MoveTowards(new(0.3f, 9, 0.3f)); Assert.Equal(0, chaser.moveSpeed);
	}
}
