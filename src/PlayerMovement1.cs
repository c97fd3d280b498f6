/*
 * Moves a Rigidbody character from button calls and faces it toward points around target_camera.
 * Each press method sets h or v to ±1 and turns the body toward target_camera.position plus a
 * fixed offset minus its own position. Each release method zeroes that axis. FixedUpdate then
 * moves the body, sets the animator's "walk" bool, and spins the body while
 * check_if_gifth.flag_turn is set. Awake must run before any press method, because the press
 * methods use playerRigidbody.
 */
using UnityEngine;

public class PlayerMovement1 : MonoBehaviour {
	private Vector3 movement;
	private Animator anim;
	private Rigidbody playerRigidbody;  
	public float h; 
	public float v;

	public  Transform target_camera;
	public float speed = 6.0f;
	public Quaternion rotet = Quaternion.Euler(0, 15.0f, 0);
	public float speed2 = 30.0f; 
	

	
	public void down1()
	{
		v = -1;
	
		Vector3 relativePos = (target_camera.position+new Vector3(0f,0f,-180))- transform.position;
		
		playerRigidbody.transform.rotation = Quaternion.LookRotation(relativePos);	}
	public void down0(){
		v = 0;	}
	
	public void up1(){
	
		v = 1;
		Vector3 relativePos =(target_camera.position+new Vector3(0f,0f,180))- transform.position;
		playerRigidbody.transform.rotation = Quaternion.LookRotation(relativePos);
	}
	public void up0(){
		v = 0;	}
	
	public void rigth1(){
		h = 1;
		Vector3 relativePos =(target_camera.position+new Vector3(90f,0f,0f))- transform.position;
		playerRigidbody.transform.rotation = Quaternion.LookRotation(relativePos);
	}
	public void rigth0(){
		h = 0;	}
	
	public void left1(){
		h = -1;
		
		Vector3 relativePos = (target_camera.position+new Vector3(-270f,0f,0f))- transform.position;
		
		playerRigidbody.transform.rotation = Quaternion.LookRotation(relativePos);
	}
	public void left0(){
		h = 0;	}
	



	void Awake()
	{
		anim = GetComponent <Animator>();
		playerRigidbody = GetComponent <Rigidbody>();
		v = 0f;
		h = 0;
		speed2 = 720f;
	}

	void FixedUpdate()
	{



		Move (h,v);
		Animating(h,v);

		if (check_if_gifth.flag_turn == true) {
			Turn ();
		}

		}

	void Move(float h,float v)
	{
		movement.Set(h,0f,v);
		// Normalizing keeps diagonals the same speed: h=1, v=1 gives a unit vector, so at speed 6
		// and a 0.02 s step the body moves 0.12 units. Zero input normalizes to zero and the body
		// stays put.
		movement = movement.normalized  * speed * Time.deltaTime;

		playerRigidbody.MovePosition (transform.position + movement);

	}

	public void Turn()
	{rotet = Quaternion.Euler(0, speed2*Time.deltaTime, 0);

		playerRigidbody.MoveRotation (playerRigidbody.rotation * rotet);

	}
	void Animating(float h,float v)
	{
		bool walking = h != 0f || v != 0f;
		
		anim.SetBool( "walk" , walking );
	}
}
