using UnityEngine;

public class collsion_p_al_h : MonoBehaviour {
	Rigidbody t;
	public float smoothing = 5f;

	Vector3 delta;
	Vector3 offset;
	bool dalta_falg;
	


	void Awake () {
		
		
		t = null;
		
		
	}

	
	// Update is called once per frame
	void Update()
	{
	}

	
	/// <summary>
	/// Pulls the held body toward its grab offset. With smoothing 5 and a 0.02 s step, each step
	/// closes about a tenth of the gap.
	/// </summary>
	void FixedUpdate()
	{
		if (t != null) {
			Vector3 t_p = transform.position + offset;
			
			t.position = Vector3.Lerp(t.position, t_p, smoothing * Time.deltaTime);
		}


		// Dropping the reference lets go of the body. The static flag is cleared so the release
		// happens only once.
		if (check_if_gifth.flag_relaes_gifth == true) {

						t = null;
			check_if_gifth.flag_relaes_gifth=false;
				}
		



		}


		void OnCollisionEnter(Collision collision)
	{
		// Only layer 13 bodies are picked up. The offset keeps their position relative to this
		// object at contact, lifted by delta.
		if (collision.gameObject.layer == 13){
			t = collision.gameObject.GetComponent<Rigidbody>();
			delta = new Vector3(0.25f,0.4f,0.25f );
			offset = t.position - transform.position + delta;
		}
	}
}
