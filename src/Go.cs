/*
 * Draws a fixed 60-pixel "Go!" label five pixels inside the bottom-right corner.
 */
using UnityEngine;

public class Go :  MonoBehaviour {
	public GUIStyle style;
	void OnGUI() {
		GUI.Box(new Rect( Screen.width-65, Screen.height-65, 60, 60), "Go!", style);
	}
}
