/*
 * Clicking this collider opens the fixed address through the system's URL handler.
 */
using UnityEngine;

public class URL : MonoBehaviour{

	void OnMouseUp () {
		string url = "https://play.google.com/store/apps/details?id=com.example.minigame";
		Application.OpenURL (url);
	}
}
