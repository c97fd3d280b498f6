/*
 * Picks four distinct numbers from 2 to 9 for the four cubes, and a target that is one of them
 * times a random number from 2 to 9. Awake fills the arrays before any Start runs. Start then
 * copies the picks into the cube components and the target into num_to_check.
 */
using UnityEngine;

public class game_num_man : MonoBehaviour {

	/// <summary>
	/// Indexed by number 0 to 9; true means the number has not yet been given to a cube.
	/// </summary>
	public bool[] arr_free_num = new bool[10];
	public int[] arr_res_to_cubes = new int[4];

	public int rand_num;

	public int num_to_txt;

	public GameObject cube00;
	private cube_num0 num00;

	public GameObject cube11;
	private cube_num1 num11;

	public GameObject cube22;
	private cube_num2 num22;

	public GameObject cube33;
	private cube_num3 num33;

	public GameObject text_num;
	private num_to_check number_tx;

	bool stop_inst;

	// Use this for initialization

	void Awake () {

		for (int i = 0; i <= 9; i++) {
		
			arr_free_num[i] = true;
		}
		create_num_cube ();
		create_num_txt ();

	}

	// Use this for initialization
	void Start () {

		num00 = cube00.GetComponent<cube_num0> ();
		num11 = cube11.GetComponent<cube_num1> ();
		num22 = cube22.GetComponent<cube_num2> ();
		num33 = cube33.GetComponent<cube_num3> ();
			
		number_tx = text_num.GetComponent<num_to_check> ();

	


		num00.cube_num = arr_res_to_cubes [0];
		num11.cube_num = arr_res_to_cubes [1];
		num22.cube_num = arr_res_to_cubes [2];
		num33.cube_num = arr_res_to_cubes [3];
			
		number_tx.check_num = num_to_txt;

		stop_inst = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (!our_game_over_maneger.gameover && !stop_inst && number_tx != null) {
			stop_inst = true;
		}
	}


	public void create_num_cube(){
		for (int i=0; i<=3; i++) {
			
			rand_num = Random.Range (2, 10);
			
			// Steps upward, wrapping 9 back to 2, until a free number appears; four picks from
			// eight values guarantee that one exists.
			while(arr_free_num[rand_num]==false){
				if(rand_num == 9 ){
					rand_num = 2;
				}
				else{
					rand_num ++;
				}
			} 
			
			arr_free_num [rand_num] = false;
			
			arr_res_to_cubes[i] = rand_num;
			
		}
	}
	
	public void create_num_txt(){

		int r = Random.Range (0, 4);
		int r2 = Random.Range (2, 10);

		// For example, cubes {3, 7, 2, 9} with r = 1 and r2 = 4 give 7 * 4 = 28.
		num_to_txt = arr_res_to_cubes[r] * r2;
	}

	}
