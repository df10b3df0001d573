/*
 * Once a collider named "Ball" enters this trigger, a win box appears whose button loads
 * LevelName.
 */
using UnityEngine;

public class Finish :  MonoBehaviour {
	public string LevelName;
	public bool showGUI = false;
	public GUIStyle style;
	void OnTriggerEnter(Collider col) { 
		if (col.name == "Ball") {
			showGUI = true;
		}
	}
	void OnGUI() {
		if(showGUI) {
			// The box starts at width/2-100, so on an 800-pixel screen it spans 300 to 500.
			GUI.Box(new Rect( Screen.width/2-100, Screen.height/2-100, 200, 80), "you win!!", style);
			if (GUI.Button(new Rect( Screen.width/2-90, Screen.height/2-60, 180, 30), "Finish", style)) {
				Application.LoadLevel(LevelName);
			}
		}
	}
}
