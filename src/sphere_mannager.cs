using UnityEngine;

public class sphere_mannager : MonoBehaviour {
	
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {

	
	}

	


		/// <summary>
		/// Any collision removes the ball 5 seconds later. Only layer 14 hits count, and the fifth
		/// counted hit sets gameover.
		/// </summary>
		void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.layer == 14) {
			
			Renderer rend = GetComponent<Renderer> ();
			rend.material.color = Color.red;
			
			our_game_over_maneger.ball_hit_couner ++;

			if (our_game_over_maneger.ball_hit_couner == 5)
						our_game_over_maneger.gameover = true;
		}
		Destroy(this.gameObject,5);
	
	}
}
