/*
 * Creates one copy of the num_pic prefab matching this object's cube_num3 number at spawn_one, on
 * the first frame the game is not over.
 */
using UnityEngine;

public class num_manager3_yellow : MonoBehaviour {
	
	public GameObject[] num_pic;
	
	public Transform spawn_one;
	
	private cube_num3 cube_num3;
	
	private bool stop_inst;
	
	
	void Start () {
		stop_inst = false;
		// Stays null if no cube_num3 is attached, which stops Update from ever spawning.
		cube_num3 = GetComponent<cube_num3>();
		
		
	}
	
	// Update is called once per frame
	void Update () {
		if (!our_game_over_maneger.gameover && !stop_inst && cube_num3 != null) {
			
			Instantiate (num_pic [cube_num3.cube_num], spawn_one.position, spawn_one.rotation);
			
			stop_inst = true;
			
		}
		
		
	}
	
}
