/*
 * On Android, the back key (Escape) loads the first scene.
 */
using UnityEngine;

public class BackMenu : MonoBehaviour{	
	
	void Update () {
		if(Application.platform == RuntimePlatform.Android) {
			if(Input.GetKey (KeyCode.Escape)) {
				Application.LoadLevel (0);
			}
		}
	}
}
