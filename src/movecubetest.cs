/*
 * Moves the attached Rigidbody each physics step along h and v at speed units per second; down1
 * and down0 set and clear backward input.
 */
using UnityEngine;

public class movecubetest : MonoBehaviour {

	Vector3 movement;

	Rigidbody playerRigidbody;

	public float h, v;



	public float speed = 6f;


	public void down1(){

		v = -1f;
	}

	public void down0(){
		v = 0f;
	}

	void Awake () {
		playerRigidbody = GetComponent<Rigidbody>();
		v = 0f;
		h = 0f;
	}
	
	void FixedUpdate () {
	   Move(h, v);
	}

	
	void Move (float h, float v) {
		movement.Set (h, 0f, v);

		// Normalizing keeps diagonal movement as fast as straight movement.
		movement = movement.normalized * speed * Time.deltaTime;
		
		playerRigidbody.MovePosition (transform.position + movement);
	}
}
