/*
 * Spawns the num_pic prefab indexed by this object's cube number at spawn_one's pose, once, on the
 * first frame the game is not over.
 */
using UnityEngine;

public class num_manager : MonoBehaviour {
	
	public GameObject[] num_pic;

	public Transform spawn_one;
	
	private cube_num0 cube_num;

	private bool stop_inst;

	
	/// <summary>
	/// Spawns the num_pic prefab chosen by this object's cube_num1 value at spawn_one. It does so
	/// once, the first frame the game is not over.
	/// </summary>
	void Start () {
		stop_inst = false;
		cube_num = GetComponent<cube_num0>();
		
		
	}
	
	// Update is called once per frame
	void Update () {
		if (!our_game_over_maneger.gameover && !stop_inst && cube_num != null) {

			Instantiate (num_pic [cube_num.cube_num], spawn_one.position, spawn_one.rotation);
			
			stop_inst = true;
			
		}
		
		
	}
	
	
	
}
