/*
 * Shows the pending division for cube0 while a layer-14 object is inside this trigger. Each
 * physics step it copies num_to_txt from game_num_man into check_num and writes "N : cube_num=
 * rem=" with the answer parts blank. On exit it shows just the number. Both handlers stop once the
 * game is over or a checker has set flag_show_resolt, so the answer line stays until new_targil_r
 * clears it.
 */
using UnityEngine;

public class show_tar : MonoBehaviour {
	
	public GameObject num_mun_obj;
	game_num_man num_tx;
	public GameObject num_txt_obj;
	num_to_check num_to_check_ref;

	public GameObject cube_obj;
	cube_num0 num_in_cube;
	
	UnityEngine.UI.Text text;     // Reference to the Text component.

	// Use this for initialization
	void Awake () {
		
		num_tx = num_mun_obj.GetComponent < game_num_man >();
		num_to_check_ref= num_txt_obj.GetComponent < num_to_check >();


		num_in_cube = cube_obj.GetComponent < cube_num0 >();
		text = num_txt_obj.GetComponent <UnityEngine.UI.Text> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerExit(Collider other ){
		if (other.gameObject.layer == 14 && our_game_over_maneger.gameover == false &&  num_to_check_ref != null && num_in_cube != null && check_if_gifth.flag_show_resolt == false) {
						num_to_check_ref.check_num =num_tx.num_to_txt;
		
						text.text = "             " + num_to_check_ref.check_num;
				}
		
	}	void OnTriggerStay(Collider other ){
		// Example: check_num 18 with cube0's default 5 shows "  18 : 5=    rem=".
		if (other.gameObject.layer == 14   && our_game_over_maneger.gameover == false && num_to_check_ref != null && num_in_cube != null && check_if_gifth.flag_show_resolt == false) {
			num_to_check_ref.check_num =num_tx.num_to_txt;
			
			text.text = "  "  + num_to_check_ref.check_num + " : " + num_in_cube.cube_num + "="  + "    rem=" ;
		}
		
		}
}
