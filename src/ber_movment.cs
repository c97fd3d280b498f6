/*
 * Moves a Rigidbody character from button calls. The press and release methods only set h or v to
 * ±1 or 0. Each physics step moves the body along the normalized (h, 0, v) direction at speed
 * units per second and sets the "walk" animator bool. While check_if_gifth.flag_turn is true, it
 * also yaws the body by speed2 degrees per second, which Awake sets to 720.
 */
using UnityEngine;

public class ber_movment : MonoBehaviour {
	Vector3 movement;
	Animator anim;
	Rigidbody playerRigidbody;  
	public float h; 
	public float v;
	public float speed = 6.0f;
	public Quaternion rotet=Quaternion.Euler(0,15.0f,0);
	public float  speed2 =30.0f; 
	
	public void down1()
	{v = -1;}
	public void down0(){
		v = 0;	}
	
	public void up1(){
		v = 1;	}
	public void up0(){
		v = 0;	}
	
	public void rigth1(){
		h = 1;	}
	public void rigth0(){
		h = 0;	}
	
	public void left1(){
		h = -1;	}
	public void left0(){
		h = 0;	}
	
	void Awake()
	{anim = GetComponent <Animator>();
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
	{movement.Set(h,0f,v);
		// Normalizing stops diagonal input (h=1, v=1) from moving faster than a single axis.
		movement = movement.normalized  * speed * Time.deltaTime;
		
		playerRigidbody.MovePosition (transform.position + movement);
		
		
		
		
	}
	
	public void Turn()
	{rotet = Quaternion.Euler(0, speed2*Time.deltaTime, 0);
		
		playerRigidbody.MoveRotation (playerRigidbody.rotation * rotet);
		
	}
	void Animating(float h,float v)
	{bool walking = h != 0f || v != 0f;
		
		anim.SetBool( "walk" , walking );
	}
}
