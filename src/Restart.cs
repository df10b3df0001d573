/*
 * Draws a 50-pixel button at the top left that loads the scene named in LevelName.
 */
using UnityEngine;

public class Restart :  MonoBehaviour {

	public GUIStyle style;
	public  string  LevelName;

	void OnGUI() {
		if (GUI.Button(new Rect( 5, 5, 50, 50), "Res", style)) {
			Application.LoadLevel(LevelName);
		}
	}
}
