/*
 * Carries the first layer-13 object that hits this body. It stores that Rigidbody with an offset
 * of its current relative position plus a small delta. Each physics step it lerps the object
 * toward this transform plus that offset. When a checker raises flag_relaes_gifth, it drops the
 * object and clears the flag.
 */
using UnityEngine;

public class collsion_p_al_h : MonoBehaviour {
	Rigidbody held_body;
	public float smoothing = 5f;

	Vector3 delta;
	Vector3 offset;
	bool dalta_falg;
	


	void Awake () {
		
		
		held_body = null;
		
		
	}

	
	// Update is called once per frame
	void Update()
	{
	}

	
	void FixedUpdate()
	{
		if (held_body != null) {
			// With smoothing 5 and a 0.02 s step, the body closes 10% of the remaining gap per
			// step.
			held_body.position = Vector3.Lerp(held_body.position, transform.position + offset, smoothing * Time.deltaTime);
		}


		if (check_if_gifth.flag_relaes_gifth == true) {

						held_body = null;
			check_if_gifth.flag_relaes_gifth=false;
				}
		



		}


		void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.layer == 13){
			held_body = collision.gameObject.GetComponent<Rigidbody>();
			delta = new Vector3(0.25f,0.4f,0.25f );
			offset = held_body.position - transform.position + delta;
		}
	}
}
