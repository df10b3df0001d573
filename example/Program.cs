// Does the engine's part: makes a menu and a level and sends them its messages.
using System;
using UnityEngine;

var start = Add<MenuStart>("Start"); start.is_Cube1 = true; start.LevelName1 = "Level1";
var exit = Add<MenuStart>("Exit"); exit.is_CubeExit = true;
// The stub's SendMessage runs the named method on every component of the object and writes to
// standard error when none has it.
foreach (var c in new MonoBehaviour[] { start, exit, Add<URL>("Store") }) c.SendMessage("OnMouseUp");
Console.WriteLine($"level {Application.level}, quit {Application.quit}, url {Application.url}");

var ui = Add<BackMenu>("UI").gameObject; ui.AddComponent<Go>(); ui.AddComponent<Restart>();
var goal = Add<Next>("Goal"); goal.LevelName = "Level2";
var finish = Add<Finish>("Finish");
var ball = new GameObject("Ball") { tag = "Player" }; ball.transform.position = new(4, 0, 6);
// Start is sent by hand because the stub's AddComponent runs only Awake.
var chaser = Add<way>("Chaser"); chaser.SendMessage("Start");
goal.SendMessage("OnTriggerEnter", new Collider(ball));
// Three frames at the stub's fixed deltaTime of 0.02 cover 0.06 seconds of game time.
for (int i = 0; i < 3; i++) {
	// Cleared each frame, so the listing after the loop shows only what the last frame drew.
	GUI.drawn.Clear();
	ui.SendMessage("Update"); chaser.SendMessage("Update");
	ui.SendMessage("OnGUI"); goal.SendMessage("OnGUI"); finish.SendMessage("OnGUI");
}
foreach (var (rect, text) in GUI.drawn) Console.WriteLine($"drawn {text} at {rect}");
// Any button drawn over the point (400, 250) now counts as pressed.
GUI.click = (400, 250); goal.SendMessage("OnGUI");
chaser.gameObject.AddComponent<Waycube>().MoveTowards(chaser.transform.position + new Vector3(0.3f, 2, 0));
Console.WriteLine($"level {Application.level}; chaser at {chaser.transform.position}, speed {chaser.moveSpeed}");

static T Add<T>(string name) where T : MonoBehaviour, new() => new GameObject(name).AddComponent<T>();
