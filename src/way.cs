/*
 * Turns each frame toward the Player-tagged object and moves forward; Waycube's SetSpeed message
 * on the same GameObject can stop it.
 */
using UnityEngine;

public class way :  MonoBehaviour {
	public Transform target;   
	public int moveSpeed =  20;
	public int rotationSpeed  =  5;
	public  Transform myTransform;    
	void Awake() { 
		myTransform  =  transform;
	}
	void Start() {
		target  =  GameObject.FindWithTag("Player").transform;  
	}
	void SetSpeed(float speed) {
		// The cast truncates, so 0.9 becomes 0.
		moveSpeed  =  (int)speed;
	}
	void Update() {
		// At 50 fps, t = 5 × 0.02 = 0.1, so each frame covers a tenth of the remaining turn.
		myTransform.rotation  =  Quaternion.Slerp (myTransform.rotation,  
							  Quaternion.LookRotation (target.position  -  myTransform.position),  
							  rotationSpeed  *  Time.deltaTime);    
		myTransform.position  +=  myTransform.forward  *  moveSpeed  *  Time.deltaTime;
	}
}
