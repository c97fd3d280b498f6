using UnityEngine;

public class cube : MonoBehaviour {
	float speed = 70.0f;
	// Use this for initialization
	void Start () {
		speed = 70.0f;

	}
	
	// Update is called once per frame
	void Update () {
		// Scaled by deltaTime, so it spins 70 degrees per second about Y regardless of frame rate.
		transform.Rotate(0,speed*Time.deltaTime,0);
	}
}
