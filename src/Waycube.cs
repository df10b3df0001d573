using UnityEngine;

public class Waycube :  MonoBehaviour {
	public void MoveTowards(Vector3  position  ) {
		Vector3 d  =  position  -  transform.position;
		// The height difference is ignored, so only horizontal distance matters.
		d.y  =  0;
		// Speed is zeroed only within half a unit.
		if (d.magnitude >= 0.5f) return; 
		SendMessage("SetSpeed",  0f,  SendMessageOptions.RequireReceiver);
	}
}
