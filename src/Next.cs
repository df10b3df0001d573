/*
 * When a collider named "Ball" enters this trigger, a goal box appears whose Next button loads
 * LevelName.
 */
using UnityEngine;

public class Next :  MonoBehaviour {
	public string LevelName;
	public bool showGUI = false;
	public GUIStyle style;

	/// <summary>
	/// Once showGUI is set it stays true, because nothing here resets it.
	/// </summary>
	void OnTriggerEnter(Collider col) { 
		if (col.name == "Ball") {
			showGUI = true;
		}
	}

	void OnGUI() {
		if(showGUI) {
			GUI.Box(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 150, 250, 130), "Goal!", style);
			if (GUI.Button(new Rect( Screen.width/2-90, Screen.height/2-90, 230, 60), "Next")) {
				Application.LoadLevel(LevelName);
			}
		}
	}
}
