/*
 * Makes this object follow the first layer-13 object it collides with. Each physics step it snaps
 * to that object's position plus one unit along x.
 */
using UnityEngine;

public class collusoion : MonoBehaviour {

	Transform followed;

	
	Vector3 delta;
		Vector3 offset;
	public float smoothing = 5f;


	// Use this for initialization
	void Start () {
		
		
		followed= null;
		
		
	}
	
	// Update is called once per frame
	void Update()
	{
	}
	
	
	void FixedUpdate()
	{
		if (followed != null) {
		
			
			transform.position = followed.position + delta;

			}
		
		
	}
	
	
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.layer == 13){
			// A later layer-13 collision replaces the followed transform.
			followed = collision.gameObject.GetComponent<Transform>();
			delta = new Vector3(1f,0f,0 );
		}
	}
}
