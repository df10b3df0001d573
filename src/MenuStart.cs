/*
 * A click on this collider loads LevelName1, quits, or does both, as its flags say.
 */
using UnityEngine;

public class MenuStart :  MonoBehaviour {
	public string LevelName1;
	public bool is_Cube1= false;
	public bool is_CubeExit= false;

	void OnMouseUp () {
		if (is_Cube1){
			Application.LoadLevel(LevelName1);
		}
		if (is_CubeExit) {
			Application.Quit();
		}
	}
}
